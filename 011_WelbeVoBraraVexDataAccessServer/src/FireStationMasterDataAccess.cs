/*
 * Reads, adds, changes and removes rows of the Tbl_FireStation_Master table by building inline SQL
 * text and handing it to DBHelper, along with a list of SqlParameter objects. Reads return nothing
 * directly; instead the caller's ProcessReader callback is passed through to
 * DBHelper.GetProcessReaderFromInlineSql. Writes go through
 * DBHelper.ExecuteStatementFromInlineSql. Update and DeleteBydb_firestat_id return its int result,
 * while Insert discards it. The class holds no fields, so every call builds its own SQL string and
 * parameter list, and calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Each method here is virtual, so a derived class can replace any single statement and keep
    /// the rest.
    /// </summary>
    public class FireStationMasterDataAccess
    {
        /// <summary>
        /// Passes del straight to DBHelper together with the SQL. It uses the overload without a
        /// parameter list because this query has no placeholders.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            // Selects every column of every row with no filter or ordering, so the rows and
            // columns the callback sees follow the table as it currently stands.
            string sql = @"Select * FROM Tbl_FireStation_Master";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        /// <summary>
        /// Follows the same flow as GetAll, but filters on db_firestat_id through a bound parameter
        /// rather than text joined into the SQL. It also uses the DBHelper overload that accepts
        /// the parameter list.
        /// </summary>
        public virtual void GetBydb_firestat_id(int db_firestat_id, ProcessReader del)
        {
            string sql = @"Select * FROM Tbl_FireStation_Master WHERE db_firestat_id = @db_firestat_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The name given here is the placeholder from the SQL text without its leading @. The
            // two must be kept in step when a column is renamed.
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_id", db_firestat_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }
        /// <summary>
        /// Writes one new row with all 21 columns supplied by the caller, including db_firestat_id,
        /// so the key value comes from the caller rather than from the statement.
        /// </summary>
        public virtual void Insert(int db_firestat_id,int db_firedept_id,string db_firestat_code,string db_firestat_name,string db_firestat_addr,string db_firestat_addr2,string db_firestat_city,string db_firestat_fire_city,string db_firestat_state,string db_firestat_zipcode,string db_firestat_phone,string db_firestat_ext,string db_firestat_fax,System.Int32? db_seq_no,int db_firestat_created_by,DateTime db_firestat_created_dt,int db_firestat_lastmod_by,DateTime db_firestat_lastmod_dt,string db_firestat_isactive,string db_firestat_isuploaded,string db_firestat_status)
        {
            // The column list and the VALUES list below are paired by position, so the Nth column
            // receives the Nth placeholder. Adding or moving a column means editing both strings
            // at the same spot.
            string sql = @"INSERT INTO Tbl_FireStation_Master (db_firestat_id,db_firedept_id,db_firestat_code,db_firestat_name,db_firestat_addr,db_firestat_addr2,db_firestat_city,db_firestat_fire_city,db_firestat_state,db_firestat_zipcode,db_firestat_phone,db_firestat_ext,db_firestat_fax,db_seq_no,db_firestat_created_by,db_firestat_created_dt,db_firestat_lastmod_by,db_firestat_lastmod_dt,db_firestat_isactive,db_firestat_isuploaded,db_firestat_status)";
                   sql += @" VALUES (@db_firestat_id, @db_firedept_id, @db_firestat_code, @db_firestat_name, @db_firestat_addr, @db_firestat_addr2, @db_firestat_city, @db_firestat_fire_city, @db_firestat_state, @db_firestat_zipcode, @db_firestat_phone, @db_firestat_ext, @db_firestat_fax, @db_seq_no, @db_firestat_created_by, @db_firestat_created_dt, @db_firestat_lastmod_by, @db_firestat_lastmod_dt, @db_firestat_isactive, @db_firestat_isuploaded, @db_firestat_status)";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // One parameter is added per placeholder, in the same order as the column list.
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_id",db_firestat_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id",db_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_code",db_firestat_code));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_name",db_firestat_name));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_addr",db_firestat_addr));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_addr2",db_firestat_addr2));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_city",db_firestat_city));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_fire_city",db_firestat_fire_city));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_state",db_firestat_state));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_zipcode",db_firestat_zipcode));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_phone",db_firestat_phone));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_ext",db_firestat_ext));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_fax",db_firestat_fax));
            // db_seq_no is the only nullable argument, and what a null becomes in the column is
            // decided by DBHelper.GetSqlParameter.
            parameters.Add(DBHelper.GetSqlParameter("db_seq_no",db_seq_no));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_created_by",db_firestat_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_created_dt",db_firestat_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_lastmod_by",db_firestat_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_lastmod_dt",db_firestat_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_isactive",db_firestat_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_isuploaded",db_firestat_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_status",db_firestat_status));
            // The int returned by the helper is not passed back, so callers of Insert cannot see
            // its result. A failure reaches the caller only if DBHelper raises it.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Overwrites every column except db_firestat_id in the row whose id matches, including
        /// db_firestat_created_by and db_firestat_created_dt. A caller that wants to keep the
        /// creation values must pass the stored ones back in. For example, passing DateTime.Now as
        /// db_firestat_created_dt would replace the original creation time.
        /// </summary>
        public virtual int Update(int db_firestat_id,int db_firedept_id,string db_firestat_code,string db_firestat_name,string db_firestat_addr,string db_firestat_addr2,string db_firestat_city,string db_firestat_fire_city,string db_firestat_state,string db_firestat_zipcode,string db_firestat_phone,string db_firestat_ext,string db_firestat_fax,System.Int32? db_seq_no,int db_firestat_created_by,DateTime db_firestat_created_dt,int db_firestat_lastmod_by,DateTime db_firestat_lastmod_dt,string db_firestat_isactive,string db_firestat_isuploaded,string db_firestat_status)
        {
            string sql = @"UPDATE Tbl_FireStation_Master SET db_firedept_id = @db_firedept_id, db_firestat_code = @db_firestat_code, db_firestat_name = @db_firestat_name, db_firestat_addr = @db_firestat_addr, db_firestat_addr2 = @db_firestat_addr2, db_firestat_city = @db_firestat_city, db_firestat_fire_city = @db_firestat_fire_city, db_firestat_state = @db_firestat_state, db_firestat_zipcode = @db_firestat_zipcode, db_firestat_phone = @db_firestat_phone, db_firestat_ext = @db_firestat_ext, db_firestat_fax = @db_firestat_fax, db_seq_no = @db_seq_no, db_firestat_created_by = @db_firestat_created_by, db_firestat_created_dt = @db_firestat_created_dt, db_firestat_lastmod_by = @db_firestat_lastmod_by, db_firestat_lastmod_dt = @db_firestat_lastmod_dt, db_firestat_isactive = @db_firestat_isactive, db_firestat_isuploaded = @db_firestat_isuploaded, db_firestat_status = @db_firestat_status";
                   // The WHERE clause is appended as a separate string, and without it the SET
                   // would apply to every row in the table.
                   sql += @" WHERE db_firestat_id = @db_firestat_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // db_firestat_id is bound only for the WHERE clause, since the SET list never assigns
            // it.
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_id",db_firestat_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id",db_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_code",db_firestat_code));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_name",db_firestat_name));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_addr",db_firestat_addr));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_addr2",db_firestat_addr2));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_city",db_firestat_city));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_fire_city",db_firestat_fire_city));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_state",db_firestat_state));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_zipcode",db_firestat_zipcode));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_phone",db_firestat_phone));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_ext",db_firestat_ext));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_fax",db_firestat_fax));
            parameters.Add(DBHelper.GetSqlParameter("db_seq_no",db_seq_no));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_created_by",db_firestat_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_created_dt",db_firestat_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_lastmod_by",db_firestat_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_lastmod_dt",db_firestat_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_isactive",db_firestat_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_isuploaded",db_firestat_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_status",db_firestat_status));
            // Returns the helper's int result unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
        /// <summary>
        /// Removes the row or rows whose db_firestat_id equals the argument.
        /// </summary>
        public virtual int DeleteBydb_firestat_id(int db_firestat_id)
        {
            string sql = @"DELETE FROM Tbl_FireStation_Master WHERE db_firestat_id = @db_firestat_id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_firestat_id",db_firestat_id));
            // Returns the helper's int result unchanged, as Update does.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
