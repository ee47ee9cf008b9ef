/*
 * Reads and writes rows of the CommercialUsers table using fixed inline SQL strings, each paired
 * with a list of named SqlParameter objects built by DBHelper.GetSqlParameter. The query methods
 * return nothing. They pass the SQL, the parameters and the caller's ProcessReader delegate to
 * DBHelper.GetProcessReaderFromInlineSql, so results reach the caller only through that delegate.
 * The write methods pass the SQL and parameters to DBHelper.ExecuteStatementFromInlineSql, and all
 * except Insert return the integer it gives back. The class has no fields, so calls share no state
 * and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every member is virtual, so a subclass can replace one query or statement and inherit the
    /// rest unchanged.
    /// </summary>
    public class CommercialUsersDataAccess 
    {
        
        /// <summary>
        /// With no WHERE clause and no parameters, this uses the helper overload that takes no
        /// parameter list and sends every row of the table to del; an empty table gives an empty
        /// result set.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string inlineSql = "Select * FROM CommercialUsers";
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql, del);
        }
        
        /// <summary>
        /// Looks a user up by db_user_id, the same key that Update, UpdateNoPasssword and
        /// DeleteBydb_user_id use in their WHERE clauses.
        /// </summary>
        public virtual void GetBydb_user_id(int db_user_id,ProcessReader del)
        {
            
            string inlineSql = "Select * FROM CommercialUsers WHERE db_user_id = @db_user_id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            // The name passed here has no @, but the placeholder in the SQL text has one; apart
            // from that sign the two must match, and every parameter in the class follows this
            // convention.
            paraList.Add(DBHelper.GetSqlParameter<int>("db_user_id",db_user_id)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }
        
        /// <summary>
        /// Returns every user tied to one building, so del may see zero, one or many rows.
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id,ProcessReader del)
        {
            
            string inlineSql = "Select * FROM CommercialUsers WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id",db_bldginfo_bldg_Id)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }

        /// <summary>
        /// Nothing in this query limits the result to one row, so if two users share an email, both
        /// rows reach del.
        /// </summary>
        public virtual void GetListByEmail(string db_email, ProcessReader del)
        {
            string inlineSql = "Select * FROM CommercialUsers WHERE db_email = @db_email";

            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_email", db_email));

            DBHelper.GetProcessReaderFromInlineSql(inlineSql, paraList, del);
        }
        
        /// <summary>
        /// Takes one argument for each of the 18 columns written below; the flag and status fields
        /// are plain strings, and db_user_id is not in the column list, so this call never supplies
        /// it.
        /// </summary>
        public virtual void Insert(int db_firedept_id,System.Guid db_bldginfo_bldg_Id,string db_loginName,string db_email,string db_pwd,string db_firstname,string db_midname,string db_lastname,string db_title,string db_phone,string db_isactive,string db_isuploaded,string db_isvalidated,string db_status,int db_created_by,System.DateTime db_created_dt,int db_lastmod_by,System.DateTime db_lastmod_dt)
        {
            string inlineSql = "INSERT INTO CommercialUsers (db_firedept_id,db_bldginfo_bldg_Id,db_loginName,db_email,db_pwd,db_firstname,db_midname,db_lastname,db_title,db_phone,db_isactive,db_isuploaded,db_isvalidated,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt)";
            // The placeholders follow the same order as the column list above; a new column must
            // be added to both strings and must also get a matching parameter below.
            inlineSql += " VALUES (@db_firedept_id, @db_bldginfo_bldg_Id, @db_loginName, @db_email, @db_pwd, @db_firstname, @db_midname, @db_lastname, @db_title, @db_phone, @db_isactive, @db_isuploaded, @db_isvalidated, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt)";
                
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            // Parameters are matched to placeholders by name, not by position, so the order of
            // these Add calls does not have to match the SQL.
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id",db_bldginfo_bldg_Id));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName",db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_email",db_email));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_pwd",db_pwd));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_firstname",db_firstname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_midname",db_midname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_lastname",db_lastname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_title",db_title));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_phone",db_phone));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isactive",db_isactive));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded",db_isuploaded));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isvalidated",db_isvalidated));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_status",db_status));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_created_by",db_created_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt",db_created_dt));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by",db_lastmod_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt",db_lastmod_dt));    
    
            // Unlike the other write methods, Insert discards the helper's integer result, so a
            // caller gets no count back from it.
            DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }
        
        /// <summary>
        /// Overwrites every column except db_user_id, including db_pwd and the creation fields, for
        /// the row whose db_user_id matches. To change only the phone, a caller must pass back the
        /// stored values of all the other 17 columns, or they are replaced by whatever is passed.
        /// </summary>
        public virtual int Update(int db_user_id,int db_firedept_id,System.Guid db_bldginfo_bldg_Id,string db_loginName,string db_email,string db_pwd,string db_firstname,string db_midname,string db_lastname,string db_title,string db_phone,string db_isactive,string db_isuploaded,string db_isvalidated,string db_status,int db_created_by,System.DateTime db_created_dt,int db_lastmod_by,System.DateTime db_lastmod_dt)
        {
            string inlineSql = "UPDATE CommercialUsers SET db_firedept_id = @db_firedept_id, db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_loginName = @db_loginName, db_email = @db_email, db_pwd = @db_pwd, db_firstname = @db_firstname, db_midname = @db_midname, db_lastname = @db_lastname, db_title = @db_title, db_phone = @db_phone, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_isvalidated = @db_isvalidated, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt";
            
            // This WHERE clause is the only thing that restricts the update to one user; without
            // it, every row in the table would receive the same values.
            inlineSql += " WHERE db_user_id = @db_user_id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            // db_user_id is added first even though it appears last in the SQL; because parameters
            // are matched by name, this order does not matter.
            paraList.Add(DBHelper.GetSqlParameter<int>("db_user_id",db_user_id));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id",db_bldginfo_bldg_Id));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName",db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_email",db_email));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_pwd",db_pwd));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_firstname",db_firstname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_midname",db_midname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_lastname",db_lastname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_title",db_title));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_phone",db_phone));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isactive",db_isactive));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded",db_isuploaded));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isvalidated",db_isvalidated));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_status",db_status));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_created_by",db_created_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt",db_created_dt));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by",db_lastmod_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt",db_lastmod_dt));    
    
            // If no row has the given db_user_id, nothing is changed, and the caller gets whatever
            // integer the helper reports.
            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }

        /// <summary>
        /// Same key and column set as Update, except that the SET list leaves out db_pwd, so the
        /// stored password is kept while every other column is overwritten.
        /// </summary>
        public virtual int UpdateNoPasssword(int db_user_id, int db_firedept_id, System.Guid db_bldginfo_bldg_Id, string db_loginName, string db_email, string db_pwd, string db_firstname, string db_midname, string db_lastname, string db_title, string db_phone, string db_isactive, string db_isuploaded, string db_isvalidated, string db_status, int db_created_by, System.DateTime db_created_dt, int db_lastmod_by, System.DateTime db_lastmod_dt)
        {
            string inlineSql = "UPDATE CommercialUsers SET db_firedept_id = @db_firedept_id, db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_loginName = @db_loginName, db_email = @db_email, db_firstname = @db_firstname, db_midname = @db_midname, db_lastname = @db_lastname, db_title = @db_title, db_phone = @db_phone, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_isvalidated = @db_isvalidated, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt";

            inlineSql += " WHERE db_user_id = @db_user_id";

            // No db_pwd parameter is added because the SQL above has no @db_pwd placeholder; the
            // parameter list and the placeholders must stay in step.
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<int>("db_user_id", db_user_id));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_email", db_email));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_firstname", db_firstname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_midname", db_midname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_lastname", db_lastname));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_title", db_title));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_phone", db_phone));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_isvalidated", db_isvalidated));
            paraList.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_created_by", db_created_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt", db_created_dt));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt", db_lastmod_dt));

            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }
        
        /// <summary>
        /// Deletes the single row keyed by db_user_id and returns the helper's integer result.
        /// </summary>
        public virtual int DeleteBydb_user_id(int db_user_id)
        {
            string inlineSql = "DELETE FROM CommercialUsers WHERE db_user_id = @db_user_id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<int>("db_user_id",db_user_id));
            
    
            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }
        
        /// <summary>
        /// Removes every user of a building at once; for example, if three rows share one
        /// db_bldginfo_bldg_Id, all three are deleted in a single statement.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            string inlineSql = "DELETE FROM CommercialUsers WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id",db_bldginfo_bldg_Id));
            
    
            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }

        /// <summary>
        /// Sets the same db_pwd and modification stamp on every user of the building, not on one
        /// user. With three users in a building, all three end up with identical db_pwd,
        /// db_lastmod_by and db_lastmod_dt values, and their other columns are left as they were.
        /// </summary>
        public virtual int updatePaswordForBldgId(System.Guid db_bldginfo_bldg_Id, string db_pwd, int db_lastmod_by, DateTime db_lastmod_dt)
        {
            string inlineSql = "UPDATE CommercialUsers SET db_pwd = @db_pwd, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt";

            inlineSql += " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_pwd", db_pwd));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            paraList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt", db_lastmod_dt));

            // The WHERE parameter is added after the SET parameters, which is safe because
            // matching is by name.
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));


            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, paraList);
        }
        
        /// <summary>
        /// Both conditions must hold, so a real db_user_id paired with a different building returns
        /// no row; this confirms that the user belongs to that building.
        /// </summary>
        public virtual void GetBydb_user_id_and_bldg_id(int db_user_id, System.Guid db_bldginfo_bldg_Id,ProcessReader del)
        {
            
            string inlineSql = "Select * FROM CommercialUsers WHERE db_user_id = @db_user_id AND db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<int>("db_user_id",db_user_id)); 
            paraList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }
        
        /// <summary>
        /// Matches the login name across all fire departments; if the same name exists under two
        /// db_firedept_id values, del receives both rows.
        /// </summary>
        public virtual void GetBydb_loginName(string db_loginName, ProcessReader del)
        {
            
            string inlineSql = "Select * FROM CommercialUsers WHERE db_loginName = @db_loginName";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }
        
        /// <summary>
        /// Narrows the login-name lookup to one fire department, so the same name registered under
        /// another department is not returned.
        /// </summary>
        public virtual void GetBydb_fireDeptId_loginName(int db_firedept_id, string db_loginName, ProcessReader del)
        {
            
            string inlineSql = "Select * FROM CommercialUsers WHERE db_loginName = @db_loginName and db_firedept_id = @db_firedept_id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }


        /// <summary>
        /// Returns all users of one fire department, whatever their building or flag values.
        /// </summary>
        public virtual void GetBydb_fireDeptId(int db_firedept_id, ProcessReader del)
        {

            string inlineSql = "Select * FROM CommercialUsers WHERE db_firedept_id = @db_firedept_id";

            List<SqlParameter> paraList = new List<SqlParameter>();            
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));

            DBHelper.GetProcessReaderFromInlineSql(inlineSql, paraList, del);
        }


        /// <summary>
        /// Pairs each user of the department with the bldgpreplan rows of that user's building,
        /// using a comma-separated FROM list with the join condition in WHERE.
        /// </summary>
        public virtual void GetBydb_fireDeptId_PrePlan(int db_firedept_id, ProcessReader del)
        {
            // Each matching user and preplan pair produces one row. A user whose building has two
            // preplan rows appears twice, and a user whose building has none does not appear at
            // all. Because of select *, columns from both tables are returned, so
            // db_bldginfo_bldg_id occurs twice in the result.
            string inlineSql = "select * from commercialusers c, bldgpreplan b where c.db_bldginfo_bldg_id = b.db_bldginfo_bldg_id and c.db_firedept_id = @db_firedept_id";

            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));

            DBHelper.GetProcessReaderFromInlineSql(inlineSql, paraList, del);
        }

        /// <summary>
        /// Same lookup as GetBydb_fireDeptId_loginName, but only rows whose db_isvalidated equals
        /// the literal 'Y' are returned; db_isactive is not part of the condition.
        /// </summary>
        public virtual void GetBydb_fireDeptId_loginNameActive(int db_firedept_id, string db_loginName, ProcessReader del)
        {

            // The 'Y' is written directly into the SQL, so any other stored value, such as 'N', a
            // lowercase 'y' under a case-sensitive collation, or NULL, excludes the row.
            string inlineSql = "Select * FROM CommercialUsers WHERE db_loginName = @db_loginName and db_firedept_id = @db_firedept_id and db_isvalidated = 'Y'";

            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));

            DBHelper.GetProcessReaderFromInlineSql(inlineSql, paraList, del);
        }
        
        /// <summary>
        /// An aggregate query always returns one row, with the total under the alias cnt. The value
        /// is 0 when no row has the login name, and above 0 when the name exists in any department.
        /// </summary>
        public virtual void GetCountBydb_loginName(string db_loginName, ProcessReader del)
        {
            
            // A reader of this result must ask for the column cnt, the alias set here, rather than
            // any CommercialUsers column.
            string inlineSql = "Select count(*) cnt FROM CommercialUsers WHERE db_loginName = @db_loginName";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }
        
        /// <summary>
        /// Counts a login name within one fire department only; a name used only in another
        /// department gives cnt 0 here but a positive count from GetCountBydb_loginName.
        /// </summary>
        public virtual void GetCountBydb_fireDeptId_loginName(int db_firedept_id, string db_loginName, ProcessReader del)
        {
            
            string inlineSql = "Select count(*) cnt FROM CommercialUsers WHERE db_loginName = @db_loginName and db_firedept_id = @db_firedept_id";
            
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(DBHelper.GetSqlParameter<string>("db_loginName", db_loginName));
            paraList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id)); 
            
            DBHelper.GetProcessReaderFromInlineSql(inlineSql,paraList,del);
        }
    }
}
