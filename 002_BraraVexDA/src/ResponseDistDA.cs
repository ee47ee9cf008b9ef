/*
 * Keeps a fire department's response district rows: inserting or editing one, setting its active
 * flag, reading one back, listing all of the department's rows with Edit/Delete/UnDelete labels,
 * and rewriting their order. Each public method opens its own connection, runs one statement or a
 * loop of statements, and closes the connection in finally, so no state is shared between calls.
 * Rows are never physically removed; inactive ones stay in the list but are skipped by the info
 * read and the edit statement.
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
	public class ResponseDistDA : ClientSideBaseDA
	{
		#region Constants

		/// <summary>
		/// The creator and creation time parameters also fill the last-modified columns, and a new
		/// row starts active, marked for upload and with status 'A'.
		/// </summary>
		private const string SP_INSERTRESPONSERDIST = @"INSERT INTO Tbl_ResponseDist_Master
			( db_respdist_id, db_firedept_id, db_respdist_code, db_respdist_name, db_seq_no, 
			  db_repsdist_created_by, db_respdist_lastmod_by, db_repsdist_created_dt, 
              db_respdist_lastmod_dt, db_respdist_isactive, db_respdist_isuploaded, db_respdist_status )
			VALUES (@db_respdist_id, @db_firedept_id, @db_respdist_code, @db_respdist_name, @db_seq_no, 
			  @db_repsdist_created_by, @db_repsdist_created_by, @db_repsdist_created_dt, @db_repsdist_created_dt,
			   'Y', 'Y', 'A')";

		/// <summary>
		/// Only edits a row that is still active and marks it for upload with status 'M'; sequence
		/// number and department are left unchanged.
		/// </summary>
		private const string SP_UPDATERESPONSEDIST = @"UPDATE Tbl_ResponseDist_Master SET 
				db_respdist_code = @db_respdist_code, db_respdist_name = @db_respdist_name, 
				db_respdist_lastmod_by = @db_respdist_lastmod_by, db_respdist_isuploaded = 'Y', db_respdist_status = 'M'  
				WHERE db_respdist_id=@db_respdist_id And db_respdist_isactive='Y'";

		/// <summary>
		/// The active flag is written as passed, so the same statement can set it to 'N' or back to
		/// 'Y', and the WHERE has no active filter so it also reaches inactive rows.
		/// </summary>
		private const string SP_DELETERESPONSEDIST = @"UPDATE Tbl_ResponseDist_Master SET 
				db_respdist_isactive = @db_respdist_isactive, db_respdist_lastmod_by = @db_respdist_lastmod_by, db_respdist_isuploaded = 'Y', db_respdist_status = 'M' 
				WHERE db_respdist_id=@db_respdist_id";

		private const string SP_GETRESPONSERDISTINFO = @"SELECT db_respdist_code, db_respdist_name FROM Tbl_ResponseDist_Master 
							WHERE db_respdist_id=@db_respdist_id And db_respdist_isactive='Y'";

		/// <summary>
		/// Unlike the info query, this one includes inactive rows; they come back in db_seq_no
		/// order.
		/// </summary>
		private const string SP_GETRESPONSEDISTOFDEPT = @"SELECT db_respdist_code, db_respdist_id, db_respdist_isactive
						FROM Tbl_ResponseDist_Master WHERE db_firedept_id=@db_firedept_id ORDER BY db_seq_no";

		private const string SP_UPDATERESDISTSEQUENCE = @"UPDATE Tbl_ResponseDist_Master SET
						db_seq_no = @db_seq_no WHERE db_respdist_id=@db_respdist_id";
		#endregion

		/// <summary>
		/// Any action other than NEWY is treated as an update of the row with ReponseDistId; the
		/// insert needs all seven parameters, the update only four.
		/// </summary>
		public void UpdateResponseDist(int action, ResponseDistDO doResDist)
		{
			IDbConnection objDBConn = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = null;
				if(action == (int)DataActionCode.NEWY)
				{
					objParam = new SqlCeParameter[7];
					objParam[0] = new SqlCeParameter("@db_respdist_id", doResDist.ReponseDistId );
					objParam[1] = new SqlCeParameter("@db_firedept_id", doResDist.FireDeptId );
					objParam[2] = new SqlCeParameter("@db_respdist_code", doResDist.ResponseDistCode );
					objParam[3] = new SqlCeParameter("@db_respdist_name", doResDist.ResponseDistName );
					objParam[4] = new SqlCeParameter("@db_seq_no", doResDist.SequenceNo);
					objParam[5] = new SqlCeParameter("@db_repsdist_created_by", doResDist.CreatedBy );
					// The creation time is taken from this machine's clock at call time, not from
					// the object.
					objParam[6] = new SqlCeParameter("@db_repsdist_created_dt", System.DateTime.Now );
				}
				else
				{
					objParam = new SqlCeParameter[4];
					objParam[0] = new SqlCeParameter("@db_respdist_code", doResDist.ResponseDistCode );
					objParam[1] = new SqlCeParameter("@db_respdist_name", doResDist.ResponseDistName );
					objParam[2] = new SqlCeParameter("@db_respdist_lastmod_by", doResDist.LastModifiedBy );
					objParam[3] = new SqlCeParameter("@db_respdist_id", doResDist.ReponseDistId );
				}
				string strSQL;
				if(action == (int)DataActionCode.NEWY)
					strSQL = SP_INSERTRESPONSERDIST;
				else
					strSQL = SP_UPDATERESPONSEDIST;
				DBHelper.ExecuteNonQuery(objDBConn, strSQL, objParam);
				objParam = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(objDBConn);
			}
		}

		/// <summary>
		/// Soft delete or undelete: passes isActive straight through, for example 'N' to hide a
		/// district and 'Y' to restore it, and records userId as last modifier.
		/// </summary>
		public void DeleteResponseDist(int responseDistId, int userId, string isActive)
		{
			IDbConnection objDBConn = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[3];
				objParam[0] = new SqlCeParameter("@db_respdist_isactive", isActive );
				objParam[1] = new SqlCeParameter("@db_respdist_lastmod_by", userId );
				objParam[2] = new SqlCeParameter("@db_respdist_id", responseDistId );
				DBHelper.ExecuteNonQuery(objDBConn, SP_DELETERESPONSEDIST, objParam);
				objParam = null;

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(objDBConn);
			}
		}

		/// <summary>
		/// Returns null when no active row has this id; otherwise only code and name are filled,
		/// with a NULL code left at the object's default and a NULL name becoming an empty string.
		/// </summary>
		public ResponseDistDO GetResponseDistInfo(int responseDistId)
		{
			IDbConnection objDBConn = null;
			ResponseDistDO doResDist = null;
			DataSet dsInfo = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[1];
				objParam[0] = new SqlCeParameter("@db_respdist_id", responseDistId );
				dsInfo = DBHelper.ExecuteDataset(objDBConn, SP_GETRESPONSERDISTINFO, objParam);
				objParam = null;
				if(dsInfo.Tables.Count > 0 && dsInfo.Tables[0].Rows.Count > 0)
				{
					doResDist = new ResponseDistDO();
					if(dsInfo.Tables[0].Rows[0]["db_respdist_code"] != System.DBNull.Value)
						doResDist.ResponseDistCode = dsInfo.Tables[0].Rows[0]["db_respdist_code"].ToString();
					doResDist.ResponseDistName = "";
					if(dsInfo.Tables[0].Rows[0]["db_respdist_name"] != System.DBNull.Value)
						doResDist.ResponseDistName = dsInfo.Tables[0].Rows[0]["db_respdist_name"].ToString();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(dsInfo != null)
					dsInfo.Dispose();
				DBHelper.CloseConnection(objDBConn);
			}
			return doResDist;
		}

		/// <summary>
		/// Builds an unbound four-column table from the department's rows: the code as display
		/// text, the Edit and Delete labels, and the id under SerialNo. For example an active 'D1'
		/// row with id 5 becomes {D1, Edit, Delete, 5}, an 'N' row becomes {code, "", UnDelete,
		/// id}, and a NULL flag is treated like active.
		/// </summary>
		public DataTable GetResponseDistOfDept(int fireDept)
		{
			IDbConnection objDBConn = null;
			DataTable dtResDist = null;	//new datatable for dist
			object[] objData;
			long resDistId;
			string resDistCode;
			string deleteCommand = "";
			string editCommand = "";
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[1];
				objParam[0] = new SqlCeParameter("@db_firedept_id", fireDept);

				//new datatable for dist
				dtResDist = new DataTable();
				dtResDist.Columns.Add("InputFieldValue");
				dtResDist.Columns.Add("EditFieldValue");
				dtResDist.Columns.Add("DeleteFieldValue");
				dtResDist.Columns.Add("SerialNo");

				DataSet dsResDist = DBHelper.ExecuteDataset(objDBConn,SP_GETRESPONSEDISTOFDEPT, objParam);
				if(dsResDist.Tables.Count > 0)
				{
					foreach(DataRow row in dsResDist.Tables[0].Rows)
					{
						// Reset per row so a NULL id or code yields 0 or an empty string rather
						// than the previous row's value.
						resDistId = 0;
						resDistCode = "";
						if(row["db_respdist_id"] != System.DBNull.Value)
							resDistId = Convert.ToInt32(row["db_respdist_id"]);
						if(row["db_respdist_code"] != System.DBNull.Value)
							resDistCode = row["db_respdist_code"].ToString().Trim();
						if(row["db_respdist_isactive"] != System.DBNull.Value)
						{
							if(row["db_respdist_isactive"].ToString() == "Y")
							{
								deleteCommand = "Delete";
								editCommand = "Edit";
							}
							else if(row["db_respdist_isactive"].ToString() == "N")
							{
								deleteCommand = "UnDelete";
								editCommand = "";
							}
						}
						else
						{
							deleteCommand = "Delete";
							editCommand = "Edit";
						}
						objData = new object[] {resDistCode, editCommand, deleteCommand, resDistId};
						dtResDist.Rows.Add(objData);
						objData = null;
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(objDBConn);
			}
			return dtResDist;
		}

		/// <summary>
		/// Renumbers sequence positions from the order of the ids passed: [17, 4, 9] sets 17 to 1,
		/// 4 to 2 and 9 to 3. Each id gets its own UPDATE on the same open connection; an empty
		/// array runs nothing.
		/// </summary>
		public void UpdateResDisSequence(long[] SerialNos)
		{
			IDbConnection objDBConn = null;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[2];

				for(int i=1; i <= SerialNos.Length; i++)
				{
					objParam[0] = new SqlCeParameter("@db_seq_no", i);
					objParam[1] = new SqlCeParameter("@db_respdist_id", SerialNos[i-1]);
					DBHelper.ExecuteNonQuery(objDBConn, SP_UPDATERESDISTSEQUENCE, objParam);
				}
				objParam = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(objDBConn);
			}
		}
	}
}
