/*
 * Reads, adds, changes and removes rows of Tbl_Fucntions_Master by pairing inline SQL text with a
 * SqlParameter list and passing both to DBHelper. Lookups forward the caller's ProcessReader
 * callback to DBHelper.GetProcessReaderFromInlineSql. Writes use
 * DBHelper.ExecuteStatementFromInlineSql, whose int result Update and DeleteBydb_function_id
 * return and Insert drops. No state is kept between calls, so each method can be called on its own
 * in any order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every method is virtual and the class has no fields, so any single statement can be
    /// overridden in a derived class without touching the others.
    /// </summary>
    public class FucntionsMasterDataAccess
    {
        public virtual void GetAll(ProcessReader del)
        {
            // This is an unfiltered SELECT *, so the callback receives every row and whatever
            // columns the table currently has.
            string sql = @"Select * FROM Tbl_Fucntions_Master";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        /// <summary>
        /// Binds db_function_id as a parameter and uses the DBHelper overload that takes a
        /// parameter list alongside the callback.
        /// </summary>
        public virtual void GetBydb_function_id(int db_function_id, ProcessReader del)
        {
            string sql = @"Select * FROM Tbl_Fucntions_Master WHERE db_function_id = @db_function_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_function_id", db_function_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }
        /// <summary>
        /// The caller supplies db_function_id, and the statement does not generate a key. Unlike
        /// the station and district accessors, this signature takes db_function_lastmod_dt before
        /// db_function_lastmod_by. Swapping them out of habit is caught by the compiler, because
        /// one is a DateTime and the other an int.
        /// </summary>
        public virtual void Insert(int db_function_id,string db_function_name,string db_function_desc,string db_associated_object,string db_associated_form,string db_typeof_access,System.Int32? db_function_sequence,int db_function_created_by,DateTime db_function_created_dt,DateTime db_function_lastmod_dt,int db_function_lastmod_by,string db_function_isactive,string db_function_uploaded,string db_function_status)
        {
            // Columns and VALUES placeholders are matched by position, and both strings carry the
            // lastmod_dt-before-lastmod_by order of the signature.
            string sql = @"INSERT INTO Tbl_Fucntions_Master (db_function_id,db_function_name,db_function_desc,db_associated_object,db_associated_form,db_typeof_access,db_function_sequence,db_function_created_by,db_function_created_dt,db_function_lastmod_dt,db_function_lastmod_by,db_function_isactive,db_function_uploaded,db_function_status)";
                   sql += @" VALUES (@db_function_id, @db_function_name, @db_function_desc, @db_associated_object, @db_associated_form, @db_typeof_access, @db_function_sequence, @db_function_created_by, @db_function_created_dt, @db_function_lastmod_dt, @db_function_lastmod_by, @db_function_isactive, @db_function_uploaded, @db_function_status)";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Names omit the @ that the placeholders carry, but each must still match its
            // placeholder.
            parameters.Add(DBHelper.GetSqlParameter("db_function_id",db_function_id));
            parameters.Add(DBHelper.GetSqlParameter("db_function_name",db_function_name));
            parameters.Add(DBHelper.GetSqlParameter("db_function_desc",db_function_desc));
            parameters.Add(DBHelper.GetSqlParameter("db_associated_object",db_associated_object));
            parameters.Add(DBHelper.GetSqlParameter("db_associated_form",db_associated_form));
            parameters.Add(DBHelper.GetSqlParameter("db_typeof_access",db_typeof_access));
            // db_function_sequence is the only nullable argument, and its null handling belongs to
            // DBHelper.GetSqlParameter.
            parameters.Add(DBHelper.GetSqlParameter("db_function_sequence",db_function_sequence));
            parameters.Add(DBHelper.GetSqlParameter("db_function_created_by",db_function_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_function_created_dt",db_function_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_function_lastmod_dt",db_function_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_function_lastmod_by",db_function_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_function_isactive",db_function_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_function_uploaded",db_function_uploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_function_status",db_function_status));
            // The helper's int result is discarded.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Replaces all thirteen non-key columns of the matching row, creation fields included.
        /// Callers must resend the stored db_function_created_by and db_function_created_dt to keep
        /// them.
        /// </summary>
        public virtual int Update(int db_function_id,string db_function_name,string db_function_desc,string db_associated_object,string db_associated_form,string db_typeof_access,System.Int32? db_function_sequence,int db_function_created_by,DateTime db_function_created_dt,DateTime db_function_lastmod_dt,int db_function_lastmod_by,string db_function_isactive,string db_function_uploaded,string db_function_status)
        {
            string sql = @"UPDATE Tbl_Fucntions_Master SET db_function_name = @db_function_name, db_function_desc = @db_function_desc, db_associated_object = @db_associated_object, db_associated_form = @db_associated_form, db_typeof_access = @db_typeof_access, db_function_sequence = @db_function_sequence, db_function_created_by = @db_function_created_by, db_function_created_dt = @db_function_created_dt, db_function_lastmod_dt = @db_function_lastmod_dt, db_function_lastmod_by = @db_function_lastmod_by, db_function_isactive = @db_function_isactive, db_function_uploaded = @db_function_uploaded, db_function_status = @db_function_status";
                   // The key filter is appended separately, and dropping this line would update
                   // every row.
                   sql += @" WHERE db_function_id = @db_function_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // db_function_id appears only in the WHERE clause, never in the SET list.
            parameters.Add(DBHelper.GetSqlParameter("db_function_id",db_function_id));
            parameters.Add(DBHelper.GetSqlParameter("db_function_name",db_function_name));
            parameters.Add(DBHelper.GetSqlParameter("db_function_desc",db_function_desc));
            parameters.Add(DBHelper.GetSqlParameter("db_associated_object",db_associated_object));
            parameters.Add(DBHelper.GetSqlParameter("db_associated_form",db_associated_form));
            parameters.Add(DBHelper.GetSqlParameter("db_typeof_access",db_typeof_access));
            parameters.Add(DBHelper.GetSqlParameter("db_function_sequence",db_function_sequence));
            parameters.Add(DBHelper.GetSqlParameter("db_function_created_by",db_function_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_function_created_dt",db_function_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_function_lastmod_dt",db_function_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_function_lastmod_by",db_function_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_function_isactive",db_function_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_function_uploaded",db_function_uploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_function_status",db_function_status));
            // Returns the helper's int result unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Deletes by db_function_id and returns the helper's int result.
        /// </summary>
        public virtual int DeleteBydb_function_id(int db_function_id)
        {
            string sql = @"DELETE FROM Tbl_Fucntions_Master WHERE db_function_id = @db_function_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_function_id",db_function_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
