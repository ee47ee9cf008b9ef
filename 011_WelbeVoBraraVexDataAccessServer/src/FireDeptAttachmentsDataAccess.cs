/*
 * Reads and writes rows of Tbl_FireDept_Attachments through inline parameterised SQL, with one
 * method per statement and no state kept between calls. The read methods return nothing
 * themselves: each hands its SQL text, any SqlParameter list and the caller's ProcessReader to
 * DBHelper.GetProcessReaderFromInlineSql, so rows reach the caller only through that delegate. The
 * write methods build a parameter for every column and pass them to
 * DBHelper.ExecuteStatementFromInlineSql. Update and DeleteBydb_fdAttach_sr_no return its Int32
 * result, while Insert discards it. Rows are keyed by the Guid db_fdAttach_sr_no, and only the two
 * fire-department lookups filter on db_fdAttach_isactive = 'Y'.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every method is virtual, so a subclass can replace any single statement while inheriting the
    /// rest.
    /// </summary>
    public class FireDeptAttachmentsDataAccess
    {
        /// <summary>
        /// Fixed-title form of GetAttachedFile. The title is a SQL literal rather than a parameter,
        /// so only active rows of the given fire department whose title is exactly
        /// AdditionalFireDepartmentData are read. A department with no such row yields an empty
        /// result rather than an error, and several matching active rows are all returned.
        /// </summary>
        public virtual void GetAddtlFireDeptFile(int db_firedept_id, ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_FireDept_Attachments" +
                         " WHERE db_firedept_id = @db_firedept_id and db_fdAttach_doc_title = 'AdditionalFireDepartmentData' and db_fdAttach_isactive = 'Y'";
            // Each name given here is the placeholder name from the SQL text without its leading
            // @, the form every call in this class uses.
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Same lookup as GetAddtlFireDeptFile but with the title bound as a parameter, so any
        /// title can be asked for. The match is plain equality on the title, and inactive rows are
        /// still skipped.
        /// </summary>
        public virtual void GetAttachedFile(int db_firedept_id, string title, ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_FireDept_Attachments" +
                         " WHERE db_firedept_id = @db_firedept_id " +
                         " and db_fdAttach_doc_title=@db_fdAttach_doc_title And db_fdAttach_isactive='Y'";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_title", title));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Reads every row in the table, active or not and for all fire departments. Because of
        /// Select *, this includes each row's db_fdAttach_data bytes. It uses the DBHelper overload
        /// that takes no parameter list.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_FireDept_Attachments";
            DBHelper.GetProcessReaderFromInlineSql(Cmd, del);
        }

        /// <summary>
        /// Looks up one attachment by its key with no db_fdAttach_isactive filter, so rows that the
        /// fire-department lookups skip as inactive are still returned here.
        /// </summary>
        public virtual void GetBydb_fdAttach_sr_no(Guid db_fdAttach_sr_no, ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_FireDept_Attachments" +
                         " WHERE db_fdAttach_sr_no = @db_fdAttach_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_sr_no", db_fdAttach_sr_no));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Writes a new row from a value for every column, including the created and last-modified
        /// audit fields, which the caller must fill in because none is set here. No count is handed
        /// back, unlike Update and DeleteBydb_fdAttach_sr_no.
        /// </summary>
        public virtual void Insert(Guid db_fdAttach_sr_no, Guid? db_bldginfo_bldg_Id, String db_fdAttach_doc_title, String db_fdAttach_doc_type, double? db_fdAttach_doc_size, Byte[] db_fdAttach_data, String db_fdAttach_view1_ind, String db_fdAttach_view2_ind, Int32 db_fdAttach_show_order, Int32 db_fdAttach_screen_id, Int32 db_firedept_id, Int32 db_fdAttach_created_by, DateTime db_fdAttach_created_dt, Int32 db_fdAttach_lastmod_by, DateTime db_fdAttach_lastmod_dt, String db_fdAttach_isactive, String db_fdAttach_isuploaded, String db_fdAttach_status)
        {
            // The column list and the VALUES list are separate strings that must name the same
            // eighteen columns in the same order, because INSERT pairs them by position. The
            // parameters below bind by name, so their order in parms does not matter.
            string Cmd = "INSERT INTO Tbl_FireDept_Attachments (db_fdAttach_sr_no," +
                         "db_bldginfo_bldg_Id," +
                         "db_fdAttach_doc_title," +
                         "db_fdAttach_doc_type," +
                         "db_fdAttach_doc_size," +
                         "db_fdAttach_data," +
                         "db_fdAttach_view1_ind," +
                         "db_fdAttach_view2_ind," +
                         "db_fdAttach_show_order," +
                         "db_fdAttach_screen_id," +
                         "db_firedept_id," +
                         "db_fdAttach_created_by," +
                         "db_fdAttach_created_dt," +
                         "db_fdAttach_lastmod_by," +
                         "db_fdAttach_lastmod_dt," +
                         "db_fdAttach_isactive," +
                         "db_fdAttach_isuploaded," +
                         "db_fdAttach_status)";
            Cmd += " VALUES (" +
                         "@db_fdAttach_sr_no, " +
                         "@db_bldginfo_bldg_Id, " +
                         "@db_fdAttach_doc_title, " +
                         "@db_fdAttach_doc_type, " +
                         "@db_fdAttach_doc_size, " +
                         "@db_fdAttach_data," +
                         "@db_fdAttach_view1_ind, " +
                         "@db_fdAttach_view2_ind, " +
                         "@db_fdAttach_show_order, " +
                         "@db_fdAttach_screen_id, " +
                         "@db_firedept_id, " +
                         "@db_fdAttach_created_by, " +
                         "@db_fdAttach_created_dt, " +
                         "@db_fdAttach_lastmod_by, " +
                         "@db_fdAttach_lastmod_dt, " +
                         "@db_fdAttach_isactive, " +
                         "@db_fdAttach_isuploaded, " +
                         "@db_fdAttach_status)";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_sr_no", db_fdAttach_sr_no));
            // The building id is a Guid? here, so a caller may pass no building for an attachment.
            parms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_title", db_fdAttach_doc_title));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_type", db_fdAttach_doc_type));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_size", db_fdAttach_doc_size));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_data", db_fdAttach_data));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_view1_ind", db_fdAttach_view1_ind));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_view2_ind", db_fdAttach_view2_ind));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_show_order", db_fdAttach_show_order));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_screen_id", db_fdAttach_screen_id));
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_created_by", db_fdAttach_created_by));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_created_dt", db_fdAttach_created_dt));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_lastmod_by", db_fdAttach_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_lastmod_dt", db_fdAttach_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_isactive", db_fdAttach_isactive));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_isuploaded", db_fdAttach_isuploaded));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_status", db_fdAttach_status));            
            DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }

        /// <summary>
        /// Rewrites every column except the key from the arguments, including
        /// db_fdAttach_created_by and db_fdAttach_created_dt. A caller changing one field must
        /// therefore pass the stored values for all the others, or those are overwritten. A key
        /// that matches no row changes nothing in the table, and the Int32 from
        /// ExecuteStatementFromInlineSql is handed back unchanged.
        /// </summary>
        public virtual Int32 Update(Guid db_fdAttach_sr_no, Guid? db_bldginfo_bldg_Id, String db_fdAttach_doc_title, String db_fdAttach_doc_type, double? db_fdAttach_doc_size, Byte[] db_fdAttach_data, String db_fdAttach_view1_ind, String db_fdAttach_view2_ind, Int32 db_fdAttach_show_order, Int32 db_fdAttach_screen_id, Int32 db_firedept_id, Int32 db_fdAttach_created_by, DateTime db_fdAttach_created_dt, Int32 db_fdAttach_lastmod_by, DateTime db_fdAttach_lastmod_dt, String db_fdAttach_isactive, String db_fdAttach_isuploaded, String db_fdAttach_status)
        {
            string Cmd = "UPDATE Tbl_FireDept_Attachments SET " +
                         "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, " +
                         "db_fdAttach_doc_title = @db_fdAttach_doc_title, " +
                         "db_fdAttach_doc_type = @db_fdAttach_doc_type, " +
                         "db_fdAttach_doc_size = @db_fdAttach_doc_size, " +
                         "db_fdAttach_data = @db_fdAttach_data, " +
                         "db_fdAttach_view1_ind = @db_fdAttach_view1_ind, " +
                         "db_fdAttach_view2_ind = @db_fdAttach_view2_ind, " +
                         "db_fdAttach_show_order = @db_fdAttach_show_order, " +
                         "db_fdAttach_screen_id = @db_fdAttach_screen_id, " +
                         "db_firedept_id = @db_firedept_id, " +
                         "db_fdAttach_created_by = @db_fdAttach_created_by, " +
                         "db_fdAttach_created_dt = @db_fdAttach_created_dt, " +
                         "db_fdAttach_lastmod_by = @db_fdAttach_lastmod_by, " +
                         "db_fdAttach_lastmod_dt = @db_fdAttach_lastmod_dt, " +
                         "db_fdAttach_isactive = @db_fdAttach_isactive, " +
                         "db_fdAttach_isuploaded = @db_fdAttach_isuploaded, " +
                         "db_fdAttach_status = @db_fdAttach_status";
            // db_fdAttach_sr_no appears only in this WHERE clause and not in the SET list, so an
            // update can never change a row's key.
            Cmd += " WHERE db_fdAttach_sr_no = @db_fdAttach_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_sr_no", db_fdAttach_sr_no));
            parms.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_title", db_fdAttach_doc_title));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_type", db_fdAttach_doc_type));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_doc_size", db_fdAttach_doc_size));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_data", db_fdAttach_data));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_view1_ind", db_fdAttach_view1_ind));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_view2_ind", db_fdAttach_view2_ind));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_show_order", db_fdAttach_show_order));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_screen_id", db_fdAttach_screen_id));
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_created_by", db_fdAttach_created_by));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_created_dt", db_fdAttach_created_dt));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_lastmod_by", db_fdAttach_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_lastmod_dt", db_fdAttach_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_isactive", db_fdAttach_isactive));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_isuploaded", db_fdAttach_isuploaded));
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_status", db_fdAttach_status));
            return DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }

        /// <summary>
        /// Removes the row outright instead of clearing db_fdAttach_isactive, so afterwards even
        /// GetBydb_fdAttach_sr_no cannot find it. The Int32 from DBHelper is returned as is.
        /// </summary>
        public virtual Int32 DeleteBydb_fdAttach_sr_no(Guid db_fdAttach_sr_no)
        {
            string Cmd = "DELETE FROM Tbl_FireDept_Attachments" +
                         " WHERE db_fdAttach_sr_no = @db_fdAttach_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_fdAttach_sr_no", db_fdAttach_sr_no));
            return DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }
    }
}
