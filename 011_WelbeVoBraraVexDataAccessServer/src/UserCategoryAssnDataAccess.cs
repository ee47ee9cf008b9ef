/*
 * Reads and writes rows of Tbl_User_Category_Assn, where each row holds a category id, a user id
 * and a FireDept id along with audit and status columns. Reads pass inline SQL, any parameters and
 * the caller's ProcessReader to DBHelper.GetProcessReaderFromInlineSql, so rows reach the caller
 * only through that delegate. Writes pass their statement to
 * DBHelper.ExecuteStatementFromInlineSql. Update and DeleteBydb_UserCat_id return its int, while
 * Insert drops it. The class has no fields, so its methods share no state and may be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
  
    /// <summary>
    /// All members are virtual, so a subclass can override any single statement. The only lookups
    /// offered are the full table and the row id, so filtering by category, user or FireDept id is
    /// left to whoever consumes the reader.
    /// </summary>
    public class UserCategoryAssnDataAccess
    {
        /////////////////////////////////////////////////////////////////////////
        // DataAccess Members    
        /////////////////////////////////////////////////////////////////////////
        // GetAll
        public virtual void GetAll(ProcessReader del)
        {
            string sql;
            // There is no filter and no parameter list, so the overload without one is used and
            // del sees every row and every column.
            sql = "Select * FROM Tbl_User_Category_Assn";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
        // GetBydb_UserCat_id
        public virtual void GetBydb_UserCat_id(int db_UserCat_id, ProcessReader del)
        {
            string sql;
            // The match is equality on db_UserCat_id. Because Insert takes this id from its
            // caller, how many rows come back rests on the table's constraints.
            sql = "Select * FROM Tbl_User_Category_Assn WHERE db_UserCat_id = @db_UserCat_id";
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The parameter name must equal the @db_UserCat_id placeholder minus its @ sign, or
            // the value will not bind.
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_id", db_UserCat_id));

            // Rows reach del through DBHelper, and this method returns nothing. An id with no row
            // simply produces no rows for the reader.
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

            /// <summary>
            /// Add a new UserCategoryAssn record
            /// </summary>
        /// <param name="db_UserCat_id">db_UserCat_id</param>
        /// <param name="db_UserCat_Category_id">db_UserCat_Category_id</param>
        /// <param name="db_UserCat_User_id">db_UserCat_User_id</param>
        /// <param name="db_UserCat_FireDept_id">db_UserCat_FireDept_id</param>
        /// <param name="db_UserCat_Created_by">db_UserCat_Created_by</param>
        /// <param name="db_UserCat_Created_On">db_UserCat_Created_On</param>
        /// <param name="db_UserCat_LastModified_By">db_UserCat_LastModified_By</param>
        /// <param name="db_UserCat_LastModified_On">db_UserCat_LastModified_On</param>
        /// <param name="db_UserCat_IsActive">db_UserCat_IsActive (length: 1)</param>
        /// <param name="db_UserCat_UploadStatus">db_UserCat_UploadStatus (length: 1)</param>
        /// <param name="db_UserCat_Status">db_UserCat_Status (length: 20)</param>
        public virtual void Insert(int db_UserCat_id, int db_UserCat_Category_id, int db_UserCat_User_id, int db_UserCat_FireDept_id, int db_UserCat_Created_by, System.DateTime db_UserCat_Created_On, int db_UserCat_LastModified_By, System.DateTime db_UserCat_LastModified_On, string db_UserCat_IsActive, string db_UserCat_UploadStatus, string db_UserCat_Status)
        {
                string sql;
                // The column list and the VALUES placeholders on the next line must line up one
                // for one. The row id is supplied by the caller, not generated here.
                sql = "INSERT INTO Tbl_User_Category_Assn (db_UserCat_id,db_UserCat_Category_id,db_UserCat_User_id,db_UserCat_FireDept_id,db_UserCat_Created_by,db_UserCat_Created_On,db_UserCat_LastModified_By,db_UserCat_LastModified_On,db_UserCat_IsActive,db_UserCat_UploadStatus,db_UserCat_Status)";
                sql = sql + " VALUES (@db_UserCat_id, @db_UserCat_Category_id, @db_UserCat_User_id, @db_UserCat_FireDept_id, @db_UserCat_Created_by, @db_UserCat_Created_On, @db_UserCat_LastModified_By, @db_UserCat_LastModified_On, @db_UserCat_IsActive, @db_UserCat_UploadStatus, @db_UserCat_Status)";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // Eleven parameters are added, one per placeholder. Each uses the placeholder's name
            // without the @ sign.
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_id", db_UserCat_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Category_id", db_UserCat_Category_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_User_id", db_UserCat_User_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_FireDept_id", db_UserCat_FireDept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Created_by", db_UserCat_Created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Created_On", db_UserCat_Created_On));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_LastModified_By", db_UserCat_LastModified_By));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_LastModified_On", db_UserCat_LastModified_On));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_IsActive", db_UserCat_IsActive));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_UploadStatus", db_UserCat_UploadStatus));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Status", db_UserCat_Status));

            // The result of ExecuteStatementFromInlineSql is ignored, so Insert gives its caller
            // no count or status.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Update one or more properties of an existing 'UserCategoryAssn' object.
        /// </summary>
        /// <param name="db_UserCat_id">db_UserCat_id</param>
        /// <param name="db_UserCat_Category_id">db_UserCat_Category_id</param>
        /// <param name="db_UserCat_User_id">db_UserCat_User_id</param>
        /// <param name="db_UserCat_FireDept_id">db_UserCat_FireDept_id</param>
        /// <param name="db_UserCat_Created_by">db_UserCat_Created_by</param>
        /// <param name="db_UserCat_Created_On">db_UserCat_Created_On</param>
        /// <param name="db_UserCat_LastModified_By">db_UserCat_LastModified_By</param>
        /// <param name="db_UserCat_LastModified_On">db_UserCat_LastModified_On</param>
        /// <param name="db_UserCat_IsActive">db_UserCat_IsActive (length: 1)</param>
        /// <param name="db_UserCat_UploadStatus">db_UserCat_UploadStatus (length: 1)</param>
        /// <param name="db_UserCat_Status">db_UserCat_Status (length: 20)</param>
        public virtual int Update(int db_UserCat_id, int db_UserCat_Category_id, int db_UserCat_User_id, int db_UserCat_FireDept_id, int db_UserCat_Created_by, System.DateTime db_UserCat_Created_On, int db_UserCat_LastModified_By, System.DateTime db_UserCat_LastModified_On, string db_UserCat_IsActive, string db_UserCat_UploadStatus, string db_UserCat_Status)
        {

            string sql;
                // Every column but the id is overwritten, the Created_by and Created_On columns
                // included. A caller keeping the original creation data must pass the stored
                // values back, because no subset of columns can be updated alone.
                sql = "UPDATE Tbl_User_Category_Assn SET db_UserCat_Category_id = @db_UserCat_Category_id, db_UserCat_User_id = @db_UserCat_User_id, db_UserCat_FireDept_id = @db_UserCat_FireDept_id, db_UserCat_Created_by = @db_UserCat_Created_by, db_UserCat_Created_On = @db_UserCat_Created_On, db_UserCat_LastModified_By = @db_UserCat_LastModified_By, db_UserCat_LastModified_On = @db_UserCat_LastModified_On, db_UserCat_IsActive = @db_UserCat_IsActive, db_UserCat_UploadStatus = @db_UserCat_UploadStatus, db_UserCat_Status = @db_UserCat_Status";
                // The id only selects the row, so Update never changes it. An id with no matching
                // row leaves the table as it was.
                sql = sql + " WHERE db_UserCat_id = @db_UserCat_id";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // The id parameter is needed for the WHERE clause even though the SET list does not
            // assign it.
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_id", db_UserCat_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Category_id", db_UserCat_Category_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_User_id", db_UserCat_User_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_FireDept_id", db_UserCat_FireDept_id));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Created_by", db_UserCat_Created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Created_On", db_UserCat_Created_On));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_LastModified_By", db_UserCat_LastModified_By));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_LastModified_On", db_UserCat_LastModified_On));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_IsActive", db_UserCat_IsActive));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_UploadStatus", db_UserCat_UploadStatus));
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_Status", db_UserCat_Status));

            // The int from DBHelper is returned as is.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);

        }

        /// <summary>
        /// Delete a UserCategoryAssn by its db_UserCat_id value.</summary>
        /// <param name="db_UserCat_id">db_UserCat_id</param>
        public virtual int DeleteBydb_UserCat_id(int db_UserCat_id)
        {
            string sql;
                // Deletion is by row id only. Removing every association for one user or one
                // category would need a separate statement per id.
                sql = "DELETE FROM Tbl_User_Category_Assn WHERE db_UserCat_id = @db_UserCat_id";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_UserCat_id", db_UserCat_id));

            // DBHelper's int result goes back to the caller unchanged.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
