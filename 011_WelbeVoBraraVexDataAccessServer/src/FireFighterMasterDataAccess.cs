/*
 * Reads and writes rows of Tbl_FireFighter_Master through DBHelper, keyed by db_firefighter_id.
 * The read methods hand the caller's ProcessReader delegate to
 * DBHelper.GetProcessReaderFromInlineSql and return nothing. Insert, Update and
 * DeleteBydb_firefighter_id bind their arguments as named SqlParameters and run a constant SQL
 * string through DBHelper.ExecuteStatementFromInlineSql. Only Update and Delete pass that call's
 * int result back. The class has no fields and no call order.
 */
using System;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	#region Imports

	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using WelbeVo.DataAccess.Server;

	#endregion


	/// <summary>
	/// This object represents the data access layer
	///    for the Fire Fighter Master.
	/// 
	/// </summary>
	public class FireFighterMasterDataAccess 
	{


		/// <summary>
		/// Get all FireFighterMaster
		/// </summary>


		public virtual void GetAll(ProcessReader del)
		{
			// Select * ties any positional reading in the delegate to the table's current column
			// order.
			const string sql = @"Select * FROM Tbl_FireFighter_Master";
		
			// The statement has no placeholders, so it goes out without a parameter list.
			DBHelper.GetProcessReaderFromInlineSql(sql, del);
		}

		/// <summary>
		/// Select FireFighterMaster by PK(s).
		/// </summary>
		
		public virtual void GetBydb_firefighter_id(int db_firefighter_id, ProcessReader del)
		{
			// Filters on the key placeholder; an unknown id produces an empty result for del
			// rather than an error.
			const string sql = @"Select * FROM Tbl_FireFighter_Master WHERE db_firefighter_id = @db_firefighter_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firefighter_id", db_firefighter_id));
			// Rows reach the caller only through del, since this method returns nothing.
			DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
		}

		/// <summary>
		/// Inserts a row into the Tbl_FireFighter_Master table.
		/// </summary>
		public virtual void Insert(
																	int db_firefighter_id, 
																	int db_firestat_id, 
																	int db_firedept_id, 
																	string db_firefighter_fname, 
																	string db_firefighter_lname, 
																	int? db_seq_no, 
																	int db_firefighter_created_by, 
																	DateTime db_firefighter_created_dt, 
																	int db_firefighter_lastmod_by, 
																	DateTime db_firefighter_lastmod_dt, 
																	string db_firefighter_isactive, 
																	string db_firefighter_isuploaded, 
																	string db_firefighter_status)
		/*
	/// <param name="db_firefighter_id"> int</param>
	/// <param name="db_firestat_id"> int</param>
	/// <param name="db_firedept_id"> int</param>
	/// <param name="db_firefighter_fname"> string</param>
	/// <param name="db_firefighter_lname"> string</param>
	/// <param name="db_seq_no"> int</param>
	/// <param name="db_firefighter_created_by"> int</param>
	/// <param name="db_firefighter_created_dt"> DateTime</param>
	/// <param name="db_firefighter_lastmod_by"> int</param>
	/// <param name="db_firefighter_lastmod_dt"> DateTime</param>
	/// <param name="db_firefighter_isactive"> string</param>
	/// <param name="db_firefighter_isuploaded"> string</param>
	/// <param name="db_firefighter_status"> string</param>
	*/
		{
			// The caller chooses db_firefighter_id, and the row also stores a db_firedept_id and a
			// db_firestat_id as given. Columns and VALUES placeholders pair up in order, 13 of
			// each, so adding a column means extending both lists and the parameter block below.
			const string sql = @"INSERT INTO Tbl_FireFighter_Master (db_firefighter_id,db_firestat_id,db_firedept_id,db_firefighter_fname,db_firefighter_lname,db_seq_no,db_firefighter_created_by,db_firefighter_created_dt,db_firefighter_lastmod_by,db_firefighter_lastmod_dt,db_firefighter_isactive,db_firefighter_isuploaded,db_firefighter_status)" +
    " VALUES (@db_firefighter_id, @db_firestat_id, @db_firedept_id, @db_firefighter_fname, @db_firefighter_lname, @db_seq_no, @db_firefighter_created_by, @db_firefighter_created_dt, @db_firefighter_lastmod_by, @db_firefighter_lastmod_dt, @db_firefighter_isactive, @db_firefighter_isuploaded, @db_firefighter_status)";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firefighter_id", db_firefighter_id));
			param.Add(DBHelper.GetSqlParameter("db_firestat_id", db_firestat_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_fname", db_firefighter_fname));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lname", db_firefighter_lname));
			// db_seq_no is the one nullable argument; a null is passed to GetSqlParameter as it
			// is, and how it is turned into a database value is decided there.
			param.Add(DBHelper.GetSqlParameter("db_seq_no", db_seq_no));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_created_by", db_firefighter_created_by));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_created_dt", db_firefighter_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lastmod_by", db_firefighter_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lastmod_dt", db_firefighter_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_isactive", db_firefighter_isactive));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_isuploaded", db_firefighter_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_status", db_firefighter_status));
			// The int result is discarded here, unlike in Update and Delete.
			DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

		/// <summary>
		/// Updates a row into the Tbl_FireFighter_Master table.
		/// </summary>
		public virtual int Update(
																	int db_firefighter_id, 
																	int db_firestat_id, 
																	int db_firedept_id, 
																	string db_firefighter_fname, 
																	string db_firefighter_lname, 
																	int? db_seq_no, 
																	int db_firefighter_created_by, 
																	DateTime db_firefighter_created_dt, 
																	int db_firefighter_lastmod_by, 
																	DateTime db_firefighter_lastmod_dt, 
																	string db_firefighter_isactive, 
																	string db_firefighter_isuploaded, 
																	string db_firefighter_status)
		/*
	/// <param name="db_firefighter_id"> int</param>
	/// <param name="db_firestat_id"> int</param>
	/// <param name="db_firedept_id"> int</param>
	/// <param name="db_firefighter_fname"> string</param>
	/// <param name="db_firefighter_lname"> string</param>
	/// <param name="db_seq_no"> int</param>
	/// <param name="db_firefighter_created_by"> int</param>
	/// <param name="db_firefighter_created_dt"> DateTime</param>
	/// <param name="db_firefighter_lastmod_by"> int</param>
	/// <param name="db_firefighter_lastmod_dt"> DateTime</param>
	/// <param name="db_firefighter_isactive"> string</param>
	/// <param name="db_firefighter_isuploaded"> string</param>
	/// <param name="db_firefighter_status"> string</param>
	*/
		{
			// Unlike the fire department update, this SET list rewrites the creation fields
			// db_firefighter_created_by and db_firefighter_created_dt, so callers must pass the
			// stored values to keep them. db_firedept_id and db_firestat_id are also overwritten
			// from the arguments.
			const string sql = @"UPDATE Tbl_FireFighter_Master SET db_firestat_id = @db_firestat_id, db_firedept_id = @db_firedept_id, db_firefighter_fname = @db_firefighter_fname, db_firefighter_lname = @db_firefighter_lname, db_seq_no = @db_seq_no, db_firefighter_created_by = @db_firefighter_created_by, db_firefighter_created_dt = @db_firefighter_created_dt, db_firefighter_lastmod_by = @db_firefighter_lastmod_by, db_firefighter_lastmod_dt = @db_firefighter_lastmod_dt, db_firefighter_isactive = @db_firefighter_isactive, db_firefighter_isuploaded = @db_firefighter_isuploaded, db_firefighter_status = @db_firefighter_status" +
    " WHERE db_firefighter_id = @db_firefighter_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firefighter_id", db_firefighter_id));
			param.Add(DBHelper.GetSqlParameter("db_firestat_id", db_firestat_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_fname", db_firefighter_fname));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lname", db_firefighter_lname));
			param.Add(DBHelper.GetSqlParameter("db_seq_no", db_seq_no));
			// Every parameter added here has a matching placeholder in the SQL text; the key is
			// used only in the WHERE clause, so the id itself cannot be changed.
			param.Add(DBHelper.GetSqlParameter("db_firefighter_created_by", db_firefighter_created_by));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_created_dt", db_firefighter_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lastmod_by", db_firefighter_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_lastmod_dt", db_firefighter_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_isactive", db_firefighter_isactive));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_isuploaded", db_firefighter_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_firefighter_status", db_firefighter_status));
			// Returns whatever ExecuteStatementFromInlineSql reports for the statement. A missing
			// id updates nothing and is not an SQL error.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

				/// <summary>
		/// Deletes a row from the Tbl_FireFighter_Master table.
		/// </summary>
		public virtual int DeleteBydb_firefighter_id(int db_firefighter_id)
		/*
	/// <param name="db_firefighter_id"> int</param>
	*/
		{
			// Removes every row with the given db_firefighter_id; nothing else in this class
			// cascades to other tables.
			const string sql = @"DELETE FROM Tbl_FireFighter_Master" +
    " WHERE db_firefighter_id = @db_firefighter_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firefighter_id", db_firefighter_id));
			// The helper's int result is returned unchanged to the caller.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}
}
}
