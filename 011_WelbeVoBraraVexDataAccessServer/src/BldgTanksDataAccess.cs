/*
 * Reads and writes rows of the BldgTanks table, passing inline parameterized SQL to the shared
 * DBHelper helper. The three queries hand their SELECT text, any parameters and the caller's
 * ProcessReader callback to DBHelper.GetProcessReaderFromInlineSql, so rows reach the caller only
 * through that callback. Insert, Update and DeleteBytank_ser_id build statements for
 * DBHelper.ExecuteStatementFromInlineSql. Each tank row is identified by tank_ser_id, which the
 * caller supplies on insert and which is the only filter for update and delete.
 * db_bldginfo_bldg_Id groups the tanks that belong to one building.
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
    public class BldgTanksDataAccess
    {
#region Get Statements

        /// <summary>
        /// This query is unfiltered and unordered, so every tank of every building comes back in no
        /// set order, and sort_order is not applied.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM BldgTanks";

            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Looks up one tank by its Guid, the same key that Update and DeleteBytank_ser_id filter
        /// on.
        /// </summary>
        public virtual void GetBytank_ser_id(Guid tank_ser_id, ProcessReader del)
        {
            string sql = "Select * FROM BldgTanks WHERE tank_ser_id = @tank_ser_id";

            

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("tank_ser_id", tank_ser_id));
           

            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }
        /// <summary>
        /// Returns all tanks of one building; there is no ORDER BY, so callers that want the
        /// sort_order sequence must sort the results themselves.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            string sql = "Select * FROM BldgTanks WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";



            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));


            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

#endregion Get Statements

#region Insert Method
        /// <summary>
        /// This method will insert a new instance of BldgTanks Object into the SQL Server Database
        /// </summary>
        public virtual void Insert(Guid tank_ser_id, Guid db_bldginfo_bldg_Id, Int32 db_firedept_id, 
                                   string tank_no, Int32? tank_gal_capacity, string tank_content, 
                                   string special_notes, string db_isactive, string db_isuploaded, 
                                   string db_status, Int32 db_created_by, DateTime db_created_dt, 
                                   Int32 db_lastmod_by, DateTime db_lastmod_dt, string tank_type, Int32? sort_order)
        {
            // tank_ser_id is in the column list, so the caller has to generate the Guid key; this
            // method creates none.
            string sql = "INSERT INTO BldgTanks (tank_ser_id, db_bldginfo_bldg_Id, db_firedept_id," +
                "tank_no, tank_gal_capacity, tank_content,  special_notes," +
                "db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, " + 
                "db_lastmod_by, db_lastmod_dt, tank_type, sort_order)";
            sql += " VALUES (@tank_ser_id, @db_bldginfo_bldg_Id, @db_firedept_id," +
                "@tank_no, @tank_gal_capacity, @tank_content,  @special_notes," +
                "@db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, " +
                "@db_lastmod_by, @db_lastmod_dt, @tank_type, @sort_order)";
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("tank_ser_id", tank_ser_id));
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", db_firedept_id));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_no", tank_no));
            // tank_gal_capacity and sort_order are nullable ints, so a tank can be saved without a
            // capacity or a position.
            SqlParas.Add(DBHelper.GetSqlParameter<Int32?>("tank_gal_capacity", tank_gal_capacity));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_content", tank_content));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("special_notes", special_notes));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_created_by", db_created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_lastmod_by", db_lastmod_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_type", tank_type));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32?>("sort_order", sort_order));
            
            // The int from ExecuteStatementFromInlineSql is discarded, so Insert reports nothing
            // back to the caller.
            DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }
        
#endregion Insert Method

#region Update Method
        /// <summary>
        /// This method will search for the BldgTanks Object identified by the passed in BldgTanks and update that 
        /// existing object with all of the values in passed object.  The update will be done to the 
        /// proper primary key.
        /// </summary>
        public virtual int Update(Guid tank_ser_id, Guid db_bldginfo_bldg_Id, Int32 db_firedept_id, 
                                   string tank_no, Int32? tank_gal_capacity, string tank_content, 
                                   string special_notes, string db_isactive, string db_isuploaded, 
                                   string db_status, Int32 db_created_by, DateTime db_created_dt, 
                                   Int32 db_lastmod_by, DateTime db_lastmod_dt, string tank_type, Int32? sort_order)
        {
            // Unlike the pre-plan update, db_bldginfo_bldg_Id is in the SET list, so Update can
            // move a tank to a different building while its tank_ser_id stays the same.
            string sql = "UPDATE BldgTanks SET db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, " + 
                        "db_firedept_id= @db_firedept_id, tank_no = @tank_no, tank_gal_capacity = @tank_gal_capacity, " +
                        "tank_content= @tank_content, special_notes = @special_notes, db_isactive = @db_isactive," +
                        "db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by," +
                        "db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, " +
                        "db_lastmod_dt = @db_lastmod_dt, tank_type = @tank_type, " +
                        "sort_order = @sort_order";
            // Only tank_ser_id is filtered, so a Guid that matches no row changes nothing and
            // inserts nothing.
            sql += " WHERE tank_ser_id = @tank_ser_id";

            // db_created_by and db_created_dt are overwritten as well, so callers must pass back
            // the values they read earlier to keep the original creation record.
            List<SqlParameter> SqlParas = new List<SqlParameter>();

            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("tank_ser_id", tank_ser_id));
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", db_firedept_id));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_no", tank_no));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32?>("tank_gal_capacity", tank_gal_capacity));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_content", tank_content));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("special_notes", special_notes));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_created_by", db_created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_lastmod_by", db_lastmod_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("tank_type", tank_type));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32?>("sort_order", sort_order));
            
            // Returns the int result of ExecuteStatementFromInlineSql to the caller, whereas
            // Insert discards it.
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

#endregion Update Method

#region Delete Method

        /// <summary>
        /// Deletes by the tank key alone; this class has no building-wide delete, so removing all
        /// tanks of a building takes one call per tank.
        /// </summary>
        public virtual int DeleteBytank_ser_id(Guid tank_ser_id)
        {
            string sql = "DELETE FROM BldgTanks WHERE tank_ser_id = @tank_ser_id";

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("tank_ser_id", tank_ser_id));
            
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

#endregion Delete Method
    }
}
