/*
 * Reads and writes fire station rows in a SQL Server Compact database, using parameterized SQL
 * text held in private constants. Each public method opens its own connection with
 * DBHelper.getConnection and binds SqlCeParameter objects, each named "@" plus a column-name
 * constant from a Tbl_ class. It then runs one statement, or one per array entry when reordering,
 * and closes the connection in finally. Lookups turn the first result table into a string, an int,
 * a FireStationDO or a new DataTable; the list methods put a "<select>" row with id 0 ahead of the
 * data rows. The insert, update and deactivate statements set db_firestat_isuploaded to 'Y' and
 * db_firestat_status to 'A' or 'M', while the sequence update leaves both alone.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using WelbeVo.DataAccess.Common;
using BraraVexLib;
using WelbeVo.DataAccess.Interface;

namespace BraraVexDA
{
    /// <summary>
    /// Has no instance fields; the methods share only the SQL constants, so they can be called in
    /// any order and each one stands alone.
    /// </summary>
    public class FireStationDA : ClientSideBaseDA
    {
        #region Constants
        private const string SP_GETFIRESTATIONDEPTOFUSEROLD = "SELECT CSTR(db_firestat_id) +',' + (SELECT trim(db_firestat_code)  FROM Tbl_FireStation_Master WHERE db_firestat_id =Tbl_App_Users.db_firestat_id )  + ','+ " +
                                                       "CSTR(db_firedept_id) + ',' + (SELECT trim(db_firedept_name)  FROM Tbl_FireDept_Master WHERE db_firedept_id =Tbl_App_Users.db_firedept_id ) AS db_fire_st_dept " +
                                                       "FROM Tbl_App_Users WHERE db_app_isactive='Y' And db_app_user_id=@db_app_user_id";

        /// <summary>
        /// Implicit inner joins tie the user to its station and department master rows. An inactive
        /// user, or one whose station or department id has no master row, gives no row. Columns
        /// come back as station id, station code, department id and department name, the order
        /// GetFireStationDeptOfUser reads by position.
        /// </summary>
        private const string SP_GETFIRESTATIONDEPTOFUSER = "SELECT C.db_firestat_id, C.db_firestat_code, " +
                                                           "A.db_firedept_id, A.db_firedept_name " +
                                                           "FROM Tbl_FireDept_Master A, Tbl_App_Users B, Tbl_FireStation_Master C " +
                                                           "WHERE C.db_firestat_id = B.db_firestat_id AND A.db_firedept_id = B.db_firedept_id " +
                                                           "AND B.db_app_isactive='Y' And B.db_app_user_id = @db_app_user_id";

        /// <summary>
        /// Only active stations of one department, ordered by db_seq_no, which is the value
        /// UpdateStationSequence rewrites.
        /// </summary>
        private const string SP_GETALLFIRESTATIONS = "SELECT db_firestat_id, db_firestat_code FROM Tbl_FireStation_Master WHERE db_firestat_isactive='" +
                                                      "Y' And db_firedept_id=@db_firedept_id ORDER BY db_seq_no";

        /// <summary>
        /// A user must match both the station id and the department id; results are sorted by login
        /// name.
        /// </summary>
        private const string SP_GETUSERSOFAFIRESTATION = "SELECT db_app_user_id, db_app_login_name FROM Tbl_App_Users WHERE db_app_isactive='" +
                                                       "Y' And db_firestat_id=@db_firestat_id And db_firedept_id=@db_firedept_id ORDER BY db_app_login_name";

        /// <summary>
        /// Joins the user to its station to get the code; an inactive user or one with no matching
        /// station gives no row.
        /// </summary>
        private const string SP_GETFIRESTATIONOFUSER = "SELECT db_firestat_code FROM Tbl_FireStation_Master f, Tbl_App_Users u WHERE f.db_firestat_id = u.db_firestat_id " +
                                                       "And u.db_app_isactive='Y' And u.db_app_user_id = @db_app_user_id";

        /// <summary>
        /// Has no isactive filter, so a deactivated station still reports its department.
        /// </summary>
        private const string SP_GETFIREDEPTOFSTATION = "SELECT db_firedept_id FROM Tbl_FireStation_Master WHERE db_firestat_id=@db_firestat_id";

        private const string SP_INSERTNEWFIRESTATION = "INSERT INTO Tbl_FireStation_Master ( db_firestat_id, db_firedept_id, db_firestat_code, db_firestat_name, " +
                                                       "db_firestat_addr, db_firestat_addr2, db_firestat_city, db_firestat_fire_city, db_firestat_state, db_firestat_zipcode, " +
                                                       "db_firestat_phone, db_firestat_ext, db_firestat_fax, db_seq_no, db_firestat_created_by, db_firestat_lastmod_by, " +
                                                       "db_firestat_created_dt, db_firestat_lastmod_dt, db_firestat_isactive, db_firestat_isuploaded, db_firestat_status ) " +
                                                       "VALUES (@db_firestat_id, @db_firedept_id, @db_firestat_code, @db_firestat_name, @db_firestat_addr, @db_firestat_addr2, " +
                                                       "@db_firestat_city, @db_firestat_fire_city, @db_firestat_state, @db_firestat_zipcode, @db_firestat_phone, @db_firestat_ext, " +
                                                       "@db_firestat_fax, @db_seq_no, @db_firestat_created_by, @db_firestat_lastmod_by, @db_firestat_created_dt, @db_firestat_created_dt," +
                                                       "'Y', 'Y', 'A')";

        /// <summary>
        /// Matches on station id, department id and active rows only, so editing a deactivated
        /// station or passing the wrong department changes zero rows. The sequence number, creator
        /// and date columns are not touched; status becomes 'M'.
        /// </summary>
        private const string SP_UPDATESTATION = "UPDATE Tbl_FireStation_Master SET db_firestat_code = @db_firestat_code, db_firestat_name = @db_firestat_name, "+
                                                "db_firestat_addr = @db_firestat_addr, db_firestat_addr2 = @db_firestat_addr2, db_firestat_city = @db_firestat_city, "+
                                                "db_firestat_fire_city = @db_firestat_fire_city, db_firestat_state = @db_firestat_state, db_firestat_zipcode = @db_firestat_zipcode, "+
                                                "db_firestat_phone = @db_firestat_phone, db_firestat_ext = @db_firestat_ext, db_firestat_fax = @db_firestat_fax, "+
                                                "db_firestat_lastmod_by = @db_firestat_lastmod_by, db_firestat_isuploaded = 'Y', "+
                                                "db_firestat_status = 'M' "+
                                                "WHERE db_firestat_id=@db_firestat_id And db_firedept_id=@db_firedept_id " +
                                                "And db_firestat_isactive='Y'";

        /// <summary>
        /// Despite the delete name, this is an update that writes the caller's isactive value. It
        /// has no isactive filter, so the same statement can deactivate or reactivate a station.
        /// </summary>
        private const string SP_DELETEFIRESTATION = "UPDATE Tbl_FireStation_Master SET db_firestat_isactive = @db_firestat_isactive, db_firestat_lastmod_by = @db_firestat_lastmod_by, "+
                                                    "db_firestat_isuploaded = 'Y', db_firestat_status = 'M' "+
                                                    "WHERE db_firestat_id=@db_firestat_id And db_firedept_id=@db_firedept_id";

        /// <summary>
        /// Reads one active station by id and department; GetFireStationInfo copies these eleven
        /// columns into a FireStationDO.
        /// </summary>
        private const string SP_GETFIRESTATIONINFO = "SELECT db_firestat_code, db_firestat_name, db_firestat_addr, db_firestat_addr2, db_firestat_city, " +
                                                     "db_firestat_fire_city, db_firestat_state, db_firestat_zipcode, db_firestat_phone, db_firestat_ext, " +
                                                     "db_firestat_fax FROM Tbl_FireStation_Master WHERE db_firestat_id=@db_firestat_id And db_firedept_id=@db_firedept_id " +
                                                     "And db_firestat_isactive='Y'";

        /// <summary>
        /// Keyed by station id alone, without the department.
        /// </summary>
        private const string SP_UPDATESTATIONSEQUENCE = "UPDATE Tbl_FireStation_Master SET db_seq_no = @db_seq_no WHERE db_firestat_id=@db_firestat_id";
        #endregion

        #region Methods Implementation

        /// <summary>
        /// Function to get the fire station id and department id
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>String</returns>
        public string GetFireStationDeptOfUser(int userId)
        {
            // Returns "" when no row matches or the first column is DBNull. Otherwise it joins the
            // four columns with commas: station 5, code "ST5", department 2 and name "North" give
            // "5,ST5,2,North". A comma inside the code or name adds parts, so callers that split
            // on commas must expect that.
            IDbConnection conn = null; string fireStDept = "";
            try
            {
                conn = DBHelper.getConnection();
                SqlCeParameter[] par = new SqlCeParameter[1];

                // The parameter name must equal the @db_app_user_id placeholder in the SQL text;
                // every method here builds names the same way.
                par[0] = new SqlCeParameter("@" + Tbl_App_Users.db_app_user_id, userId);
                DataSet dataSet = DBHelper.ExecuteDataset(conn, SP_GETFIRESTATIONDEPTOFUSER, par);
                par = null;
                DataTable dtb;
                // The assignment inside the condition sets dtb only when a table exists, and the
                // row count check then guards the Rows[0] read.
                if (dataSet.Tables.Count > 0 && (dtb = dataSet.Tables[0]).Rows.Count > 0)
                {
                    DataRow dr = dtb.Rows[0];
                    if (dr[0] != DBNull.Value)
                        fireStDept = dr[0].ToString() + "," + dr[1].ToString() + "," + dr[2].ToString() + "," + dr[3].ToString();
                }
                dataSet.Dispose();
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return fireStDept;
        }

        /// <summary>
        /// Function to get the department id of the given station id
        /// </summary>
        /// <param name="fireStationId">Firestation ID</param>
        /// <returns>int</returns>
        public int GetFireDeptOfStation(int fireStationId)
        {
            // deptId stays 0 when the station has no row, so callers receive 0 as the not-found
            // value.
            IDbConnection conn = null; int deptId = 0;
            try
            {
                conn = DBHelper.getConnection();
                SqlCeParameter[] par = new SqlCeParameter[1];

                par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, fireStationId);

                DataSet ds = DBHelper.ExecuteDataset(conn, SP_GETFIREDEPTOFSTATION, par); par = null;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Rows[0] is read only when the table has a row, so a station id with no row
                    // returns 0.
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firedept_id] != null)
                        deptId = Convert.ToInt32(ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firedept_id]);
                }
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return deptId;
        }

        /// <summary>
        /// This function get the list of all fire stations of a department
        /// </summary>
        /// <param name="departmentId">Department ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetAllFireStation(int departmentId)
        {
            // Builds a new two-column table rather than returning the query table, so that the
            // placeholder row can come first.
            IDbConnection conn = null; DataTable dataTable = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] par = new SqlCeParameter[1];
                par[0] = new SqlCeParameter("@" + Tbl_FireDept_Master.db_firedept_id, departmentId);

                object[] eachRow;
                dataTable = new DataTable();
                // Columns added without a type hold strings, so the long ids added below are
                // stored as text, for example 5 becomes "5".
                dataTable.Columns.Add("FireStationID");
                dataTable.Columns.Add("FireStationCode");

                // The placeholder row (0, "<select>") is added before the query runs, so the
                // returned table has at least one row even when the department has no active
                // stations.
                eachRow = new object[] { 0, "<select>" }; dataTable.Rows.Add(eachRow); eachRow = null;

                // Query rows keep their db_seq_no order after the placeholder.
                DataSet ds = DBHelper.ExecuteDataset(conn, SP_GETALLFIRESTATIONS, par);
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow drw in ds.Tables[0].Rows)
                    {
                        // The value is read with Convert.ToInt32 and widened to long, so a stored
                        // value outside the Int32 range makes Convert.ToInt32 throw.
                        long fireStationId = 0;
                        string fireStationCode = "";

                        if (drw[Tbl_FireStation_Master.db_firestat_id] != null) fireStationId = Convert.ToInt32(drw[Tbl_FireStation_Master.db_firestat_id]);
                        if (drw[Tbl_FireStation_Master.db_firestat_code] != null) fireStationCode = drw[Tbl_FireStation_Master.db_firestat_code].ToString();

                        eachRow = new object[] { fireStationId, fireStationCode };
                        dataTable.Rows.Add(eachRow);
                        eachRow = null;
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return dataTable;
        }

        /// <summary>
        /// This function get the list of all active users of a fire station
        /// </summary>
        /// <param name="stationId">Station ID</param>
        /// <param name="departmentId">Department ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetUsersOfStation(int stationId, int departmentId)
        {
            // Same shape as GetAllFireStation: untyped ApplUserID and LoginName columns, the
            // placeholder row first, then users in login-name order.
            IDbConnection conn = null; DataTable dataTable = null;
            try
            {
                conn = DBHelper.getConnection();

                dataTable = new DataTable();
                dataTable.Columns.Add("ApplUserID");
                dataTable.Columns.Add("LoginName");

                object[] eachRow = new object[] { 0, "<select>" }; dataTable.Rows.Add(eachRow); eachRow = null;

                // Both ids are bound, so a user with this station id but another department id is
                // not listed.
                SqlCeParameter[] par = new SqlCeParameter[2];
                par[0] = new SqlCeParameter("@" + Tbl_App_Users.db_firestat_id, stationId);
                par[1] = new SqlCeParameter("@" + Tbl_App_Users.db_firedept_id, departmentId);

                DataSet ds = DBHelper.ExecuteDataset(conn, SP_GETUSERSOFAFIRESTATION, par); par = null;
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow drw in ds.Tables[0].Rows)
                    {
                        long userId = 0;
                        string loginName = "";

                        if (drw[Tbl_App_Users.db_app_user_id] != null) userId = Convert.ToInt32(drw[Tbl_App_Users.db_app_user_id]);
                        if (drw[Tbl_App_Users.db_app_login_name] != null) loginName = drw[Tbl_App_Users.db_app_login_name].ToString();

                        eachRow = new object[] { userId, loginName };
                        dataTable.Rows.Add(eachRow);
                        eachRow = null;
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return dataTable;
        }

        /// <summary>
        /// Function to get the fire station code of the user
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>string</returns>
        public string GetFireStationOfUser(int userId)
        {
            // Returns "" for an inactive or unmatched user. The code is returned untrimmed, unlike
            // the trimmed values that GetFireStationInfo sets.
            IDbConnection conn = null; string fireStationCode = "";
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] par = new SqlCeParameter[1];
                par[0] = new SqlCeParameter("@" + Tbl_App_Users.db_app_user_id, userId);

                DataSet dataSet = DBHelper.ExecuteDataset(conn, SP_GETFIRESTATIONOFUSER, par); par = null;
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_code] != null)
                        fireStationCode = dataSet.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_code].ToString();
                }
                dataSet.Dispose();
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return fireStationCode;
        }

        /// <summary>
        /// This function is to Insert and Update the fire station
        /// </summary>
        /// <param name="action">Parameter used to Insert/Update</param>
        /// <param name="doFireStation">FireStationDO</param>
        public void UpdateFireStation(int action, FireStationDO doFireStation)
        {
            // An action equal to DataActionCode.NEWY runs the insert; any other value runs the
            // update, so an unknown action code is handled as an edit.
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();

                SqlCeParameter[] par = null;
                // The insert binds the ids, sequence number, creator and created date as well,
                // while the update binds only the editable fields and the two keys its WHERE
                // clause needs.
                if (action == (int)DataActionCode.NEWY)
                {
                    par = new SqlCeParameter[17];
                    par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, doFireStation.FireStationID);
                    par[1] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firedept_id, doFireStation.FireDeptID);
                    par[2] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_code, doFireStation.FireStationCode);
                    par[3] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_name, doFireStation.FireStationName);
                    par[4] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_addr, doFireStation.Address);
                    par[5] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_addr2, doFireStation.Address2);
                    par[6] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_city, doFireStation.City);
                    par[7] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_fire_city, doFireStation.FireCity);
                    par[8] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_state, doFireStation.State);
                    par[9] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_zipcode, doFireStation.ZipCode);
                    par[10] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_phone, doFireStation.Phone);
                    par[11] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_ext, doFireStation.Extension);
                    par[12] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_fax, doFireStation.Fax);
                    par[13] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_seq_no, doFireStation.SequenceNo);
                    // CreatedBy and LastModifiedBy are reached through a cast of the station
                    // object to PrePlanInspDO.
                    par[14] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_created_by, ((PrePlanInspDO)doFireStation).CreatedBy);
                    par[15] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_lastmod_by, ((PrePlanInspDO)doFireStation).LastModifiedBy);
                    // DateTime.Now is local clock time; through the insert text it fills both the
                    // created and the last-modified dates.
                    par[16] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_created_dt, DateTime.Now);
                }
                else
                {
                    par = new SqlCeParameter[14];
                    par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_code, doFireStation.FireStationCode);
                    par[1] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_name, doFireStation.FireStationName);
                    par[2] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_addr, doFireStation.Address);
                    par[3] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_addr2, doFireStation.Address2);
                    par[4] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_city, doFireStation.City);
                    par[5] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_fire_city, doFireStation.FireCity);
                    par[6] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_state, doFireStation.State);
                    par[7] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_zipcode, doFireStation.ZipCode);
                    par[8] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_phone, doFireStation.Phone);
                    par[9] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_ext, doFireStation.Extension);
                    par[10] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_fax, doFireStation.Fax);
                    par[11] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_lastmod_by, ((PrePlanInspDO)doFireStation).LastModifiedBy);

                    // The station and department ids only select the row, so this path can change
                    // a station's code and details but never its ids.
                    par[12] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, doFireStation.FireStationID);
                    par[13] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firedept_id, doFireStation.FireDeptID);
                }

                string strCommand;
                // Repeats the action test so that the SQL text matches the parameter set built
                // above.
                if (action == (int)DataActionCode.NEWY) strCommand = SP_INSERTNEWFIRESTATION;
                else strCommand = SP_UPDATESTATION;

                // Insert and update go through one call, each on the connection opened above.
                DBHelper.ExecuteNonQuery(conn, strCommand, par);
                par = null;
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
        }
        /// <summary>
        /// This function is to get information about the  fire station
        /// </summary>
        /// <param name="fireStationId">Parameter containing Station ID</param>
        /// <param name="fireDeptId">Parameter containing Department ID</param>
        /// <returns>FireStationDO</returns>
        public FireStationDO GetFireStationInfo(int fireStationId, int fireDeptId)
        {
            // Only the first row is read; the id and department pair selects one active station.
            IDbConnection conn = null;
            // Null is returned when the dataset has no tables or the table has no rows.
            FireStationDO doFireStation = null;
            DataSet ds = null;
            try
            {
                conn = DBHelper.getConnection();
                SqlCeParameter[] par = new SqlCeParameter[2];
                par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, fireStationId);
                par[1] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firedept_id, fireDeptId);

                ds = DBHelper.ExecuteDataset(conn, SP_GETFIRESTATIONINFO, par); par = null;

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Most text fields are set to "" before the DBNull check, so a null column
                    // gives an empty string. FireStationCode, State, Phone and Fax have no such
                    // default and keep whatever a new FireStationDO holds when the column is null.
                    doFireStation = new FireStationDO();

                    // Trim removes leading and trailing whitespace, so a stored "ST5   " comes
                    // back as "ST5".
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_code] != DBNull.Value)
                        doFireStation.FireStationCode = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_code].ToString().Trim();
                    doFireStation.FireStationName = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_name] != DBNull.Value)
                        doFireStation.FireStationName = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_name].ToString().Trim();
                    doFireStation.Address = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_addr] != DBNull.Value)
                    doFireStation.Address = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_addr].ToString().Trim();
                    doFireStation.Address2 = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_addr2] != DBNull.Value)
                        doFireStation.Address2 = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_addr2].ToString().Trim();
                    doFireStation.City = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_city] != DBNull.Value)
                    doFireStation.City = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_city].ToString().Trim();
                    doFireStation.FireCity = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_fire_city] != DBNull.Value)
                        doFireStation.FireCity = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_fire_city].ToString().Trim();
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_state] != DBNull.Value)
                        doFireStation.State = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_state].ToString().Trim();
                    doFireStation.ZipCode = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_zipcode] != DBNull.Value)
                        doFireStation.ZipCode = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_zipcode].ToString().Trim();
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_phone] != DBNull.Value)
                        doFireStation.Phone = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_phone].ToString().Trim();
                    doFireStation.Extension = "";
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_ext] != DBNull.Value)
                        doFireStation.Extension = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_ext].ToString().Trim();
                    if (ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_fax] != DBNull.Value)
                        doFireStation.Fax = ds.Tables[0].Rows[0][Tbl_FireStation_Master.db_firestat_fax].ToString().Trim();
                }
            }
            catch (Exception ex) { throw ex; }
            finally { ds.Dispose(); DBHelper.CloseConnection(conn); }
            return doFireStation;
        }

        /// <summary>
        /// This function is to delete the station
        /// </summary>
        /// <param name="fireStationId">Parameter containing fire station id</param>
        /// <param name="fireDeptId">Parameter containing fire department id</param>
        /// <param name="userId">Parameter containing User ID</param>
        /// <param name="isActive">Parameter containing Flag to identify the row should be deleted/updated</param>
        public void DeleteFireStation(int fireStationId, int fireDeptId, int userId, string isActive)
        {
            // Rows are flagged, not removed: isActive is stored as given, and userId is stored as
            // db_firestat_lastmod_by. A value other than 'Y' hides the station from the
            // active-only queries above; 'Y' would make it visible again.
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();
                SqlCeParameter[] par = new SqlCeParameter[4];
                par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_isactive, isActive);
                par[1] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_lastmod_by, userId);
                par[2] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, fireStationId);
                par[3] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firedept_id, fireDeptId);

                DBHelper.ExecuteNonQuery(conn, SP_DELETEFIRESTATION, par); par = null;
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
        }

        /// <summary>
        /// This function is to update the station sequence number
        /// </summary>
        /// <param name="SerialNos">Parameter containing Station Sequence Numbers</param>
        public void UpdateStationSequence(long[] SerialNos)
        {
            // Sequence numbers come from array position: SerialNos holds station ids in the wanted
            // order. For example, {12, 7, 30} sets station 12 to 1, station 7 to 2 and station 30
            // to 3. An empty array runs no update.
            IDbConnection conn = null;
            try
            {
                conn = DBHelper.getConnection();
                // One array is reused for every pass, but both entries are replaced with new
                // parameters before each statement runs.
                SqlCeParameter[] par = new SqlCeParameter[2];
                // Statements run one by one on the same connection; if one throws, the loop stops
                // and the remaining stations keep their old numbers.
                for (int count = 1; count <= SerialNos.Length; count++)
                {
                    // count starts at 1 because it is both the stored sequence value and, minus
                    // one, the array index.
                    par[0] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_seq_no, count);
                    par[1] = new SqlCeParameter("@" + Tbl_FireStation_Master.db_firestat_id, SerialNos[count - 1]);

                    DBHelper.ExecuteNonQuery(conn, SP_UPDATESTATIONSEQUENCE, par);
                }
                par = null;
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
        }
        #endregion
    }
}
