/*
 * Maps between AppUsers objects and the user rows exposed by AppUsersDataAccess. Each read hands
 * the data layer a ProcessReader callback. That callback turns whatever rows it receives into
 * AppUsers objects through GetAppUsers, or reads a single column for the count checks and e-mail
 * lists. Writes pass the object's properties to the data layer as one flat positional argument
 * list. The class holds no fields and every method builds its own AppUsersDataAccess, so calls
 * share no state and need no set-up order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.DataAccess.Server;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class AppUsersHandler
    {
        /// <summary>
        /// Rows are appended in the order the data layer delivers them to the callback. An empty
        /// list, not null, comes back when no row arrives.
        /// </summary>
        public virtual List<AppUsers> GetAll()
        {
            List<AppUsers> returnValue = new List<AppUsers>();
            AppUsersDataAccess r = new AppUsersDataAccess();
            r.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetAppUsers(reader));
            }));
            return returnValue;
        }

        public virtual AppUsers GetBydb_app_user_id(int db_app_user_id)
        {
            AppUsers returnValue = null;
            AppUsersDataAccess r = new AppUsersDataAccess();
            r.GetBydb_app_user_id(
                    db_app_user_id,
        new ProcessReader(delegate(IDataReader reader)
            {
                // The callback overwrites returnValue, so if more than one row is delivered the
                // last one wins. With no row the method returns null.
                returnValue = GetAppUsers(reader);
            }));
            return returnValue;
        }

        public virtual void Insert(AppUsers item)
        {
            AppUsersDataAccess r = new AppUsersDataAccess();


            // Arguments are positional and must follow the parameter order of
            // AppUsersDataAccess.Insert. Swapping two values of the same type, such as the first
            // and last names, would still compile but would store them in each other's columns.
            r.Insert(item.db_app_user_id, item.db_firestat_id, item.db_firedept_id, item.db_app_login_name, item.db_app_user_fname, item.db_app_user_lname, item.db_app_user_pwd, item.db_app_user_title, item.db_app_user_phone, item.db_app_user_ext, item.db_app_user_fax, item.db_app_user_mobile, item.db_app_user_email, item.db_app_user_shift, item.db_app_created_by, item.db_app_created_dt, item.db_app_lastmod_by, item.db_app_lastmod_dt, item.db_app_acctenabled, item.db_app_isactive, item.db_app_isuploaded,item.db_app_user_Status);
        }

        public virtual int Update(AppUsers item)
        {
            AppUsersDataAccess r = new AppUsersDataAccess();
            // Uses the same 22-argument order as Insert, so keep the two lists in step when a
            // column is added. The int from the data layer is returned unchanged.
            return r.Update(item.db_app_user_id, item.db_firestat_id, item.db_firedept_id, item.db_app_login_name, item.db_app_user_fname, item.db_app_user_lname, item.db_app_user_pwd, item.db_app_user_title, item.db_app_user_phone, item.db_app_user_ext, item.db_app_user_fax, item.db_app_user_mobile, item.db_app_user_email, item.db_app_user_shift, item.db_app_created_by, item.db_app_created_dt, item.db_app_lastmod_by, item.db_app_lastmod_dt, item.db_app_acctenabled, item.db_app_isactive, item.db_app_isuploaded,item.db_app_user_Status);
        }

        public virtual int DeleteBydb_app_user_id(int db_app_user_id)
        {
            AppUsersDataAccess r = new AppUsersDataAccess();
            return r.DeleteBydb_app_user_id(
                    db_app_user_id);
        }

        /// <summary>
        /// Holds the single column-to-property mapping for a user row, and every user lookup here
        /// reaches it through GetAppUsers. A property added here needs its column in each query
        /// whose rows reach this method.
        /// </summary>
        AppUsers GetAppUsersDefault(IDataReader reader)
        {
            AppUsers returnValue = new AppUsers();
            returnValue.db_app_user_id = DBHelper.GetColumnValue<int>(reader, "db_app_user_id");
            returnValue.db_firestat_id = DBHelper.GetColumnValue<int>(reader, "db_firestat_id");
            returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            returnValue.db_app_login_name = DBHelper.GetColumnValue<string>(reader, "db_app_login_name");
            returnValue.db_app_user_fname = DBHelper.GetColumnValue<string>(reader, "db_app_user_fname");
            returnValue.db_app_user_lname = DBHelper.GetColumnValue<string>(reader, "db_app_user_lname");
            returnValue.db_app_user_pwd = DBHelper.GetColumnValue<string>(reader, "db_app_user_pwd");
            returnValue.db_app_user_title = DBHelper.GetColumnValue<string>(reader, "db_app_user_title");
            returnValue.db_app_user_phone = DBHelper.GetColumnValue<string>(reader, "db_app_user_phone");
            returnValue.db_app_user_ext = DBHelper.GetColumnValue<string>(reader, "db_app_user_ext");
            returnValue.db_app_user_fax = DBHelper.GetColumnValue<string>(reader, "db_app_user_fax");
            returnValue.db_app_user_mobile = DBHelper.GetColumnValue<string>(reader, "db_app_user_mobile");
            returnValue.db_app_user_email = DBHelper.GetColumnValue<string>(reader, "db_app_user_email");
            returnValue.db_app_user_shift = DBHelper.GetColumnValue<string>(reader, "db_app_user_shift");
            returnValue.db_app_created_by = DBHelper.GetColumnValue<int>(reader, "db_app_created_by");
            returnValue.db_app_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_app_created_dt");
            returnValue.db_app_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_app_lastmod_by");
            returnValue.db_app_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_app_lastmod_dt");
            // The account-enabled, active and uploaded flags, and the status, are kept as strings
            // rather than booleans.
            returnValue.db_app_acctenabled = DBHelper.GetColumnValue<string>(reader, "db_app_acctenabled");
            returnValue.db_app_isactive = DBHelper.GetColumnValue<string>(reader, "db_app_isactive");
            returnValue.db_app_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_app_isuploaded");
            returnValue.db_app_user_Status = DBHelper.GetColumnValue<string>(reader, "db_app_user_Status");
            return returnValue;
        }

        /// <summary>
        /// All row mapping in the class calls this method rather than the Default mapper directly,
        /// so it is the one place to swap the mapping.
        /// </summary>
        AppUsers GetAppUsers(IDataReader reader)
        {
            return GetAppUsersDefault(reader);
        }

        public virtual AppUsers GetBydb_app_login_name(string db_app_login_name)
        {
            AppUsers returnValue = null;
            AppUsersDataAccess r = new AppUsersDataAccess();
            // Null, empty or whitespace-only names skip the query and return null. For example "
            // " trims to "" and never reaches the data layer.
            if (db_app_login_name != null && !db_app_login_name.Trim().Equals(""))
            {
                r.GetBydb_app_login_name(
                        db_app_login_name,
            new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue = GetAppUsers(reader);
                }));
            }
            return returnValue;
        }
        public virtual AppUsers GetBydb_fireDeptId_app_login_name(int fireDeptId, string db_app_login_name)
        {
            AppUsers returnValue = null;
            AppUsersDataAccess r = new AppUsersDataAccess();
                // Unlike the single-argument lookup, this makes no blank-name check: the
                // department id and name go to the data layer as given. As with the other lookups,
                // the last delivered row wins and null comes back if none arrives.
                r.GetBydb_fireDeptId_app_login_name(fireDeptId,
                        db_app_login_name,
            new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue = GetAppUsers(reader);
                }));
            return returnValue;
        }

        public bool LoginNameExists(string db_app_login_name)
        {
            bool returnValue = false;
            AppUsersDataAccess r = new AppUsersDataAccess();

            // The count arrives in a column named cnt. The flag starts false, and any delivered
            // row with cnt above zero sets it to true; nothing resets it. For example, cnt 0 gives
            // false and cnt 3 gives true. If no row is delivered the answer stays false.
            r.GetCountBydb_app_login_name(
            db_app_login_name,
    new ProcessReader(delegate(IDataReader reader)
            {
                if (DBHelper.GetColumnValue<int>(reader, "cnt") > 0)
                {
                    returnValue = true;
                }
            }));

            return returnValue;
        }
        public bool LoginNameExists(int fireDeptId, string db_app_login_name)
        {
            bool returnValue = false;
            AppUsersDataAccess r = new AppUsersDataAccess();

            // Uses the same count logic as the other overload, with the department id passed along
            // to scope the count.
            r.GetCountBydb_fireDeptId_app_login_name(fireDeptId,
            db_app_login_name,
    new ProcessReader(delegate(IDataReader reader)
            {
                if (DBHelper.GetColumnValue<int>(reader, "cnt") > 0)
                {
                    returnValue = true;
                }
            }));

            return returnValue;
        }

        public virtual List<String> GetFireFigterEmails(int fireDeptID)
        {
            List<String> emails = new List<String>();
            AppUsersDataAccess r = new AppUsersDataAccess();
            r.GetFireFigterEmails(fireDeptID
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Only the e-mail column of each delivered row is kept, through the private
                // single-column reader below.
                emails.Add(GetFireFigterEmails(reader));
            }));
            return emails;
        }

        /// <summary>
        /// Gets the fire figters with administration privliages for a department
        /// </summary>
        public virtual List<String> GetFireFigterAdminEmails(int fireDeptID)
        {
            List<String> emails = new List<String>();
            AppUsersDataAccess r = new AppUsersDataAccess();
            r.GetFireFigterAdminEmails(fireDeptID
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Shares that single-column reader with the non-admin list, so both queries must
                // return a db_app_user_email column.
                emails.Add(GetFireFigterEmails(reader));
            }));
            return emails;
        }
        String GetFireFigterEmails(IDataReader reader)
        {
            return DBHelper.GetColumnValue<String>(reader, "db_app_user_email");
        }

          /// <summary>
        /// updates the pasword for an app user
        /// </summary>
        public virtual int updateAppUserPasword(
            string db_pwd,
        int db_lastmod_by,
        DateTime db_lastmod_dt)
        {
            AppUsersDataAccess r = new AppUsersDataAccess();
            // Forwards the new password and the audit values unchanged and returns the data
            // layer's int result.
            return r.updateAppUserPasword(
                    db_pwd,
            db_lastmod_by,
            db_lastmod_dt);
        }


        public virtual AppUsers GetFirstAppUser(int db_firedeptId)
        {
            AppUsers returnValue = null;
            AppUsersDataAccess r = new AppUsersDataAccess();
            r.GetFirstAppUser(
                    db_firedeptId,
        new ProcessReader(delegate(IDataReader reader)
            {
                // The last delivered row wins; with none the method returns null.
                returnValue = GetAppUsers(reader);
            }));
            return returnValue;
        }

        public int GetFirstAppUserId(int db_firedeptId)
        {
            // 0 stands for "no user found". A null from GetFirstAppUser leaves this default,
            // otherwise the user's id is returned, e.g. a first user with id 17 gives 17.
            int returnValue = 0;
            AppUsers usr = GetFirstAppUser(db_firedeptId);
            if (usr != null)
                returnValue = usr.db_app_user_id;
            return returnValue;
        }
    }

}
