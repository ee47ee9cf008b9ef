/*
 * Reads and writes Tbl_Next_Id, whose rows pair a db_RowId with a db_NextId value and a
 * description. It follows the same pattern as the other data-access classes. Reads hand rows to a
 * ProcessReader delegate, and writes send inline SQL with a SqlParameter list through DBHelper.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
	public class NextIdDataAccess
	{
		public virtual void GetAll(ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Next_Id";
			DBHelper.GetProcessReaderFromInlineSql(sqlStr, del);
		}
		/// <summary>
		/// db_RowId is the only lookup key, and a value that matches no row gives an empty result.
		/// </summary>
		public virtual void GetBydb_RowId(int db_RowId, ProcessReader del)
		{
			string sqlStr="Select * FROM Tbl_Next_Id WHERE db_RowId = @db_RowId";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_RowId", db_RowId));

			DBHelper.GetProcessReaderFromInlineSql(sqlStr, param, del);
		}
		
		/// <summary>
		/// The column is written as [desc] because DESC is a reserved SQL keyword and would not
		/// parse as a bare column name.
		/// </summary>
		public virtual void Insert(int db_RowId, int db_NextId, string desc)
		{
			string sqlStr="INSERT INTO Tbl_Next_Id (db_RowId,db_NextId,[desc])";
			sqlStr+=" VALUES (@db_RowId, @db_NextId, @desc)";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_RowId", db_RowId));
			param.Add(DBHelper.GetSqlParameter("db_NextId", db_NextId));
			param.Add(DBHelper.GetSqlParameter("Desc", desc));

			DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		/// <summary>
		/// Sets both db_NextId and the description for the matching db_RowId. Nothing here reads or
		/// increments the stored number, so any read-then-write step to advance it is left to the
		/// caller.
		/// </summary>
		public virtual int Update(int db_RowId, int db_NextId, string desc)
		{
			string sqlStr="UPDATE Tbl_Next_Id SET db_NextId = @db_NextId, [Desc] = @Desc";
			sqlStr+=" WHERE db_RowId = @db_RowId";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_RowId", db_RowId));
			param.Add(DBHelper.GetSqlParameter("db_NextId", db_NextId));
			param.Add(DBHelper.GetSqlParameter("Desc", desc));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
		public virtual int DeleteBydb_RowId(int db_RowId)
		{
			string sqlStr="DELETE FROM Tbl_Next_Id WHERE db_RowId = @db_RowId";

			List<SqlParameter> param = new List<SqlParameter>();
			param.Add(DBHelper.GetSqlParameter("db_RowId", db_RowId));

			return DBHelper.ExecuteStatementFromInlineSql(sqlStr, param);
		}
	}


}
