/*
 * Reads and writes application-user records, and the role-based rights derived from them, in a SQL
 * Server Compact database through the shared DBHelper class. Each method that touches the database
 * opens its own connection, runs one or more parameterized statements, and closes the connection
 * in a finally block, so calls share no state and may be made in any order. Inserts and edits go
 * through UpdateTblAppUser, while lookups by id or login name feed their dataset to GetNext, which
 * maps the first row onto an ApplUserDO. Users are soft-deactivated through the isactive flag, and
 * the insert and update statements also set an isuploaded flag, with 'Y' or 'N' depending on the
 * operation.
 */
namespace BraraVexDA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using BraraVexLib;
    using WelbeVo.DataAccess.Common;
    using WelbeVo.DataAccess.Interface;

    /// <summary>
    /// Holds no fields of its own, so every public method can be called on its own without any
    /// setup call first.
    /// </summary>
    public class ApplUserDA : ClientSideBaseDA
    {
        /// <summary>
        /// Builds an INSERT when daAction equals DataActionCode.NEWY and an UPDATE for any other
        /// value. The record is keyed by userDO.ApplUserID in both cases, so an update with an id
        /// that matches no row changes nothing and raises no error.
        /// </summary>
        public void UpdateTblAppUser(int daAction, ApplUserDO userDO)
        {
            IDbConnection con = null;
            try
            {
                string strQuery = null;

                SqlCeParameter[] commandParams = null;

                // The insert needs 19 parameters: the user id, the 16 shared fields, and the two
                // created-by/created-on fields. The update needs 17: the 16 shared fields plus the
                // user id, which goes last for the WHERE clause.
                if (daAction == (int)DataActionCode.NEWY)
                    commandParams = new SqlCeParameter[19];
                else
                    commandParams = new SqlCeParameter[17];
                // Offset for the shared fields. It is 1 on insert because slot 0 holds the user
                // id, and 0 on update, so the shared fields occupy slots 1..16 on insert and 0..15
                // on update.
                int counter = 0;
                if (daAction == (int)DataActionCode.NEWY)
                {
                    commandParams[0] = new SqlCeParameter("@db_app_user_id", userDO.ApplUserID);
                    counter = 1;
                }
                commandParams[counter] = new SqlCeParameter("@db_firestat_id", userDO.FireStationID);
                commandParams[counter + 1] = new SqlCeParameter("@db_firedept_id", userDO.FireDeptID);
                commandParams[counter + 2] = new SqlCeParameter("@db_app_login_name", userDO.LoginName);
                commandParams[counter + 3] = new SqlCeParameter("@db_app_user_fname", userDO.FirstName);
                commandParams[counter + 4] = new SqlCeParameter("@db_app_user_lname", userDO.LastName);
                commandParams[counter + 5] = new SqlCeParameter("@db_app_user_pwd", userDO.Password);
                commandParams[counter + 6] = new SqlCeParameter("@db_app_user_title", userDO.Title);
                commandParams[counter + 7] = new SqlCeParameter("@db_app_user_phone", userDO.Phone);
                commandParams[counter + 8] = new SqlCeParameter("@db_app_user_ext", userDO.Extension);
                commandParams[counter + 9] = new SqlCeParameter("@db_app_user_fax", userDO.Fax);
                commandParams[counter + 10] = new SqlCeParameter("@db_app_user_mobile", userDO.Mobile);
                commandParams[counter + 11] = new SqlCeParameter("@db_app_user_email", userDO.Email);
                commandParams[counter + 12] = new SqlCeParameter("@db_app_user_shift", userDO.Shift);
                commandParams[counter + 13] = new SqlCeParameter("@db_app_lastmod_by", userDO.LastModifiedBy);
                // The last-modified time is always taken from the local clock at call time. Any
                // value carried on userDO for it is ignored.
                commandParams[counter + 14] = new SqlCeParameter("@db_app_lastmod_dt", DateTime.Now);
                commandParams[counter + 15] = new SqlCeParameter("@db_app_acctenabled", userDO.AccountEnabled);

                // On insert, counter is 1, so these two land in slots 17 and 18, the last two of
                // the 19. On update, counter is 0, so the user id lands in slot 16, the last of
                // the 17.
                if (daAction == (int)DataActionCode.NEWY)
                {
                    commandParams[counter + 16] = new SqlCeParameter("@db_app_created_by", userDO.CreatedBy);
                    commandParams[counter + 17] = new SqlCeParameter("@db_app_created_dt", userDO.CreatedOn);
                }
                else
                    commandParams[counter + 16] = new SqlCeParameter("@db_app_user_id", userDO.ApplUserID);
                // The insert writes isactive 'Y', isuploaded 'Y' and user_status 'A' as literals
                // rather than parameters. The update leaves isactive, status and the created
                // fields untouched and only forces isuploaded to 'Y'.
                if (daAction == (int)DataActionCode.NEWY)
                    strQuery = " INSERT INTO Tbl_App_Users " +
                               "( db_app_user_id, db_firestat_id, db_firedept_id, " +
                                 "db_app_login_name, db_app_user_fname, db_app_user_lname, db_app_user_pwd, " +
                                 "db_app_user_title, db_app_user_phone, db_app_user_ext, db_app_user_fax, db_app_user_mobile, " +
                                 "db_app_user_email, db_app_user_shift, db_app_lastmod_by, db_app_lastmod_dt, db_app_acctenabled, " +
                                 "db_app_created_by, db_app_created_dt, db_app_isactive, db_app_isuploaded, db_app_user_status ) " +
                               "VALUES " +
                               "(@db_app_user_id, @db_firestat_id, @db_firedept_id, @db_app_login_name, @db_app_user_fname, " +
                                 "@db_app_user_lname, @db_app_user_pwd, @db_app_user_title, @db_app_user_phone, @db_app_user_ext, " +
                                 "@db_app_user_fax, @db_app_user_mobile, @db_app_user_email, @db_app_user_shift, @db_app_lastmod_by, " +
                                 "@db_app_lastmod_dt, @db_app_acctenabled, @db_app_created_by, @db_app_created_dt, 'Y', 'Y', 'A')";
                else
                    strQuery = " UPDATE Tbl_App_Users" +
                               " SET " +
                                "db_firestat_id = @db_firestat_id, db_firedept_id = @db_firedept_id, " +
                                "db_app_login_name = @db_app_login_name, db_app_user_fname = @db_app_user_fname, " +
                                "db_app_user_lname = @db_app_user_lname, db_app_user_pwd = @db_app_user_pwd, " +
                                "db_app_user_title = @db_app_user_title, db_app_user_phone = @db_app_user_phone, " +
                                "db_app_user_ext = @db_app_user_ext, db_app_user_fax = @db_app_user_fax, db_app_user_mobile = @db_app_user_mobile, " +
                                "db_app_user_email = @db_app_user_email, db_app_user_shift = @db_app_user_shift, " +
                                "db_app_lastmod_by = @db_app_lastmod_by, db_app_lastmod_dt = @db_app_lastmod_dt, " +
                                "db_app_acctenabled = @db_app_acctenabled, db_app_isuploaded = 'Y' " +
                               " WHERE db_app_user_id=@db_app_user_id";

                // The connection is opened only after all parameters and SQL are ready, so a
                // failure while reading userDO never opens a connection.
                con = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(con, strQuery, commandParams);
                commandParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after success or failure, including when con is still null because an
                // earlier step threw.
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Returns null when no row has the given id, because GetNext returns null for an empty
        /// result.
        /// </summary>
        public ApplUserDO GetUserInformation(int userId)
        {
            IDbConnection con = null;
            ApplUserDO userDO = null;

            DataSet dsApplUsers = null;

            try
            {
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_user_id", userId);

                // The column list must include every column GetNext reads, since a missing column
                // makes the DataRow indexer throw. Both lists cover the same 15 columns.
                string strQuery = " SELECT db_app_user_id, db_firestat_id, db_firedept_id, " +
                                         "db_app_login_name, db_app_user_fname, db_app_user_lname, db_app_user_pwd, " +
                                         "db_app_user_title, db_app_user_phone, db_app_user_ext, db_app_user_fax, db_app_user_mobile, " +
                                         "db_app_user_email, db_app_user_shift, db_app_acctenabled " +
                                  " FROM Tbl_App_Users" +
                                  " WHERE db_app_user_id=@db_app_user_id";

                con = DBHelper.getConnection();
                dsApplUsers = DBHelper.ExecuteDataset(con, strQuery, commandParams);
                commandParams = null;

                // If several rows came back, only the first is mapped.
                userDO = GetNext(dsApplUsers);              
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // GetNext has already copied the values onto userDO before the dataset is disposed
                // here.
                dsApplUsers.Dispose();
                DBHelper.CloseConnection(con);
            }
            return userDO;
        }

        /// <summary>
        /// Matches the login name exactly, with no trimming or case folding and no isactive filter.
        /// That differs from IsUserNameExits and isLoginNameUsed, so an inactive user can be
        /// returned, and a name differing only in case or surrounding spaces returns null.
        /// </summary>
        public ApplUserDO GetUserInformationByLoginName(string loginname)
        {
            IDbConnection con = null;
            ApplUserDO userDO = null;
            DataSet dsApplUsers = null;
            try
            {
                // Same column list as GetUserInformation, for the same reason: GetNext reads each
                // of these columns.
                string strQuery = " SELECT db_app_user_id, db_firestat_id, db_firedept_id, " +
                                         "db_app_login_name, db_app_user_fname, db_app_user_lname, db_app_user_pwd, " +
                                         "db_app_user_title, db_app_user_phone, db_app_user_ext, db_app_user_fax, db_app_user_mobile, " +
                                         "db_app_user_email, db_app_user_shift, db_app_acctenabled " +
                                  " FROM Tbl_App_Users" +
                                 " WHERE db_app_login_name=@db_app_login_name ";

                con = DBHelper.getConnection();

                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_login_name", loginname);
                dsApplUsers = DBHelper.ExecuteDataset(con, strQuery, commandParams);
                commandParams = null;

                userDO = GetNext(dsApplUsers);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dsApplUsers.Dispose();
                DBHelper.CloseConnection(con);
            }
            return userDO;
        }
        /// <summary>
        /// This method is used to check user login name is exists or not.
        /// </summary>
        /// <param name="userName">string</param>
        /// <returns>string</returns>
        public string IsUserNameExits(string userName)
        {
            // Doubles as a login check. It returns the stored password of the active user whose
            // login matches after trimming and upper-casing both sides. A blank or whitespace-only
            // stored password comes back as the literal text 'null'. When the scalar is null,
            // Convert.ToString yields "", so callers can tell no active match ("") apart from a
            // blank password ('null').
            IDbConnection con = null;
            string PasswordObject = "";
            // The CASE turns a password that is empty after trimming into the string 'null', so a
            // blank password is not confused with a missing row.
            string sqlText = " SELECT CASE WHEN ((LTRIM(RTRIM(db_app_user_pwd))) = '') THEN 'null' ELSE db_app_user_pwd END " +
                             " FROM Tbl_App_Users" +
                             " WHERE UPPER(LTRIM(RTRIM(db_app_login_name))) = UPPER(LTRIM(RTRIM(@db_app_login_name))) And db_app_isactive='Y' ";
            try
            {
                con = DBHelper.getConnection();
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_login_name", userName);
                // If several active users share the login, which password is returned depends on
                // the row order SQL Server Compact produces.
                PasswordObject = Convert.ToString(DBHelper.ExecuteScalar(con, sqlText, commandParams));
                commandParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return PasswordObject;
        }
        /// <summary>
        /// Soft-deactivates a user. It sets isactive 'N' and isuploaded 'Y' on all of the user's
        /// role memberships and then on the user row, inside one transaction, so either both tables
        /// change or neither does.
        /// </summary>
        public void DeactivateUser(int userId)
        {
            IDbConnection con = null;
            IDbTransaction sqlTransaction = null;

            try
            {
                con = DBHelper.getConnection();
                // The transaction is started on the same connection, and both UPDATE statements
                // below are executed through it rather than through con directly.
                sqlTransaction = DBHelper.BeginTransaction(con);
                
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_user_id", userId);

                string strQuery = " UPDATE Tbl_Role_Members SET " +
                                    "db_rolembr_isactive = 'N', db_rolembr_isuploaded = 'Y'" +
                                  " WHERE db_app_user_id = @db_app_user_id ";
                // The same single-parameter array is reused for the second statement, because both
                // statements filter on @db_app_user_id.
                DBHelper.ExecuteNonQuery(sqlTransaction, strQuery, commandParams);

                strQuery = " UPDATE Tbl_App_Users SET " +
                              "db_app_isactive = 'N', db_app_isuploaded = 'Y'" +
                           " WHERE db_app_user_id = @db_app_user_id ";
                DBHelper.ExecuteNonQuery(sqlTransaction, strQuery, commandParams);

                commandParams = null;
                // The commit is reached only after both updates succeed. Clearing commandParams
                // before it has no effect on the transaction.
                sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Undoes the role-member update if the user-row update failed, so memberships are
                // never left deactivated while the user stays active.
                sqlTransaction.Rollback();
                throw ex;
            }
            finally
            {
                sqlTransaction = null;
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Reactivates only the Tbl_App_Users row. Role memberships switched off by DeactivateUser
        /// stay inactive, and no transaction is used because only one statement runs. Unlike
        /// deactivation, it sets isuploaded to 'N'.
        /// </summary>
        public void ActivateUser(int userId)
        {
            IDbConnection con = null;
            try
            {
                string strQuery;
                con = DBHelper.getConnection();

                SqlCeParameter[] commandParams = new SqlCeParameter[1]; 
                commandParams[0] = new SqlCeParameter("@db_app_user_id", userId);

                strQuery = " UPDATE Tbl_App_Users SET " +
                           "db_app_isactive = 'Y', db_app_isuploaded = 'N'" +
                           " WHERE db_app_user_id= @db_app_user_id ";
                DBHelper.ExecuteNonQuery(con, strQuery, commandParams);

                commandParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Returns 1 when another active user in the same department already has this login name,
        /// compared after trimming and upper-casing, and 0 otherwise. Pass the id of the user being
        /// edited so that its own row is excluded.
        /// </summary>
        public int isLoginNameUsed(string loginName, int userId, int departmentId)
        {
            IDbConnection con = null;

            try
            {
                //If a user with the same login is a part of a different dept., it causes a conflict; so the following condition is
                //checked: whether the login name is used within the same dept.
                con = DBHelper.getConnection();
                SqlCeParameter[] commandParams = new SqlCeParameter[3];
                commandParams[0] = new SqlCeParameter("@db_app_login_name", loginName);
                commandParams[1] = new SqlCeParameter("@db_app_user_id", userId);
                commandParams[2] = new SqlCeParameter("@db_firedept_id", departmentId); 

                // The db_app_user_id<>@db_app_user_id condition excludes the edited user. For
                // example, renaming user 7 to a name only user 7 holds returns 0, while the same
                // name held by active user 9 in that department returns 1.
                string strQuery = " SELECT 1 FROM Tbl_App_Users" +
                                  " WHERE UPPER(LTRIM(RTRIM(db_app_login_name)))=UPPER(LTRIM(RTRIM(@db_app_login_name))) And " +
                                  "db_app_isactive='Y' And db_app_user_id<>@db_app_user_id And db_firedept_id=@db_firedept_id ";
                
                // When no row matches, the scalar is null and Convert.ToInt32 turns it into 0.
                // SELECT 1 makes any match return 1, however many rows share the name.
                int retValue = Convert.ToInt32(DBHelper.ExecuteScalar(con, strQuery, commandParams));
                commandParams = null;
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Returns "" when no row has this id. It reads only the password column, whereas
        /// GetUserInformation loads the whole record.
        /// </summary>
        public string GetPasswordOfUser(int userId)
        {
            IDbConnection con = null;
            string strPassword = "";
            try
            {
                con = DBHelper.getConnection();
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_user_id", userId);

                string strQuery = " SELECT db_app_user_pwd FROM Tbl_App_Users" +
                                  " WHERE db_app_user_id=@db_app_user_id ";
                
                DataSet dsTemp = DBHelper.ExecuteDataset(con, strQuery, commandParams);
                commandParams = null;
                if (dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                {
                    // A DBNull value also ends up as "", because DBNull.ToString returns an empty
                    // string.
                    if (dsTemp.Tables[0].Rows[0]["db_app_user_pwd"] != null)
                        strPassword = dsTemp.Tables[0].Rows[0]["db_app_user_pwd"].ToString();
                }
                dsTemp.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return strPassword;
        }

        /// <summary>
        /// Overwrites the password with newPassword exactly as given and sets isuploaded to 'N'. An
        /// id that matches no row changes nothing.
        /// </summary>
        public void ChangePassword(int userId, string newPassword)
        {
            IDbConnection con = null;
            try
            {
                con = DBHelper.getConnection();

                SqlCeParameter[] commandParams = new SqlCeParameter[2];
                commandParams[0] = new SqlCeParameter("@db_app_user_pwd", newPassword);
                commandParams[1] = new SqlCeParameter("@db_app_user_id", userId);

                string strQuery = " UPDATE Tbl_App_Users SET db_app_user_pwd = @db_app_user_pwd, db_app_isuploaded = 'N' " +
                                  "WHERE db_app_user_id=@db_app_user_id ";
                
                DBHelper.ExecuteNonQuery(con, strQuery, commandParams);
                commandParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Returns a new two-column table of ApplUserID and LoginName for active users of one
        /// department. The table has its columns but no rows when nothing matches, and the query
        /// has no ORDER BY, so row order is not fixed.
        /// </summary>
        public DataTable GetAllUsers(int departmentId)
        {
            IDbConnection con = null;
            DataTable dtNames = null;
            try
            {
                con = DBHelper.getConnection();
              
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_firedept_id", departmentId);

                dtNames = new DataTable();
                // Columns added by name only default to the string type, so the numeric id is
                // stored in this table as text.
                dtNames.Columns.Add("ApplUserID");
                dtNames.Columns.Add("LoginName");
                string strQuery = " SELECT Tbl_App_Users.db_app_user_id, Tbl_App_Users.db_app_login_name FROM Tbl_App_Users " +
                                  " WHERE Tbl_App_Users.db_app_isactive='Y' And db_firedept_id=@db_firedept_id ";
                
                DataSet dsTemp = DBHelper.ExecuteDataset(con, strQuery, commandParams);
                commandParams = null;
                if (dsTemp.Tables.Count > 0)
                {
                    foreach (DataRow drow in dsTemp.Tables[0].Rows)
                    {
                        long udid = 0; 
                        string uname = "";
                        // Each value falls back to 0 or "" when the check passes over it. The id
                        // is read with Convert.ToInt32 into a long, so it must fit in an int.
                        if (drow["db_app_user_id"] != null) 
                            udid = Convert.ToInt32(drow["db_app_user_id"]);
                        if (drow["db_app_login_name"] != null) 
                            uname = drow["db_app_login_name"].ToString();
                        
                        // The array order must match the column order added above: id first, then
                        // login name.
                        object[] userObj = {udid, uname};
                        dtNames.Rows.Add(userObj);
                        userObj = null;
                    }
                }
                dsTemp.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return dtNames;
        }

        /// <summary>
        /// Collects the rights granted by every active role the user is an active member of, joined
        /// to the active functions in the function master table. Returns an empty list, not null,
        /// when the user has no such rights, because the list is created before the query runs.
        /// </summary>
        public List<UserRightsDO> GetUserRights(int userId)
        {
            IDbConnection con = null;
            List<UserRightsDO> userRights = null;
            try
            {
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_user_id", userId);

                userRights = new List<UserRightsDO>();
                // Grouping by function and taking max(db_function_access) merges grants from
                // several roles into one entry that keeps the highest value. For example, roles
                // granting 1 and 3 on the same function yield a single row with 3.
                string sqlText = " SELECT A.db_function_id, " +
                                "db_associated_object, db_associated_form, db_typeof_access, " +
                                 "max(db_function_access) AS db_func_access " +
                                 " FROM Tbl_RoleFunction_Access AS A, Tbl_Fucntions_Master AS B " +
                                 " WHERE B.db_function_isactive = 'Y' " + 
                                    "AND A.db_function_isactive = 'Y' " +
                                    "AND A.db_function_id = B.db_function_id " +
                                    "AND A.db_rolemast_role_id IN " +
                                        "(SELECT db_rolemast_role_id FROM Tbl_Role_Members " +
                                    "WHERE db_rolembr_isactive='Y' " +
                                    "And db_app_user_id=@db_app_user_id) " +
                                 " GROUP BY A.db_function_id, db_associated_object, db_associated_form, db_typeof_access ";

                con = DBHelper.getConnection();
                DataSet dsTemp = DBHelper.ExecuteDataset(con, sqlText, commandParams);
                commandParams = null;
                if (dsTemp.Tables.Count > 0)
                {
                    foreach (DataRow drow in dsTemp.Tables[0].Rows)
                    {
                        UserRightsDO userRightObj = new UserRightsDO();
                        if (drow["db_function_id"] != null)
                            userRightObj.FunctionId = Convert.ToInt32(drow["db_function_id"].ToString());

                        if (drow["db_associated_object"] != null)
                            userRightObj.AssociatedObject = drow["db_associated_object"].ToString();

                        if (drow["db_associated_form"] != null)
                            userRightObj.AssociatedForm = drow["db_associated_form"].ToString();

                        if (drow["db_typeof_access"] != null)
                            userRightObj.TypeOfAccess = drow["db_typeof_access"].ToString();

                        // Convert.ToByte throws an OverflowException if the aggregated access
                        // value falls outside 0..255.
                        if (drow["db_func_access"] != null)
                            userRightObj.FunctionAccess = Convert.ToByte(drow["db_func_access"]);

                        userRights.Add(userRightObj);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return userRights;
        }

        /// <summary>
        /// Returns the account-enabled value of the first row whose login matches exactly, or ""
        /// when none does. There is no isactive filter, so deactivated users are answered too.
        /// </summary>
        public string IsUserEnabled(string loginName)
        {
            IDbConnection con = null;
            string retString = "";
            try
            {
                SqlCeParameter[] commandParams = new SqlCeParameter[1];
                commandParams[0] = new SqlCeParameter("@db_app_login_name", loginName);

                string sqlText = " SELECT db_app_acctenabled FROM Tbl_App_Users" +
                                 " WHERE db_app_login_name=@db_app_login_name ";

                con = DBHelper.getConnection();
                DataSet dsTemp = DBHelper.ExecuteDataset(con, sqlText, commandParams);
                commandParams = null;
                if (dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                    retString = dsTemp.Tables[0].Rows[0]["db_app_acctenabled"].ToString();

                dsTemp.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return retString;
        }

        /// <summary>
        /// Permanently removes the user row. Unlike DeactivateUser, it does not touch
        /// Tbl_Role_Members, so membership rows for this id remain.
        /// </summary>
        public void DeleteUserFromTable(int userId)
        {
            IDbConnection con = null;
            
            try
            {
                con = DBHelper.getConnection();
                SqlCeParameter[] commandParams = new  SqlCeParameter[1]; 
                // The parameter is named @userid here rather than after the column, and the name
                // must match the placeholder in the DELETE below.
                commandParams[0] = new SqlCeParameter("@userid", userId);
                
                string strQuery = " DELETE FROM Tbl_App_Users" +
                                  " WHERE db_app_user_id=@userid ";

                DBHelper.ExecuteNonQuery(con, strQuery, commandParams);
                commandParams = null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// Iterates through the dataset and retrieve the object.
        /// </summary>
        /// <param name="dsApplUser">dataset</param>
        /// <returns>ApplUserDO</returns>
        public ApplUserDO GetNext(DataSet dsApplUser)
        {
            // Maps only row 0 of table 0 and returns null for a null dataset, a dataset without
            // tables, or an empty table. Fields it does not read, such as last-modified and
            // created-by, stay at their defaults on the new object.
            ApplUserDO userDO = null;
            try
            {
                if (dsApplUser != null && dsApplUser.Tables.Count > 0 && dsApplUser.Tables[0].Rows.Count > 0)
                {
                    userDO = new ApplUserDO();

                    // Every column read here must be present in the caller's SELECT, because the
                    // DataRow indexer throws for an unknown column name. The two getters in this
                    // class select exactly these 15 columns.
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_id"] != null)
                        userDO.ApplUserID = Convert.ToInt32(dsApplUser.Tables[0].Rows[0]["db_app_user_id"]);

                    if (dsApplUser.Tables[0].Rows[0]["db_firestat_id"] != null)
                        userDO.FireStationID = Convert.ToInt32(dsApplUser.Tables[0].Rows[0]["db_firestat_id"]);

                    if (dsApplUser.Tables[0].Rows[0]["db_firedept_id"] != null)
                        userDO.FireDeptID = Convert.ToInt32(dsApplUser.Tables[0].Rows[0]["db_firedept_id"]);
                    if (dsApplUser.Tables[0].Rows[0]["db_app_login_name"] != null)
                        userDO.LoginName = dsApplUser.Tables[0].Rows[0]["db_app_login_name"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_fname"] != null)
                        userDO.FirstName = dsApplUser.Tables[0].Rows[0]["db_app_user_fname"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_lname"] != null)
                        userDO.LastName = dsApplUser.Tables[0].Rows[0]["db_app_user_lname"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_pwd"] != null)
                        userDO.Password = dsApplUser.Tables[0].Rows[0]["db_app_user_pwd"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_title"] != null)
                        userDO.Title = dsApplUser.Tables[0].Rows[0]["db_app_user_title"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_phone"] != null)
                        userDO.Phone = dsApplUser.Tables[0].Rows[0]["db_app_user_phone"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_ext"] != null)
                        userDO.Extension = dsApplUser.Tables[0].Rows[0]["db_app_user_ext"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_mobile"] != null)
                        userDO.Mobile = dsApplUser.Tables[0].Rows[0]["db_app_user_mobile"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_acctenabled"] != null)
                        userDO.AccountEnabled = dsApplUser.Tables[0].Rows[0]["db_app_acctenabled"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_fax"] != null)
                        userDO.Fax = dsApplUser.Tables[0].Rows[0]["db_app_user_fax"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_email"] != null)
                        userDO.Email = dsApplUser.Tables[0].Rows[0]["db_app_user_email"].ToString();
                    if (dsApplUser.Tables[0].Rows[0]["db_app_user_shift"] != null)
                        userDO.Shift = dsApplUser.Tables[0].Rows[0]["db_app_user_shift"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return userDO;
        }
        /// <summary>
        /// Runs a schema change that sets db_app_login_name to nvarchar(60) NOT NULL. It returns
        /// true on success; any failure propagates as an exception, so the method never returns
        /// false.
        /// </summary>
        public bool AlterColumnLoginName()
        {
            bool isAltered = false;
            IDbConnection con = null;
            string sqlText = "ALTER TABLE [tbl_app_users] ALTER COLUMN [db_app_login_name] nvarchar(60) NOT NULL"; 
            try
            {
                con = DBHelper.getConnection();
                // A DDL statement needs no parameters, so null is passed for the parameter array.
                DBHelper.ExecuteNonQuery(con, sqlText, null);
                isAltered = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
                sqlText = null; 
            }
            return isAltered;

        }
    }
}
