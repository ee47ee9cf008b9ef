/*
 * Manages Tbl_ResPrePlan_Header rows, each keyed by a Guid db_respreplan_id and tied to an owner
 * by the int db_owner_id, using inline SQL run through DBHelper. Besides the select, update and
 * delete by key, it offers a select and a delete by owner, and either of these can touch several
 * headers at once. Reads pass a ProcessReader callback to DBHelper. Writes send named SqlParameter
 * values, and Update and both deletes return DBHelper's int result. The class has no fields, so
 * calls need no set-up and no fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// All members are virtual, so a subclass can swap any single statement.
    /// </summary>
    public class ResPrePlanHeaderDataAccess
    {
        /// <summary>
        /// Sends the headers of every owner to the callback, with the column layout taken from the
        /// table because of Select *.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM Tbl_ResPrePlan_Header";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        /// <summary>
        /// Takes a Guid, unlike the int keys of the owner and detail tables, so callers must keep
        /// the Guid to find the header again.
        /// </summary>
        public virtual void GetBydb_respreplan_id(Guid db_respreplan_id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_ResPrePlan_Header WHERE db_respreplan_id = @db_respreplan_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplan_id", db_respreplan_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
        }
        /// <summary>
        /// Can give several rows, one for each header stored for the owner, or none when the owner
        /// has no header; the callback must handle both cases.
        /// </summary>
        public virtual void GetListBydb_owner_id(int db_owner_id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_ResPrePlan_Header WHERE db_owner_id = @db_owner_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
        }

        /// <summary>
        /// The caller creates the Guid key, and that same Guid is needed later to read, update or
        /// delete this header by key. db_submission_dt is passed as text rather than as a DateTime
        /// parameter, so its format is whatever the caller supplies.
        /// </summary>
        public virtual void Insert(Guid db_respreplan_id, int db_owner_id, string db_preplan_staus, string db_remarks, string db_owner_comments, int db_firedept_id, string db_submission_dt, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
        {
            string sql = "INSERT INTO Tbl_ResPrePlan_Header (db_respreplan_id,db_owner_id,db_preplan_staus,db_remarks,db_owner_comments,db_firedept_id,db_submission_dt,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,db_isactive,db_isuploaded,db_status)";
            sql += " VALUES (@db_respreplan_id, @db_owner_id, @db_preplan_staus, @db_remarks, @db_owner_comments, @db_firedept_id, @db_submission_dt, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_status)";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplan_id", db_respreplan_id));
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            // The name db_preplan_staus is spelled this way in the column list, in the
            // placeholders and here, so renaming only one of them breaks the binding.
            param.Add(DBHelper.GetSqlParameter("db_preplan_staus", db_preplan_staus));
            param.Add(DBHelper.GetSqlParameter("db_remarks", db_remarks));
            param.Add(DBHelper.GetSqlParameter("db_owner_comments", db_owner_comments));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            param.Add(DBHelper.GetSqlParameter("db_submission_dt", db_submission_dt));
            param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            param.Add(DBHelper.GetSqlParameter("db_status", db_status));
            DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Overwrites every non-key column of the header with the given Guid, including the created
        /// fields; values that should not change must be passed again.
        /// </summary>
        public virtual int Update(Guid db_respreplan_id, int db_owner_id, string db_preplan_staus, string db_remarks, string db_owner_comments, int db_firedept_id, string db_submission_dt, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
        {
            string sql = "UPDATE Tbl_ResPrePlan_Header SET db_owner_id = @db_owner_id, db_preplan_staus = @db_preplan_staus, db_remarks = @db_remarks, db_owner_comments = @db_owner_comments, db_firedept_id = @db_firedept_id, db_submission_dt = @db_submission_dt, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status";
            // Only the Guid picks the row, so the db_owner_id in the SET list can move the header
            // to another owner.
            sql += " WHERE db_respreplan_id = @db_respreplan_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplan_id", db_respreplan_id));
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            param.Add(DBHelper.GetSqlParameter("db_preplan_staus", db_preplan_staus));
            param.Add(DBHelper.GetSqlParameter("db_remarks", db_remarks));
            param.Add(DBHelper.GetSqlParameter("db_owner_comments", db_owner_comments));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            param.Add(DBHelper.GetSqlParameter("db_submission_dt", db_submission_dt));
            param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            param.Add(DBHelper.GetSqlParameter("db_status", db_status));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Removes the header rows with this Guid and returns DBHelper's int result.
        /// </summary>
        public virtual int DeleteBydb_respreplan_id(Guid db_respreplan_id)
        {
            string sql = "DELETE FROM Tbl_ResPrePlan_Header WHERE db_respreplan_id = @db_respreplan_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplan_id", db_respreplan_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Removes every header of the owner in one statement; for example, an owner with three
        /// headers loses all three. Only Tbl_ResPrePlan_Header is changed, and rows in
        /// Tbl_ResPrePlan_Details with the same db_owner_id remain.
        /// </summary>
        public virtual int DeleteBydb_owner_id(int db_owner_id)
        {
            string sql = "DELETE FROM Tbl_ResPrePlan_Header WHERE db_owner_id = @db_owner_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
    }
}
