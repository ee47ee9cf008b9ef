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
	///    for the Fire Dept Config.
	/// 
	/// </summary>
	public class FireDeptConfigDataAccess 
	{


		/// <summary>
		/// Get all FireDeptConfig
		/// </summary>


		public virtual void GetAll(ProcessReader del)
		{
			// All settings rows are read without a filter, one per department when the id is
			// unique in this table.
			const string sql = @"Select * FROM FireDeptConfig";
		
			DBHelper.GetProcessReaderFromInlineSql(sql, del);
		}

		/// <summary>
		/// Select FireDeptConfig by PK(s).
		/// </summary>
		
		public virtual void GetBydb_firedept_id(int db_firedept_id, ProcessReader del)
		{
			// The department id is the lookup key for the settings, so the reader holds the one
			// settings row for that department or nothing.
			const string sql = @"Select * FROM FireDeptConfig WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
		}

		/// <summary>
		/// Select FireDeptConfig for one record by PK(s).
		/// </summary>

		public virtual void GetListBydb_firedept_id(int db_firedept_id, ProcessReader del)
		{
			// This runs the same statement as GetBydb_firedept_id, so both return exactly the same
			// rows for a given department.
			const string sql = @"Select * FROM FireDeptConfig WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			DBHelper.GetProcessReaderFromInlineSql(sql, param, del);
		}

		/// <summary>
		/// Inserts a row into the FireDeptConfig table.
		/// </summary>
		public virtual void Insert(
																	int db_firedept_id, 
																	string usesCpp, 
																	decimal? cppYearlyFee, 
																	string db_isactive, 
																	string db_isuploaded, 
																	string db_status, 
																	int db_created_by, 
																	DateTime db_created_dt, 
																	int db_lastmod_by, 
																	DateTime db_lastmod_dt, 
																	decimal? addCheckFee, 
																	decimal? addLateYearlyFee, 
																	decimal? addOtherFee, 
																	string otherFeeDesc, 
																	int cppStartYear, 
																	decimal? addInvoiceFee)
		/*
	/// <param name="db_firedept_id"> int</param>
	/// <param name="usesCpp"> string</param>
	/// <param name="cppYearlyFee"> decimal</param>
	/// <param name="db_isactive"> string</param>
	/// <param name="db_isuploaded"> string</param>
	/// <param name="db_status"> string</param>
	/// <param name="db_created_by"> int</param>
	/// <param name="db_created_dt"> DateTime</param>
	/// <param name="db_lastmod_by"> int</param>
	/// <param name="db_lastmod_dt"> DateTime</param>
	/// <param name="addCheckFee"> decimal</param>
	/// <param name="addLateYearlyFee"> decimal</param>
	/// <param name="addOtherFee"> decimal</param>
	/// <param name="otherFeeDesc"> string</param>
	/// <param name="cppStartYear"> int</param>
	/// <param name="addInvoiceFee"> decimal</param>
	*/
		{
			// Column names mix lower and upper case styles; the parameter names must match the
			// placeholders exactly in spelling, while SQL Server ignores case in names under the
			// usual collation.
			const string sql = @"INSERT INTO FireDeptConfig (db_firedept_id,UsesCpp,cppYearlyFee,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, AddCheckFee, AddLateYearlyFee, AddOtherFee, OtherFeeDesc, CppStartYear, AddInvoiceFee)" +
    " VALUES (@db_firedept_id, @UsesCpp, @cppYearlyFee, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @AddCheckFee, @AddLateYearlyFee, @AddOtherFee, @OtherFeeDesc, @CppStartYear, @AddInvoiceFee)";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("UsesCpp", usesCpp));
			// This parameter is named CppYearlyFee while the placeholder is written cppYearlyFee,
			// so the binding relies on the database treating parameter names without regard to
			// case.
			param.Add(DBHelper.GetSqlParameter("CppYearlyFee", cppYearlyFee));
			param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
			param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_status", db_status));
			param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
			param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
			// The four extra fees are nullable, so a department can leave any of them unset, which
			// is stored as null rather than zero.
			param.Add(DBHelper.GetSqlParameter("AddCheckFee", addCheckFee));
			param.Add(DBHelper.GetSqlParameter("AddLateYearlyFee", addLateYearlyFee));
			param.Add(DBHelper.GetSqlParameter("AddOtherFee", addOtherFee));
			param.Add(DBHelper.GetSqlParameter("OtherFeeDesc", otherFeeDesc));
			// CppStartYear is a plain int, so it always receives a value even when the department
			// does not use Cpp.
			param.Add(DBHelper.GetSqlParameter("CppStartYear", cppStartYear));
			param.Add(DBHelper.GetSqlParameter("AddInvoiceFee", addInvoiceFee));
			// As with the other inserts, the row count is dropped and the department id must not
			// already have a settings row if the key is unique.
			DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

		/// <summary>
		/// Updates a row into the FireDeptConfig table.
		/// </summary>
		public virtual int Update(
																	int db_firedept_id, 
																	string usesCpp, 
																	decimal? cppYearlyFee, 
																	string db_isactive, 
																	string db_isuploaded, 
																	string db_status, 
																	int db_created_by, 
																	DateTime db_created_dt, 
																	int db_lastmod_by, 
																	DateTime db_lastmod_dt, 
																	decimal? addCheckFee, 
																	decimal? addLateYearlyFee, 
																	decimal? addOtherFee, 
																	string otherFeeDesc, 
																	int cppStartYear, 
																	decimal? addInvoiceFee)
		/*
	/// <param name="db_firedept_id"> int</param>
	/// <param name="usesCpp"> string</param>
	/// <param name="cppYearlyFee"> decimal</param>
	/// <param name="db_isactive"> string</param>
	/// <param name="db_isuploaded"> string</param>
	/// <param name="db_status"> string</param>
	/// <param name="db_created_by"> int</param>
	/// <param name="db_created_dt"> DateTime</param>
	/// <param name="db_lastmod_by"> int</param>
	/// <param name="db_lastmod_dt"> DateTime</param>
	/// <param name="addCheckFee"> decimal</param>
	/// <param name="addLateYearlyFee"> decimal</param>
	/// <param name="addOtherFee"> decimal</param>
	/// <param name="otherFeeDesc"> string</param>
	/// <param name="cppStartYear"> int</param>
	/// <param name="addInvoiceFee"> decimal</param>
	*/
		{
			// All fee fields are replaced together, so a caller changing one fee must pass the
			// current values of the others, or they are overwritten, with null for the nullable
			// ones.
			const string sql = @"UPDATE FireDeptConfig SET UsesCpp = @UsesCpp, CppYearlyFee = @CppYearlyFee, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, AddCheckFee = @AddCheckFee, AddLateYearlyFee = @AddLateYearlyFee, AddOtherFee = @AddOtherFee, OtherFeeDesc = @OtherFeeDesc, CppStartYear = @CppStartYear, AddInvoiceFee = @AddInvoiceFee " +
    " WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			param.Add(DBHelper.GetSqlParameter("UsesCpp", usesCpp));
			param.Add(DBHelper.GetSqlParameter("CppYearlyFee", cppYearlyFee));
			param.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
			param.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
			param.Add(DBHelper.GetSqlParameter("db_status", db_status));
			// The created by and created date are rewritten on every update along with the rest,
			// so they must be carried over unchanged by the caller.
			param.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
			param.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
			param.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
			param.Add(DBHelper.GetSqlParameter("AddCheckFee", addCheckFee));
			param.Add(DBHelper.GetSqlParameter("AddLateYearlyFee", addLateYearlyFee));
			param.Add(DBHelper.GetSqlParameter("AddOtherFee", addOtherFee));
			param.Add(DBHelper.GetSqlParameter("OtherFeeDesc", otherFeeDesc));
			param.Add(DBHelper.GetSqlParameter("CppStartYear", cppStartYear));
			param.Add(DBHelper.GetSqlParameter("AddInvoiceFee", addInvoiceFee));
			// The count is zero when the department has no settings row yet; in that case the
			// caller has to insert instead.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}

				/// <summary>
		/// Deletes a row from the FireDeptConfig table.
		/// </summary>
		public virtual int DeleteBydb_firedept_id(int db_firedept_id)
		/*
	/// <param name="db_firedept_id"> int</param>
	*/
		{
			// Only the settings row goes; the department master row with the same id stays in
			// place.
			const string sql = @"DELETE FROM FireDeptConfig" +
    " WHERE db_firedept_id = @db_firedept_id";
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
			// Zero is returned when there was nothing to delete.
			return DBHelper.ExecuteStatementFromInlineSql(sql, param);
		}
}
}
