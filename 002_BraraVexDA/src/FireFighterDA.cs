/*
 * Reads and writes firefighter records in Tbl_FireFighter_Master on a SQL Server Compact database.
 * Each public method gets its own connection from DBHelper, runs one or more parameterized
 * statements taken from the SQL constants, and closes the connection in a finally block before any
 * exception reaches the caller. The writes shown never remove rows: inserts set status 'A', while
 * edits, deactivation and reactivation update the row in place with status 'M' and uploaded flag
 * 'Y'. GetFireFightersOfDept lists rows in db_seq_no order, and UpdateFireFighterSequence rewrites
 * that order from an array of ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;

using BraraVexLib;
using WelbeVo.DataAccess.Interface;

namespace BraraVexDA
{
    public class FireFighterDA : ClientSideBaseDA
    {
        #region Store Procedure Names
        /// <summary>
        /// Matches only active firefighters, so an inactive id yields no row and GetFireFighterInfo
        /// returns null.
        /// </summary>
        private const string SP_GETFIREFIGHTERINFO = @"SELECT db_firefighter_fname, db_firefighter_lname, db_firestat_id
                                                        FROM Tbl_FireFighter_Master 
                                                        WHERE db_firefighter_id=@db_firefighter_id
                                                        AND db_firefighter_isactive='Y'
                                                        ORDER BY db_firefighter_fname, db_firefighter_lname";

       /// <summary>
       /// Active, uploaded and status flags are fixed in the SQL as 'Y', 'Y' and 'A', so the caller
       /// supplies only the ten parameters bound in UpdateFireFighter.
       /// </summary>
       private const string SP_INSERTNEWFIREFIGHTER = @"INSERT INTO Tbl_FireFighter_Master (
														db_firefighter_id,   db_firestat_id,             db_firedept_id,
														db_firefighter_fname,         db_firefighter_lname, 
														db_seq_no,             db_firefighter_created_by,
														db_firefighter_lastmod_by,        db_firefighter_created_dt,
														db_firefighter_lastmod_dt, db_firefighter_isactive,
														db_firefighter_isuploaded, db_firefighter_status)
													VALUES 
														(@db_firefighter_id,   @db_firestat_id,          @db_firedept_id, 
														@db_firefighter_fname,      @db_firefighter_lname, 
														@db_seq_no,          @db_firefighter_created_by,
														@db_firefighter_lastmod_by,     @db_firefighter_created_dt,
														@db_firefighter_lastmod_dt,  'Y', 'Y', 'A')";

        /// <summary>
        /// Updates only active rows, so editing a deactivated firefighter changes nothing and
        /// raises no error.
        /// </summary>
        private const string SP_UPDATEFIREFIGHTERMASTER = @"UPDATE Tbl_FireFighter_Master SET db_firefighter_fname = @db_firefighter_fname, 
                                                                db_firefighter_lname = @db_firefighter_lname, db_firestat_id = @db_firestat_id, 
                                                                db_firefighter_lastmod_by = @db_firefighter_lastmod_by, 
                                                                db_firefighter_isuploaded = 'Y', db_firefighter_status = 'M'
                                                                WHERE db_firefighter_id=@db_firefighter_id And db_firefighter_isactive='Y'";
        
        /// <summary>
        /// Soft delete: the active flag is set from the caller's value, so the same statement
        /// deactivates with "N" and reactivates with "Y".
        /// </summary>
        private const string SP_DELETEFIREFIGHTER = @"UPDATE Tbl_FireFighter_Master SET db_firefighter_isactive = @db_firefighter_isactive,
                                                        db_firefighter_lastmod_by = @db_firefighter_lastmod_by, 
                                                        db_firefighter_isuploaded = 'Y', db_firefighter_status = 'M'
                                                        WHERE db_firefighter_id=@db_firefighter_id";

        /// <summary>
        /// The database builds the display name as first name, a space, then last name; the reader
        /// trims it afterwards.
        /// </summary>
        private const string SP_GETFIREFIGHTERSOFDEPT = @"SELECT db_firefighter_fname+' '+db_firefighter_lname AS db_firefighter_name,
                                                            db_firefighter_id, db_firefighter_isactive 
                                                            FROM Tbl_FireFighter_Master 
                                                            WHERE db_firedept_id=@db_firedept_id 
                                                            ORDER BY db_seq_no";

        private const string SP_UPDATEFIREFIGHTERSEQUENCE = @"UPDATE Tbl_FireFighter_Master 
                                                            SET db_seq_no = @db_seq_no 
                                                            WHERE db_firefighter_id=@db_firefighter_id";
        #endregion

        #region Data Methods
        /// <summary>
        /// Returns a filled FireFighterDO for an active firefighter, or null when no active row has
        /// this id.
        /// </summary>
        public FireFighterDO GetFireFighterInfo(int fireFighterId)
        {
            IDbConnection conn = null;
            FireFighterDO fireFighterDO = null;
            DataSet ds = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] sqlParams = new SqlCeParameter[1];
                sqlParams[0] = new SqlCeParameter("@db_firefighter_id", fireFighterId);

                ds = DBHelper.ExecuteDataset(conn, SP_GETFIREFIGHTERINFO, sqlParams);
                sqlParams = null;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //instantiate the dataobject
                    fireFighterDO = new FireFighterDO();

                    //First Name
                    if (ds.Tables[0].Rows[0]["db_firefighter_fname"] != System.DBNull.Value)
                        fireFighterDO.FirstName = ds.Tables[0].Rows[0]["db_firefighter_fname"].ToString();

                    //LastName
                    fireFighterDO.LastName = "";
                    // LastName is set to "" first so a NULL column leaves an empty string;
                    // FirstName and FireStationId instead keep the object's defaults when NULL.
                    if (ds.Tables[0].Rows[0]["db_firefighter_lname"] != System.DBNull.Value)
                        fireFighterDO.LastName = ds.Tables[0].Rows[0]["db_firefighter_lname"].ToString();

                    //FireStation Id
                    if (ds.Tables[0].Rows[0]["db_firestat_id"] != System.DBNull.Value)
                        fireFighterDO.FireStationId = Convert.ToInt32(ds.Tables[0].Rows[0]["db_firestat_id"]);
                }
            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                // The DataSet is disposed before the connection is closed, on both the success and
                // the exception path.
                ds.Dispose();
                DBHelper.CloseConnection(conn);
            }
            return fireFighterDO;
        }

        /// <summary>
        /// Inserts when action equals DataActionCode.NEWY; every other action code takes the update
        /// path.
        /// </summary>
        public void UpdateFireFighter(int action, FireFighterDO doFireFighter)
        {
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] sqlParams = null;
                if (action == (int)DataActionCode.NEWY)
                {
                    // The insert binds ten parameters, including the firefighter id, so the caller
                    // must supply a new id; the update binds five and looks the row up by that id.
                    sqlParams = new SqlCeParameter[10];
                    //FireFighterId
                    sqlParams[0] = new SqlCeParameter("@db_firefighter_id", doFireFighter.FireFighterId);
                    //FireStationId
                    sqlParams[1] = new SqlCeParameter("@db_firestat_id", doFireFighter.FireStationId);
                    //FireDeptId
                    sqlParams[2] = new SqlCeParameter("@db_firedept_id", doFireFighter.FireDeptId);
                    //FirstName
                    sqlParams[3] = new SqlCeParameter("@db_firefighter_fname", doFireFighter.FirstName);
                    //LastName
                    sqlParams[4] = new SqlCeParameter("@db_firefighter_lname", doFireFighter.LastName);
                    //SequenceNo
                    sqlParams[5] = new SqlCeParameter("@db_seq_no", doFireFighter.SequenceNo);
                    //CreatedBy
                    sqlParams[6] = new SqlCeParameter("@db_firefighter_created_by", doFireFighter.CreatedBy);
                    //LastModifiedBy
                    sqlParams[7] = new SqlCeParameter("@db_firefighter_lastmod_by", doFireFighter.LastModifiedBy);
                    //CreatedOn
                    sqlParams[8] = new SqlCeParameter("@db_firefighter_created_dt", doFireFighter.CreatedOn);
                    //ModifiedOn
                    sqlParams[9] = new SqlCeParameter("@db_firefighter_lastmod_dt", doFireFighter.ModifiedOn);
                }
                else
                {
                    sqlParams = new SqlCeParameter[5];
                    //FirstName
                    sqlParams[0] = new SqlCeParameter("@db_firefighter_fname", doFireFighter.FirstName);
                    //LastName
                    sqlParams[1] = new SqlCeParameter("@db_firefighter_lname", doFireFighter.LastName);
                    //FireStationId
                    sqlParams[2] = new SqlCeParameter("@db_firestat_id", doFireFighter.FireStationId);
                    //LastModifiedBy
                    sqlParams[3] = new SqlCeParameter("@db_firefighter_lastmod_by", doFireFighter.LastModifiedBy);
                    //FireFighterId
                    sqlParams[4] = new SqlCeParameter("@db_firefighter_id", doFireFighter.FireFighterId);
                }

                string sqlCommand = "";
                if (action == (int)DataActionCode.NEWY)
                    sqlCommand = SP_INSERTNEWFIREFIGHTER;
                else
                    sqlCommand = SP_UPDATEFIREFIGHTERMASTER;

                // Both paths run one statement; an update whose id matches no active row affects
                // zero rows without raising an error.
                DBHelper.ExecuteNonQuery(conn, sqlCommand, sqlParams);

                sqlParams = null;

            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// Sets the active flag to isActive and records userId as the last modifier, whatever the
        /// row's current state.
        /// </summary>
        public void DeleteFireFighter(int fireFighterId, int userId, string isActive)
        {
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] sqlParams = new SqlCeParameter[3];

                //IsActive
                sqlParams[0] = new SqlCeParameter("@db_firefighter_isactive", isActive);
                //LastModifiedBy
                sqlParams[1] = new SqlCeParameter("@db_firefighter_lastmod_by", userId);
                //FireFighterId
                sqlParams[2] = new SqlCeParameter("@db_firefighter_id", fireFighterId);

                DBHelper.ExecuteNonQuery(conn, SP_DELETEFIREFIGHTER, sqlParams);

                sqlParams = null;
            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// Builds the four-column grid of name, edit label, delete label and firefighter id,
        /// listing inactive firefighters too.
        /// </summary>
        public DataTable GetFireFightersOfDept(int fireDept)
        {
            IDbConnection conn = null;
            DataTable fireFighters = null;

            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] sqlParams = new SqlCeParameter[1];
                sqlParams[0] = new SqlCeParameter("@db_firedept_id", fireDept);

                fireFighters = new DataTable();
                fireFighters.Columns.Add("InputFieldValue");
                fireFighters.Columns.Add("EditFieldValue");
                fireFighters.Columns.Add("DeleteFieldValue");
                fireFighters.Columns.Add("SerialNo");

                object[] defRow;
                long rowId;
                string rowValue;
                string deleteString = "";
                string editString = "";

                DataSet ds = DBHelper.ExecuteDataset(conn, SP_GETFIREFIGHTERSOFDEPT, sqlParams);
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {

                        rowId = 0;
                        rowValue = "";
                        if (dr["db_firefighter_id"] != System.DBNull.Value)
                            rowId = Convert.ToInt32(dr["db_firefighter_id"]);

                        if (dr["db_firefighter_name"] != System.DBNull.Value)
                            rowValue = dr["db_firefighter_name"].ToString().Trim();

                        // "Y" or NULL gives "Edit"/"Delete" and "N" gives ""/"UnDelete". Any other
                        // value keeps the previous row's labels, or empty labels for the first
                        // row.
                        if (dr["db_firefighter_isactive"] != System.DBNull.Value)
                        {
                            if (dr["db_firefighter_isactive"].ToString() == "Y")
                            {
                                deleteString = "Delete";
                                editString = "Edit";
                            }
                            else if (dr["db_firefighter_isactive"].ToString() == "N")
                            {
                                deleteString = "UnDelete";
                                editString = "";
                            }
                        }
                        else
                        {
                            deleteString = "Delete";
                            editString = "Edit";
                        }

                        // Value order must match the columns: name, edit label, delete label, id.
                        defRow = new object[] { rowValue, editString, deleteString, rowId };
                        fireFighters.Rows.Add(defRow);
                        defRow = null;
                    }
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }

            return fireFighters;
        }

        /// <summary>
        /// Renumbers db_seq_no from the array order, starting at 1: ids [42, 7, 19] get sequence 1,
        /// 2 and 3. An empty array runs no statements.
        /// </summary>
        public void UpdateFireFighterSequence(Int64[] SerialNos)
        {
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] sqlParams = new SqlCeParameter[2];

                // One UPDATE per id over the same connection; if one statement throws, the
                // remaining ids are not processed.
                for (int i = 1; i <= SerialNos.Length; i++)
                {
                    // New parameter objects are created on each pass and stored in the same
                    // two-slot array.
                    sqlParams[0] = new SqlCeParameter("@db_seq_no", i);
                    sqlParams[1] = new SqlCeParameter("@db_firefighter_id", SerialNos[i - 1]);

                    DBHelper.ExecuteNonQuery(conn, SP_UPDATEFIREFIGHTERSEQUENCE, sqlParams);
                }

                sqlParams = null;

            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }
        }
        #endregion
    }
}
