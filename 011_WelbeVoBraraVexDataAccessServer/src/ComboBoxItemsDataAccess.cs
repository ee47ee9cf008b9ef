/*
 * Reads, writes and deletes rows of Tbl_ComboBox_Items through inline SQL handed to DBHelper. The
 * reading methods take a ProcessReader callback and pass it on together with the SQL and its
 * parameters. Insert, Update and DeleteBydb_sr_no each send one statement, and Update and
 * DeleteBydb_sr_no return the int result of that call. db_sr_no is the key for single-row lookup,
 * update and delete. One query reaches into Tbl_ComboBox_Fields to pick items by field name. No
 * state is kept between calls.
 */
using System;
using System.Data.SqlClient;

using WelbeVo.DataAccess.Server;
using log4net;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	public class ComboBoxItemsDataAccess
	{
		/// <summary>
		/// Unfiltered, so the result includes inactive items and the items of every db_firedeptId.
		/// </summary>
		public virtual void GetAll( ProcessReader del ) 
		{	
			string sql = "Select * FROM Tbl_ComboBox_Items";
			DBHelper.GetProcessReaderFromInlineSql(sql,del);
		}
		/// <summary>
		/// Filters on db_sr_no only. A number that no row has gives an empty result rather than an
		/// error from this SQL.
		/// </summary>
		public virtual void GetBydb_sr_no(int db_sr_no, ProcessReader del)
		{
			string sql = "Select * FROM Tbl_ComboBox_Items WHERE db_sr_no = @db_sr_no";
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_sr_no", db_sr_no));

			DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
		}
		/// <summary>
		/// The caller supplies db_sr_no, so uniqueness of the key depends on the caller and the
		/// table. The int result of the DBHelper call is discarded.
		/// </summary>
		public virtual void Insert(int db_sr_no, System.Int32 db_combobox_Id, System.String db_item_name, System.Int32 db_seq_no, System.Int32 db_firedeptId, System.Int32 db_lastmod_by, System.Int32 db_created_by, System.DateTime db_created_dt, System.DateTime db_lastmod_on, System.String db_isactive, System.String db_isuploaded, System.String db_status)
		{	
			string sql = "INSERT INTO Tbl_ComboBox_Items (db_sr_no,db_combobox_Id,db_item_name,db_seq_no,db_firedeptId,db_lastmod_by,db_created_by,db_created_dt,db_lastmod_on,db_isactive,db_isuploaded,db_status)";
			sql += " VALUES (@db_sr_no, @db_combobox_Id, @db_item_name, @db_seq_no, @db_firedeptId, @db_lastmod_by, @db_created_by, @db_created_dt, @db_lastmod_on, @db_isactive, @db_isuploaded, @db_status)";

			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_sr_no", db_sr_no));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_combobox_Id", db_combobox_Id));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_item_name", db_item_name));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_seq_no", db_seq_no));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedeptId", db_firedeptId));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_lastmod_by", db_lastmod_by));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_created_by", db_created_by));
			 			parameters.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt", db_created_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_on", db_lastmod_on));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_isactive", db_isactive));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_isuploaded", db_isuploaded));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_status", db_status));

			DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
		}
		/// <summary>
		/// db_sr_no appears only in the WHERE clause, so it selects the row and is never changed.
		/// The other eleven columns are all overwritten, creation fields included, so a caller must
		/// pass their current values to keep them. The int result is returned as is.
		/// </summary>
		public virtual int Update(int db_sr_no, System.Int32 db_combobox_Id, System.String db_item_name, System.Int32 db_seq_no, System.Int32 db_firedeptId, System.Int32 db_lastmod_by, System.Int32 db_created_by, System.DateTime db_created_dt, System.DateTime db_lastmod_on, System.String db_isactive, System.String db_isuploaded, System.String db_status)
		{	
			string sql = "UPDATE Tbl_ComboBox_Items SET db_combobox_Id = @db_combobox_Id, db_item_name = @db_item_name, db_seq_no = @db_seq_no, db_firedeptId = @db_firedeptId, db_lastmod_by = @db_lastmod_by, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_on = @db_lastmod_on, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status";
			sql += " WHERE db_sr_no = @db_sr_no";

			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_sr_no", db_sr_no));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_combobox_Id", db_combobox_Id));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_item_name", db_item_name));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_seq_no", db_seq_no));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedeptId", db_firedeptId));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_lastmod_by", db_lastmod_by));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_created_by", db_created_by));
			 			parameters.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt", db_created_dt));
			 			parameters.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_on", db_lastmod_on));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_isactive", db_isactive));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_isuploaded", db_isuploaded));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_status", db_status));

			return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
		}
		/// <summary>
		/// Removes the row keyed by db_sr_no and passes back the int result of the call. No check
		/// is made here against rows in other tables.
		/// </summary>
		public virtual int DeleteBydb_sr_no(int db_sr_no)
		{
			string sql = "DELETE FROM Tbl_ComboBox_Items WHERE db_sr_no = @db_sr_no";
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_sr_no", db_sr_no));

			return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
		}
		/// <summary>
		/// Finds active items for one department whose db_combobox_id equals the db_combofield_id
		/// of the Tbl_ComboBox_Fields row with the given db_tablefield_name. Because the subquery
		/// is compared with =, SQL Server raises an error if two field rows share that name. If no
		/// field row has that name, the comparison is NULL and no items come back. Example: a field
		/// row named X with id 4 yields the items whose db_combobox_id is 4, whose department
		/// matches and whose db_isactive is 'Y'.
		/// </summary>
		public virtual void GetActiveBydb_tablefield_namedb_firedeptId(System.String db_tablefield_name, System.Int32 db_firedeptId, ProcessReader del)
		{
			string sql = "Select * FROM Tbl_ComboBox_Items WHERE db_combobox_id = (select db_combofield_id from Tbl_ComboBox_Fields where db_tablefield_name = @db_tablefield_name) " +
						" AND db_firedeptId = @db_firedeptId " +
						" AND db_isactive = 'Y'";
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_tablefield_name", db_tablefield_name));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedeptId", db_firedeptId));

			DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
		}
		/// <summary>
		/// Applies the same department and 'Y' filter as the query above, but across every combo
		/// box, so items of all fields come back mixed. Only the literal 'Y' counts as active; a
		/// NULL or any other db_isactive value excludes the row.
		/// </summary>
		public virtual void GetActiveBydb_firedeptId(System.Int32 db_firedeptId, ProcessReader del)
		{
			string sql = "Select * FROM Tbl_ComboBox_Items WHERE " +
						" db_firedeptId = @db_firedeptId " +
						" AND db_isactive = 'Y'";
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedeptId", db_firedeptId));

			DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
		}
		/// <summary>
		/// Matches an exact item name within one department and combo box, with no db_isactive
		/// filter, so inactive items are found too. Nothing here stops several rows from matching,
		/// and all of them are in the result. Callers can use it to see whether a name already
		/// exists under a combo box.
		/// </summary>
		public virtual void GetComboBoxItemsByNameBoxId(int db_firedeptId, System.String db_item_name, int db_combobox_Id, ProcessReader del)
		{
			string sql = "Select * FROM Tbl_ComboBox_Items WHERE db_firedeptId = @db_firedeptId and db_item_name = @db_item_name and db_combobox_Id = @db_combobox_Id" ;
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedeptId", db_firedeptId));
			 			parameters.Add(DBHelper.GetSqlParameter<System.String>("db_item_name", db_item_name));
			 			parameters.Add(DBHelper.GetSqlParameter<System.Int32>("db_combobox_Id", db_combobox_Id));

			DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
		}

	}
}
