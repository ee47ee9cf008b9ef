/*
 * Reads and writes rows of Tbl_ResponseDist_Master through DBHelper, using the same split as the
 * other data-access classes. Reads of the whole table or of one id feed a ProcessReader delegate
 * supplied by the caller. Insert, Update and DeleteBydb_respdist_id run inline SQL with named
 * parameters. The int db_respdist_id comes from the caller, is never generated here, and is the
 * only key used.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	public class ResponseDistMasterDataAccess
	{
		/// <summary>
		/// The SQL has no WHERE and no ORDER BY, so rows for all fire departments arrive in server
		/// order. Because of Select *, a delegate that reads by ordinal is tied to the table's
		/// column layout.
		/// </summary>
		public virtual void GetAll(ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_ResponseDist_Master";
			DBHelper.GetProcessReaderFromInlineSql(sqlStr, del);
		}
		/// <summary>
		/// db_respdist_id is bound as a parameter, and an id that matches no row gives an empty
		/// result.
		/// </summary>
		public virtual void GetBydb_respdist_id(int db_respdist_id, ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_ResponseDist_Master WHERE db_respdist_id = @db_respdist_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_respdist_id", db_respdist_id));

			DBHelper.GetProcessReaderFromInlineSql(sqlStr, param, del);
		}
		
		/// <summary>
		/// db_seq_no is the only nullable parameter, so a row can be stored without a sequence
		/// number. Every other int and DateTime column must carry a value. The helper's result is
		/// not returned.
		/// </summary>
		public virtual void Insert(int db_respdist_id, int db_firedept_id, string db_respdist_code, string db_respdist_name, System.Nullable<int> db_seq_no, int db_repsdist_created_by, System.DateTime db_repsdist_created_dt, int db_respdist_lastmod_by, System.DateTime db_respdist_lastmod_dt, string db_respdist_isactive, string db_respdist_isuploaded, string db_respdist_status)
		{
			// The created-by and created-date columns are spelled db_repsdist_ here, in the
			// placeholders and in the parameter names alike. All three must stay in step with each
			// other and with the table.
			string sqlStr="INSERT INTO Tbl_ResponseDist_Master (db_respdist_id,db_firedept_id,db_respdist_code,db_respdist_name,db_seq_no,db_repsdist_created_by,db_repsdist_created_dt,db_respdist_lastmod_by,db_respdist_lastmod_dt,db_respdist_isactive,db_respdist_isuploaded,db_respdist_status)";
			sqlStr+=" VALUES (@db_respdist_id, @db_firedept_id, @db_respdist_code, @db_respdist_name, @db_seq_no, @db_repsdist_created_by, @db_repsdist_created_dt, @db_respdist_lastmod_by, @db_respdist_lastmod_dt, @db_respdist_isactive, @db_respdist_isuploaded, @db_respdist_status)";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_respdist_id", db_respdist_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_respdist_code", db_respdist_code));
			param.Add(DBHelper.GetSqlParameter("db_respdist_name", db_respdist_name));
			param.Add(DBHelper.GetSqlParameter("db_seq_no", db_seq_no));
			param.Add(DBHelper.GetSqlParameter("db_repsdist_created_by", db_repsdist_created_by));
			param.Add(DBHelper.GetSqlParameter("db_repsdist_created_dt", db_repsdist_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_respdist_lastmod_by", db_respdist_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_respdist_lastmod_dt", db_respdist_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_respdist_isactive", db_respdist_isactive));
			param.Add(DBHelper.GetSqlParameter("db_respdist_isuploaded", db_respdist_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_respdist_status", db_respdist_status));

			DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Overwrites the eleven non-key columns for the given db_respdist_id, creation fields
		/// included. A column cannot be left as it is, so the caller passes the current value of
		/// every field it does not mean to change. The key appears only in the WHERE clause and
		/// cannot be changed here.
		/// </summary>
		public virtual int Update(int db_respdist_id, int db_firedept_id, string db_respdist_code, string db_respdist_name, System.Nullable<int> db_seq_no, int db_repsdist_created_by, System.DateTime db_repsdist_created_dt, int db_respdist_lastmod_by, System.DateTime db_respdist_lastmod_dt, string db_respdist_isactive, string db_respdist_isuploaded, string db_respdist_status)
		{
			string sqlStr="UPDATE Tbl_ResponseDist_Master SET db_firedept_id = @db_firedept_id, db_respdist_code = @db_respdist_code, db_respdist_name = @db_respdist_name, db_seq_no = @db_seq_no, db_repsdist_created_by = @db_repsdist_created_by, db_repsdist_created_dt = @db_repsdist_created_dt, db_respdist_lastmod_by = @db_respdist_lastmod_by, db_respdist_lastmod_dt = @db_respdist_lastmod_dt, db_respdist_isactive = @db_respdist_isactive, db_respdist_isuploaded = @db_respdist_isuploaded, db_respdist_status = @db_respdist_status";
			sqlStr+=" WHERE db_respdist_id = @db_respdist_id";

			// Insert and Update build their SQL separately. Adding or renaming a column means
			// editing the SET list, this parameter list, and Insert's column, VALUES and parameter
			// lists together.
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_respdist_id", db_respdist_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_respdist_code", db_respdist_code));
			param.Add(DBHelper.GetSqlParameter("db_respdist_name", db_respdist_name));
			param.Add(DBHelper.GetSqlParameter("db_seq_no", db_seq_no));
			param.Add(DBHelper.GetSqlParameter("db_repsdist_created_by", db_repsdist_created_by));
			param.Add(DBHelper.GetSqlParameter("db_repsdist_created_dt", db_repsdist_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_respdist_lastmod_by", db_respdist_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_respdist_lastmod_dt", db_respdist_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_respdist_isactive", db_respdist_isactive));
			param.Add(DBHelper.GetSqlParameter("db_respdist_isuploaded", db_respdist_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_respdist_status", db_respdist_status));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Deletes only the matching Tbl_ResponseDist_Master row and returns the helper's result
		/// unchanged. An unknown id deletes nothing.
		/// </summary>
		public virtual int DeleteBydb_respdist_id(int db_respdist_id)
		{
			string sqlStr="DELETE FROM Tbl_ResponseDist_Master WHERE db_respdist_id = @db_respdist_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_respdist_id", db_respdist_id));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
	}


}
