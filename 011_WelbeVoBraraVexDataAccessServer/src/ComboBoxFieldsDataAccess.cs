/*
 * Reads and writes rows of the Tbl_ComboBox_Fields table through inline SQL that it hands to
 * DBHelper. GetAll passes every row to a ProcessReader callback, Insert adds one row, and Update
 * rewrites the row matched by its id. The class keeps no state: each method builds its SQL text
 * and a list of named SqlParameter values, then makes a single DBHelper call. All three methods
 * are virtual, so a subclass can replace any of them.
 */
using System;
using System.Data.SqlClient;

using WelbeVo.DataAccess.Server;
using log4net;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	public class ComboBoxFieldsDataAccess
	{
		/// <summary>
		/// Selects every column of every row with no filter or ordering, so row order is whatever
		/// the database returns. The del callback goes to DBHelper together with the SQL, and this
		/// method returns nothing.
		/// </summary>
		public virtual void GetAll( ProcessReader del ) 
		{	
			string sql = "Select * FROM Tbl_ComboBox_Fields";
			DBHelper.GetProcessReaderFromInlineSql(sql,del);
		}
		/// <summary>
		/// Every column comes from the caller, including db_combofield_id, so no id is generated
		/// here. Dates arrive as strings and the ids as nullable ints. The int result of the
		/// DBHelper call is discarded.
		/// </summary>
		public virtual void Insert(int? db_combofield_id, System.String db_combofield_name, System.String db_tablefield_name, System.String db_table_name, System.String db_preplan_section, System.String db_combofield_desc, int? db_created_by, System.String db_created_dt, int? db_lastmod_by, System.String db_lastmod_dt, System.String db_isactive, System.String db_status)
		{	
			string sql = "INSERT INTO Tbl_ComboBox_Fields (db_combofield_id,db_combofield_name,db_tablefield_name,db_table_name,db_preplan_section,db_combofield_desc,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,db_isactive,db_status)";
			sql += " VALUES (@db_combofield_id, @db_combofield_name, @db_tablefield_name, @db_table_name, @db_preplan_section, @db_combofield_desc, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_status)";

			// Each @name in the SQL needs a parameter of the same name in this list. Adding a
			// column means changing the column list, the VALUES list and this list together.
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_combofield_id", db_combofield_id));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_combofield_name", db_combofield_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_tablefield_name", db_tablefield_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_table_name", db_table_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_preplan_section", db_preplan_section));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_combofield_desc", db_combofield_desc));
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_created_by", db_created_by));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_created_dt", db_created_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_lastmod_by", db_lastmod_by));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_lastmod_dt", db_lastmod_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));

			DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
		}
		/// <summary>
		/// Returns the int from ExecuteStatementFromInlineSql unchanged. db_combofield_id feeds
		/// both SET and WHERE, so the id column is written back with its own value. A call with id
		/// 7 touches only the row whose id is 7 and cannot move it to another id. An id that
		/// matches no row changes nothing.
		/// </summary>
		public virtual int Update(int? db_combofield_id, System.String db_combofield_name, System.String db_tablefield_name, System.String db_table_name, System.String db_preplan_section, System.String db_combofield_desc, int? db_created_by, System.String db_created_dt, int? db_lastmod_by, System.String db_lastmod_dt, System.String db_isactive, System.String db_status)
		{	
			string sql = "UPDATE Tbl_ComboBox_Fields SET db_combofield_id = @db_combofield_id, db_combofield_name = @db_combofield_name, db_tablefield_name = @db_tablefield_name, db_table_name = @db_table_name, db_preplan_section = @db_preplan_section, db_combofield_desc = @db_combofield_desc, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_status = @db_status";
			sql += " WHERE db_combofield_id = @db_combofield_id";

			// All twelve columns are overwritten, the creation fields included. A caller must
			// therefore pass the current value of any field it does not mean to change.
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_combofield_id", db_combofield_id));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_combofield_name", db_combofield_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_tablefield_name", db_tablefield_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_table_name", db_table_name));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_preplan_section", db_preplan_section));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_combofield_desc", db_combofield_desc));
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_created_by", db_created_by));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_created_dt", db_created_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<int?>("db_lastmod_by", db_lastmod_by));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_lastmod_dt", db_lastmod_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
			 			parameters.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));

			return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
		}

	}
}
