/*
 * Reads and writes rows of the Tbl_Questions table through DBHelper. Row sets go to a
 * ProcessReader delegate supplied by the caller. Insert, Update and DeleteBydb_question_id send
 * inline SQL with named SqlParameter values. db_question_id is an int that the caller supplies on
 * insert, and it is the only key used for lookup, update and delete.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	public class QuestionsDataAccess
	{
		/// <summary>
		/// The SQL has no WHERE and no ORDER BY. Rows for every fire department arrive in whatever
		/// order the server returns, so any filtering by db_firedept_id or sorting by db_sequence
		/// happens in the caller's delegate.
		/// </summary>
		public virtual void GetAll(ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Questions";
			DBHelper.GetProcessReaderFromInlineSql(sqlStr, del);
		}
		/// <summary>
		/// db_question_id is bound as a parameter, and an id with no row gives an empty result.
		/// </summary>
		public virtual void GetBydb_question_id(int db_question_id, ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Questions WHERE db_question_id = @db_question_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));

			DBHelper.GetProcessReaderFromInlineSql(sqlStr, param, del);
		}
		
		/// <summary>
		/// None of the int or DateTime parameters is nullable. Both the created and the
		/// last-modified user and time must be supplied, because the method does not fill in the
		/// current time itself. The helper's result is not returned here.
		/// </summary>
		public virtual void Insert(int db_question_id, int db_firedept_id, string db_question, int db_sequence, int db_created_by, System.DateTime db_created_dt, int db_lastmod_by, System.DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
		{
			string sqlStr="INSERT INTO Tbl_Questions (db_question_id,db_firedept_id,db_question,db_sequence,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,db_isactive,db_isuploaded,db_status)";
			sqlStr+=" VALUES (@db_question_id, @db_firedept_id, @db_question, @db_sequence, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_status)";

			// Each of the eleven names matches one placeholder in the VALUES list, so adding a
			// column means editing all three lists.
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_question", db_question));
			param.Add(DBHelper.GetSqlParameter("db_sequence", db_sequence));
			param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
			param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
			param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_status", db_status));

			DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Overwrites the ten columns besides the key, including db_created_by and db_created_dt.
		/// For example, calling it with id 5 and a new db_sequence rewrites every other column of
		/// row 5 with the values passed, so a caller that wants to keep the original creation data
		/// must pass it back unchanged.
		/// </summary>
		public virtual int Update(int db_question_id, int db_firedept_id, string db_question, int db_sequence, int db_created_by, System.DateTime db_created_dt, int db_lastmod_by, System.DateTime db_lastmod_dt, string db_isactive, string db_isuploaded, string db_status)
		{
			string sqlStr="UPDATE Tbl_Questions SET db_firedept_id = @db_firedept_id, db_question = @db_question, db_sequence = @db_sequence, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status";
			// The key is used only in the WHERE clause, so a question's id cannot be changed
			// through this method.
			sqlStr+=" WHERE db_question_id = @db_question_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_question", db_question));
			param.Add(DBHelper.GetSqlParameter("db_sequence", db_sequence));
			param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
			param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
			param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_status", db_status));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Removes the row with this db_question_id and returns the helper's result. The statement
		/// touches no other table.
		/// </summary>
		public virtual int DeleteBydb_question_id(int db_question_id)
		{
			string sqlStr="DELETE FROM Tbl_Questions WHERE db_question_id = @db_question_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_question_id", db_question_id));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
	}


}
