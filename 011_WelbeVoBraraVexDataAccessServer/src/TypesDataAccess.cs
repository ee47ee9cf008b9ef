/*
 * Reads and writes rows of the Tbl_Types table by handing inline SQL to DBHelper, with each caller
 * value sent as a SqlParameter rather than pasted into the SQL text. The read methods return
 * nothing themselves. They pass the query, its parameters and the caller's ProcessReader to
 * DBHelper.GetProcessReaderFromInlineSql, so rows reach the caller only through that delegate. The
 * write methods pass the statement and its parameters to DBHelper.ExecuteStatementFromInlineSql.
 * Update and DeleteBydb_Type_Id return its int result, while Insert drops it. The class keeps no
 * fields, so calls share no state and need no particular order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
  
    /// <summary>
    /// Every member is virtual, so a subclass can replace one query or statement and keep the rest.
    /// </summary>
    public class TypesDataAccess
    {
        /////////////////////////////////////////////////////////////////////////
        // DataAccess Members    
        /////////////////////////////////////////////////////////////////////////
        // GetBydb_Type_Table_Name
        public virtual void GetBydb_Type_Table_Name(string db_Type_Table_Name, ProcessReader del)
        {
            string sql;
                // The match is plain equality on the table-name column. It can yield zero, one or
                // many rows, and Select * gives the reader every column of each row.
                sql = "Select * FROM Tbl_Types WHERE db_Type_Table_Name= @db_Type_Table_Name";
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The parameter name must match the @db_Type_Table_Name placeholder in the SQL.
            // Renaming one without the other breaks the binding.
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Table_Name", db_Type_Table_Name));

            // Rows go to del through DBHelper. This method returns nothing and does not itself
            // check whether any row matched.
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }
        // GetSubTypesIdAndName
        public virtual void GetSubTypesIdAndName(string db_Type_Table_Name, ProcessReader del)
        {
            string sql;
            // The <> 0 test drops rows whose parent id is 0. Under SQL comparison rules it also
            // drops rows whose parent id is NULL, since NULL <> 0 is not true. Example: rows with
            // parent ids 0, 5 and NULL under the same table name yield only the row with 5. Only
            // the id and name columns are selected, so a reader that expects other columns will
            // not find them.
            sql = "Select db_type_Id, db_type_name FROM Tbl_Types WHERE db_Type_Parent_Id <> 0 and db_Type_Table_Name= @db_Type_Table_Name";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Table_Name", db_Type_Table_Name));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        // GetAll
        public virtual void GetAll(ProcessReader del)
        {
            string sql;
            sql = "Select * FROM Tbl_Types";
            // With no filter there is no parameter list, so the overload without one is used and
            // every row of Tbl_Types goes to del.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        // GetBydb_Type_Id
        public virtual void GetBydb_Type_Id(int db_Type_Id, ProcessReader del)
        {
            string sql;
            // Insert takes this id from its caller rather than generating it. Whether at most one
            // row comes back therefore depends on the table's own constraints, not on this code.
            sql = "Select * FROM Tbl_Types WHERE db_Type_Id = @db_Type_Id";
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Id", db_Type_Id));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

            /// <summary>
            /// Add a new Types record
            /// </summary>
        /// <param name="db_Type_Id">db_Type_Id</param>
        /// <param name="db_Type_Parent_Id">db_Type_Parent_Id</param>
        /// <param name="db_Type_Name">db_Type_Name (length: 50)</param>
        /// <param name="db_Type_SeqNo">db_Type_SeqNo</param>
        /// <param name="db_Type_Table_Name">db_Type_Table_Name (length: 512)</param>
        /// <param name="db_Type_Created_by">db_Type_Created_by</param>
        /// <param name="db_Type_Created_On">db_Type_Created_On</param>
        /// <param name="db_Type_LastModified_By">db_Type_LastModified_By</param>
        /// <param name="db_Type_LastModified_On">db_Type_LastModified_On</param>
        /// <param name="db_Type_IsActive">db_Type_IsActive (length: 1)</param>
        /// <param name="db_Type_UploadStatus">db_Type_UploadStatus (length: 1)</param>
        /// <param name="db_Type_Status">db_Type_Status (length: 20)</param>
        public virtual void Insert(int db_Type_Id, int db_Type_Parent_Id, string db_Type_Name, int db_Type_SeqNo, string db_Type_Table_Name, int db_Type_Created_by, System.DateTime db_Type_Created_On, int db_Type_LastModified_By, System.DateTime db_Type_LastModified_On, string db_Type_IsActive, string db_Type_UploadStatus, string db_Type_Status)
        {
                string sql;
                // The column list here and the VALUES placeholders on the next line must stay in
                // step, column for column. The id is written from the caller's argument, so the
                // caller must choose it.
                sql = "INSERT INTO Tbl_Types (db_Type_Id,db_Type_Parent_Id,db_Type_Name,db_Type_SeqNo,db_Type_Table_Name,db_Type_Created_by,db_Type_Created_On,db_Type_LastModified_By,db_Type_LastModified_On,db_Type_IsActive,db_Type_UploadStatus,db_Type_Status)";
                sql = sql + " VALUES (@db_Type_Id, @db_Type_Parent_Id, @db_Type_Name, @db_Type_SeqNo, @db_Type_Table_Name, @db_Type_Created_by, @db_Type_Created_On, @db_Type_LastModified_By, @db_Type_LastModified_On, @db_Type_IsActive, @db_Type_UploadStatus, @db_Type_Status)";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // Twelve parameters are added, one per placeholder. Each name is the placeholder
            // written without its @ sign.
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Id", db_Type_Id));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Parent_Id", db_Type_Parent_Id));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Name", db_Type_Name));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_SeqNo", db_Type_SeqNo));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Table_Name", db_Type_Table_Name));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Created_by", db_Type_Created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Created_On", db_Type_Created_On));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_LastModified_By", db_Type_LastModified_By));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_LastModified_On", db_Type_LastModified_On));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_IsActive", db_Type_IsActive));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_UploadStatus", db_Type_UploadStatus));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Status", db_Type_Status));

            // The int from ExecuteStatementFromInlineSql is discarded, so a caller cannot learn
            // from Insert how many rows the statement reported.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Update one or more properties of an existing 'Types' object.
        /// </summary>
        /// <param name="db_Type_Id">db_Type_Id</param>
        /// <param name="db_Type_Parent_Id">db_Type_Parent_Id</param>
        /// <param name="db_Type_Name">db_Type_Name (length: 50)</param>
        /// <param name="db_Type_SeqNo">db_Type_SeqNo</param>
        /// <param name="db_Type_Table_Name">db_Type_Table_Name (length: 512)</param>
        /// <param name="db_Type_Created_by">db_Type_Created_by</param>
        /// <param name="db_Type_Created_On">db_Type_Created_On</param>
        /// <param name="db_Type_LastModified_By">db_Type_LastModified_By</param>
        /// <param name="db_Type_LastModified_On">db_Type_LastModified_On</param>
        /// <param name="db_Type_IsActive">db_Type_IsActive (length: 1)</param>
        /// <param name="db_Type_UploadStatus">db_Type_UploadStatus (length: 1)</param>
        /// <param name="db_Type_Status">db_Type_Status (length: 20)</param>
        public virtual int Update(int db_Type_Id, int db_Type_Parent_Id, string db_Type_Name, int db_Type_SeqNo, string db_Type_Table_Name, int db_Type_Created_by, System.DateTime db_Type_Created_On, int db_Type_LastModified_By, System.DateTime db_Type_LastModified_On, string db_Type_IsActive, string db_Type_UploadStatus, string db_Type_Status)
        {

            string sql;
                // Every column except the id is overwritten, including Created_by and Created_On.
                // A caller who wants to keep the stored creation values must read them first and
                // pass them back, because there is no way to change only some columns.
                sql = "UPDATE Tbl_Types SET db_Type_Parent_Id = @db_Type_Parent_Id, db_Type_Name = @db_Type_Name, db_Type_SeqNo = @db_Type_SeqNo, db_Type_Table_Name = @db_Type_Table_Name, db_Type_Created_by = @db_Type_Created_by, db_Type_Created_On = @db_Type_Created_On, db_Type_LastModified_By = @db_Type_LastModified_By, db_Type_LastModified_On = @db_Type_LastModified_On, db_Type_IsActive = @db_Type_IsActive, db_Type_UploadStatus = @db_Type_UploadStatus, db_Type_Status = @db_Type_Status";
                // The id appears only in the WHERE clause, so Update cannot change a row's id. If
                // no row has that id, the statement changes nothing.
                sql = sql + " WHERE db_Type_Id = @db_Type_Id";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Id", db_Type_Id));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Parent_Id", db_Type_Parent_Id));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Name", db_Type_Name));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_SeqNo", db_Type_SeqNo));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Table_Name", db_Type_Table_Name));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Created_by", db_Type_Created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Created_On", db_Type_Created_On));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_LastModified_By", db_Type_LastModified_By));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_LastModified_On", db_Type_LastModified_On));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_IsActive", db_Type_IsActive));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_UploadStatus", db_Type_UploadStatus));
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Status", db_Type_Status));

            // DBHelper's int result is passed back unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);

        }

        /// <summary>
        /// Delete a Types by its db_Type_Id value.</summary>
        /// <param name="db_Type_Id">db_Type_Id</param>
        public virtual int DeleteBydb_Type_Id(int db_Type_Id)
        {
            string sql;
                // The filter uses the same id column as the other by-id methods, so every row
                // carrying this id is deleted.
                sql = "DELETE FROM Tbl_Types WHERE db_Type_Id = @db_Type_Id";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_Type_Id", db_Type_Id));

            // The caller gets DBHelper's int result unchanged and can use it to tell whether
            // anything was deleted.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
