/*
 * Reads and writes rows of the BldgAttachmentsExtended table by building a parameterized SQL
 * statement for each operation and handing it to DBHelper. Read methods pass the text, any
 * parameters and a ProcessReader delegate to DBHelper.GetProcessReaderFromInlineSql, so rows reach
 * the caller through that delegate rather than as a return value. Write methods pass the text and
 * parameters to DBHelper.ExecuteStatementFromInlineSql; Update and both deletes return its integer
 * result, while Insert and InsertAll drop it. The class holds no fields, so calls share no state
 * and may come in any order.
 */
namespace WelbeVo.BraraVex.DataAccess.Server {
    using log4net;
    using System;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using WelbeVo.DataAccess.Server;
    using WelbeVo.BraraVex.DataObject.Server;
    
    
    /// <summary>
    /// Every member is virtual and builds its query fresh on each call, so a subclass can replace
    /// any single operation without affecting the others.
    /// </summary>
    public class BldgAttachmentsExtendedDataAccess {
        
        /// <summary>
        /// Get all items in database sorted in default sequence as specified in the database
        /// </summary>
        public virtual void GetAll(ProcessReader del) {
            // No ORDER BY clause is given, so rows come back in whatever order the database
            // returns them; callers needing a fixed order have to sort the rows themselves.
            string query = "Select * FROM BldgAttachmentsExtended";
            // This overload takes no parameter list because the query text has no placeholders.
            DBHelper.GetProcessReaderFromInlineSql(query, del);
        }
        
        /// <summary>
        /// Get a single record from the database using its primary key
        /// </summary>
        public virtual void GetBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no, ProcessReader del) {
            // Select * hands the delegate every column of the table, so adding or removing a table
            // column changes what the reader sees here and in the other Select queries of this
            // class.
            string query = "Select * FROM BldgAttachmentsExtended WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            // The name is written without the @ sign used in the query text; as everywhere in this
            // class, keep it equal to the placeholder minus its @ so the two stay paired when
            // either is renamed.
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            DBHelper.GetProcessReaderFromInlineSql(query, parameterList, del);
        }
        
