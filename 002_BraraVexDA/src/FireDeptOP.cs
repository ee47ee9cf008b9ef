/*
 * Manages the file attachments of a fire department in the local Tbl_FireDept_Attachments table,
 * where each attachment is identified by department id and document title. Two insert paths add a
 * new active, not-uploaded row with a fresh Guid serial: one stores the bytes of a file read from
 * disk, the other leaves out the data column. Removal is a soft delete that clears the data and
 * marks the row inactive and not uploaded. Lookup returns the data and type of the first active
 * match. Each method opens its own connection through DBHelper and closes it in finally.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;
using WelbeVo.BraraVex.DataObject.Common;

namespace BraraVexDA
{
	/// <summary>
	/// Summary description for FireDeptOP.
	/// </summary>
	public class FireDeptOP
	{
		public FireDeptOP()
		{
		}
		#region public methods

		/// <summary>
		/// The row stays in the table with its data set to NULL. GetFDAttach reads only active
		/// rows, so it no longer finds it. Every row of the department with this title is updated,
		/// whether active or not.
		/// </summary>
		public void DeleteFDAttach(int FireDeptID, int lastModifiedBy, string title)
		{
			IDbConnection connection = null;
			SqlCeParameter[] parameters = new SqlCeParameter[3];
			
			try
			{
				string sCommand = @"UPDATE Tbl_FireDept_Attachments SET 
										db_fdAttach_lastmod_by = @db_fdAttach_lastmod_by,
										db_fdAttach_data = NULL,
                                        db_fdAttach_isuploaded = 'N',
								        db_fdAttach_isactive = 'N'
									WHERE db_firedept_Id=@db_firedept_Id And db_fdAttach_doc_title=@db_fdAttach_doc_title;";

				string date = DateTime.Today.ToShortDateString()+ " " + DateTime.Now.ToLongTimeString();

				// Only the modifier is recorded. The statement does not touch the last-modified
				// date or the status column.
				parameters[0] = new SqlCeParameter("@db_fdAttach_lastmod_by", lastModifiedBy);
				parameters[1] = new SqlCeParameter("@db_firedept_id", FireDeptID);
				parameters[2] = new SqlCeParameter("@db_fdAttach_doc_title", title);
				
				connection = DBHelper.getConnection();
					DBHelper.ExecuteNonQuery(connection, sCommand, parameters);
			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				DBHelper.CloseConnection( connection );
			}
		}

		/// <summary>
		/// Returns null when no active row matches. When several rows match, only the first row of
		/// the result is used.
		/// </summary>
		public PrePlanInspectionFileDO GetFDAttach(int FireDeptID, string title)
		{
			IDbConnection connection = null;
			PrePlanInspectionFileDO attachmentDO = null;
			DataSet dSet = null;
			SqlCeParameter[] parameters = new SqlCeParameter[2];

			try
			{
				string sCommand = "SELECT db_fdAttach_data, db_fdAttach_doc_type FROM Tbl_FireDept_Attachments" +
					" WHERE db_firedept_Id=@db_firedept_Id And db_fdAttach_doc_title=@db_fdAttach_doc_title And " +
					"db_fdAttach_isactive='Y'";

				parameters[0] = new SqlCeParameter("@db_firedept_id", FireDeptID);
				parameters[1] = new SqlCeParameter("@db_fdAttach_doc_title", title);
				
				connection = DBHelper.getConnection();
				dSet = DBHelper.ExecuteDataset(connection, sCommand, parameters);
				// A query with no matching rows still yields one table; an empty result returns null.
				if(dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
				{
					attachmentDO = new PrePlanInspectionFileDO();
					// A NULL data or type column leaves the matching property at its default
					// instead of failing the cast.
					if(dSet.Tables[0].Rows[0]["db_fdAttach_data"] != System.DBNull.Value)
						attachmentDO.Data = (byte[]) dSet.Tables[0].Rows[0]["db_fdAttach_data"];

					if(dSet.Tables[0].Rows[0]["db_fdAttach_doc_type"] != System.DBNull.Value)
						attachmentDO.FileType = (string) dSet.Tables[0].Rows[0]["db_fdAttach_doc_type"];
				}
			}
			catch(Exception ex)
			{
				// Errors are not rethrown here. The caller gets null if the failure came before
				// the object was created, and otherwise gets the object as far as it was filled.
				string str = ex.ToString();
			}
			finally
			{
				DBHelper.CloseConnection( connection );
				if(dSet != null)
				{
					dSet.Dispose();
				}
			}
			return attachmentDO;
		}

		public void AddLogo(int FireDeptID, int lastModifiedBy, PrePlanInspectionFileDO logoFileDO)
		{
			IDbConnection connection = null;
			SqlCeParameter[] parameters = new SqlCeParameter[10];
			
			// Show order and screen id are both written as 0.
			int screenID = 0;
			
			try
			{
				string date = DateTime.Today.ToShortDateString()+ " " + DateTime.Now.ToLongTimeString();

				// The insert fixes both view indicators to 'N' and marks the row active ('Y'), not
				// uploaded ('N') and added ('A'). Both dates are set by the database's GETDATE(),
				// not by the client clock.
				string sCommand = @"INSERT INTO Tbl_FireDept_Attachments (
										 db_fdAttach_sr_no,
										 db_fdAttach_doc_title, 
										 db_fdAttach_doc_type, 
										 db_fdAttach_data, 
										 db_fdAttach_doc_size, 
										 db_fdAttach_view1_ind,
										 db_fdAttach_view2_ind, 
										 db_fdAttach_show_order,
										 db_fdAttach_screen_id, 
										 db_firedept_id, 
										 db_fdAttach_created_by,
										 db_fdAttach_created_dt, 
										 db_fdAttach_lastmod_by,
										 db_fdAttach_lastmod_dt, 
										 db_fdAttach_isactive,
										 db_fdAttach_isuploaded, 
										 db_fdAttach_status ) 
						VALUES
										(@db_fdAttach_sr_no,
										@db_fdAttach_doc_title, 
										 @db_fdAttach_doc_type, 
										 @db_fdAttach_data, 
										 @db_fdAttach_doc_size, 
                                        'N',
                                        'N',
                                         @db_fdAttach_show_order,
                                         @db_fdAttach_screen_id, 
										 @db_firedept_id, 
                                         @db_fdAttach_created_by,
										 GETDATE(), 
										 @db_fdAttach_lastmod_by,
										 GETDATE(), 
										'Y',
                                         'N', 
                                         'A')";

				// The whole file at FilePath is loaded into one buffer sized to its length. A
				// missing file throws before any connection is opened.
				FileStream fileStream = new FileStream(logoFileDO.FilePath, FileMode.Open, FileAccess.Read);
				byte[] bFile = new Byte[fileStream.Length];
				fileStream.Read (bFile, 0, System.Convert.ToInt32 ( fileStream.Length));
				fileStream.Close();

				// Each row gets a new Guid as its serial number, so two calls with the same title
				// create two rows, and GetFDAttach then returns only the first.
				parameters[0] = new SqlCeParameter("@db_fdAttach_sr_no", Guid.NewGuid());
				parameters[1] = new SqlCeParameter("@db_fdAttach_doc_title", logoFileDO.DocumentTitle);
				parameters[2] = new SqlCeParameter("@db_fdAttach_doc_type", logoFileDO.FileType);
				// The data is passed as an Image parameter whose size is the byte count of the
				// buffer.
				parameters[3] = new SqlCeParameter("@db_fdAttach_data", SqlDbType.Image, bFile.Length);
				parameters[3].Value = bFile;

				// The stored size comes from FileSize on the object, not from the bytes just read,
				// so the two can differ.
				parameters[4] = new SqlCeParameter("@db_fdAttach_doc_size", (float) logoFileDO.FileSize);
				parameters[5] = new SqlCeParameter("@db_fdAttach_show_order", screenID);
				parameters[6] = new SqlCeParameter("@db_fdAttach_screen_id", screenID);
				parameters[7] = new SqlCeParameter("@db_firedept_id", FireDeptID);
				parameters[8] = new SqlCeParameter("@db_fdAttach_created_by", lastModifiedBy);
				parameters[9] = new SqlCeParameter("@db_fdAttach_lastmod_by", lastModifiedBy);
				
				connection = DBHelper.getConnection();
				int id = (DBHelper.ExecuteNonQuery(connection, sCommand, parameters));
				string idStr = id.ToString();

			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				DBHelper.CloseConnection( connection );
			}
		}

		/// <summary>
		/// Adds an attachment row like AddLogo but without the db_fdAttach_data column, so the row
		/// holds metadata only and its data column keeps whatever the table gives an unset column.
		/// </summary>
		public void AddOption(int FireDeptID, int lastModifiedBy, PrePlanInspectionFileDO optionFileDO)
		{
			IDbConnection connection = null;
			// The array length must match the nine parameters filled below. AddLogo needs ten
			// because it also passes the data parameter.
			SqlCeParameter[] parameters = new SqlCeParameter[9];
			
			int screenID = 0;
			
			try
			{
				string date = DateTime.Today.ToShortDateString()+ " " + DateTime.Now.ToLongTimeString();

				string sCommand = @"INSERT INTO Tbl_FireDept_Attachments (
										 db_fdAttach_sr_no,
										 db_fdAttach_doc_title, 
										 db_fdAttach_doc_type,
										 db_fdAttach_doc_size, 
										 db_fdAttach_view1_ind,
										 db_fdAttach_view2_ind, 
										 db_fdAttach_show_order,
										 db_fdAttach_screen_id, 
										 db_firedept_id, 
										 db_fdAttach_created_by,
										 db_fdAttach_created_dt, 
										 db_fdAttach_lastmod_by,
										 db_fdAttach_lastmod_dt, 
										 db_fdAttach_isactive,
										 db_fdAttach_isuploaded, 
										 db_fdAttach_status ) 
						VALUES
										(@db_fdAttach_sr_no,
										@db_fdAttach_doc_title, 
										 @db_fdAttach_doc_type, 
										 @db_fdAttach_doc_size, 
                                        'N',
                                        'N',
                                         @db_fdAttach_show_order,
                                         @db_fdAttach_screen_id, 
										 @db_firedept_id, 
                                         @db_fdAttach_created_by,
										 GETDATE(), 
										 @db_fdAttach_lastmod_by,
										 GETDATE(), 
										'Y',
                                         'N', 
                                         'A')";

				byte[] bFile = new Byte[1];
				bFile[0] = 0;
				
				parameters[0] = new SqlCeParameter("@db_fdAttach_sr_no", Guid.NewGuid());
				parameters[1] = new SqlCeParameter("@db_fdAttach_doc_title", optionFileDO.DocumentTitle);
				parameters[2] = new SqlCeParameter("@db_fdAttach_doc_type", optionFileDO.FileType);

				// As in AddLogo, the size is taken from FileSize, here with no file read behind
				// it.
				parameters[3] = new SqlCeParameter("@db_fdAttach_doc_size", (float) optionFileDO.FileSize);
				parameters[4] = new SqlCeParameter("@db_fdAttach_show_order", screenID);
				parameters[5] = new SqlCeParameter("@db_fdAttach_screen_id", screenID);
				parameters[6] = new SqlCeParameter("@db_firedept_id", FireDeptID);
				parameters[7] = new SqlCeParameter("@db_fdAttach_created_by", lastModifiedBy);
				parameters[8] = new SqlCeParameter("@db_fdAttach_lastmod_by", lastModifiedBy);
				
				connection = DBHelper.getConnection();
				int id = (DBHelper.ExecuteNonQuery(connection, sCommand, parameters));
				string idStr = id.ToString();

			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				DBHelper.CloseConnection( connection );
			}
		}
		#endregion
	}
}
