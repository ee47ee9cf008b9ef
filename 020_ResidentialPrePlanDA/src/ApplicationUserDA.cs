/*
 * Looks up application users and returns them as untyped DataTables of string columns, in two
 * ways: one user by id, or every user in a fire department who holds a named administrator role.
 * Both are static and run a text query through DBHelper.ExecuteReader with the shared server-side
 * connection string, then copy the reader's columns into table rows by position. Each method
 * closes its reader in a finally block, so the reader is released on both normal and error paths.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    public class ApplicationUserDA : ServerSideBaseDA
    {
        /// <summary>
        /// Always returns a table with exactly one row. The row holds the user's id, first name,
        /// last name and email when an active user with id intLastModBy exists, and is otherwise
        /// left empty.
        /// </summary>
        public static DataTable GenerateAppUserInfo(int intLastModBy)
        {
            string db_app_user_id = null;
            string db_app_user_fname = null;
            string db_app_user_lname = null;
            string db_app_user_email = null;
            SqlDataReader reader = null;
            SqlParameter db_clerk_id = new SqlParameter();
            DataTable dt = null;

            try
            {
                db_clerk_id = new SqlParameter("@db_clerk_id", intLastModBy);
                dt = new DataTable();
                dt.Columns.Add("AppUserId");
                dt.Columns.Add("AppFirstName");
                dt.Columns.Add("AppLastName");
                dt.Columns.Add("AppEmailId");

                // Only users flagged 'Y' in db_app_isactive match, so an inactive user gives the
                // same empty row as an unknown id.
                string strSelect = "select db_app_user_id, db_app_user_fname, db_app_user_lname, db_app_user_email from Tbl_App_Users where db_app_user_id = @db_clerk_id and db_app_isactive = 'Y'";

                reader = DBHelper.ExecuteReader(ServerSideBaseDA.serverSideConnectionString, CommandType.Text, strSelect, new SqlParameter[] { db_clerk_id });

                // Only the first matching row is read, and any further rows are ignored.
                if (reader.HasRows)
                {
                    reader.Read();
                    // GetInt32 and GetString throw on a NULL column, so all four selected columns
                    // must be non-NULL for an active user.
                    db_app_user_id = reader.GetInt32(0).ToString();
                    db_app_user_fname = reader.GetString(1);
                    db_app_user_lname = reader.GetString(2);
                    db_app_user_email = reader.GetString(3);
                }
                reader.Close();
                // The row is added even when nothing was read, so callers cannot tell "not found"
                // from row count and must check the field values.
                object[] objRow = { db_app_user_id, db_app_user_fname, db_app_user_lname, db_app_user_email };
                dt.Rows.Add(objRow);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db_clerk_id = null;
                // The reader may already have been closed in the try block. Closing it again here
                // covers the paths where an exception is thrown before that close.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }

        }
        /// <summary>
        /// Returns one row per user in fire department intFireDeptId who is linked to the
        /// 'Residential PrePlan Admin' role, or an empty table when there is none.
        /// </summary>
        public static DataTable GenerateAppUserInfo_PendingMails(int intFireDeptId)
        {
            SqlParameter firedeptId = new SqlParameter();
            SqlDataReader reader = null;
            DataTable dt = new DataTable();
            DataRow dr = null;
            try
            {
                firedeptId = new SqlParameter("@db_firedept_id", intFireDeptId);
                dt.Columns.Add("AppUserFname");
                dt.Columns.Add("AppUserLname");
                dt.Columns.Add("AppUserEmail");

                // The comma-separated FROM list works as an inner join: user to role membership by
                // user id, then membership to role master by role id, filtered on the role name
                // and the user's fire department.
                string strSelect = @"select appuser.db_app_user_fname, appuser.db_app_user_lname,  appuser.db_app_user_email from  Tbl_App_Users appuser, Tbl_Role_Master, Tbl_Role_Members where appuser.db_app_user_id = Tbl_Role_Members.db_app_user_id   and Tbl_Role_Master.db_rolemast_role_id = Tbl_Role_Members.db_rolemast_role_id   and Tbl_Role_Master.db_rolemast_role_name = 'Residential PrePlan Admin'   and appuser.db_firedept_id= @db_firedept_id";

                reader = DBHelper.ExecuteReader(ServerSideBaseDA.serverSideConnectionString, CommandType.Text, strSelect, new SqlParameter[] { firedeptId });

                while (reader.Read())
                {

                    #region DataRow IN DataTable object
                    // Columns are copied by position (first name, last name, email), so the SELECT
                    // order must match the table's column order.
                    dr = dt.NewRow();
                    dr[0] = reader.GetString(0);
                    dr[1] = reader.GetString(1);
                    dr[2] = reader.GetString(2);
                    #endregion
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                firedeptId = null;

                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }

        }
    }
}