        /// <summary>
        /// Inserts a BldgAttachmentsExtended into the database
        /// </summary>
        public virtual void Insert(System.Guid db_bldginfo_sr_no, System.Guid db_bldginfo_bldg_Id, string db_bldgAttach_view1_ind, string db_bldgAttach_view2_ind, int db_bldgAttach_show_order, int db_bldgAttach_screen_id, int db_firedept_id, int db_bldgAttach_created_by, System.DateTime db_bldgAttach_created_dt, int db_bldgAttach_lastmod_by, System.DateTime db_bldgAttach_lastmod_dt, string db_bldgAttach_isactive, string db_bldgAttach_isuploaded, string db_bldgAttach_status) {
            // The column list and the VALUES list below must keep the same order and count, 14
            // entries each, because SQL pairs them by position; db_bldgAttach_floor_no is not
            // named, so on this path that column gets whatever the table supplies for an omitted
            // column.
            string query = "INSERT INTO BldgAttachmentsExtended (db_bldginfo_sr_no,db_bldginfo_bldg_Id,db_bldgAttach_view1_ind,db_bldgAttach_view2_ind,db_bldgAttach_show_order,db_bldgAttach_screen_id,db_firedept_id,db_bldgAttach_created_by,db_bldgAttach_created_dt,db_bldgAttach_lastmod_by,db_bldgAttach_lastmod_dt,db_bldgAttach_isactive,db_bldgAttach_isuploaded,db_bldgAttach_status)";
            query = (query + " VALUES (@db_bldginfo_sr_no, @db_bldginfo_bldg_Id, @db_bldgAttach_view1_ind, @db_bldgAttach_view2_ind, @db_bldgAttach_show_order, @db_bldgAttach_screen_id, @db_firedept_id, @db_bldgAttach_created_by, @db_bldgAttach_created_dt, @db_bldgAttach_lastmod_by, @db_bldgAttach_lastmod_dt, @db_bldgAttach_isactive, @db_bldgAttach_isuploaded, @db_bldgAttach_status)");
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            // The key value comes from the caller; this method generates none, so choosing a
            // unique value is the caller's job.
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view1_ind", db_bldgAttach_view1_ind));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view2_ind", db_bldgAttach_view2_ind));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_show_order", db_bldgAttach_show_order));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_screen_id", db_bldgAttach_screen_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_created_by", db_bldgAttach_created_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isactive", db_bldgAttach_isactive));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_status", db_bldgAttach_status));
            // The integer result of the call is dropped, so callers of Insert cannot see it; a
            // failed insert shows up only as whatever DBHelper raises.
            DBHelper.ExecuteStatementFromInlineSql(query, parameterList);
        }
        
        /// <summary>
        /// Updates a record in the BldgAttachmentsExtended matching the primary key in the database
        /// </summary>
        public virtual int Update(System.Guid db_bldginfo_sr_no, System.Guid db_bldginfo_bldg_Id, string db_bldgAttach_view1_ind, string db_bldgAttach_view2_ind, int db_bldgAttach_show_order, int db_bldgAttach_screen_id, int db_firedept_id, int db_bldgAttach_created_by, System.DateTime db_bldgAttach_created_dt, int db_bldgAttach_lastmod_by, System.DateTime db_bldgAttach_lastmod_dt, string db_bldgAttach_isactive, string db_bldgAttach_isuploaded, string db_bldgAttach_status) {
            // SET assigns every non-key column, including the created_by and created_dt values, so
            // a caller changing one field must pass the current values of all the others or they
            // are overwritten; the key column is absent from SET and cannot be changed through
            // Update.
            string query = "UPDATE BldgAttachmentsExtended SET db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_bldgAttach_view1_ind = @db_bldgAttach_view1_ind, db_bldgAttach_view2_ind = @db_bldgAttach_view2_ind, db_bldgAttach_show_order = @db_bldgAttach_show_order, db_bldgAttach_screen_id = @db_bldgAttach_screen_id, db_firedept_id = @db_firedept_id, db_bldgAttach_created_by = @db_bldgAttach_created_by, db_bldgAttach_created_dt = @db_bldgAttach_created_dt, db_bldgAttach_lastmod_by = @db_bldgAttach_lastmod_by, db_bldgAttach_lastmod_dt = @db_bldgAttach_lastmod_dt, db_bldgAttach_isactive = @db_bldgAttach_isactive, db_bldgAttach_isuploaded = @db_bldgAttach_isuploaded, db_bldgAttach_status = @db_bldgAttach_status";
            // Only the row whose db_bldginfo_sr_no equals the key is touched; if no row has that
            // key the statement changes nothing and is not a SQL error.
            query = (query + " WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no");
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            // The key parameter is added first although its placeholder comes last in the text;
            // the placeholders are named, so list order need not follow their order in the query.
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view1_ind", db_bldgAttach_view1_ind));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view2_ind", db_bldgAttach_view2_ind));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_show_order", db_bldgAttach_show_order));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_screen_id", db_bldgAttach_screen_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_created_by", db_bldgAttach_created_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isactive", db_bldgAttach_isactive));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_status", db_bldgAttach_status));
            // The result of ExecuteStatementFromInlineSql is passed back to the caller unchanged,
            // unlike Insert, which drops it.
            return DBHelper.ExecuteStatementFromInlineSql(query, parameterList);
        }
        
        /// <summary>
        /// Deletes a record from the BldgAttachmentsExtended matching the primary key in the database
        /// </summary>
        public virtual int DeleteBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no) {
            // Only rows whose db_bldginfo_sr_no equals the argument are removed; an unknown key
            // removes none.
            string query = "DELETE FROM BldgAttachmentsExtended WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            // As in Update, the integer result is returned to the caller unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(query, parameterList);
        }
        
        /// <summary>
        /// Gets the attachments based on building Id
        /// </summary>
        public virtual void GetBldgAttachmentsByBldgId(System.Guid db_bldginfo_bldg_Id, ProcessReader del) {
            // Nothing in this query limits the result to one row, so the delegate may see zero,
            // one or many rows for a given building id.
            string query = "Select * FROM BldgAttachmentsExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(query, parameterList, del);
        }
        
        /// <summary>
        /// Deletes a record from the BldgAttachmentsExtended matching the building id
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id) {
            // Removes every row carrying this building id, not a single attachment: for example,
            // three rows sharing building id G are all removed by one statement, whereas
            // DeleteBydb_bldginfo_sr_no and Update each act on one sr_no.
            string query = "DELETE FROM BldgAttachmentsExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(query, parameterList);
        }
        
        /// <summary>
        /// Inserts a BldgAttachmentsExtended into the database
        /// </summary>
        public virtual void InsertAll(System.Guid db_bldginfo_sr_no, System.Guid db_bldginfo_bldg_Id, string db_bldgAttach_view1_ind, string db_bldgAttach_view2_ind, int db_bldgAttach_show_order, int db_bldgAttach_screen_id, int db_firedept_id, int db_bldgAttach_created_by, System.DateTime db_bldgAttach_created_dt, int db_bldgAttach_lastmod_by, System.DateTime db_bldgAttach_lastmod_dt, string db_bldgAttach_isactive, string db_bldgAttach_isuploaded, string db_bldgAttach_status, Nullable<int> db_bldgAttach_floor_no) {
            // Same statement as Insert plus db_bldgAttach_floor_no as a fifteenth column and
            // value, so the two lists here hold 15 entries each and must stay in matching order.
            string query = "INSERT INTO BldgAttachmentsExtended (db_bldginfo_sr_no,db_bldginfo_bldg_Id,db_bldgAttach_view1_ind,db_bldgAttach_view2_ind,db_bldgAttach_show_order,db_bldgAttach_screen_id,db_firedept_id,db_bldgAttach_created_by,db_bldgAttach_created_dt,db_bldgAttach_lastmod_by,db_bldgAttach_lastmod_dt,db_bldgAttach_isactive,db_bldgAttach_isuploaded,db_bldgAttach_status, db_bldgAttach_floor_no)";
            query = (query + " VALUES (@db_bldginfo_sr_no, @db_bldginfo_bldg_Id, @db_bldgAttach_view1_ind, @db_bldgAttach_view2_ind, @db_bldgAttach_show_order, @db_bldgAttach_screen_id, @db_firedept_id, @db_bldgAttach_created_by, @db_bldgAttach_created_dt, @db_bldgAttach_lastmod_by, @db_bldgAttach_lastmod_dt, @db_bldgAttach_isactive, @db_bldgAttach_isuploaded, @db_bldgAttach_status, @db_bldgAttach_floor_no)");
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            parameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view1_ind", db_bldgAttach_view1_ind));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_view2_ind", db_bldgAttach_view2_ind));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_show_order", db_bldgAttach_show_order));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_screen_id", db_bldgAttach_screen_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_created_by", db_bldgAttach_created_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            parameterList.Add(DBHelper.GetSqlParameter<int>("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            parameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isactive", db_bldgAttach_isactive));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            parameterList.Add(DBHelper.GetSqlParameter<string>("db_bldgAttach_status", db_bldgAttach_status));
            // The floor number is typed as Nullable<int>, so a caller may pass null; how a null
            // becomes a database value is left to GetSqlParameter.
            parameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("db_bldgAttach_floor_no", db_bldgAttach_floor_no));
            // As in Insert, the integer result of the statement is discarded, so InsertAll gives
            // the caller nothing back.
            DBHelper.ExecuteStatementFromInlineSql(query, parameterList);
        }
    }
}
