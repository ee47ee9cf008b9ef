/*
 * Reads and writes rows of the Tbl_Bldg_Plan table with inline, parameterized SQL handed to
 * DBHelper. Each method builds its own SQL text and a fresh SqlParameter list, so the class keeps
 * no state and calls can come in any order. Reads return nothing directly: result rows reach the
 * caller only through the ProcessReader callback passed in. The inserts drop the helper's result,
 * while the updates and the delete return it. Plans share the key db_bldgplan_srno with
 * BldgPlanExtended, which the last query joins on.
 */
using System;
using System.Data.SqlClient;

using System.Collections.Generic;
using WelbeVo.DataAccess.Server;          // References WelbeVo.DataAccess.Server.dll


namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every method is virtual, so a subclass can replace a single query without touching the rest.
    /// There are no fields, so one instance can serve any number of calls.
    /// </summary>
    public class BldgPlanDataAccess
	{
	#region Methods

		/// <summary>
		/// There is no WHERE clause, so every row comes back, inactive ones included. Select * also
		/// pulls both binary columns (plan and sketch) for each row.
		/// </summary>
		public virtual void GetAll( ProcessReader del )
		{
            string sql = "Select * FROM Tbl_Bldg_Plan";
            // Uses the overload without a parameter list because this SQL has no placeholders.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Matches on db_bldgplan_srno, the same key that Update and the delete use. The callback
        /// sees whatever rows match, which is none if the key is absent.
        /// </summary>
        public virtual void GetBydb_bldgplan_srno(Guid db_bldgplan_srno, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Bldg_Plan" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // The name is passed without the @ that the SQL text uses. When a placeholder is
            // renamed, the name here and the one in the SQL must change together.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));

            // Get the recordset
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlparms, del);
        }

        /// <summary>
        /// Writes all fourteen columns, including both binary columns. Nothing here generates the
        /// key, the audit fields or the flag strings, so the caller must supply them all. The
        /// helper's return value is dropped, so no row count is reported.
        /// </summary>
        public virtual void Insert(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, byte[] db_bldgplan_plan, byte[] db_bldgplan_sketch, string db_bldgplan_name, string db_bldgplan_sketchname, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
		{
            string sql = "INSERT INTO Tbl_Bldg_Plan" +
                         " (db_bldgplan_srno,db_bldginfo_bldg_Id,db_bldgplan_plan,db_bldgplan_sketch,db_bldgplan_name,db_bldgplan_sketchname,db_firedept_id,db_bldgplan_created_by,db_bldgplan_created_dt,db_bldgplan_lastmod_by,db_bldgplan_lastmod_dt,db_bldgplan_isactive,db_bldgplan_isuploaded,db_bldgplan_status)" +
                         " VALUES (@db_bldgplan_srno, @db_bldginfo_bldg_Id, @db_bldgplan_plan, @db_bldgplan_sketch, @db_bldgplan_name, @db_bldgplan_sketchname, @db_firedept_id, @db_bldgplan_created_by, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, @db_bldgplan_lastmod_dt, @db_bldgplan_isactive, @db_bldgplan_isuploaded, @db_bldgplan_status)";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // Parameters are listed in column order, but SqlClient binds each one to its
            // placeholder by name, not by position.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_plan", db_bldgplan_plan));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketch", db_bldgplan_sketch));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_name", db_bldgplan_name));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketchname", db_bldgplan_sketchname));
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
        /// Overwrites every column except the key, including created_by and created_dt. A caller
        /// that wants to keep the creation audit must pass the stored values back in. The result is
        /// the affected-row count noted below, so 0 means no row had that srno.
        /// </summary>
        public virtual int Update(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, byte[] db_bldgplan_plan, byte[] db_bldgplan_sketch, string db_bldgplan_name, string db_bldgplan_sketchname, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
		{
            // db_bldgplan_srno appears only in the WHERE clause, so this statement cannot change a
            // row's key.
            string sql = "UPDATE Tbl_Bldg_Plan SET" +
                         " db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_bldgplan_plan = @db_bldgplan_plan, db_bldgplan_sketch = @db_bldgplan_sketch, db_bldgplan_name = @db_bldgplan_name, db_bldgplan_sketchname = @db_bldgplan_sketchname, db_firedept_id = @db_firedept_id, db_bldgplan_created_by = @db_bldgplan_created_by, db_bldgplan_created_dt = @db_bldgplan_created_dt, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_lastmod_dt = @db_bldgplan_lastmod_dt, db_bldgplan_isactive = @db_bldgplan_isactive, db_bldgplan_isuploaded = @db_bldgplan_isuploaded, db_bldgplan_status = @db_bldgplan_status" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // The key is added first, but it binds by name to @db_bldgplan_srno in the WHERE
            // clause.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_plan", db_bldgplan_plan));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketch", db_bldgplan_sketch));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_name", db_bldgplan_name));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketchname", db_bldgplan_sketchname));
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
        /// Removes only the Tbl_Bldg_Plan row. A BldgPlanExtended row with the same srno stays
        /// unless it is removed through BldgPlanExtendedDataAccess.DeleteBydb_bldgplan_srno.
        /// </summary>
        public virtual int DeleteBydb_bldgplan_srno(Guid db_bldgplan_srno)
		{
            string sql = "DELETE FROM Tbl_Bldg_Plan" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));

            // Execute the statement and returns the no of records affected
            return DBHelper.ExecuteStatementFromInlineSql(sql, sqlparms);
		}


        #region Additional queries

        /// <summary>
        /// Both conditions must hold: the building id and an exact name match. There is no
        /// db_bldgplan_isactive filter, so inactive plans with that name are returned as well.
        /// </summary>
        public virtual void GetBydb_bldgplan_bldg_Id_and_Name(Guid db_bldginfo_bldg_Id, string db_bldgplan_name, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Bldg_Plan" +
                            " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id and db_bldgplan_name = @db_bldgplan_name";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_name", db_bldgplan_name));

            // Get the recordset
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlparms, del);
        }

        /// <summary>
        /// Returns only this building's rows whose db_bldgplan_isactive is exactly 'Y'. Any other
        /// flag value, for example 'N', excludes the row.
        /// </summary>
        public virtual void GetBldgPlansJoinAttachExtended(Guid db_bldginfo_bldg_Id, string showType, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Bldg_Plan" +
                         " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id AND db_bldgplan_isactive='Y'";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            // Get the recordset
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlparms, del);
        }

        /// <summary>
        /// Takes the same arguments as Insert except the sketch array. Like Insert, it reports no
        /// row count.
        /// </summary>
        public virtual void InsertWithoutSketch(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, byte[] db_bldgplan_plan, string db_bldgplan_name, string db_bldgplan_sketchname, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
        {
            // No sketch column is listed, so the new row takes whatever default the table defines
            // for it. The insert writes to Tbl_Bldg_Plan.
            string sql = "INSERT INTO Tbl_Bldg_Plan" +
                         " (db_bldgplan_srno,db_bldginfo_bldg_Id,db_bldgplan_plan,db_bldgplan_name,db_bldgplan_sketchname,db_firedept_id,db_bldgplan_created_by,db_bldgplan_created_dt,db_bldgplan_lastmod_by,db_bldgplan_lastmod_dt,db_bldgplan_isactive,db_bldgplan_isuploaded,db_bldgplan_status)" +
                         " VALUES (@db_bldgplan_srno, @db_bldginfo_bldg_Id, @db_bldgplan_plan, @db_bldgplan_name, @db_bldgplan_sketchname, @db_firedept_id, @db_bldgplan_created_by, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, @db_bldgplan_lastmod_dt, @db_bldgplan_isactive, @db_bldgplan_isuploaded, @db_bldgplan_status)";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_plan", db_bldgplan_plan));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_name", db_bldgplan_name));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketchname", db_bldgplan_sketchname));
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
        /// Unlike Update, this leaves the stored sketch bytes untouched. Every other non-key column
        /// is still overwritten, sketchname and the creation audit fields included.
        /// </summary>
        public virtual int UpdateWithoutSketch(Guid db_bldgplan_srno, Guid db_bldginfo_bldg_Id, byte[] db_bldgplan_plan, string db_bldgplan_name, string db_bldgplan_sketchname, int db_firedept_id, int db_bldgplan_created_by, DateTime db_bldgplan_created_dt, int db_bldgplan_lastmod_by, DateTime db_bldgplan_lastmod_dt, string db_bldgplan_isactive, string db_bldgplan_isuploaded, string db_bldgplan_status)
        {
            string sql = "UPDATE Tbl_Bldg_Plan SET" +
                         " db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_bldgplan_plan = @db_bldgplan_plan, db_bldgplan_name = @db_bldgplan_name, db_bldgplan_sketchname = @db_bldgplan_sketchname, db_firedept_id = @db_firedept_id, db_bldgplan_created_by = @db_bldgplan_created_by, db_bldgplan_created_dt = @db_bldgplan_created_dt, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_lastmod_dt = @db_bldgplan_lastmod_dt, db_bldgplan_isactive = @db_bldgplan_isactive, db_bldgplan_isuploaded = @db_bldgplan_isuploaded, db_bldgplan_status = @db_bldgplan_status" +
                         " WHERE db_bldgplan_srno = @db_bldgplan_srno";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_srno", db_bldgplan_srno));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_plan", db_bldgplan_plan));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_name", db_bldgplan_name));
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldgplan_sketchname", db_bldgplan_sketchname));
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
        /// Uses a left outer join, so every active plan of the building appears once per matching
        /// BldgPlanExtended row. A plan with no extended row still appears, with the four e columns
        /// NULL, so readers must allow DBNull there.
        /// </summary>
        public virtual void GetBldgPlanJoinPlanExtendedWithData(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Columns are listed explicitly so the names shared by both tables (srno, building id,
            // audit fields) come only from a. Only a's activity flag is tested. There is no ORDER
            // BY, so db_bldgplan_show_order is returned for the caller to use rather than applied
            // here.
            string sql = "SELECT a.db_bldgplan_srno, a.db_bldginfo_bldg_Id, a.db_bldgplan_plan, a.db_bldgplan_sketch, " +
                        " a.db_bldgplan_name, a.db_bldgplan_sketchname, a.db_firedept_id, a.db_bldgplan_created_dt, " +
                        " a.db_bldgplan_created_by, a.db_bldgplan_lastmod_by, a.db_bldgplan_lastmod_dt, a.db_bldgplan_isactive, a.db_bldgplan_isuploaded, a.db_bldgplan_status, " +
                        " e.db_bldgplan_view1_ind, e.db_bldgplan_view2_ind, e.db_bldgplan_show_order, e.db_bldgplan_screen_id " +
                        " FROM Tbl_Bldg_Plan AS a LEFT OUTER JOIN BldgPlanExtended AS e ON a.db_bldgplan_srno=e.db_bldgplan_srno " +
                        " WHERE a.db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id " +
                        " And a.db_bldgplan_isactive='Y' ";

            // Create a SqlParameter for each parameter in the proc
            List<SqlParameter> sqlparms = new List<SqlParameter>();
            // This one parameter feeds the a.db_bldginfo_bldg_Id filter. The join itself is on
            // srno, so e.db_bldginfo_bldg_Id plays no part.
            sqlparms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            // Get the recordset
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlparms, del);
        }


        #endregion

        #endregion Methods


    }
}
