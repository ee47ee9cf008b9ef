/*
 * Reads, inserts, updates and deletes rows of the BldgPlanUser table through inline SQL. Each call
 * builds a statement with @ placeholders, a SqlParameter list from DBHelper.GetSqlParameter, and
 * makes one DBHelper call. Reads hand the caller's ProcessReader to
 * DBHelper.GetProcessReaderFromInlineSql and return nothing themselves; writes use
 * DBHelper.ExecuteStatementFromInlineSql. A row is keyed by db_bldgplan_srno and tied to a
 * building by db_bldginfo_bldg_Id, and it can also be found by that building together with
 * db_bldgplan_name. Insert and Update each have a WithoutSketch twin that leaves
 * db_bldgplan_sketch out of the statement. The class keeps no fields, so its methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using log4net;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// class created for MRS - BuildingPlan using client fire dept id and building id
    /// </summary>
    public class BldgPlanUserDataAccess
    {
        /// <summary>
        /// This function selects all the records from [BldgPlanUser] table.
        /// </summary>
        /// <param name="del">The del.</param>
        public virtual void GetAll(ProcessReader del)
        {
            // Selects every column of every row, including both byte-array columns
            // db_bldgplan_plan and db_bldgplan_sketch, with no filter.
            string sql = "Select * FROM BldgPlanUser";
            // No placeholders, so no parameter list is built and the two-argument overload is
            // used.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Selcts a record from [BldgPlanUser] based on bldgplan guid.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <param name="del">The del.</param>
        public virtual void GetBydb_bldgplan_srno(System.Guid db_bldgplan_srno, ProcessReader del)
        {
            // Filters on db_bldgplan_srno, the key that Update, UpdateWithoutSketch and
            // DeleteBydb_bldgplan_srno also use. Nothing in the query caps the result at one row.
            string sql = "Select * FROM BldgPlanUser WHERE db_bldgplan_srno = @db_bldgplan_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            // The parameter name is the placeholder without its @ sign, as in every method here.
            // Renaming one side means renaming the other.
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            // The SQL, parameters and reader callback del go on together, and the caller receives
            // rows only through del.
            DBHelper.GetProcessReaderFromInlineSql(sql, parms, del);
        }

        /// <summary>
        /// Inserts a record into [BldgPlanUser] table with exact parameters.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgplan_plan">The db_bldgplan_plan.</param>
        /// <param name="db_bldgplan_sketch">The db_bldgplan_sketch.</param>
        /// <param name="db_bldgplan_name">Name of the db_bldgplan.</param>
        /// <param name="db_bldgplan_sketchname">The db_bldgplan_sketchname.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgplan_created_by">The db_bldgplan_created_by.</param>
        /// <param name="db_bldgplan_created_dt">The db_bldgplan_created_dt.</param>
        /// <param name="db_bldgplan_lastmod_by">The db_bldgplan_lastmod_by.</param>
        /// <param name="db_bldgplan_lastmod_dt">The db_bldgplan_lastmod_dt.</param>
        /// <param name="db_bldgplan_isactive">The db_bldgplan_isactive.</param>
        /// <param name="db_bldgplan_isuploaded">The db_bldgplan_isuploaded.</param>
        /// <param name="db_bldgplan_status">The db_bldgplan_status.</param>
        public virtual void Insert(System.Guid db_bldgplan_srno, System.Guid db_bldginfo_bldg_Id, System.Byte[] db_bldgplan_plan, System.Byte[] db_bldgplan_sketch, System.String db_bldgplan_name, System.String db_bldgplan_sketchname, System.Int32 db_firedept_id, System.Int32 db_bldgplan_created_by, System.DateTime db_bldgplan_created_dt, System.Int32 db_bldgplan_lastmod_by, System.DateTime db_bldgplan_lastmod_dt, System.String db_bldgplan_isactive, System.String db_bldgplan_isuploaded, System.String db_bldgplan_status)
        {
            // Writes all fourteen columns, both byte arrays included. The column list and the
            // VALUES list below are paired by position, so a new column needs the same slot in
            // both lists and its own parameter.
            string sql = "INSERT INTO BldgPlanUser (" +
                "db_bldgplan_srno," +
                "db_bldginfo_bldg_Id," +
                "db_bldgplan_plan," +
                "db_bldgplan_sketch," +
                "db_bldgplan_name," +
                "db_bldgplan_sketchname," +
                "db_firedept_id," +
                "db_bldgplan_created_by," +
                "db_bldgplan_created_dt," +
                "db_bldgplan_lastmod_by," +
                "db_bldgplan_lastmod_dt," +
                "db_bldgplan_isactive," +
                "db_bldgplan_isuploaded," +
                "db_bldgplan_status" +
                ")";
            // db_bldgplan_srno is supplied by the caller and not generated here. The caller needs
            // the Guid before inserting, because every later update or delete by key uses it.
            sql += " VALUES (" +
                "@db_bldgplan_srno, " +
                "@db_bldginfo_bldg_Id, " +
                "@db_bldgplan_plan, " +
                "@db_bldgplan_sketch, " +
                "@db_bldgplan_name, " +
                "@db_bldgplan_sketchname, " +
                "@db_firedept_id, " +
                "@db_bldgplan_created_by, " +
                "@db_bldgplan_created_dt, " +
                "@db_bldgplan_lastmod_by, " +
                "@db_bldgplan_lastmod_dt, " +
                "@db_bldgplan_isactive, " +
                "@db_bldgplan_isuploaded, " +
                "@db_bldgplan_status" +
                ")";
            // One parameter per placeholder. SqlClient binds them by name, so the order of this
            // list does not have to follow the SQL.
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // The plan and the sketch are two separate byte-array parameters. This method always
            // writes both; InsertWithoutSketch is the variant that leaves the sketch out.
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_plan", db_bldgplan_plan));
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_sketch", db_bldgplan_sketch));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_name", db_bldgplan_name));
            // db_bldgplan_sketchname is a separate string from the sketch bytes. Both insert
            // variants write it.
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_sketchname", db_bldgplan_sketchname));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_created_by", db_bldgplan_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_created_dt", db_bldgplan_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isactive", db_bldgplan_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_status", db_bldgplan_status));
            // The integer from ExecuteStatementFromInlineSql is discarded, so Insert returns
            // nothing a caller could check.
            DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Updates a record in [BldgPlanUser] based on with exact paratmeters.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgplan_plan">The db_bldgplan_plan.</param>
        /// <param name="db_bldgplan_sketch">The db_bldgplan_sketch.</param>
        /// <param name="db_bldgplan_name">Name of the db_bldgplan.</param>
        /// <param name="db_bldgplan_sketchname">The db_bldgplan_sketchname.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgplan_created_by">The db_bldgplan_created_by.</param>
        /// <param name="db_bldgplan_created_dt">The db_bldgplan_created_dt.</param>
        /// <param name="db_bldgplan_lastmod_by">The db_bldgplan_lastmod_by.</param>
        /// <param name="db_bldgplan_lastmod_dt">The db_bldgplan_lastmod_dt.</param>
        /// <param name="db_bldgplan_isactive">The db_bldgplan_isactive.</param>
        /// <param name="db_bldgplan_isuploaded">The db_bldgplan_isuploaded.</param>
        /// <param name="db_bldgplan_status">The db_bldgplan_status.</param>
        /// <returns></returns>
        public virtual int Update(System.Guid db_bldgplan_srno, System.Guid db_bldginfo_bldg_Id, System.Byte[] db_bldgplan_plan, System.Byte[] db_bldgplan_sketch, System.String db_bldgplan_name, System.String db_bldgplan_sketchname, System.Int32 db_firedept_id, System.Int32 db_bldgplan_created_by, System.DateTime db_bldgplan_created_dt, System.Int32 db_bldgplan_lastmod_by, System.DateTime db_bldgplan_lastmod_dt, System.String db_bldgplan_isactive, System.String db_bldgplan_isuploaded, System.String db_bldgplan_status)
        {
            // Overwrites every column but the key, including both byte arrays and
            // db_bldgplan_created_by and db_bldgplan_created_dt. A caller changing one field must
            // pass the row's current values for the rest, or those columns are replaced with what
            // was passed.
            string sql = "UPDATE BldgPlanUser SET " +
                "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, " +
                "db_bldgplan_plan = @db_bldgplan_plan, " +
                "db_bldgplan_sketch = @db_bldgplan_sketch, " +
                "db_bldgplan_name = @db_bldgplan_name, " +
                "db_bldgplan_sketchname = @db_bldgplan_sketchname, " +
                "db_firedept_id = @db_firedept_id, " +
                "db_bldgplan_created_by = @db_bldgplan_created_by, " +
                "db_bldgplan_created_dt = @db_bldgplan_created_dt, " +
                "db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, " +
                "db_bldgplan_lastmod_dt = @db_bldgplan_lastmod_dt, " +
                "db_bldgplan_isactive = @db_bldgplan_isactive, " +
                "db_bldgplan_isuploaded = @db_bldgplan_isuploaded, " +
                "db_bldgplan_status = @db_bldgplan_status" +
                "";
            // The row is selected by db_bldgplan_srno alone. db_bldginfo_bldg_Id and
            // db_bldgplan_name are both in the SET list, so this call can move a plan to another
            // building or rename it.
            sql += " WHERE db_bldgplan_srno = @db_bldgplan_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            // The key parameter is added first although its placeholder comes last. Binding by
            // name makes that order irrelevant.
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_plan", db_bldgplan_plan));
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_sketch", db_bldgplan_sketch));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_name", db_bldgplan_name));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_sketchname", db_bldgplan_sketchname));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_created_by", db_bldgplan_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_created_dt", db_bldgplan_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isactive", db_bldgplan_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_status", db_bldgplan_status));
            // Returns the integer from ExecuteStatementFromInlineSql unchanged. A key that matches
            // no row changes nothing, and SQL raises no error for that.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Deletes a record from [BldgPlanUser] based bldgplan guid.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <returns></returns>
        public virtual int DeleteBydb_bldgplan_srno(System.Guid db_bldgplan_srno)
        {
            // Deletes by the key column only. Unlike the attachments table, this class has no
            // method that deletes all plans of a building at once.
            string sql = "DELETE FROM BldgPlanUser WHERE db_bldgplan_srno = @db_bldgplan_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            // Returns the integer from ExecuteStatementFromInlineSql as it is.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Selects records from [BldgPlanUser] based on building id and plan name.
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgplan_name">Name of the db_bldgplan.</param>
        /// <param name="del">The del.</param>
        public virtual void GetBydb_bldgplan_bldg_Id_and_Name(System.Guid db_bldginfo_bldg_Id, string db_bldgplan_name, ProcessReader del)
        {
            // Both conditions must hold, and db_bldgplan_name is compared with a plain equals, so
            // no wildcard matching takes place. Whether one building can hold two plans with the
            // same name depends on the table, since the query does not limit the result to one
            // row.
            string sql = "Select * FROM BldgPlanUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id and db_bldgplan_name = @db_bldgplan_name";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // The name is passed as a parameter and not pasted into the SQL text, so quotes or
            // other characters in it stay part of the value.
            parms.Add(DBHelper.GetSqlParameter<string>("db_bldgplan_name", db_bldgplan_name));
            // Rows reach the caller only through del.
            DBHelper.GetProcessReaderFromInlineSql(sql, parms, del);
        }

        /// <summary>
        /// Inserts a record into [BldgPlanUser] table with exact parameters except sketch.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgplan_plan">The db_bldgplan_plan.</param>
        /// <param name="db_bldgplan_name">Name of the db_bldgplan.</param>
        /// <param name="db_bldgplan_sketchname">The db_bldgplan_sketchname.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgplan_created_by">The db_bldgplan_created_by.</param>
        /// <param name="db_bldgplan_created_dt">The db_bldgplan_created_dt.</param>
        /// <param name="db_bldgplan_lastmod_by">The db_bldgplan_lastmod_by.</param>
        /// <param name="db_bldgplan_lastmod_dt">The db_bldgplan_lastmod_dt.</param>
        /// <param name="db_bldgplan_isactive">The db_bldgplan_isactive.</param>
        /// <param name="db_bldgplan_isuploaded">The db_bldgplan_isuploaded.</param>
        /// <param name="db_bldgplan_status">The db_bldgplan_status.</param>
        public virtual void InsertWithoutSketch(System.Guid db_bldgplan_srno, System.Guid db_bldginfo_bldg_Id, System.Byte[] db_bldgplan_plan, System.String db_bldgplan_name, System.String db_bldgplan_sketchname, System.Int32 db_firedept_id, System.Int32 db_bldgplan_created_by, System.DateTime db_bldgplan_created_dt, System.Int32 db_bldgplan_lastmod_by, System.DateTime db_bldgplan_lastmod_dt, System.String db_bldgplan_isactive, System.String db_bldgplan_isuploaded, System.String db_bldgplan_status)
        {
            // The column list has thirteen entries, with db_bldgplan_sketch left out. That column
            // therefore gets the table's default for the new row, or NULL if it has none, while
            // db_bldgplan_sketchname is still written.
            string sql = "INSERT INTO BldgPlanUser (" +
                "db_bldgplan_srno," +
                "db_bldginfo_bldg_Id," +
                "db_bldgplan_plan," +
                "db_bldgplan_name," +
                "db_bldgplan_sketchname," +
                "db_firedept_id," +
                "db_bldgplan_created_by," +
                "db_bldgplan_created_dt," +
                "db_bldgplan_lastmod_by," +
                "db_bldgplan_lastmod_dt," +
                "db_bldgplan_isactive," +
                "db_bldgplan_isuploaded," +
                "db_bldgplan_status" +
                ")";
            // The VALUES list has thirteen placeholders, matching the thirteen columns above
            // position for position. It must change together with that list.
            sql += " VALUES (" +
                "@db_bldgplan_srno, " +
                "@db_bldginfo_bldg_Id, " +
                "@db_bldgplan_plan, " +
                "@db_bldgplan_name, " +
                "@db_bldgplan_sketchname, " +
                "@db_firedept_id, " +
                "@db_bldgplan_created_by, " +
                "@db_bldgplan_created_dt, " +
                "@db_bldgplan_lastmod_by, " +
                "@db_bldgplan_lastmod_dt, " +
                "@db_bldgplan_isactive, " +
                "@db_bldgplan_isuploaded, " +
                "@db_bldgplan_status" +
                ")";

            // Same parameters as Insert minus the sketch. A parameter with no placeholder in the
            // SQL would not fill any column.
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // The plan bytes are still written here; only the sketch is left out.
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_plan", db_bldgplan_plan));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_name", db_bldgplan_name));
            // sketchname is written even though the sketch bytes are not, so the two can end up
            // describing different things if the caller passes a name without a sketch.
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_sketchname", db_bldgplan_sketchname));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_created_by", db_bldgplan_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_created_dt", db_bldgplan_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isactive", db_bldgplan_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_status", db_bldgplan_status));
            // The result of ExecuteStatementFromInlineSql is discarded, as in Insert.
            DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Updates a record in [BldgPlanUser] based on with exact paratmeters except sketch.
        /// </summary>
        /// <param name="db_bldgplan_srno">The db_bldgplan_srno.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgplan_plan">The db_bldgplan_plan.</param>
        /// <param name="db_bldgplan_name">Name of the db_bldgplan.</param>
        /// <param name="db_bldgplan_sketchname">The db_bldgplan_sketchname.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgplan_created_by">The db_bldgplan_created_by.</param>
        /// <param name="db_bldgplan_created_dt">The db_bldgplan_created_dt.</param>
        /// <param name="db_bldgplan_lastmod_by">The db_bldgplan_lastmod_by.</param>
        /// <param name="db_bldgplan_lastmod_dt">The db_bldgplan_lastmod_dt.</param>
        /// <param name="db_bldgplan_isactive">The db_bldgplan_isactive.</param>
        /// <param name="db_bldgplan_isuploaded">The db_bldgplan_isuploaded.</param>
        /// <param name="db_bldgplan_status">The db_bldgplan_status.</param>
        /// <returns></returns>
        public virtual int UpdateWithoutSketch(System.Guid db_bldgplan_srno, System.Guid db_bldginfo_bldg_Id, System.Byte[] db_bldgplan_plan, System.String db_bldgplan_name, System.String db_bldgplan_sketchname, System.Int32 db_firedept_id, System.Int32 db_bldgplan_created_by, System.DateTime db_bldgplan_created_dt, System.Int32 db_bldgplan_lastmod_by, System.DateTime db_bldgplan_lastmod_dt, System.String db_bldgplan_isactive, System.String db_bldgplan_isuploaded, System.String db_bldgplan_status)
        {
            // Sets every column that Update sets except db_bldgplan_sketch, so the stored sketch
            // bytes stay as they were while the plan bytes, sketchname and the created and lastmod
            // columns are overwritten. The caller must still pass current values for the fields it
            // does not mean to change.
            string sql = "UPDATE BldgPlanUser SET " +
                "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, " +
                "db_bldgplan_plan = @db_bldgplan_plan, " +
                "db_bldgplan_name = @db_bldgplan_name, " +
                "db_bldgplan_sketchname = @db_bldgplan_sketchname, " +
                "db_firedept_id = @db_firedept_id, " +
                "db_bldgplan_created_by = @db_bldgplan_created_by, " +
                "db_bldgplan_created_dt = @db_bldgplan_created_dt, " +
                "db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, " +
                "db_bldgplan_lastmod_dt = @db_bldgplan_lastmod_dt, " +
                "db_bldgplan_isactive = @db_bldgplan_isactive, " +
                "db_bldgplan_isuploaded = @db_bldgplan_isuploaded, " +
                "db_bldgplan_status = @db_bldgplan_status" +
                "";
            // Matches on db_bldgplan_srno alone, the same key used by Update and
            // DeleteBydb_bldgplan_srno.
            sql += " WHERE db_bldgplan_srno = @db_bldgplan_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            // The key parameter is added first although its placeholder comes last, which is
            // harmless because parameters bind by name.
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldgplan_srno", db_bldgplan_srno));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgplan_plan", db_bldgplan_plan));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_name", db_bldgplan_name));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_sketchname", db_bldgplan_sketchname));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_created_by", db_bldgplan_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_created_dt", db_bldgplan_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgplan_lastmod_by", db_bldgplan_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgplan_lastmod_dt", db_bldgplan_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isactive", db_bldgplan_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_isuploaded", db_bldgplan_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgplan_status", db_bldgplan_status));
            // Returns the integer from ExecuteStatementFromInlineSql unchanged. An unknown key
            // updates no row and raises no SQL error.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }
    }
}
