/*
 * Reads and writes rows of Tbl_PrePlan_PDF through inline parameterised SQL passed to DBHelper,
 * keeping no state between calls. Reads give the caller's ProcessReader to
 * GetProcessReaderFromInlineSql and return nothing themselves. Writes go through
 * ExecuteStatementFromInlineSql, with Update and the delete returning its Int32. Two "latest"
 * queries work at different grains: one building's newest full row, or a summary of the newest
 * date per building and size across one or more fire departments. Rows are keyed by the Guid
 * db_preplanpdf_srno, and no method here filters on db_preplanpdf_isactive.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    public class PrePlanPDFDataAccess
    {
        /// <summary>
        /// Orders the building's rows by db_preplanpdf_created_dt, newest first, and keeps only the
        /// top one. At most one row comes back, and a building with none gives an empty result.
        /// When two rows share the newest date, the database chooses between them, and inactive
        /// rows are not excluded.
        /// </summary>
        public virtual void GetLatestPrePlanPdf(Guid db_preplanpdf_bldg_Id, ProcessReader del)
        {
            string Cmd = "Select top 1 * " +
                         " FROM Tbl_PrePlan_PDF" +
                         " WHERE db_preplanpdf_bldg_Id = @db_preplanpdf_bldg_Id order by db_preplanpdf_created_dt desc";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_bldg_Id", db_preplanpdf_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Summarises rather than returns PDFs. Grouping by building and size yields one row per
        /// distinct pair with its newest creation date and no PDF bytes. For building A with rows
        /// (size 10, day 1), (size 10, day 3) and (size 12, day 2), it returns (A, 10, day 3) and
        /// then (A, 12, day 2). Rows are ordered newest first, with building and size breaking
        /// ties. The max column has no alias, so readers must take it by position.
        /// </summary>
        public virtual void GetFDLatestPrePlanPdfs(int db_firedept_id, ProcessReader del)
        {
            string Cmd = "Select db_preplanpdf_bldg_Id, db_preplanpdf_size, max(db_preplanpdf_created_dt)" +
                         " FROM Tbl_PrePlan_PDF " +
                         " WHERE db_firedept_id = @db_firedept_id " +
                         " group by db_preplanpdf_bldg_Id, db_preplanpdf_size " +
                         " order by max(db_preplanpdf_created_dt) desc, db_preplanpdf_bldg_Id, db_preplanpdf_size";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Same summary for several departments, given as one comma-separated string. Each part is
        /// trimmed of spaces and single quotes and parsed as an int, and parts that do not parse
        /// are dropped rather than failing the call.
        /// </summary>
        public virtual void GetFDLatestPrePlanPdfs(string db_firedept_ids, ProcessReader del)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            List<string> idParms = new List<string>();
            if (db_firedept_ids != null)
            {
                foreach (string part in db_firedept_ids.Split(','))
                {
                    int id;
                    if (int.TryParse(part.Trim().Trim('\''), out id))
                    {
                        // Names are numbered by the count of ids already accepted, not by position
                        // in the input, so skipped parts leave no gaps. For "1, '2',x,3", the
                        // parts 1, 2 and 3 become db_firedept_id0, db_firedept_id1 and
                        // db_firedept_id2, and x is ignored. A repeated id gets its own parameter
                        // each time.
                        string name = "db_firedept_id" + idParms.Count;
                        idParms.Add("@" + name);
                        parms.Add(DBHelper.GetSqlParameter(name, id));
                    }
                }
            }
            // Only the generated placeholders enter the SQL text, never the input string itself.
            // When nothing parsed, including for a null or empty string, the list becomes IN
            // (NULL), which matches no row. The reader then sees an empty result instead of a
            // syntax error from IN ().
            string Cmd = "Select db_preplanpdf_bldg_Id, db_preplanpdf_size, max(db_preplanpdf_created_dt)" +
                         " FROM Tbl_PrePlan_PDF " +
                         " WHERE db_firedept_id in (" + (idParms.Count > 0 ? string.Join(",", idParms) : "NULL") + ") " +
                         " group by db_preplanpdf_bldg_Id, db_preplanpdf_size " +
                         " order by max(db_preplanpdf_created_dt) desc, db_preplanpdf_bldg_Id, db_preplanpdf_size";
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Reads every row, including each db_preplanpdf_pdf byte array because of Select *.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_PrePlan_PDF";
            DBHelper.GetProcessReaderFromInlineSql(Cmd, del);
        }

        /// <summary>
        /// Key lookup with no db_preplanpdf_isactive filter, so inactive rows are returned too.
        /// </summary>
        public virtual void GetBydb_preplanpdf_srno(Guid db_preplanpdf_srno, ProcessReader del)
        {
            string Cmd = "Select * " +
                         " FROM Tbl_PrePlan_PDF" +
                         " WHERE db_preplanpdf_srno = @db_preplanpdf_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_srno", db_preplanpdf_srno));
            DBHelper.GetProcessReaderFromInlineSql(Cmd, parms, del);
        }

        /// <summary>
        /// Unlike attachments, the building id here is non-nullable. The column and VALUES lists
        /// must stay in matching order.
        /// </summary>
        public virtual void Insert(Guid db_preplanpdf_srno, Guid db_preplanpdf_bldg_Id, String db_preplanpdf_title, String db_preplanpdf_type, double? db_preplanpdf_size, byte[] db_preplanpdf_pdf, String db_preplanpdf_version, Int32 db_firedept_id, Int32 db_preplanpdf_created_by, DateTime db_preplanpdf_created_dt, DateTime db_preplanpdf_lastmod_dt, String db_preplanpdf_isactive, String db_preplanpdf_isuploaded, String db_preplanpdf_status)
        {
            // INSERT pairs columns with VALUES by position across these fourteen entries, while
            // parms binds by name, so its order need not follow them. No modifying-user value is
            // written here, only the modified date.
            string Cmd = "INSERT INTO Tbl_PrePlan_PDF (db_preplanpdf_srno,db_preplanpdf_bldg_Id,db_preplanpdf_title,db_preplanpdf_type,db_preplanpdf_size,db_preplanpdf_pdf,db_preplanpdf_version,db_firedept_id,db_preplanpdf_created_by,db_preplanpdf_created_dt,db_preplanpdf_lastmod_dt,db_preplanpdf_isactive,db_preplanpdf_isuploaded,db_preplanpdf_status)";
            Cmd += " VALUES (@db_preplanpdf_srno, @db_preplanpdf_bldg_Id, @db_preplanpdf_title, @db_preplanpdf_type, @db_preplanpdf_size, @db_preplanpdf_pdf, @db_preplanpdf_version, @db_firedept_id, @db_preplanpdf_created_by, @db_preplanpdf_created_dt, @db_preplanpdf_lastmod_dt, @db_preplanpdf_isactive, @db_preplanpdf_isuploaded, @db_preplanpdf_status)";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_srno", db_preplanpdf_srno));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_bldg_Id", db_preplanpdf_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_title", db_preplanpdf_title));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_type", db_preplanpdf_type));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_size", db_preplanpdf_size));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_pdf", db_preplanpdf_pdf));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_version", db_preplanpdf_version));
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_created_by", db_preplanpdf_created_by));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_created_dt", db_preplanpdf_created_dt));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_lastmod_dt", db_preplanpdf_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_isactive", db_preplanpdf_isactive));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_isuploaded", db_preplanpdf_isuploaded));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_status", db_preplanpdf_status));            
            DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }

        /// <summary>
        /// Overwrites every column except the key, including the building id, the department and
        /// the creation fields. Callers must resend the stored values for any field they do not
        /// mean to change. A key that matches no row changes nothing.
        /// </summary>
        public virtual Int32 Update(Guid db_preplanpdf_srno, Guid db_preplanpdf_bldg_Id, String db_preplanpdf_title, String db_preplanpdf_type, double? db_preplanpdf_size, byte[] db_preplanpdf_pdf, String db_preplanpdf_version, Int32 db_firedept_id, Int32 db_preplanpdf_created_by, DateTime db_preplanpdf_created_dt, DateTime db_preplanpdf_lastmod_dt, String db_preplanpdf_isactive, String db_preplanpdf_isuploaded, String db_preplanpdf_status)
        {
            string Cmd = "UPDATE Tbl_PrePlan_PDF SET db_preplanpdf_bldg_Id = @db_preplanpdf_bldg_Id, db_preplanpdf_title = @db_preplanpdf_title, db_preplanpdf_type = @db_preplanpdf_type, db_preplanpdf_size = @db_preplanpdf_size, db_preplanpdf_pdf = @db_preplanpdf_pdf, db_preplanpdf_version = @db_preplanpdf_version, db_firedept_id = @db_firedept_id, db_preplanpdf_created_by = @db_preplanpdf_created_by, db_preplanpdf_created_dt = @db_preplanpdf_created_dt, db_preplanpdf_lastmod_dt = @db_preplanpdf_lastmod_dt, db_preplanpdf_isactive = @db_preplanpdf_isactive, db_preplanpdf_isuploaded = @db_preplanpdf_isuploaded, db_preplanpdf_status = @db_preplanpdf_status";
            Cmd += " WHERE db_preplanpdf_srno = @db_preplanpdf_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_srno", db_preplanpdf_srno));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_bldg_Id", db_preplanpdf_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_title", db_preplanpdf_title));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_type", db_preplanpdf_type));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_size", db_preplanpdf_size));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_pdf", db_preplanpdf_pdf));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_version", db_preplanpdf_version));
            parms.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_created_by", db_preplanpdf_created_by));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_created_dt", db_preplanpdf_created_dt));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_lastmod_dt", db_preplanpdf_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_isactive", db_preplanpdf_isactive));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_isuploaded", db_preplanpdf_isuploaded));
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_status", db_preplanpdf_status));
            return DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }

        /// <summary>
        /// Deletes the row outright, whatever its db_preplanpdf_isactive value, and returns the
        /// Int32 from DBHelper as is.
        /// </summary>
        public virtual Int32 DeleteBydb_preplanpdf_srno(Guid db_preplanpdf_srno)
        {
            string Cmd = "DELETE FROM Tbl_PrePlan_PDF" +
                         " WHERE db_preplanpdf_srno = @db_preplanpdf_srno";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter("db_preplanpdf_srno", db_preplanpdf_srno));
            return DBHelper.ExecuteStatementFromInlineSql(Cmd, parms);
        }
    }
}
