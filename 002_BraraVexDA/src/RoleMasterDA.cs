/*
 * Handles a fire department's role master rows: listing active roles for a picker, checking
 * whether a name is taken, working out the next role id and inserting a role. The next id comes
 * from the maximum id across the whole table, while the insert takes the id from the object, so
 * these are separate calls and each opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;
using BraraVexLib;

namespace BraraVexDA
{
	public class RoleMasterDA : ClientSideBaseDA
	{
		#region Constants

		/// <summary>
		/// Active roles of one department only, sorted by name.
		/// </summary>
		private const string SP_GETALLROLES = @"SELECT db_rolemast_role_id, db_rolemast_role_name 
						FROM Tbl_Role_Master WHERE db_rolemast_isactive='Y' And db_firedept_id=@db_firedept_id 
						ORDER BY db_rolemast_role_name";

		/// <summary>
		/// Only the stored name is upper-cased, so the parameter must already be upper case for a
		/// match; e.g. stored 'Captain' matches 'CAPTAIN' but not 'Captain'.
		/// </summary>
		private const string SP_ISROLENAMEEXISTS = "SELECT 1 FROM Tbl_Role_Master WHERE UPPER(db_rolemast_role_name)=@db_rolemast_role_name " +
					"And db_firedept_id=@db_firedept_id";

		/// <summary>
		/// Takes the highest id over all departments plus one, or 1 for an empty table: with ids 3
		/// and 7 present it returns 8.
		/// </summary>
		private const string SP_GETNEXTROLEID = "SELECT CASE WHEN(MAX(db_rolemast_role_id) IS NULL) THEN 1 ELSE (MAX(db_rolemast_role_id)+1) END FROM Tbl_Role_Master";

		/// <summary>
		/// The last-modifier parameter also fills the creator column, and both dates come from
		/// getdate() on the database side.
		/// </summary>
		private const string SP_INSERTNEWROLE = @"INSERT INTO Tbl_Role_Master
			( db_rolemast_role_id, db_rolemast_role_name, db_rolemast_role_desc, db_firedept_id, 
			  db_rolemast_created_by, db_rolemast_created_dt, db_rolemast_lastmod_by, 
              db_rolemast_lastmod_dt, db_rolemast_isactive, db_rolemast_isuploaded, db_rolemast_status )
			VALUES (@db_rolemast_role_id, @db_rolemast_role_name, @db_rolemast_role_desc, @db_firedept_id, 
			  @db_rolemast_lastmod_by, getdate(), @db_rolemast_lastmod_by, getdate(), 'Y', 'Y', 'A')";
			

		#endregion

		/// <summary>
		/// With includeSelect the table starts with a placeholder row {0, "&lt;select&gt;"} ahead
		/// of the name-sorted roles; NULL ids and names become 0 and an empty string.
		/// </summary>
		public DataTable GetAllRoles(bool includeSelect, int departmentId)
		{
			IDbConnection objDBConn = null;
			DataTable dtRoles = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				long resRoleId;
				string roleName;
				object[] objRole;
				SqlCeParameter[] objParam = new SqlCeParameter[1];
				objParam[0] = new SqlCeParameter("@db_firedept_id", departmentId );

				dtRoles = new DataTable();
				dtRoles.Columns.Add("RoleID");
				dtRoles.Columns.Add("RoleName");

				if(includeSelect)
					dtRoles.Rows.Add(new object[] {0, "<select>"});

				DataSet dsRoles = DBHelper.ExecuteDataset(objDBConn,SP_GETALLROLES, objParam);
				objParam = null;
				if(dsRoles.Tables.Count > 0)
				{
					foreach(DataRow row in dsRoles.Tables[0].Rows)
					{
						resRoleId = 0;
						roleName = "";
						if(row["db_rolemast_role_id"] != System.DBNull.Value)
							resRoleId = Convert.ToInt32(row["db_rolemast_role_id"]);
						if(row["db_rolemast_role_name"] != System.DBNull.Value)
							roleName = row["db_rolemast_role_name"].ToString();
						objRole = new object[] {resRoleId, roleName};
						dtRoles.Rows.Add(objRole);
						objRole = null;
					}
				}
				dsRoles.Dispose();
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
			return dtRoles;
		}

		/// <summary>
		/// Returns the scalar result as an int: 1 when a role with that name exists in the
		/// department.
		/// </summary>
		public int IsRoleNameExists(string roleName, int departmentId)
		{
			IDbConnection objDBConn = null;
			int count = 0;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[2];
				objParam[0] = new SqlCeParameter("@db_rolemast_role_name", roleName );
				objParam[1] = new SqlCeParameter("@db_firedept_id", departmentId );
				count = Convert.ToInt32(DBHelper.ExecuteScalar(objDBConn, SP_ISROLENAMEEXISTS, objParam));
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
			return count;
		}

		public int GetNextRoleId()
		{
			IDbConnection objDBConn = null;
			int resRoleId = 0;
			try
			{
				objDBConn = DBHelper.getConnection();
				IDbDataParameter[] noParams = null;
				// A null parameter array is passed since the query has no placeholders.
				resRoleId = Convert.ToInt32(DBHelper.ExecuteScalar(objDBConn, SP_GETNEXTROLEID, noParams));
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

			return resRoleId;
		}

		/// <summary>
		/// The id and name are stored as given in the object; the created and modified stamps are
		/// filled by the SQL.
		/// </summary>
		public void InsertRole(RoleMasterDO doRoleMaster)
		{
			IDbConnection objDBConn = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[5];
				objParam[0] = new SqlCeParameter("@db_rolemast_role_id", doRoleMaster.RoleID );
				objParam[1] = new SqlCeParameter("@db_rolemast_role_name", doRoleMaster.RoleName );
				objParam[2] = new SqlCeParameter("@db_rolemast_role_desc", doRoleMaster.RoleDesc );
				objParam[3] = new SqlCeParameter("@db_firedept_id", doRoleMaster.DepartmentId );
				objParam[4] = new SqlCeParameter("@db_rolemast_lastmod_by", doRoleMaster.LastModifiedBy );
				DBHelper.ExecuteNonQuery(objDBConn, SP_INSERTNEWROLE, objParam);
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
	}
}
