/*
 * Reads and writes per-role access values for functions in Tbl_RoleFunction_Access: listing a
 * role's function/access pairs, inserting or updating one pair, and reading the access for one
 * role and function. Each method opens a connection, runs one statement and closes it in finally.
 * A row is matched by role, function and department when updated, but only by role and function
 * when its access is read.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;
using BraraVexLib;
using WelbeVo.DataAccess.Interface;

namespace BraraVexDA
{
	public class RoleDefinitionDA : ClientSideBaseDA
	{
		#region Constants

		/// <summary>
		/// Filters by role only, so rows from every department holding that role id are returned.
		/// </summary>
		private const string SP_GETROLEFUNCTIONS = @"SELECT db_function_id, db_function_access 
						FROM Tbl_RoleFunction_Access WHERE db_rolemast_role_id=@db_rolemast_role_id ";

		/// <summary>
		/// New rows start active, marked for upload and with status 'A'; the dates are taken from
		/// the object, not from the database clock.
		/// </summary>
		private const string SP_INSERTROLEFUNCTION = @"INSERT INTO Tbl_RoleFunction_Access
			( db_rolemast_sr_no, db_rolemast_role_id, db_function_id, db_function_access, 
			  db_firedept_id, db_function_created_by, db_function_created_dt, db_function_lastmod_by, 
              db_function_lastmod_dt, db_function_isactive, db_function_isuploaded, db_function_status)
			VALUES (@db_rolemast_sr_no, @db_rolemast_role_id, @db_function_id, @db_function_access, 
			  @db_firedept_id, @db_function_created_by, @db_function_created_dt, @db_function_lastmod_by, @db_function_lastmod_dt,
			   'Y', 'Y', 'A')";

		private const string SP_DELETEALLROLEFUNCTIONS = "DELETE FROM Tbl_RoleFunction_Access WHERE db_rolemast_role_id=@db_rolemast_role_id";

		/// <summary>
		/// Matches role, function and department together and flags the row for upload with status
		/// 'M'.
		/// </summary>
		private const string SP_UPDATEROLEFUNCTION = @"UPDATE Tbl_RoleFunction_Access SET
			db_function_access = @db_function_access, db_function_lastmod_by = @db_function_lastmod_by, db_function_lastmod_dt = @db_function_lastmod_dt,
			 db_function_isuploaded = 'Y', db_function_status = 'M'
			WHERE db_rolemast_role_id=@db_rolemast_role_id And db_function_id=@db_function_id And db_firedept_id=@db_firedept_id";

		/// <summary>
		/// No department or active filter here, unlike the update.
		/// </summary>
		private const string SP_GETFUNCTIONACCESS = @"SELECT db_function_access FROM Tbl_RoleFunction_Access 
														WHERE db_rolemast_role_id=@db_rolemast_role_id And db_function_id=@db_function_id";

		#endregion

		/// <summary>
		/// Copies each row into a two-column table of FunctionId and Access, turning NULL values
		/// into 0; a role with no rows gives an empty table, not null.
		/// </summary>
		public DataTable GetRoleFunctions(int roleId)
		{
			IDbConnection objDBConn = null;
			DataTable dtFunctions = null;
			try
			{
				dtFunctions = new DataTable();
				dtFunctions.Columns.Add("FunctionId");
				dtFunctions.Columns.Add("Access");

				int functionId; int access;
				object[] objFunItem;
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[1];
				objParam[0] = new SqlCeParameter("@db_rolemast_role_id", roleId);

				DataSet dsFunctions = DBHelper.ExecuteDataset(objDBConn, SP_GETROLEFUNCTIONS, objParam);
				objParam = null;
				if(dsFunctions.Tables.Count > 0)
				{
					foreach(DataRow row in dsFunctions.Tables[0].Rows)
					{
						functionId = 0;
						access = 0;
						if(row["db_function_id"] != System.DBNull.Value)
							functionId = Convert.ToInt32(row["db_function_id"]);
						if(row["db_function_access"] != System.DBNull.Value)
							access = Convert.ToInt32(row["db_function_access"]);
						// Value order must match the FunctionId, Access columns added above.
						objFunItem = new object[] {functionId, access};
						dtFunctions.Rows.Add(objFunItem);
						objFunItem = null;
					}
				}
				dsFunctions.Dispose();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// make sure you close the connection
				DBHelper.CloseConnection(objDBConn);
			}
			return dtFunctions;
		}

		/// <summary>
		/// NEWY inserts a full row, and action 1 updates only the access and last-modified fields
		/// of an existing pair.
		/// </summary>
		public void UpdateRoleFunctions(RoleDefinitionDO roleDefDO, byte action)
		{
			IDbConnection objDBConn = null;
			string strSQL = "";
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = null;
				if(action == (int)DataActionCode.NEWY)
				{
					objParam = new SqlCeParameter[9];
					objParam[0] = new SqlCeParameter("@db_rolemast_sr_no", roleDefDO.SerialNo );
					objParam[1] = new SqlCeParameter("@db_rolemast_role_id", roleDefDO.RoleId );
					objParam[2] = new SqlCeParameter("@db_function_id", roleDefDO.FunctionId );
					objParam[3] = new SqlCeParameter("@db_function_access", roleDefDO.FunctionAccess );
					objParam[4] = new SqlCeParameter("@db_firedept_id", roleDefDO.DepartmentId );
					// The creator column is filled from LastModifiedBy, so creator and last
					// modifier are the same user on insert.
					objParam[5] = new SqlCeParameter("@db_function_created_by", roleDefDO.LastModifiedBy );
					objParam[6] = new SqlCeParameter("@db_function_created_dt", roleDefDO.CreatedOn );
					objParam[7] = new SqlCeParameter("@db_function_lastmod_by", roleDefDO.LastModifiedBy );
					objParam[8] = new SqlCeParameter("@db_function_lastmod_dt", roleDefDO.ModifiedOn );
					strSQL = SP_INSERTROLEFUNCTION;
				}
				else if(action == 1)
				{
					objParam = new SqlCeParameter[6];
					objParam[0] = new SqlCeParameter("@db_function_access", roleDefDO.FunctionAccess );
					objParam[1] = new SqlCeParameter("@db_function_lastmod_by", roleDefDO.LastModifiedBy );
					objParam[2] = new SqlCeParameter("@db_function_lastmod_dt", roleDefDO.ModifiedOn );
					objParam[3] = new SqlCeParameter("@db_rolemast_role_id", roleDefDO.RoleId );
					objParam[4] = new SqlCeParameter("@db_function_id", roleDefDO.FunctionId );
					objParam[5] = new SqlCeParameter("@db_firedept_id", roleDefDO.DepartmentId );
					strSQL = SP_UPDATEROLEFUNCTION;
				}
				DBHelper.ExecuteNonQuery(objDBConn, strSQL, objParam);
				objParam = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// make sure you close the connection
				DBHelper.CloseConnection(objDBConn);
			}
		}

		/// <summary>
		/// The scalar result is converted with Convert.ToInt32; any exception, including a failed
		/// conversion, is rethrown after the connection is closed.
		/// </summary>
		public int GetFunctionAccess(int roleId, int functionId)
		{
			IDbConnection objDBConn = null;
			int iAccess = -1;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[2];
				objParam[0] = new SqlCeParameter("@db_rolemast_role_id", roleId);
				objParam[1] = new SqlCeParameter("@db_function_id", functionId);
				iAccess = Convert.ToInt32(DBHelper.ExecuteScalar(objDBConn, SP_GETFUNCTIONACCESS, objParam));
				objParam = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// make sure you close the connection
				DBHelper.CloseConnection(objDBConn);
			}
			return iAccess;
		}
	}
}
