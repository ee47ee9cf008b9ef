/*
 * Reads and writes inspection district rows of Tbl_InspectionDist_Master by running inline SQL
 * text through DBHelper against a SQL Server Compact database. Each public method opens its own
 * connection with DBHelper.getConnection, runs one or more parameterized statements, rethrows any
 * exception and closes the connection in its finally block, so no connection is shared between
 * calls. Deletion is soft: DeleteInspectionDist only sets db_inspdist_isactive, and
 * GetInspectionDistOfDept lists active and inactive rows with Edit, Delete or UnDelete labels. The
 * listing's SerialNo column holds district ids, the same kind of ids UpdateInsDistSequence takes
 * in their new order to renumber db_seq_no.
 */
#region Directives
using System;
using System.Data;
using System.Data.SqlServerCe;
using BraraVexLib;
using WelbeVo.DataAccess.Common;
using WelbeVo.DataAccess.Interface;
#endregion

namespace BraraVexDA
{
    /// <summary>
    /// Data access class for the inspection district.
    /// </summary>
    public class InspectionDistDA : ClientSideBaseDA
    {
        #region Constants
        /// <summary>
        /// Related SP to insert Inspection District detail.
        /// </summary>
        private const string SP_INSERTINSPECTIONDIST = "INSERT INTO Tbl_InspectionDist_Master " +
            "( db_inspdist_id, db_firedept_id, db_inspdist_code, db_inspdist_name, db_seq_no, " +
            "db_inspdist_created_by, db_inspdist_lastmod_by, db_inspdist_created_dt, db_inspdist_lastmod_dt," +
            "db_inspdist_isactive, db_inspdist_isuploaded, db_inspdist_status ) " +
            "VALUES (@db_inspdist_id, @db_firedept_id, @db_inspdist_code, @db_inspdist_name, @db_seq_no, @db_inspdist_created_by, " +
            "@db_inspdist_created_by, @db_inspdist_created_dt, @db_inspdist_lastmod_dt,'Y', 'Y', 'A')";

        /// <summary>
        /// Related SP to Update the Inspection District detail.
        /// </summary>
        private const string SP_UPDATEINSPECTIONDIST = "UPDATE Tbl_InspectionDist_Master SET " +
            "db_inspdist_code = @db_inspdist_code, db_inspdist_name = @db_inspdist_name, db_inspdist_lastmod_by = @db_inspdist_lastmod_by, db_inspdist_isuploaded = 'Y', db_inspdist_status = 'M' WHERE db_inspdist_id=@db_inspdist_id And db_inspdist_isactive='Y'";

        /// <summary>
        /// Related SP to get Inspection District.
        /// </summary>
        private const string SP_GETINSPECTIONDISTINFO = "SELECT db_inspdist_code, db_inspdist_name " +
            "FROM Tbl_InspectionDist_Master WHERE db_inspdist_id=@db_inspdist_id And db_inspdist_isactive='Y'";

        /// <summary>
        /// Related SP to set the active flag of an Inspection District based on its id.
        /// </summary>
        private const string SP_DELETEINSPECTIONDIST = "UPDATE Tbl_InspectionDist_Master SET db_inspdist_isactive = @db_inspdist_isactive, db_inspdist_lastmod_by = @db_inspdist_lastmod_by, db_inspdist_isuploaded = 'Y', db_inspdist_status = 'M' WHERE db_inspdist_id=@db_inspdist_id";

        /// <summary>
        /// Related SP to get Inspection District of a department.
        /// </summary>
        private const string SP_GETINSPECTIONDISTOFDEPT = "SELECT db_inspdist_code, db_inspdist_id, db_inspdist_isactive FROM Tbl_InspectionDist_Master WHERE db_firedept_id=@db_firedept_id ORDER BY db_seq_no";

        /// <summary>
        /// Writes one district's position. UpdateInsDistSequence runs it once per id, and
        /// GetInspectionDistOfDept sorts its rows by the db_seq_no it sets.
        /// </summary>
        private const string SP_UPDATEINSDISTSEQUENCE = "UPDATE Tbl_InspectionDist_Master SET db_seq_no = @db_seq_no WHERE db_inspdist_id=@db_inspdist_id";
        #endregion

