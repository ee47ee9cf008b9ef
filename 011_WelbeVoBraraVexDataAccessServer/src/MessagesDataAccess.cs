/*
 * Reads and writes rows of the Tbl_Messages table through the shared DBHelper, with one method for
 * each basic operation. Reads do not return data; they pass the result set to a ProcessReader
 * delegate that the caller supplies. Writes build a list of SqlParameter values and send it along
 * with inline SQL text. The class holds no fields, so each call stands alone, nothing is shared
 * between calls and no call order is required.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	/// <summary>
	/// Every method is virtual, so a subclass can replace one operation and keep the rest.
	/// </summary>
	public class MessagesDataAccess
	{
		/// <summary>
		/// There is no WHERE clause, so every message row reaches the delegate. Select * returns
		/// columns in the table's own order, so a delegate that reads by ordinal depends on the
		/// table's column layout.
		/// </summary>
		public virtual void GetAll(ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Messages";
			DBHelper.GetProcessReaderFromInlineSql(sqlStr, del);
		}
		/// <summary>
		/// The Guid is bound as a parameter instead of being pasted into the SQL text. A Guid that
		/// matches no row gives an empty result, not an error.
		/// </summary>
		public virtual void GetBydb_Message_id(System.Guid db_Message_id, ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Messages WHERE db_Message_id = @db_Message_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_Message_id", db_Message_id));

			DBHelper.GetProcessReaderFromInlineSql(sqlStr, param, del);
		}
		
		/// <summary>
		/// The caller supplies every column, including the Guid key, which is not generated here.
		/// Only db_Message_DeActivated_by and db_Message_DeActivated_On are nullable. Every other
		/// int and DateTime, such as db_Message_Activated_On, must carry a value. Update and
		/// DeleteBydb_Message_id return the int from the same helper call, but this method drops
		/// it.
		/// </summary>
		public virtual void Insert(System.Guid db_Message_id, int db_Message_Category, int db_Message_Number, string db_Message, string db_Message_Active, int db_Message_Activated_by, System.DateTime db_Message_Activated_On, System.Nullable<int> db_Message_DeActivated_by, System.Nullable<System.DateTime> db_Message_DeActivated_On, int db_Message_FireDept_id, System.DateTime db_Message_LastModified_On, string db_Message_UploadStatus, string db_Message_Status)
		{
			string sqlStr="INSERT INTO Tbl_Messages (db_Message_id,db_Message_Category,db_Message_Number,db_Message,db_Message_Active,db_Message_Activated_by,db_Message_Activated_On,db_Message_DeActivated_by,db_Message_DeActivated_On,db_Message_FireDept_id,db_Message_LastModified_On,db_Message_UploadStatus,db_Message_Status)";
			sqlStr+=" VALUES (@db_Message_id, @db_Message_Category, @db_Message_Number, @db_Message, @db_Message_Active, @db_Message_Activated_by, @db_Message_Activated_On, @db_Message_DeActivated_by, @db_Message_DeActivated_On, @db_Message_FireDept_id, @db_Message_LastModified_On, @db_Message_UploadStatus, @db_Message_Status)";

			// The thirteen names here match the thirteen @ placeholders in the VALUES list. Adding
			// a column means editing the column list, the VALUES list and this list together.
			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_Message_id", db_Message_id));
			param.Add(DBHelper.GetSqlParameter("db_Message_Category", db_Message_Category));
			param.Add(DBHelper.GetSqlParameter("db_Message_Number", db_Message_Number));
			param.Add(DBHelper.GetSqlParameter("db_Message", db_Message));
			param.Add(DBHelper.GetSqlParameter("db_Message_Active", db_Message_Active));
			param.Add(DBHelper.GetSqlParameter("db_Message_Activated_by", db_Message_Activated_by));
			param.Add(DBHelper.GetSqlParameter("db_Message_Activated_On", db_Message_Activated_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_DeActivated_by", db_Message_DeActivated_by));
			param.Add(DBHelper.GetSqlParameter("db_Message_DeActivated_On", db_Message_DeActivated_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_FireDept_id", db_Message_FireDept_id));
			param.Add(DBHelper.GetSqlParameter("db_Message_LastModified_On", db_Message_LastModified_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_UploadStatus", db_Message_UploadStatus));
			param.Add(DBHelper.GetSqlParameter("db_Message_Status", db_Message_Status));

			DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Overwrites all twelve non-key columns of the row whose db_Message_id matches. There is
		/// no partial update, so to change only db_Message_Status a caller must pass the current
		/// values of the other eleven, for example after reading them with GetBydb_Message_id.
		/// </summary>
		public virtual int Update(System.Guid db_Message_id, int db_Message_Category, int db_Message_Number, string db_Message, string db_Message_Active, int db_Message_Activated_by, System.DateTime db_Message_Activated_On, System.Nullable<int> db_Message_DeActivated_by, System.Nullable<System.DateTime> db_Message_DeActivated_On, int db_Message_FireDept_id, System.DateTime db_Message_LastModified_On, string db_Message_UploadStatus, string db_Message_Status)
		{
			string sqlStr="UPDATE Tbl_Messages SET db_Message_Category = @db_Message_Category, db_Message_Number = @db_Message_Number, db_Message = @db_Message, db_Message_Active = @db_Message_Active, db_Message_Activated_by = @db_Message_Activated_by, db_Message_Activated_On = @db_Message_Activated_On, db_Message_DeActivated_by = @db_Message_DeActivated_by, db_Message_DeActivated_On = @db_Message_DeActivated_On, db_Message_FireDept_id = @db_Message_FireDept_id, db_Message_LastModified_On = @db_Message_LastModified_On, db_Message_UploadStatus = @db_Message_UploadStatus, db_Message_Status = @db_Message_Status";
			// The key appears only in the WHERE clause, so Update cannot change a message's id.
			// Changing it takes a delete and a fresh insert.
			sqlStr+=" WHERE db_Message_id = @db_Message_id";

			List<SqlParameter> param = new List<SqlParameter>();
			// SqlClient binds these parameters by name, so the order of the Add calls does not
			// have to follow the order of the SET list.
			param.Add(DBHelper.GetSqlParameter("db_Message_id", db_Message_id));
			param.Add(DBHelper.GetSqlParameter("db_Message_Category", db_Message_Category));
			param.Add(DBHelper.GetSqlParameter("db_Message_Number", db_Message_Number));
			param.Add(DBHelper.GetSqlParameter("db_Message", db_Message));
			param.Add(DBHelper.GetSqlParameter("db_Message_Active", db_Message_Active));
			param.Add(DBHelper.GetSqlParameter("db_Message_Activated_by", db_Message_Activated_by));
			param.Add(DBHelper.GetSqlParameter("db_Message_Activated_On", db_Message_Activated_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_DeActivated_by", db_Message_DeActivated_by));
			param.Add(DBHelper.GetSqlParameter("db_Message_DeActivated_On", db_Message_DeActivated_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_FireDept_id", db_Message_FireDept_id));
			param.Add(DBHelper.GetSqlParameter("db_Message_LastModified_On", db_Message_LastModified_On));
			param.Add(DBHelper.GetSqlParameter("db_Message_UploadStatus", db_Message_UploadStatus));
			param.Add(DBHelper.GetSqlParameter("db_Message_Status", db_Message_Status));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Returns the helper's result unchanged. A Guid with no matching row deletes nothing.
		/// </summary>
		public virtual int DeleteBydb_Message_id(System.Guid db_Message_id)
		{
			string sqlStr="DELETE FROM Tbl_Messages WHERE db_Message_id = @db_Message_id";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_Message_id", db_Message_id));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
	}


}
