/*
 * Reads fire department data from a SQL Server Compact database and shapes it into DataTables or a
 * string that callers can display directly. Each public method gets its own connection from
 * DBHelper, runs one parameterized query, and copies the result rows into a newly built table with
 * its own column names. The connection is closed in a finally block, so nothing is shared between
 * calls and any exception reaches the caller only after cleanup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
    /// <summary>
    /// Data access for department-level lookups: the department's users, its stations and its name.
    /// </summary>
    public class FireDepartmentDA : ClientSideBaseDA
    {
        #region Store Procedure Names
        
        private const string SP_GETUSERSOFDEPT = "SELECT db_app_user_id, db_app_login_name FROM Tbl_App_Users WHERE db_app_isactive='Y' And db_firedept_id=@db_firedept_id ORDER BY db_app_login_name";
        /// <summary>
        /// Stations come back in db_seq_no order, which becomes the row order of the table
        /// GetStationsOfDept builds; inactive stations are included so they can be offered for
        /// undelete.
        /// </summary>
        private const string SP_GETSTATIONSOFDEPT = "SELECT db_firestat_id, db_firestat_code, db_firestat_isactive FROM Tbl_FireStation_Master WHERE db_firedept_id=@db_firedept_id ORDER BY db_seq_no";
        #endregion

        #region Data Methods
       
        /// <summary>
        /// This method returns the app users of 
        /// a fire department
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="actvFl"></param>
        /// <returns></returns>
        public DataTable GetUsersOfDept(int departmentId, string actvFl)
        { 
            IDbConnection conn = null;
            DataTable fireDeptUsers = null;
            
            try
            {
                //UserId
                fireDeptUsers = new DataTable();
                // Columns are added without a type, so each holds its values as strings; the ids
                // read here become text such as "0".
                fireDeptUsers.Columns.Add("ApplUserID");
                //LoginName
                fireDeptUsers.Columns.Add("LoginName");

                // The placeholder row always comes first, so a department with no matching users
                // still returns one row, with id 0 and "<select>".
                object[] defRow = new object[] { 0, "<select>"};
                fireDeptUsers.Rows.Add(defRow);
                defRow = null;
                long UserId;
                string LoginName;

                SqlCeParameter[] sqlParams = new SqlCeParameter[2];
                // The flag is matched with LIKE, so it acts as a pattern: "Y" matches active users
                // only, "%" matches every user, and a null flag becomes "" and matches only rows
                // whose flag is empty.
                sqlParams[0] = new SqlCeParameter("@db_app_isactive", actvFl ?? "");
                sqlParams[1] = new SqlCeParameter("@db_firedept_id", departmentId);

                string strMasterQuery = " SELECT [db_app_user_id], [db_app_login_name] FROM"
                         + " Tbl_App_Users WHERE db_app_isactive like @db_app_isactive"
                         + " And db_firedept_id=@db_firedept_id"
                         + " ORDER BY [db_app_login_name]";

                conn = DBHelper.getConnection();
                DataSet ds = DBHelper.ExecuteDataset(conn, strMasterQuery, sqlParams);
                // A result with no tables leaves only the placeholder row in the returned table.
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {

                        //UserId
                        UserId = 0;
                        LoginName = "";

                        if (dr["db_app_user_id"] != null)
                            UserId = Convert.ToInt32(dr["db_app_user_id"]);

                        //LoginName
                        if (dr["db_app_login_name"] != null)
                            LoginName = dr["db_app_login_name"].ToString();


                        defRow = new object[] { UserId, LoginName};
                        fireDeptUsers.Rows.Add(defRow);
                        defRow = null;
                    }
                }


            }
            catch (Exception eX)
            {
                // The exception goes to the caller after the finally block has closed the
                // connection.
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }

            return fireDeptUsers;
        }

        /// <summary>
        /// To Get the Stations of the dept
        /// </summary>
        /// <param name="fireDeptId"></param>
        /// <returns></returns>
        public DataTable GetStationsOfDept(int fireDeptId)
        {
            IDbConnection conn = null;
            DataTable stations = null;

            try
            {
                SqlCeParameter[] sqlParams = new SqlCeParameter[1];
                sqlParams[0] = new SqlCeParameter("@db_firedept_id", fireDeptId);

                stations = new DataTable();
                stations.Columns.Add("InputFieldValue");
                stations.Columns.Add("EditFieldValue");
                stations.Columns.Add("DeleteFieldValue");
                stations.Columns.Add("SerialNo");

                object[] defRow;
                long rowId;
                string rowValue;
                string deleteString = "";
                string editString = "";
                
                conn = DBHelper.getConnection();
                DataSet ds = DBHelper.ExecuteDataset(conn, SP_GETSTATIONSOFDEPT, sqlParams);
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {

                        rowId = 0;
                        rowValue = "";
                        // A NULL id or code falls back to 0 or an empty string, so every result
                        // row still produces a grid row.
                        if (dr["db_firestat_id"] != System.DBNull.Value)
                            rowId = Convert.ToInt32(dr["db_firestat_id"]);

                        if (dr["db_firestat_code"] != System.DBNull.Value)
                            rowValue = dr["db_firestat_code"].ToString();

                        // Active flag "Y" or NULL gives "Edit"/"Delete"; "N" gives no edit label
                        // and "UnDelete". Any other value leaves both labels as they were for the
                        // previous row, or empty for the first row.
                        if (dr["db_firestat_isactive"] != System.DBNull.Value)
                        {
                            if (dr["db_firestat_isactive"].ToString() == "Y")
                            {
                                deleteString = "Delete";
                                editString = "Edit";
                            }
                            else if (dr["db_firestat_isactive"].ToString() == "N")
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

                        // Value order must match the column order above: code into InputFieldValue
                        // and id into SerialNo.
                        defRow = new object[] { rowValue,editString, deleteString, rowId };
                        stations.Rows.Add(defRow);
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

            return stations;
        }

        /// <summary>
        /// Returns the Fire Department Name
        /// </summary>
        /// <param name="fireDeptId"></param>
        /// <returns></returns>
        public string GetFireDeptName(int fireDeptId)
        {
            IDbConnection conn = null;
            string fireDeptName = "";

            string strQuery = "";
            try
            {
                SqlCeParameter[] sqlParams = new SqlCeParameter[1];
                sqlParams[0] = new SqlCeParameter("@db_firedept_id", fireDeptId);

                //building the query
               strQuery = "select db_firedept_name from Tbl_FireDept_Master where db_firedept_id = @db_firedept_id";

               //connection created for executing the query
                conn = DBHelper.getConnection();

                //query executed to get the department name
                DataSet ds = DBHelper.ExecuteDataset(conn, strQuery, sqlParams);
                if (ds != null)
                {
                    // Only Tables[0] is read, and it must exist; with more than one match the
                    // first row wins.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        fireDeptName = ds.Tables[0].Rows[0]["db_firedept_name"].ToString();
                    }
                }
            }
            catch(Exception eX)
            {
                throw eX;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }

            return fireDeptName;
        }
        #endregion

    }
}
