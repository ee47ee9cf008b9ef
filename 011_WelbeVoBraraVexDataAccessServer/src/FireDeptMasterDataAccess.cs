/*
 * Reads and writes rows of Tbl_FireDept_Master by pairing fixed inline SQL text with named
 * parameters and handing both to DBHelper. The two read methods return nothing themselves: they
 * pass the caller's ProcessReader delegate to DBHelper.GetProcessReaderFromInlineSql, so all row
 * handling happens inside that delegate. Insert, Update and DeleteBydb_firedept_id each build a
 * fresh List<SqlParameter> from their arguments and run it through
 * DBHelper.ExecuteStatementFromInlineSql. Update and Delete return that call's int, while Insert
 * discards it. The class has no fields, so instances share no state and calls need no set order;
 * every method is virtual and can be overridden.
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
	///    for the Fire Dept Master.
	/// 
	/// </summary>
	public class FireDeptMasterDataAccess 
	{


		/// <summary>
		/// Get all FireDeptMaster
		/// </summary>


		public virtual void GetAll(ProcessReader del)
		{
			// Select * returns every column in the table's own column order, so a delegate that
			// reads fields by position breaks if columns are added, removed or reordered.
			const string sql = @"Select * FROM Tbl_FireDept_Master";
		
			// No parameter list is passed here because the statement has no placeholders; this
			// uses the two-argument overload, unlike the keyed lookup below.
			DBHelper.GetProcessReaderFromInlineSql(sql, del);
		}

		/// <summary>
		/// Select FireDeptMaster by PK(s).
		/// </summary>
		
		public virtual void GetBydb_firedept_id(int db_firedept_id, ProcessReader del)
		{
			// The id is bound through the @db_firedept_id placeholder rather than pasted into the
			// text, so the SQL string stays constant. An id with no matching row gives an empty
			// result rather than an SQL error.
			const string sql = @"Select * FROM Tbl_FireDept_Master WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			// The name given to GetSqlParameter matches the placeholder without its @ sign;
			// renaming the column or placeholder means changing both places together.
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			// The method returns nothing, so any row found reaches the caller only through del.
			DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
		}

		/// <summary>
		/// Inserts a row into the Tbl_FireDept_Master table.
		/// </summary>
		public virtual void Insert(
																	int db_firedept_id, 
																	string db_firedept_name, 
																	string db_firedept_addr, 
																	string db_firedept_addr2, 
																	string db_firedept_city, 
																	string db_firedept_state, 
																	string db_firedept_zipcode, 
																	string db_firedept_phone1, 
																	string db_firedept_ext1, 
																	string db_firedept_phone2, 
																	string db_firedept_ext2, 
																	string db_firedept_fax, 
																	DateTime db_firedept_created_dt, 
																	int db_firedept_admin_id, 
																	int db_firedept_lastmod_by, 
																	DateTime db_firedept_lastmod_dt, 
																	string db_firedept_isactive, 
																	string db_firedept_isuploaded, 
																	string db_firedept_status)
		/*
	/// <param name="db_firedept_id"> int</param>
	/// <param name="db_firedept_name"> string</param>
	/// <param name="db_firedept_addr"> string</param>
	/// <param name="db_firedept_addr2"> string</param>
	/// <param name="db_firedept_city"> string</param>
	/// <param name="db_firedept_state"> string</param>
	/// <param name="db_firedept_zipcode"> string</param>
	/// <param name="db_firedept_phone1"> string</param>
	/// <param name="db_firedept_ext1"> string</param>
	/// <param name="db_firedept_phone2"> string</param>
	/// <param name="db_firedept_ext2"> string</param>
	/// <param name="db_firedept_fax"> string</param>
	/// <param name="db_firedept_created_dt"> DateTime</param>
	/// <param name="db_firedept_admin_id"> int</param>
	/// <param name="db_firedept_lastmod_by"> int</param>
	/// <param name="db_firedept_lastmod_dt"> DateTime</param>
	/// <param name="db_firedept_isactive"> string</param>
	/// <param name="db_firedept_isuploaded"> string</param>
	/// <param name="db_firedept_status"> string</param>
	*/
		{
			// The caller supplies db_firedept_id, and nothing here reads back a generated key;
			// whether a duplicate id is rejected depends on the table's own constraints. The
			// column list and VALUES list must stay in the same order, one placeholder per column,
			// 19 in each.
			const string sql = @"INSERT INTO Tbl_FireDept_Master (db_firedept_id,db_firedept_name,db_firedept_addr,db_firedept_addr2,db_firedept_city,db_firedept_state,db_firedept_zipcode,db_firedept_phone1,db_firedept_ext1,db_firedept_phone2,db_firedept_ext2,db_firedept_fax,db_firedept_created_dt,db_firedept_admin_id,db_firedept_lastmod_by,db_firedept_lastmod_dt,db_firedept_isactive,db_firedept_isuploaded,db_firedept_status)" +
    " VALUES (@db_firedept_id, @db_firedept_name, @db_firedept_addr, @db_firedept_addr2, @db_firedept_city, @db_firedept_state, @db_firedept_zipcode, @db_firedept_phone1, @db_firedept_ext1, @db_firedept_phone2, @db_firedept_ext2, @db_firedept_fax, @db_firedept_created_dt, @db_firedept_admin_id, @db_firedept_lastmod_by, @db_firedept_lastmod_dt, @db_firedept_isactive, @db_firedept_isuploaded, @db_firedept_status)";
			// A new list is built on every call, so concurrent calls do not share parameter
			// objects.
			List<SqlParameter> param = new List<SqlParameter>();
			// Each name here must match an @ placeholder in the VALUES list; a misspelled or
			// missing one leaves that placeholder unbound when the statement runs.
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_name", db_firedept_name));
			param.Add(DBHelper.GetSqlParameter("db_firedept_addr", db_firedept_addr));
			param.Add(DBHelper.GetSqlParameter("db_firedept_addr2", db_firedept_addr2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_city", db_firedept_city));
			param.Add(DBHelper.GetSqlParameter("db_firedept_state", db_firedept_state));
			param.Add(DBHelper.GetSqlParameter("db_firedept_zipcode", db_firedept_zipcode));
			param.Add(DBHelper.GetSqlParameter("db_firedept_phone1", db_firedept_phone1));
			param.Add(DBHelper.GetSqlParameter("db_firedept_ext1", db_firedept_ext1));
			param.Add(DBHelper.GetSqlParameter("db_firedept_phone2", db_firedept_phone2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_ext2", db_firedept_ext2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_fax", db_firedept_fax));
			// Unlike Update, Insert writes the creation time and admin id, so these are the only
			// calls in this class that set them.
			param.Add(DBHelper.GetSqlParameter("db_firedept_created_dt", db_firedept_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_firedept_admin_id", db_firedept_admin_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_lastmod_by", db_firedept_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_firedept_lastmod_dt", db_firedept_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_firedept_isactive", db_firedept_isactive));
			param.Add(DBHelper.GetSqlParameter("db_firedept_isuploaded", db_firedept_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_firedept_status", db_firedept_status));
			// The result of ExecuteStatementFromInlineSql is dropped, so a caller cannot learn
			// from this method how many rows were written.
			DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

		/// <summary>
		/// Updates a row into the Tbl_FireDept_Master table.
		/// </summary>
		public virtual int Update(
																	int db_firedept_id, 
																	string db_firedept_name, 
																	string db_firedept_addr, 
																	string db_firedept_addr2, 
																	string db_firedept_city, 
																	string db_firedept_state, 
																	string db_firedept_zipcode, 
																	string db_firedept_phone1, 
																	string db_firedept_ext1, 
																	string db_firedept_phone2, 
																	string db_firedept_ext2, 
																	string db_firedept_fax, 
																	DateTime db_firedept_created_dt, 
																	int db_firedept_admin_id, 
																	int db_firedept_lastmod_by, 
																	DateTime db_firedept_lastmod_dt, 
																	string db_firedept_isactive, 
																	string db_firedept_isuploaded, 
																	string db_firedept_status)
		/*
	/// <param name="db_firedept_id"> int</param>
	/// <param name="db_firedept_name"> string</param>
	/// <param name="db_firedept_addr"> string</param>
	/// <param name="db_firedept_addr2"> string</param>
	/// <param name="db_firedept_city"> string</param>
	/// <param name="db_firedept_state"> string</param>
	/// <param name="db_firedept_zipcode"> string</param>
	/// <param name="db_firedept_phone1"> string</param>
	/// <param name="db_firedept_ext1"> string</param>
	/// <param name="db_firedept_phone2"> string</param>
	/// <param name="db_firedept_ext2"> string</param>
	/// <param name="db_firedept_fax"> string</param>
	/// <param name="db_firedept_created_dt"> DateTime</param>
	/// <param name="db_firedept_admin_id"> int</param>
	/// <param name="db_firedept_lastmod_by"> int</param>
	/// <param name="db_firedept_lastmod_dt"> DateTime</param>
	/// <param name="db_firedept_isactive"> string</param>
	/// <param name="db_firedept_isuploaded"> string</param>
	/// <param name="db_firedept_status"> string</param>
	*/
		{
			// The SET list leaves db_firedept_created_dt and db_firedept_admin_id out, so an
			// update keeps the stored creation time and admin id whatever is passed for them.
			// Every other column is overwritten, including with null strings, so callers must pass
			// the current values for fields they mean to keep.
			const string sql = @"UPDATE Tbl_FireDept_Master SET db_firedept_name = @db_firedept_name, db_firedept_addr = @db_firedept_addr, db_firedept_addr2 = @db_firedept_addr2, db_firedept_city = @db_firedept_city, db_firedept_state = @db_firedept_state, db_firedept_zipcode = @db_firedept_zipcode, db_firedept_phone1 = @db_firedept_phone1, db_firedept_ext1 = @db_firedept_ext1, db_firedept_phone2 = @db_firedept_phone2, db_firedept_ext2 = @db_firedept_ext2, db_firedept_fax = @db_firedept_fax, db_firedept_lastmod_by = @db_firedept_lastmod_by, db_firedept_lastmod_dt = @db_firedept_lastmod_dt, db_firedept_isactive = @db_firedept_isactive, db_firedept_isuploaded = @db_firedept_isuploaded, db_firedept_status = @db_firedept_status" +
    " WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			// The key is bound once and used only in the WHERE clause, so this method cannot
			// change a row's id; if no row has this id, nothing is updated and no SQL error is
			// raised.
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_name", db_firedept_name));
			param.Add(DBHelper.GetSqlParameter("db_firedept_addr", db_firedept_addr));
			param.Add(DBHelper.GetSqlParameter("db_firedept_addr2", db_firedept_addr2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_city", db_firedept_city));
			param.Add(DBHelper.GetSqlParameter("db_firedept_state", db_firedept_state));
			param.Add(DBHelper.GetSqlParameter("db_firedept_zipcode", db_firedept_zipcode));
			param.Add(DBHelper.GetSqlParameter("db_firedept_phone1", db_firedept_phone1));
			param.Add(DBHelper.GetSqlParameter("db_firedept_ext1", db_firedept_ext1));
			param.Add(DBHelper.GetSqlParameter("db_firedept_phone2", db_firedept_phone2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_ext2", db_firedept_ext2));
			param.Add(DBHelper.GetSqlParameter("db_firedept_fax", db_firedept_fax));
			// These two parameters have no placeholder in the SET list above, so the values given
			// for them leave the row unchanged.
			param.Add(DBHelper.GetSqlParameter("db_firedept_created_dt", db_firedept_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_firedept_admin_id", db_firedept_admin_id));
			param.Add(DBHelper.GetSqlParameter("db_firedept_lastmod_by", db_firedept_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_firedept_lastmod_dt", db_firedept_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("db_firedept_isactive", db_firedept_isactive));
			param.Add(DBHelper.GetSqlParameter("db_firedept_isuploaded", db_firedept_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_firedept_status", db_firedept_status));
			// Returns the int that ExecuteStatementFromInlineSql reports, so callers can tell from
			// it whether the id matched anything.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

				/// <summary>
		/// Deletes a row from the Tbl_FireDept_Master table.
		/// </summary>
		public virtual int DeleteBydb_firedept_id(int db_firedept_id)
		/*
	/// <param name="db_firedept_id"> int</param>
	*/
		{
			// Deletes every row whose db_firedept_id equals the argument; with no match the
			// statement completes and nothing is removed.
			const string sql = @"DELETE FROM Tbl_FireDept_Master" +
    " WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			// The same int result as Update is passed back to the caller.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}
}
}
