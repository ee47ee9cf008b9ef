/*
 * Gives the rest of the server one place to read and write user rows in Tbl_App_Users, plus two
 * queries that gather the e-mail addresses of a fire department's users. Each method builds a
 * fixed SQL string, binds every caller value as a SqlParameter instead of splicing it into the
 * text, and passes both to DBHelper. Read methods give nothing back themselves: DBHelper runs the
 * query and hands the results to the supplied ProcessReader delegate. Write methods go through
 * DBHelper.ExecuteStatementFromInlineSql, and Update, Delete and the password update return its
 * int. No state is kept between calls, and every method is virtual so a subclass can override it.
 */
namespace WelbeVo.BraraVex.DataAccess.Server {
    using WelbeVo.DataAccess.Server;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    /// <summary>
    /// Has no fields, so one instance can be shared; every call builds its own parameter list.
    /// </summary>
    public class AppUsersDataAccess {
        /// <summary>
        /// Returns every column of every row with no filter or ordering, so the delegate sees rows
        /// in whatever order the server produces them.
        /// </summary>
        public virtual void GetAll(ProcessReader del) {
            string selectStatement = "Select * FROM Tbl_App_Users";
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, del);
        }

        /// <summary>
        /// Matches on db_app_user_id; if no row has that id, the delegate gets an empty result set
        /// rather than an error.
        /// </summary>
        public virtual void GetBydb_app_user_id(int db_app_user_id, ProcessReader del) {
            string selectStatement = "Select * FROM Tbl_App_Users WHERE db_app_user_id = @db_app_user_id";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_user_id", db_app_user_id));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// The caller must supply db_app_user_id along with every other column, because the
        /// statement writes it explicitly. The return value of ExecuteStatementFromInlineSql is
        /// dropped, so the caller cannot see an affected-row count from this method.
        /// </summary>
        public virtual void Insert(int db_app_user_id, int db_firestat_id, int db_firedept_id, string db_app_login_name, string db_app_user_fname, string db_app_user_lname, string db_app_user_pwd, string db_app_user_title, string db_app_user_phone, string db_app_user_ext, string db_app_user_fax, string db_app_user_mobile, string db_app_user_email, string db_app_user_shift, int db_app_created_by, DateTime db_app_created_dt, int db_app_lastmod_by, DateTime db_app_lastmod_dt, string db_app_acctenabled, string db_app_isactive, string db_app_isuploaded, string db_app_user_Status) {
            // The column list and the VALUES list below must stay in the same order and the same
            // count of 22; adding a column means changing both strings and adding one parameter.
            string insertStatement = "INSERT INTO Tbl_App_Users (db_app_user_id,db_firestat_id,db_firedept_id,db_app_login_name,db_app_user_fname,db_app_user_lname,db_app_user_pwd,db_app_user_title,db_app_user_phone,db_app_user_ext,db_app_user_fax,db_app_user_mobile,db_app_user_email,db_app_user_shift,db_app_created_by,db_app_created_dt,db_app_lastmod_by,db_app_lastmod_dt,db_app_acctenabled,db_app_isactive,db_app_isuploaded,db_app_user_Status)";
            insertStatement += " VALUES (@db_app_user_id, @db_firestat_id, @db_firedept_id, @db_app_login_name, @db_app_user_fname, @db_app_user_lname, @db_app_user_pwd, @db_app_user_title, @db_app_user_phone, @db_app_user_ext, @db_app_user_fax, @db_app_user_mobile, @db_app_user_email, @db_app_user_shift, @db_app_created_by, @db_app_created_dt, @db_app_lastmod_by, @db_app_lastmod_dt, @db_app_acctenabled, @db_app_isactive, @db_app_isuploaded, @db_app_user_Status)";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            // Parameter names are given without the @ sign that the SQL uses, and the same naming
            // is used in every method here.
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_user_id", db_app_user_id));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firestat_id", db_firestat_id));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_fname", db_app_user_fname));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_lname", db_app_user_lname));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_pwd", db_app_user_pwd));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_title", db_app_user_title));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_phone", db_app_user_phone));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_ext", db_app_user_ext));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_fax", db_app_user_fax));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_mobile", db_app_user_mobile));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_email", db_app_user_email));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_shift", db_app_user_shift));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_created_by", db_app_created_by));
            sqlparams.Add(DBHelper.GetSqlParameter<DateTime>("db_app_created_dt", db_app_created_dt));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_lastmod_by", db_app_lastmod_by));
            sqlparams.Add(DBHelper.GetSqlParameter<DateTime>("db_app_lastmod_dt", db_app_lastmod_dt));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_acctenabled", db_app_acctenabled));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_isactive", db_app_isactive));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_isuploaded", db_app_isuploaded));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_Status", db_app_user_Status));
            DBHelper.ExecuteStatementFromInlineSql(insertStatement, sqlparams);
        }

        /// <summary>
        /// Overwrites every column except db_app_user_id, including db_app_created_by and
        /// db_app_created_dt, so callers must pass the stored creation values back or those columns
        /// change.
        /// </summary>
        public virtual int Update(int db_app_user_id, int db_firestat_id, int db_firedept_id, string db_app_login_name, string db_app_user_fname, string db_app_user_lname, string db_app_user_pwd, string db_app_user_title, string db_app_user_phone, string db_app_user_ext, string db_app_user_fax, string db_app_user_mobile, string db_app_user_email, string db_app_user_shift, int db_app_created_by, DateTime db_app_created_dt, int db_app_lastmod_by, DateTime db_app_lastmod_dt, string db_app_acctenabled, string db_app_isactive, string db_app_isuploaded, string db_app_user_Status) {
            string updateStatement = "UPDATE Tbl_App_Users SET db_firestat_id = @db_firestat_id, db_firedept_id = @db_firedept_id, db_app_login_name = @db_app_login_name, db_app_user_fname = @db_app_user_fname, db_app_user_lname = @db_app_user_lname, db_app_user_pwd = @db_app_user_pwd, db_app_user_title = @db_app_user_title, db_app_user_phone = @db_app_user_phone, db_app_user_ext = @db_app_user_ext, db_app_user_fax = @db_app_user_fax, db_app_user_mobile = @db_app_user_mobile, db_app_user_email = @db_app_user_email, db_app_user_shift = @db_app_user_shift, db_app_created_by = @db_app_created_by, db_app_created_dt = @db_app_created_dt, db_app_lastmod_by = @db_app_lastmod_by, db_app_lastmod_dt = @db_app_lastmod_dt, db_app_acctenabled = @db_app_acctenabled, db_app_isactive = @db_app_isactive, db_app_isuploaded = @db_app_isuploaded, db_app_user_Status = @db_app_user_Status";
            // db_app_user_id appears only in this WHERE clause, so an update can never change a
            // user's id.
            updateStatement += " WHERE db_app_user_id = @db_app_user_id";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            // The id parameter is added first even though the SQL uses it last; binding is by
            // name, so the order of this list does not affect which value fills which placeholder.
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_user_id", db_app_user_id));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firestat_id", db_firestat_id));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_fname", db_app_user_fname));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_lname", db_app_user_lname));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_pwd", db_app_user_pwd));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_title", db_app_user_title));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_phone", db_app_user_phone));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_ext", db_app_user_ext));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_fax", db_app_user_fax));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_mobile", db_app_user_mobile));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_email", db_app_user_email));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_shift", db_app_user_shift));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_created_by", db_app_created_by));
            sqlparams.Add(DBHelper.GetSqlParameter<DateTime>("db_app_created_dt", db_app_created_dt));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_lastmod_by", db_app_lastmod_by));
            sqlparams.Add(DBHelper.GetSqlParameter<DateTime>("db_app_lastmod_dt", db_app_lastmod_dt));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_acctenabled", db_app_acctenabled));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_isactive", db_app_isactive));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_isuploaded", db_app_isuploaded));
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_user_Status", db_app_user_Status));
            // Returns whatever ExecuteStatementFromInlineSql reports; an id that matches no row
            // still runs without error.
            return DBHelper.ExecuteStatementFromInlineSql(updateStatement, sqlparams);
        }

        /// <summary>
        /// Deletes only the row with the given id and returns the DBHelper result for the
        /// statement.
        /// </summary>
        public virtual int DeleteBydb_app_user_id(int db_app_user_id) {
            string deleteStatement = "DELETE FROM Tbl_App_Users WHERE db_app_user_id = @db_app_user_id";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_app_user_id", db_app_user_id));
            return DBHelper.ExecuteStatementFromInlineSql(deleteStatement, sqlparams);
        }

        /// <summary>
        /// Has no department filter, so if the same login name exists in more than one department,
        /// every matching row reaches the delegate.
        /// </summary>
        public virtual void GetBydb_app_login_name(string db_app_login_name, ProcessReader del) {
            string selectStatement = "Select * FROM Tbl_App_Users WHERE db_app_login_name = @db_app_login_name";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// Narrows the login lookup to one department; this is the per-department version of
        /// GetBydb_app_login_name.
        /// </summary>
        public virtual void GetBydb_fireDeptId_app_login_name(int db_firedept_id, string db_app_login_name, ProcessReader del) {
            // Parameter order in the list below differs from the order in this SQL, which is
            // harmless because binding is by name.
            string selectStatement = "Select * FROM Tbl_App_Users WHERE db_app_login_name = @db_app_login_name and db_firedept_id = @db_firedept_id";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// Returns a single row with one column aliased cnt, so the delegate must read the column
        /// "cnt". A login that is absent in that department gives cnt = 0, not an empty result.
        /// </summary>
        public virtual void GetCountBydb_fireDeptId_app_login_name(int db_firedept_id, string db_app_login_name, ProcessReader del) {
            string selectStatement = "Select count(*) cnt FROM Tbl_App_Users WHERE db_app_login_name = @db_app_login_name and db_firedept_id = @db_firedept_id";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// Same count as above across all departments. For example, a login present once in each of
        /// two departments yields cnt = 2.
        /// </summary>
        public virtual void GetCountBydb_app_login_name(string db_app_login_name, ProcessReader del) {
            string selectStatement = "Select count(*) cnt FROM Tbl_App_Users WHERE db_app_login_name = @db_app_login_name";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_app_login_name", db_app_login_name));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// Returns only the db_app_user_email column, for every user in the department. Both rtrim
        /// and ltrim are applied before the comparison with an empty string, so a value made only
        /// of spaces, such as three blanks, is excluded along with NULL.
        /// </summary>
        public virtual void GetFireFigterEmails(int fireDeptID, ProcessReader del) {
            string selectStatement = "select db_app_user_email from Tbl_App_Users where db_firedept_id = @fireDeptID and db_app_user_email is not null and ltrim(rtrim(db_app_user_email)) != ''";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<int>("fireDeptID", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }
        /// <summary>
        /// Selects e-mails of users who meet all of these conditions: the account is enabled, the
        /// user is active, the role membership is active, the role is named 'Email', and the
        /// address is not blank, all within the given department.
        /// </summary>
        public virtual void GetFireFigterAdminEmails(int fireDeptID, ProcessReader del) {
            // The joins are written as left outer, but the WHERE clause tests columns from rm and
            // m. A user with no role-member row, or with no matching role row, therefore has NULL
            // in those columns and drops out. A user holding the 'Email' role through more than
            // one active membership row can appear more than once.
            string selectStatement = "select u.db_app_user_email from tbl_app_users u left outer join tbl_role_members rm on rm.db_app_user_id = u.db_app_user_id left outer join tbl_role_master m on rm.db_rolemast_role_id = m.db_rolemast_role_id where u.db_app_acctenabled = 'Y' and rm.db_rolembr_isactive = 'Y' and u.db_app_isactive = 'Y' and m.db_rolemast_role_name = 'Email' and u.db_app_user_email is not null and ltrim(rtrim(u.db_app_user_email)) != '' and u.db_firedept_id = @fireDeptID";
                

            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<int>("fireDeptID", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }

        /// <summary>
        /// Changes only the password and the last-modified pair. The row updated is the one whose
        /// db_app_user_id equals db_lastmod_by, so the same argument both chooses the user and
        /// records who made the change.
        /// </summary>
        public virtual int updateAppUserPasword(string db_pwd, int db_lastmod_by, DateTime db_lastmod_dt)
        {
            string updateStatement = "UPDATE Tbl_app_users SET db_app_user_pwd = @db_pwd, db_app_lastmod_by = @db_lastmod_by, db_app_lastmod_dt = @db_lastmod_dt";
            // Reuses @db_lastmod_by as the key; there is no separate user-id parameter, so binding
            // it once below fills both places.
            updateStatement += " WHERE db_app_user_id = @db_lastmod_by";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<string>("db_pwd", db_pwd));
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            sqlparams.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            return DBHelper.ExecuteStatementFromInlineSql(updateStatement, sqlparams);
        }
        /// <summary>
        /// Top 1 with ascending order picks the user with the lowest db_app_user_id in the
        /// department. For example, if the department holds ids 7, 3 and 12, the delegate receives
        /// the row for 3. A department with no users gives an empty result.
        /// </summary>
        public virtual void GetFirstAppUser(int db_firedept_id, ProcessReader del) {
            string selectStatement = "SELECT top 1 * FROM Tbl_App_Users where db_firedept_id = @db_firedept_id order by db_app_user_id asc";
            List<SqlParameter> sqlparams = new List<SqlParameter>();
            sqlparams.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            DBHelper.GetProcessReaderFromInlineSql(selectStatement, sqlparams, del);
        }
    }
}
