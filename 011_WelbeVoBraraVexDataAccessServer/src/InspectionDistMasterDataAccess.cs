/*
 * Reads, adds, changes and removes rows of Tbl_InspectionDist_Master with the same pattern as the
 * other accessors: inline SQL plus a SqlParameter list handed to DBHelper. Lookups pass the
 * caller's ProcessReader through to DBHelper.GetProcessReaderFromInlineSql, and writes go through
 * DBHelper.ExecuteStatementFromInlineSql. The class keeps no state, so calls are independent.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// This is a virtual, field-free accessor, and each method builds its SQL and parameters afresh
    /// on every call.
    /// </summary>
    public class InspectionDistMasterDataAccess
    {
        public virtual void GetAll(ProcessReader del)
        {
            // Returns every row and every column through the callback with no WHERE or ORDER BY,
            // so this query does not fix the row order.
            string sql = @"Select * FROM Tbl_InspectionDist_Master";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        public virtual void GetBydb_inspdist_id(int db_inspdist_id, ProcessReader del)
        {
            // Filters on db_inspdist_id through a bound parameter and the DBHelper overload that
            // takes a parameter list.
            string sql = @"Select * FROM Tbl_InspectionDist_Master WHERE db_inspdist_id = @db_inspdist_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_id", db_inspdist_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }
        /// <summary>
        /// Inserts one row of 12 caller-supplied columns, including the key db_inspdist_id.
        /// db_firedept_id is a column it shares by name with Tbl_FireStation_Master.
        /// </summary>
        public virtual void Insert(int db_inspdist_id,int db_firedept_id,string db_inspdist_code,string db_inspdist_name,System.Int32? db_seq_no,int db_inspdist_created_by,DateTime db_inspdist_created_dt,int db_inspdist_lastmod_by,DateTime db_inspdist_lastmod_dt,string db_inspdist_isactive,string db_inspdist_isuploaded,string db_inspdist_status)
        {
            // The column list and VALUES placeholders correspond by position, so an edit to one
            // must be mirrored in the other.
            string sql = @"INSERT INTO Tbl_InspectionDist_Master (db_inspdist_id,db_firedept_id,db_inspdist_code,db_inspdist_name,db_seq_no,db_inspdist_created_by,db_inspdist_created_dt,db_inspdist_lastmod_by,db_inspdist_lastmod_dt,db_inspdist_isactive,db_inspdist_isuploaded,db_inspdist_status)";
                   sql += @" VALUES (@db_inspdist_id, @db_firedept_id, @db_inspdist_code, @db_inspdist_name, @db_seq_no, @db_inspdist_created_by, @db_inspdist_created_dt, @db_inspdist_lastmod_by, @db_inspdist_lastmod_dt, @db_inspdist_isactive, @db_inspdist_isuploaded, @db_inspdist_status)";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Names omit the @ of the placeholders, and each must still match one of them.
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_id",db_inspdist_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id",db_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_code",db_inspdist_code));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_name",db_inspdist_name));
            // db_seq_no is the only nullable argument, and how a null is stored is up to
            // DBHelper.GetSqlParameter.
            parameters.Add(DBHelper.GetSqlParameter("db_seq_no",db_seq_no));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_created_by",db_inspdist_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_created_dt",db_inspdist_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_lastmod_by",db_inspdist_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_lastmod_dt",db_inspdist_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_isactive",db_inspdist_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_isuploaded",db_inspdist_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_status",db_inspdist_status));
            // The helper's int result is not returned.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Overwrites all 11 non-key columns of the matching row, including db_inspdist_created_by
        /// and db_inspdist_created_dt. The caller must supply the stored creation values to keep
        /// them.
        /// </summary>
        public virtual int Update(int db_inspdist_id,int db_firedept_id,string db_inspdist_code,string db_inspdist_name,System.Int32? db_seq_no,int db_inspdist_created_by,DateTime db_inspdist_created_dt,int db_inspdist_lastmod_by,DateTime db_inspdist_lastmod_dt,string db_inspdist_isactive,string db_inspdist_isuploaded,string db_inspdist_status)
        {
            string sql = @"UPDATE Tbl_InspectionDist_Master SET db_firedept_id = @db_firedept_id, db_inspdist_code = @db_inspdist_code, db_inspdist_name = @db_inspdist_name, db_seq_no = @db_seq_no, db_inspdist_created_by = @db_inspdist_created_by, db_inspdist_created_dt = @db_inspdist_created_dt, db_inspdist_lastmod_by = @db_inspdist_lastmod_by, db_inspdist_lastmod_dt = @db_inspdist_lastmod_dt, db_inspdist_isactive = @db_inspdist_isactive, db_inspdist_isuploaded = @db_inspdist_isuploaded, db_inspdist_status = @db_inspdist_status";
                   // Without this appended filter the UPDATE would change every district row.
                   sql += @" WHERE db_inspdist_id = @db_inspdist_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_id",db_inspdist_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id",db_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_code",db_inspdist_code));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_name",db_inspdist_name));
            parameters.Add(DBHelper.GetSqlParameter("db_seq_no",db_seq_no));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_created_by",db_inspdist_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_created_dt",db_inspdist_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_lastmod_by",db_inspdist_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_lastmod_dt",db_inspdist_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_isactive",db_inspdist_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_isuploaded",db_inspdist_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_status",db_inspdist_status));
            // Returns the helper's int result unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Deletes the row or rows matching db_inspdist_id and returns the helper's int result.
        /// </summary>
        public virtual int DeleteBydb_inspdist_id(int db_inspdist_id)
        {
            string sql = @"DELETE FROM Tbl_InspectionDist_Master WHERE db_inspdist_id = @db_inspdist_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_inspdist_id",db_inspdist_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
