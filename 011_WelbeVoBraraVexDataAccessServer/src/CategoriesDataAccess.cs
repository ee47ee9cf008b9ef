/*
 * Reads and writes rows of the Tbl_Categories table through inline parameterized SQL run by the
 * shared DBHelper helper. The two queries pass their text, parameters and the caller's
 * ProcessReader callback to DBHelper.GetProcessReaderFromInlineSql. Insert, Update and
 * DeleteBydb_Category_Id pass their statements to DBHelper.ExecuteStatementFromInlineSql. Each row
 * is keyed by the integer db_Category_Id, which the caller supplies on insert and which alone
 * selects the row for lookup, update and delete.
 */
#region Using Directives

using System;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using System.Collections.Generic;
using log4net;

#endregion Using Directives

namespace WelbeVo.BraraVex.DataAccess.Server
{
    public class CategoriesDataAccess
    {
#region Get Statements

        /// <summary>
        /// There is no WHERE or ORDER BY, so categories of every fire department come back in no
        /// set order, and db_Category_SeqNo is not applied.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Categories";

            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Looks up one category by its integer key, the same db_Category_Id that Update and
        /// DeleteBydb_Category_Id use as their only filter.
        /// </summary>
        public virtual void GetBydb_Category_Id(Int32 db_Category_Id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Categories WHERE db_Category_Id = @db_Category_Id";

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Id", db_Category_Id));
            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

#endregion Get Statements

#region Insert Method
        /// <summary>
        /// This method will insert a new instance of Categories Object into the SQL Server Database
        /// </summary>
        public virtual void Insert(Int32 db_Category_Id, string db_Category_Name, Int32 db_Category_SeqNo, Int32 db_Category_FireDept_id, Int32 db_Category_Created_by, DateTime db_Category_Created_On, Int32 db_Category_LastModified_By, DateTime db_Category_LastModified_On, string db_Category_IsActive, string db_Category_UploadStatus, string db_Category_Status)
        {
            // db_Category_Id is in the column list, so the caller chooses the key value; the
            // statement does not ask the database to produce one.
            string sql = "INSERT INTO Tbl_Categories (db_Category_Id,db_Category_Name,db_Category_SeqNo,db_Category_FireDept_id,db_Category_Created_by,db_Category_Created_On,db_Category_LastModified_By,db_Category_LastModified_On,db_Category_IsActive,db_Category_UploadStatus,db_Category_Status)";
            sql += " VALUES (@db_Category_Id, @db_Category_Name, @db_Category_SeqNo, @db_Category_FireDept_id, @db_Category_Created_by, @db_Category_Created_On, @db_Category_LastModified_By, @db_Category_LastModified_On, @db_Category_IsActive, @db_Category_UploadStatus, @db_Category_Status)";
            // Eleven parameters are added, one per placeholder in VALUES, and each name must match
            // its placeholder because SqlClient binds by name, not by position.
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Id", db_Category_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_Name", db_Category_Name));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_SeqNo", db_Category_SeqNo));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_FireDept_id", db_Category_FireDept_id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Created_by", db_Category_Created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_Category_Created_On", db_Category_Created_On));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_LastModified_By", db_Category_LastModified_By));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_Category_LastModified_On", db_Category_LastModified_On));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_IsActive", db_Category_IsActive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_UploadStatus", db_Category_UploadStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_Status", db_Category_Status));
            // The result is discarded, so Insert returns nothing to show whether the row was
            // written.
            DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }
        
#endregion Insert Method

#region Update Method
        /// <summary>
        /// This method will search for the Categories Object identified by the passed in Categories and update that 
        /// existing object with all of the values in passed object.  The update will be done to the 
        /// proper primary key.
        /// </summary>
        public virtual int Update(Int32 db_Category_Id, string db_Category_Name, Int32 db_Category_SeqNo, Int32 db_Category_FireDept_id, Int32 db_Category_Created_by, DateTime db_Category_Created_On, Int32 db_Category_LastModified_By, DateTime db_Category_LastModified_On, string db_Category_IsActive, string db_Category_UploadStatus, string db_Category_Status)
        {
            // Every column except the key is overwritten, including the created-by and created-on
            // values, so callers must pass the stored originals to keep them.
            string sql = "UPDATE Tbl_Categories SET db_Category_Name = @db_Category_Name, db_Category_SeqNo = @db_Category_SeqNo, db_Category_FireDept_id = @db_Category_FireDept_id, db_Category_Created_by = @db_Category_Created_by, db_Category_Created_On = @db_Category_Created_On, db_Category_LastModified_By = @db_Category_LastModified_By, db_Category_LastModified_On = @db_Category_LastModified_On, db_Category_IsActive = @db_Category_IsActive, db_Category_UploadStatus = @db_Category_UploadStatus, db_Category_Status = @db_Category_Status";
            // Example: an Update with db_Category_Id 7 changes only the row whose Id is 7; if
            // there is no such row, nothing changes and no row is added.
            sql += " WHERE db_Category_Id = @db_Category_Id";
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Id", db_Category_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_Name", db_Category_Name));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_SeqNo", db_Category_SeqNo));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_FireDept_id", db_Category_FireDept_id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Created_by", db_Category_Created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_Category_Created_On", db_Category_Created_On));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_LastModified_By", db_Category_LastModified_By));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_Category_LastModified_On", db_Category_LastModified_On));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_IsActive", db_Category_IsActive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_UploadStatus", db_Category_UploadStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_Category_Status", db_Category_Status));
            // Unlike Insert, Update hands DBHelper's int result back to the caller.
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

#endregion Update Method

#region Delete Method

        /// <summary>
        /// Deletes the one category with this Id; an Id that matches no row simply deletes nothing.
        /// </summary>
        public virtual int DeleteBydb_Category_Id(Int32 db_Category_Id)
        {
            string sql = "DELETE FROM Tbl_Categories WHERE db_Category_Id = @db_Category_Id";

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_Category_Id", db_Category_Id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

#endregion Delete Method
    }
}
