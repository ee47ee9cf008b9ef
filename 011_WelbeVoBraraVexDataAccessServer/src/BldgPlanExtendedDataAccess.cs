/*
 * Reads and writes rows of BldgPlanExtended, which holds two indicator strings, a show order and a
 * screen id for each plan, keyed by the same db_bldgplan_srno as Tbl_Bldg_Plan. Each method builds
 * inline SQL and a fresh SqlParameter list and hands both to DBHelper, so no state is kept between
 * calls. Reads deliver rows through the ProcessReader callback. Insert drops the helper's result,
 * while Update and the delete return it.
 */
using System;
using System.Data.SqlClient;

using System.Collections.Generic;
using WelbeVo.DataAccess.Server;          // References WelbeVo.DataAccess.Server.dll


namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Has no fields and every method is virtual, matching BldgPlanDataAccess, so queries can be
    /// overridden one at a time.
    /// </summary>
    public class BldgPlanExtendedDataAccess
	{
	#region Methods

		/// <summary>
		/// Returns every row with no filter, active or not.
		/// </summary>
		public virtual void GetAll( ProcessReader del )
		{
            string sql = "Select * FROM BldgPlanExtended";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Looks up by the srno that keys Tbl_Bldg_Plan. For a given plan this yields its extended
        /// row or rows, or none if none was ever inserted.
        /// </summary>
        public virtual void GetBydb_bldgplan_srno(Guid db_bldgplan_srno, ProcessReader del)
        {
            string sql = "Select * FROM BldgPlanExtended" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));

            // Get the recordset
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlparms, del);
        }

        /// <summary>
        /// Nothing here checks that a Tbl_Bldg_Plan row with this srno exists. The
        /// db_bldginfo_bldg_Id stored here is a separate copy; the join in BldgPlanDataAccess
        /// matches on srno and never reads it.
        /// </summary>
        public virtual void Insert(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, string db_bldgplan_view1_ind, string db_bldgplan_view2_ind, int db_bldgplan_show_order, int db_bldgplan_screen_id, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
		{
            string sql = "INSERT INTO BldgPlanExtended" +
                        " (db_bldgplan_srno,db_bldginfo_bldg_Id,db_bldgplan_view1_ind,db_bldgplan_view2_ind,db_bldgplan_show_order,db_bldgplan_screen_id,db_firedept_id,db_bldgplan_created_by,db_bldgplan_created_dt,db_bldgplan_lastmod_by,db_bldgplan_lastmod_dt,db_bldgplan_isactive,db_bldgplan_isuploaded,db_bldgplan_status)" +
                        " VALUES (@db_bldgplan_srno, @db_bldginfo_bldg_Id, @db_bldgplan_view1_ind, @db_bldgplan_view2_ind, @db_bldgplan_show_order, @db_bldgplan_screen_id, @db_firedept_id, @db_bldgplan_created_by, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, @db_bldgplan_lastmod_dt, @db_bldgplan_isactive, @db_bldgplan_isuploaded, @db_bldgplan_status)";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // Names are passed without the @ used in the SQL, so each must stay in step with its
            // placeholder.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_view1_ind", db_bldgplan_view1_ind));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_view2_ind", db_bldgplan_view2_ind));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_show_order", db_bldgplan_show_order));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_screen_id", db_bldgplan_screen_id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_created_by", db_bldgplan_created_by));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_created_dt", db_bldgplan_created_dt));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_isactive", db_bldgplan_isactive));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_status", db_bldgplan_status));

            // Execute the statement
            DBHelper.ExecuteStatementFromInlineSql(sql, sqlparms);
        }

        /// <summary>
        /// Rewrites every non-key column for rows with this srno, creation audit fields included.
        /// The result is the affected-row count noted below, so 0 means no extended row existed for
        /// that plan.
        /// </summary>
        public virtual int Update(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, string db_bldgplan_view1_ind, string db_bldgplan_view2_ind, int db_bldgplan_show_order, int db_bldgplan_screen_id, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
		{
            string sql = "UPDATE BldgPlanExtended SET" +
                         " db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_bldgplan_view1_ind = @db_bldgplan_view1_ind, db_bldgplan_view2_ind = @db_bldgplan_view2_ind, db_bldgplan_show_order = @db_bldgplan_show_order, db_bldgplan_screen_id = @db_bldgplan_screen_id, db_firedept_id = @db_firedept_id, db_bldgplan_created_by = @db_bldgplan_created_by, db_bldgplan_created_dt = @db_bldgplan_created_dt, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_lastmod_dt = @db_bldgplan_lastmod_dt, db_bldgplan_isactive = @db_bldgplan_isactive, db_bldgplan_isuploaded = @db_bldgplan_isuploaded, db_bldgplan_status = @db_bldgplan_status" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // The key binds by name to the WHERE clause, so srno itself is never changed.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_view1_ind", db_bldgplan_view1_ind));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_view2_ind", db_bldgplan_view2_ind));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_show_order", db_bldgplan_show_order));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_screen_id", db_bldgplan_screen_id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_created_by", db_bldgplan_created_by));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_created_dt", db_bldgplan_created_dt));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_isactive", db_bldgplan_isactive));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_status", db_bldgplan_status));

            // Execute the proc and returns the no of records affected
            return DBHelper.ExecuteStatementFromInlineSql(sql, sqlparms);
        }

        /// <summary>
        /// Deletes only extended rows. The Tbl_Bldg_Plan row with the same srno is removed
        /// separately, through BldgPlanDataAccess.DeleteBydb_bldgplan_srno.
        /// </summary>
        public virtual int DeleteBydb_bldgplan_srno(Guid db_bldgplan_srno)
		{
            string sql = "DELETE FROM BldgPlanExtended" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));

            // Execute the statement and returns the no of records affected
            return DBHelper.ExecuteStatementFromInlineSql(sql, sqlparms);
		}

        #endregion Methods

    }
}
