/*
 * Runs select, insert, update and delete statements against Tbl_ResPrePlan_Details through the
 * same DBHelper pattern as the owner table. Each row carries db_owner_id, db_question_id and
 * db_firedept_id next to its yes/no and comment values, but every lookup and delete here goes by
 * db_respreplandtl_id alone. Reads hand a ProcessReader callback to DBHelper. Writes send named
 * parameters with inline SQL, and Update and the delete return DBHelper's int result. No state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Has no fields and every method is virtual, so a subclass can override a single statement
    /// without any set-up.
    /// </summary>
    public class ResPrePlanDetailsDataAccess
    {
        /// <summary>
        /// Returns nothing itself. The detail rows of every owner go to the callback, with columns
        /// in table order because of Select *.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM Tbl_ResPrePlan_Details";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        /// <summary>
        /// Looks up by the detail key only; this class offers no filter by owner or question.
        /// </summary>
        public virtual void GetBydb_respreplandtl_id(int db_respreplandtl_id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_ResPrePlan_Details WHERE db_respreplandtl_id = @db_respreplandtl_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplandtl_id", db_respreplandtl_id));
            DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
        }

        /// <summary>
        /// The caller supplies all 13 column values, including the key db_respreplandtl_id. Nothing
        /// here checks that db_owner_id or db_question_id refer to existing rows; that is left to
        /// the table's constraints.
        /// </summary>
        public virtual void Insert(int db_respreplandtl_id, int db_owner_id, int db_question_id, string db_yesno, string db_comment, int db_firedept_id, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
        {
            string sql = "INSERT INTO Tbl_ResPrePlan_Details (db_respreplandtl_id,db_owner_id,db_question_id,db_yesno,db_comment,db_firedept_id,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,db_isactive,db_isuploaded,db_status)";
            sql += " VALUES (@db_respreplandtl_id, @db_owner_id, @db_question_id, @db_yesno, @db_comment, @db_firedept_id, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_status)";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplandtl_id", db_respreplandtl_id));
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));
            // db_yesno is passed as a plain string, and this method places no limit on the text it
            // may hold.
            param.Add(DBHelper.GetSqlParameter("db_yesno", db_yesno));
            param.Add(DBHelper.GetSqlParameter("db_comment", db_comment));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            param.Add(DBHelper.GetSqlParameter("db_status", db_status));
            // Insert drops the int from the execute call, so the caller gets no result back.
            DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
        /// <summary>
        /// Replaces all twelve non-key columns of the matched row, including the created fields, so
        /// values that should not change must be passed again. Passing a different db_owner_id or
        /// db_question_id moves the row to that owner or question.
        /// </summary>
        public virtual int Update(int db_respreplandtl_id, int db_owner_id, int db_question_id, string db_yesno, string db_comment, int db_firedept_id, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
        {
            string sql = "UPDATE Tbl_ResPrePlan_Details SET db_owner_id = @db_owner_id, db_question_id = @db_question_id, db_yesno = @db_yesno, db_comment = @db_comment, db_firedept_id = @db_firedept_id, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status";
            // The key stays out of the SET list and only picks the row to update.
            sql += " WHERE db_respreplandtl_id = @db_respreplandtl_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplandtl_id", db_respreplandtl_id));
            param.Add(DBHelper.GetSqlParameter("db_owner_id", db_owner_id));
            param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));
            param.Add(DBHelper.GetSqlParameter("db_yesno", db_yesno));
            param.Add(DBHelper.GetSqlParameter("db_comment", db_comment));
            param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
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
        /// Deletes the rows whose db_respreplandtl_id matches and returns DBHelper's int result.
        /// </summary>
        public virtual int DeleteBydb_respreplandtl_id(int db_respreplandtl_id)
        {
            string sql = "DELETE FROM Tbl_ResPrePlan_Details WHERE db_respreplandtl_id = @db_respreplandtl_id";
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(DBHelper.GetSqlParameter("db_respreplandtl_id", db_respreplandtl_id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, param);
        }
    }
}