        /// <summary>
        /// This method insert or update record in Inspection Districts table depending on action.
        /// </summary>
        /// <param name="action">Integer value indicating the Action to be performed, Zero (0) for Insert, One(1) for Update.</param>
        /// <param name="doInsDist">Inspection District Data Access Object</param>
        /// <returns>Nothings</returns>
        public void UpdateInspectionDist(int action, InspectionDistDO doInsDist)
        {
            // Declared outside the try so the finally block can close whatever connection was
            // opened, including when a later step throws.
            IDbConnection dbConn = null;
            try
            {
                //Parameters for Insert or Update
                SqlCeParameter[] inspectionDistParams = null;

                // Only DataActionCode.NEWY leads to an insert; every other action value takes the
                // update branch. The two branches build different parameter sets because the
                // insert and update statements name different placeholders.
                if (action == (int)DataActionCode.NEWY)
                {
                    // Eight parameters fill the insert. The id comes from the caller rather than
                    // being generated, and @db_inspdist_created_by appears twice in the SQL, so
                    // the creator is also stored as the last modifier. The flags isactive 'Y',
                    // isuploaded 'Y' and status 'A' are literals in the statement, not parameters.
                    inspectionDistParams = new SqlCeParameter[8];
                    inspectionDistParams[0] = new SqlCeParameter("@db_inspdist_id", doInsDist.InspectionDistId);
                    inspectionDistParams[1] = new SqlCeParameter("@db_firedept_id", doInsDist.FireDeptId);
                    inspectionDistParams[2] = new SqlCeParameter("@db_inspdist_code", doInsDist.InspectionDistCode);
                    inspectionDistParams[3] = new SqlCeParameter("@db_inspdist_name", doInsDist.InspectionDistName);
                    inspectionDistParams[4] = new SqlCeParameter("@db_seq_no", doInsDist.SequenceNo);
                    inspectionDistParams[5] = new SqlCeParameter("@db_inspdist_created_by", doInsDist.CreatedBy);
                    // Created and last-modified dates both come from the local clock at call time,
                    // so a new row starts with two near-identical timestamps.
                    inspectionDistParams[6] = new SqlCeParameter("@db_inspdist_created_dt", DateTime.Now);
                    inspectionDistParams[7] = new SqlCeParameter("@db_inspdist_lastmod_dt", DateTime.Now); 
                }
                else
                {
                    // The update changes only code, name and last modifier, and only on an active
                    // row with this id. It sets status to 'M' but leaves db_inspdist_lastmod_dt
                    // and db_seq_no as they were.
                    inspectionDistParams = new SqlCeParameter[4];
                    inspectionDistParams[0] = new SqlCeParameter("@db_inspdist_code", doInsDist.InspectionDistCode);
                    inspectionDistParams[1] = new SqlCeParameter("@db_inspdist_name", doInsDist.InspectionDistName);
                    inspectionDistParams[2] = new SqlCeParameter("@db_inspdist_lastmod_by", doInsDist.LastModifiedBy);
                    inspectionDistParams[3] = new SqlCeParameter("@db_inspdist_id", doInsDist.InspectionDistId);
                }

                string sqlCommand;
                if (action == (int)DataActionCode.NEWY)
                    sqlCommand = SP_INSERTINSPECTIONDIST;
                else
                    sqlCommand = SP_UPDATEINSPECTIONDIST;

                // The connection is opened only after the parameters are built, so a null
                // doInsDist fails before any connection exists.
                dbConn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(dbConn, sqlCommand, inspectionDistParams);
                inspectionDistParams = null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }

        /// <summary>
        /// This method Delete the Inspection District by updating the record's active flag.
        /// </summary>
        /// <param name="inspectionDistId">Inspection District ID.</param>
        /// <param name="userId">User ID of the user performing the delete order.</param>
        /// <param name="isActive">Active flag to set.</param>
        /// <returns>Nothings</returns>
        public void DeleteInspectionDist(int inspectionDistId, int userId, string isActive)
        {
            IDbConnection dbConn = null;
            try
            {
                dbConn = DBHelper.getConnection();

                // The same statement both deletes and restores. Passing "N" hides the district and
                // passing "Y" brings it back, matching the Delete and UnDelete labels from
                // GetInspectionDistOfDept. Unlike the edit and lookup statements it has no
                // isactive filter, so it also reaches inactive rows.
                SqlCeParameter[] inspDistParams = new SqlCeParameter[3];
                inspDistParams[0] = new SqlCeParameter("@db_inspdist_isactive", isActive);
                inspDistParams[1] = new SqlCeParameter("@db_inspdist_lastmod_by", userId);
                inspDistParams[2] = new SqlCeParameter("@db_inspdist_id", inspectionDistId);

                // The change is also marked for upload with isuploaded 'Y' and status 'M', the
                // same markers the edit path writes.
                DBHelper.ExecuteNonQuery(dbConn, SP_DELETEINSPECTIONDIST, inspDistParams);
                inspDistParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }

        /// <summary>
        /// This method gets Inspection District details.
        /// </summary>
        /// <param name="inspectionDistId">Inspection District Id</param>
        /// <returns>Inspection District Data Object</returns>
        public InspectionDistDO GetInspectionDistInfo(int inspectionDistId)
        {

            IDbConnection dbConn = null;
            InspectionDistDO doInspectionDist = null;
            DataSet inspectionDistDs = null;

            try
            {
                dbConn = DBHelper.getConnection();

                SqlCeParameter[] insDistParams = new SqlCeParameter[1];
                insDistParams[0] = new SqlCeParameter("@db_inspdist_id", inspectionDistId);

                // Only code and name are selected, so the returned object gets no id, department,
                // sequence or audit values from the database.
                inspectionDistDs = DBHelper.ExecuteDataset(dbConn, SP_GETINSPECTIONDISTINFO, insDistParams);
                insDistParams = null;

                // A missing or inactive id yields no row, and the method then returns null rather
                // than an empty object, so callers must check for null.
                if (inspectionDistDs.Tables.Count > 0 && inspectionDistDs.Tables[0].Rows.Count > 0)
                {
                    doInspectionDist = new InspectionDistDO();
                    
                    // A null code leaves InspectionDistCode at its default in InspectionDistDO,
                    // while a null name becomes an empty string; both values are trimmed of
                    // padding.
                    if (inspectionDistDs.Tables[0].Rows[0]["db_inspdist_code"] != DBNull.Value)
                        doInspectionDist.InspectionDistCode = inspectionDistDs.Tables[0].Rows[0]["db_inspdist_code"].ToString().Trim();

                    doInspectionDist.InspectionDistName = "";
                    if (inspectionDistDs.Tables[0].Rows[0]["db_inspdist_name"] != DBNull.Value)
                        doInspectionDist.InspectionDistName = inspectionDistDs.Tables[0].Rows[0]["db_inspdist_name"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The dataset is disposed even on failure. The returned object holds only strings
                // taken from it, so nothing refers to the dataset afterwards.
                if (inspectionDistDs != null)
                    inspectionDistDs.Dispose();
                DBHelper.CloseConnection(dbConn);
            }

            return doInspectionDist;
        }

        /// <summary>
        /// This method gets Inspection Districts of the department.
        /// </summary>
        /// <param name="fireDept">Fire Department Id</param>
        /// <returns>Data table containing the Inspection District(s)</returns>
        public DataTable GetInspectionDistOfDept(int fireDept)
        {
            IDbConnection dbConn = null;
            DataTable inspDistTbl = null;

            object[] rowDetail;
            long inspectionDistId;
            string inspectionDistCode;
            // Declared outside the row loop, so the labels carry over from one row to the next;
            // only the Y, N or null branches below reset them.
            string deleteFieldValue = "";
            string editFieldValue = "";

            try
            {
                dbConn = DBHelper.getConnection();

                SqlCeParameter[] inspectionDistParams = new SqlCeParameter[1];
                inspectionDistParams[0] = new SqlCeParameter("@db_firedept_id", fireDept);

                // Column order must match the object array built for each row: code, edit label,
                // delete label, then the district id stored as SerialNo, the same kind of id that
                // UpdateInsDistSequence accepts.
                inspDistTbl = new DataTable();
                inspDistTbl.Columns.Add("InputFieldValue");
                inspDistTbl.Columns.Add("EditFieldValue");
                inspDistTbl.Columns.Add("DeleteFieldValue");
                inspDistTbl.Columns.Add("SerialNo");

                DataSet inspectionDistDs = DBHelper.ExecuteDataset(dbConn, SP_GETINSPECTIONDISTOFDEPT, inspectionDistParams);

                // With no result table, the four-column table is returned empty, not null. Rows
                // come sorted by db_seq_no and include inactive districts.
                if (inspectionDistDs.Tables.Count > 0)
                {
                    foreach (DataRow inspectionDistDataRow in inspectionDistDs.Tables[0].Rows)
                    {
                        // Reset for each row, so a null id or code gives 0 or an empty string
                        // instead of the previous row's value.
                        inspectionDistId = 0;
                        inspectionDistCode = "";

                        //Inspection District ID
                        if (inspectionDistDataRow["db_inspdist_id"] != DBNull.Value)
                            inspectionDistId = Convert.ToInt32(inspectionDistDataRow["db_inspdist_id"]);

                        if (inspectionDistDataRow["db_inspdist_code"] != DBNull.Value)
                            inspectionDistCode = inspectionDistDataRow["db_inspdist_code"].ToString().Trim();

                        if (inspectionDistDataRow["db_inspdist_isactive"] != DBNull.Value)
                        {
                            // Example: an active row with id 12 and code "D1" becomes { "D1",
                            // "Edit", "Delete", 12 }. The same row with isactive "N" becomes {
                            // "D1", "", "UnDelete", 12 }, which offers no edit for a deleted
                            // district. A value other than Y or N matches neither branch and keeps
                            // the previous row's labels, or empty strings on the first row.
                            if (inspectionDistDataRow["db_inspdist_isactive"].ToString() == "Y")
                            {
                                deleteFieldValue = "Delete";
                                editFieldValue = "Edit";
                            }
                            else if (inspectionDistDataRow["db_inspdist_isactive"].ToString() == "N")
                            {
                                deleteFieldValue = "UnDelete";
                                editFieldValue = "";
                            }

                        }
                        else
                        {
                            // A null active flag is treated as active.
                            deleteFieldValue = "Delete";
                            editFieldValue = "Edit";
                        }


                        rowDetail = new object[] { inspectionDistCode, editFieldValue, deleteFieldValue, inspectionDistId };
                        inspDistTbl.Rows.Add(rowDetail);
                    }
                        
                    rowDetail = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }

            return inspDistTbl;
        }


        /// <summary>
        /// This method to update the Inspection Districts sequence of the department.
        /// </summary>
        /// <param name="SerialNos">Inspection District IDs in their new order</param>
        /// <returns>Nothing</returns>
        public void UpdateInsDistSequence(long[] SerialNos)
        {
            IDbConnection dbConn = null;
            
            try
            {
                dbConn = DBHelper.getConnection();

                // One array is reused, but each pass creates fresh parameter objects, and all
                // statements run on the single connection opened above.
                SqlCeParameter[] sequenceParams = new SqlCeParameter[2];

                // Positions are 1-based. For ids { 17, 5, 9 }, the loop gives 17 sequence 1, 5
                // sequence 2 and 9 sequence 3. Ids not in the array keep their old db_seq_no, an
                // empty array runs no statement, and a null array throws before any update.
                for (int i = 1; i <= SerialNos.Length; i++)
                {
                    sequenceParams[0] = new SqlCeParameter("@db_seq_no", i);
                    sequenceParams[1] = new SqlCeParameter("@db_inspdist_id", SerialNos[i - 1]);

                    DBHelper.ExecuteNonQuery(dbConn, SP_UPDATEINSDISTSEQUENCE, sequenceParams);
                }

                sequenceParams = null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }
    }
}
