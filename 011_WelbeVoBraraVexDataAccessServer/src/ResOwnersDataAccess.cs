/*
 * Reads and writes rows of the Tbl_Res_Owners table with inline SQL run through the shared
 * DBHelper. The read methods return nothing: they pass the statement and a ProcessReader callback
 * to DBHelper, and the callback deals with the resulting rows. The write methods build a list of
 * named SqlParameter values, one for each @ placeholder in the statement text, and hand both to
 * DBHelper.ExecuteStatementFromInlineSql. The class keeps no fields, so calls share no state and
 * may run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Access class for a single table with no state of its own. Every method is virtual, so a
    /// subclass can replace any one statement and keep the rest.
    /// </summary>
    public class ResOwnersDataAccess
    {
        /// <summary>
        /// Selects every row and every column. Because of Select *, the set and order of columns
        /// come from the table definition, so a callback that reads columns by position depends on
        /// that layout.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Res_Owners";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        /// <summary>
        /// The id is sent as a parameter, not written into the SQL text. The WHERE clause matches
        /// no row when no owner has that id, and the callback then gets an empty result.
        /// </summary>
        public virtual void GetBydb_owner_id(int db_owner_id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Res_Owners WHERE db_owner_id = @db_owner_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
        }

        /// <summary>
        /// Adds one owner row with all 36 column values supplied by the caller. This includes the
        /// key db_owner_id, so this statement does not generate the id, and the table's own
        /// constraints decide what happens with a repeated id.
        /// </summary>
        public virtual void Insert(int db_owner_id, int db_firedept_id, string db_email, string db_pwd, string db_firstname, string db_midname, string db_lastname, string db_suffix, string db_prefix, DateTime db_dob, string db_phydesc, string db_address1, string db_address2, string db_address3, string db_city, int db_state, string db_zip, string db_phone, string db_ressize, string db_resdesc, string db_usageinfo, Int32? db_stabove_grade, Int32? db_stbelow_grade, int db_occup_count, string db_occup_names, string db_occup_desc, string db_occup_ages, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status, string db_loginName, string isCommercial)
        {
            // The column list and the VALUES list below must stay in the same order, because
            // INSERT pairs them by position. The @ names in VALUES are bound by name to the
            // parameters added below.
            string sql = "INSERT INTO Tbl_Res_Owners (db_owner_id,db_firedept_id,db_email,db_pwd,db_firstname,db_midname,db_lastname,db_suffix,db_prefix,db_dob,db_phydesc,db_address1,db_address2,db_address3,db_city,db_state,db_zip,db_phone,db_ressize,db_resdesc,db_usageinfo,db_stabove_grade,db_stbelow_grade,db_occup_count,db_occup_names,db_occup_desc,db_occup_ages,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,db_isactive,db_isuploaded,db_status,db_loginName,isCommercial)";
            sql += " VALUES (@db_owner_id, @db_firedept_id, @db_email, @db_pwd, @db_firstname, @db_midname, @db_lastname, @db_suffix, @db_prefix, @db_dob, @db_phydesc, @db_address1, @db_address2, @db_address3, @db_city, @db_state, @db_zip, @db_phone, @db_ressize, @db_resdesc, @db_usageinfo, @db_stabove_grade, @db_stbelow_grade, @db_occup_count, @db_occup_names, @db_occup_desc, @db_occup_ages, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_status, @db_loginName, @isCommercial)";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            param.Add(DBHelper.GetSqlParameter("db_email", db_email));
            param.Add(DBHelper.GetSqlParameter("db_pwd", db_pwd));
            param.Add(DBHelper.GetSqlParameter("db_firstname", db_firstname));
            param.Add(DBHelper.GetSqlParameter("db_midname", db_midname));
            param.Add(DBHelper.GetSqlParameter("db_lastname", db_lastname));
            param.Add(DBHelper.GetSqlParameter("db_suffix", db_suffix));
            param.Add(DBHelper.GetSqlParameter("db_prefix", db_prefix));
            // db_dob is a non-nullable DateTime, so every call must pass a date of birth.
            param.Add(DBHelper.GetSqlParameter("db_dob", db_dob));
            param.Add(DBHelper.GetSqlParameter("db_phydesc", db_phydesc));
            param.Add(DBHelper.GetSqlParameter("db_address1", db_address1));
            param.Add(DBHelper.GetSqlParameter("db_address2", db_address2));
            param.Add(DBHelper.GetSqlParameter("db_address3", db_address3));
            param.Add(DBHelper.GetSqlParameter("db_city", db_city));
            param.Add(DBHelper.GetSqlParameter("db_state", db_state));
            param.Add(DBHelper.GetSqlParameter("db_zip", db_zip));
            param.Add(DBHelper.GetSqlParameter("db_phone", db_phone));
            param.Add(DBHelper.GetSqlParameter("db_ressize", db_ressize));
            param.Add(DBHelper.GetSqlParameter("db_resdesc", db_resdesc));
            param.Add(DBHelper.GetSqlParameter("db_usageinfo", db_usageinfo));
            // The two grade counts are the only value-type arguments declared nullable, so they
            // are the only numeric columns a caller can pass as null.
            param.Add(DBHelper.GetSqlParameter("db_stabove_grade", db_stabove_grade));
            param.Add(DBHelper.GetSqlParameter("db_stbelow_grade", db_stbelow_grade));
            param.Add(DBHelper.GetSqlParameter("db_occup_count", db_occup_count));
            param.Add(DBHelper.GetSqlParameter("db_occup_names", db_occup_names));
            param.Add(DBHelper.GetSqlParameter("db_occup_desc", db_occup_desc));
            param.Add(DBHelper.GetSqlParameter("db_occup_ages", db_occup_ages));
            param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            param.Add(DBHelper.GetSqlParameter("db_status", db_status));
            param.Add(DBHelper.GetSqlParameter("db_loginName", db_loginName));
            param.Add(DBHelper.GetSqlParameter("IsCommercial", isCommercial));
            // Insert returns void and drops the value this call returns, unlike Update and
            // DeleteBydb_owner_id, which hand it back.
            DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Overwrites every column of the matched row, including db_created_by and db_created_dt. A
        /// caller who changes one field must pass the current values of all the others, or those
        /// columns are replaced. For example, to change only db_phone the caller must still resend
        /// the stored email, names, address and dates.
        /// </summary>
        public virtual int Update(int db_owner_id, int db_firedept_id, string db_email, string db_pwd, string db_firstname, string db_midname, string db_lastname, string db_suffix, string db_prefix, DateTime db_dob, string db_phydesc, string db_address1, string db_address2, string db_address3, string db_city, int db_state, string db_zip, string db_phone, string db_ressize, string db_resdesc, string db_usageinfo, Int32? db_stabove_grade, Int32? db_stbelow_grade, int db_occup_count, string db_occup_names, string db_occup_desc, string db_occup_ages, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status, string db_loginName, string isCommercial)
        {
            // db_owner_id is left out of the SET list and only selects the row, so this method
            // cannot change an owner's id.
            string sql = "UPDATE Tbl_Res_Owners SET db_firedept_id = @db_firedept_id, db_email = @db_email, db_pwd = @db_pwd, db_firstname = @db_firstname, db_midname = @db_midname, db_lastname = @db_lastname, db_suffix = @db_suffix, db_prefix = @db_prefix, db_dob = @db_dob, db_phydesc = @db_phydesc, db_address1 = @db_address1, db_address2 = @db_address2, db_address3 = @db_address3, db_city = @db_city, db_state = @db_state, db_zip = @db_zip, db_phone = @db_phone, db_ressize = @db_ressize, db_resdesc = @db_resdesc, db_usageinfo = @db_usageinfo, db_stabove_grade = @db_stabove_grade, db_stbelow_grade = @db_stbelow_grade, db_occup_count = @db_occup_count, db_occup_names = @db_occup_names, db_occup_desc = @db_occup_desc, db_occup_ages = @db_occup_ages, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_loginName = @db_loginName, IsCommercial = @IsCommercial";
            // When no owner has this id, the statement changes nothing.
            sql += " WHERE db_owner_id = @db_owner_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            param.Add(DBHelper.GetSqlParameter("db_email", db_email));
            param.Add(DBHelper.GetSqlParameter("db_pwd", db_pwd));
            param.Add(DBHelper.GetSqlParameter("db_firstname", db_firstname));
            param.Add(DBHelper.GetSqlParameter("db_midname", db_midname));
            param.Add(DBHelper.GetSqlParameter("db_lastname", db_lastname));
            param.Add(DBHelper.GetSqlParameter("db_suffix", db_suffix));
            param.Add(DBHelper.GetSqlParameter("db_prefix", db_prefix));
            param.Add(DBHelper.GetSqlParameter("db_dob", db_dob));
            param.Add(DBHelper.GetSqlParameter("db_phydesc", db_phydesc));
            param.Add(DBHelper.GetSqlParameter("db_address1", db_address1));
            param.Add(DBHelper.GetSqlParameter("db_address2", db_address2));
            param.Add(DBHelper.GetSqlParameter("db_address3", db_address3));
            param.Add(DBHelper.GetSqlParameter("db_city", db_city));
            param.Add(DBHelper.GetSqlParameter("db_state", db_state));
            param.Add(DBHelper.GetSqlParameter("db_zip", db_zip));
            param.Add(DBHelper.GetSqlParameter("db_phone", db_phone));
            param.Add(DBHelper.GetSqlParameter("db_ressize", db_ressize));
            param.Add(DBHelper.GetSqlParameter("db_resdesc", db_resdesc));
            param.Add(DBHelper.GetSqlParameter("db_usageinfo", db_usageinfo));
            param.Add(DBHelper.GetSqlParameter("db_stabove_grade", db_stabove_grade));
            param.Add(DBHelper.GetSqlParameter("db_stbelow_grade", db_stbelow_grade));
            param.Add(DBHelper.GetSqlParameter("db_occup_count", db_occup_count));
            param.Add(DBHelper.GetSqlParameter("db_occup_names", db_occup_names));
            param.Add(DBHelper.GetSqlParameter("db_occup_desc", db_occup_desc));
            param.Add(DBHelper.GetSqlParameter("db_occup_ages", db_occup_ages));
            param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            param.Add(DBHelper.GetSqlParameter("db_status", db_status));
            param.Add(DBHelper.GetSqlParameter("db_loginName", db_loginName));
            param.Add(DBHelper.GetSqlParameter("IsCommercial", isCommercial));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Removes every Tbl_Res_Owners row whose db_owner_id equals the argument and returns the
        /// int from ExecuteStatementFromInlineSql. Rows in other tables with the same owner id,
        /// such as Tbl_ResPrePlan_Header, are not touched by this statement.
        /// </summary>
        public virtual int DeleteBydb_owner_id(int db_owner_id)
        {
            string sql = "DELETE FROM Tbl_Res_Owners WHERE db_owner_id = @db_owner_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
    }
}
