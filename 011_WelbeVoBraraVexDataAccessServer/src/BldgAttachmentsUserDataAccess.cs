/*
 * Reads, inserts, updates and deletes rows of the BldgAttachmentsUser table through inline SQL.
 * Each method builds a statement with @ placeholders, fills a matching list of SqlParameter values
 * from DBHelper.GetSqlParameter, and makes one DBHelper call. Reads go through
 * DBHelper.GetProcessReaderFromInlineSql together with the caller's ProcessReader, and return
 * nothing themselves; writes go through DBHelper.ExecuteStatementFromInlineSql. A single row is
 * addressed by db_bldginfo_sr_no and a building's group of rows by db_bldginfo_bldg_Id. The class
 * holds no fields, so each call stands alone and calls need no particular order.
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
    /// class created for MRS - Building Attachments using client fire dept id and building id
    /// </summary>
    public class BldgAttachmentsUserDataAccess
    {
        /// <summary>
        /// This function selects all the records from [BldgAttachmentsUser] table.
        /// </summary>
        /// <param name="del">The del.</param>
        public virtual void GetAll(ProcessReader del)
        {
            // This query reads BldgAttachmentsUser, the same table every other method in this class reads
            // and writes.
            string sql = "Select * FROM BldgAttachmentsUser";
            // No parameter list is built because the query has no placeholders, so the
            // two-argument overload is used. The query has no filter and selects every column,
            // including the db_bldgAttach_data bytes of every row.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Selcts a record from [BldgAttachmentsUser] based on attachment guid.
        /// </summary>
        /// <param name="db_bldginfo_sr_no">The db_bldginfo_sr_no.</param>
        /// <param name="del">The del.</param>
        public virtual void GetBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no, ProcessReader del)
        {
            // Filters on db_bldginfo_sr_no, the same column that Update and
            // DeleteBydb_bldginfo_sr_no use to pick their row. Nothing in the query limits the
            // result to one row, so how many rows can come back depends on the table.
            string sql = "Select * FROM BldgAttachmentsUser WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            // The parameter name is the @db_bldginfo_sr_no placeholder without the @ sign, a
            // pattern every method here follows. When a placeholder is renamed, its parameter name
            // has to change with it.
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            // The SQL, the parameter list and the caller's reader callback del are handed on
            // together. This method returns nothing, so the caller sees the rows only through del.
            DBHelper.GetProcessReaderFromInlineSql(sql, parms, del);
        }

        /// <summary>
        /// Inserts a record into [BldgAttachmentsUser] table with exact parameters.
        /// </summary>
        /// <param name="db_bldginfo_sr_no">The db_bldginfo_sr_no.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgAttach_doc_title">The db_bldgAttach_doc_title.</param>
        /// <param name="db_bldgAttach_doc_type">Type of the db_bldgAttach_doc.</param>
        /// <param name="db_bldgAttach_doc_size">Size of the db_bldgAttach_doc.</param>
        /// <param name="db_bldgAttach_data">The db_bldgAttach_data.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgAttach_created_by">The db_bldgAttach_created_by.</param>
        /// <param name="db_bldgAttach_created_dt">The db_bldgAttach_created_dt.</param>
        /// <param name="db_bldgAttach_lastmod_by">The db_bldgAttach_lastmod_by.</param>
        /// <param name="db_bldgAttach_lastmod_dt">The db_bldgAttach_lastmod_dt.</param>
        /// <param name="db_bldgAttach_isactive">The db_bldgAttach_isactive.</param>
        /// <param name="db_bldgAttach_isuploaded">The db_bldgAttach_isuploaded.</param>
        /// <param name="db_bldgAttach_status">The db_bldgAttach_status.</param>
        public virtual void Insert(System.Guid db_bldginfo_sr_no, System.Guid db_bldginfo_bldg_Id, System.String db_bldgAttach_doc_title, System.String db_bldgAttach_doc_type, System.Double? db_bldgAttach_doc_size, System.Byte[] db_bldgAttach_data, System.Int32 db_firedept_id, System.Int32 db_bldgAttach_created_by, System.DateTime db_bldgAttach_created_dt, System.Int32 db_bldgAttach_lastmod_by, System.DateTime db_bldgAttach_lastmod_dt, System.String db_bldgAttach_isactive, System.String db_bldgAttach_isuploaded, System.String db_bldgAttach_status)
        {
            // The column list here and the VALUES list below are paired by position, fourteen
            // entries each. A new column must go into both lists at the same place and also into
            // the parameter list.
            string sql = "INSERT INTO BldgAttachmentsUser (" +
                "db_bldginfo_sr_no," +
                "db_bldginfo_bldg_Id," +
                "db_bldgAttach_doc_title," +
                "db_bldgAttach_doc_type," +
                "db_bldgAttach_doc_size," +
                "db_bldgAttach_data," +
                "db_firedept_id," +
                "db_bldgAttach_created_by," +
                "db_bldgAttach_created_dt," +
                "db_bldgAttach_lastmod_by," +
                "db_bldgAttach_lastmod_dt," +
                "db_bldgAttach_isactive," +
                "db_bldgAttach_isuploaded," +
                "db_bldgAttach_status" +
                ")";
            // The key db_bldginfo_sr_no comes from the caller and is not generated by this
            // statement, so the caller must create the Guid before inserting. Update and
            // DeleteBydb_bldginfo_sr_no later find the row by that same value.
            sql += " VALUES (" +
                "@db_bldginfo_sr_no, " +
                "@db_bldginfo_bldg_Id, " +
                "@db_bldgAttach_doc_title, " +
                "@db_bldgAttach_doc_type, " +
                "@db_bldgAttach_doc_size, " +
                "@db_bldgAttach_data, " +
                "@db_firedept_id, " +
                "@db_bldgAttach_created_by, " +
                "@db_bldgAttach_created_dt, " +
                "@db_bldgAttach_lastmod_by, " +
                "@db_bldgAttach_lastmod_dt, " +
                "@db_bldgAttach_isactive, " +
                "@db_bldgAttach_isuploaded, " +
                "@db_bldgAttach_status" +
                ")";
            // Builds one parameter per placeholder. The order of this list need not follow the
            // SQL, because SqlClient binds named parameters by name.
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_doc_title", db_bldgAttach_doc_title));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_doc_type", db_bldgAttach_doc_type));
            // doc_size is the only nullable value among the arguments, and the generic argument is
            // Double? so that it matches.
            parms.Add(DBHelper.GetSqlParameter<System.Double?>("db_bldgAttach_doc_size", db_bldgAttach_doc_size));
            // The whole attachment content travels as this single byte-array parameter, in the
            // same statement as the other columns.
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgAttach_data", db_bldgAttach_data));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgAttach_created_by", db_bldgAttach_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_isactive", db_bldgAttach_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_status", db_bldgAttach_status));
            // The integer from ExecuteStatementFromInlineSql is not kept, so Insert gives its
            // caller no count or status back.
            DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Updates a record in [BldgAttachmentsUser] based on with exact paratmeters.
        /// </summary>
        /// <param name="db_bldginfo_sr_no">The db_bldginfo_sr_no.</param>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="db_bldgAttach_doc_title">The db_bldgAttach_doc_title.</param>
        /// <param name="db_bldgAttach_doc_type">Type of the db_bldgAttach_doc.</param>
        /// <param name="db_bldgAttach_doc_size">Size of the db_bldgAttach_doc.</param>
        /// <param name="db_bldgAttach_data">The db_bldgAttach_data.</param>
        /// <param name="db_firedept_id">The db_firedept_id.</param>
        /// <param name="db_bldgAttach_created_by">The db_bldgAttach_created_by.</param>
        /// <param name="db_bldgAttach_created_dt">The db_bldgAttach_created_dt.</param>
        /// <param name="db_bldgAttach_lastmod_by">The db_bldgAttach_lastmod_by.</param>
        /// <param name="db_bldgAttach_lastmod_dt">The db_bldgAttach_lastmod_dt.</param>
        /// <param name="db_bldgAttach_isactive">The db_bldgAttach_isactive.</param>
        /// <param name="db_bldgAttach_isuploaded">The db_bldgAttach_isuploaded.</param>
        /// <param name="db_bldgAttach_status">The db_bldgAttach_status.</param>
        /// <returns></returns>
        public virtual int Update(System.Guid db_bldginfo_sr_no, System.Guid db_bldginfo_bldg_Id, System.String db_bldgAttach_doc_title, System.String db_bldgAttach_doc_type, System.Double? db_bldgAttach_doc_size, System.Byte[] db_bldgAttach_data, System.Int32 db_firedept_id, System.Int32 db_bldgAttach_created_by, System.DateTime db_bldgAttach_created_dt, System.Int32 db_bldgAttach_lastmod_by, System.DateTime db_bldgAttach_lastmod_dt, System.String db_bldgAttach_isactive, System.String db_bldgAttach_isuploaded, System.String db_bldgAttach_status)
        {
            // Overwrites every column except the key, including db_bldgAttach_data,
            // db_bldgAttach_created_by and db_bldgAttach_created_dt. A caller who changes one
            // field must pass the row's current values for all the others, or those columns take
            // whatever values were passed.
            string sql = "UPDATE BldgAttachmentsUser SET " +
                "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, " +
                "db_bldgAttach_doc_title = @db_bldgAttach_doc_title, " +
                "db_bldgAttach_doc_type = @db_bldgAttach_doc_type, " +
                "db_bldgAttach_doc_size = @db_bldgAttach_doc_size, " +
                "db_bldgAttach_data = @db_bldgAttach_data, " +
                "db_firedept_id = @db_firedept_id, " +
                "db_bldgAttach_created_by = @db_bldgAttach_created_by, " +
                "db_bldgAttach_created_dt = @db_bldgAttach_created_dt, " +
                "db_bldgAttach_lastmod_by = @db_bldgAttach_lastmod_by, " +
                "db_bldgAttach_lastmod_dt = @db_bldgAttach_lastmod_dt, " +
                "db_bldgAttach_isactive = @db_bldgAttach_isactive, " +
                "db_bldgAttach_isuploaded = @db_bldgAttach_isuploaded, " +
                "db_bldgAttach_status = @db_bldgAttach_status" +
                "";
            // The row is chosen by db_bldginfo_sr_no alone. Because db_bldginfo_bldg_Id is in the
            // SET list, this call can also move an attachment to a different building.
            sql += " WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            // The key parameter is added first even though its placeholder comes last in the SQL.
            // Binding is by name, so the order has no effect.
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_doc_title", db_bldgAttach_doc_title));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_doc_type", db_bldgAttach_doc_type));
            parms.Add(DBHelper.GetSqlParameter<System.Double?>("db_bldgAttach_doc_size", db_bldgAttach_doc_size));
            parms.Add(DBHelper.GetSqlParameter<System.Byte[]>("db_bldgAttach_data", db_bldgAttach_data));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_firedept_id", db_firedept_id));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgAttach_created_by", db_bldgAttach_created_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            parms.Add(DBHelper.GetSqlParameter<System.Int32>("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            parms.Add(DBHelper.GetSqlParameter<System.DateTime>("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_isactive", db_bldgAttach_isactive));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            parms.Add(DBHelper.GetSqlParameter<System.String>("db_bldgAttach_status", db_bldgAttach_status));
            // Returns the integer from ExecuteStatementFromInlineSql unchanged. A Guid that
            // matches no row makes the UPDATE change nothing, and SQL does not treat that as an
            // error.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Deletes a record from [BldgAttachmentsUser] based on attachment guid.
        /// </summary>
        /// <param name="db_bldginfo_sr_no">The db_bldginfo_sr_no.</param>
        /// <returns></returns>
        public virtual int DeleteBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no)
        {
            // Removes only the rows whose db_bldginfo_sr_no equals the given Guid. Other
            // attachments of the same building stay in place.
            string sql = "DELETE FROM BldgAttachmentsUser WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_sr_no", db_bldginfo_sr_no));
            // Passes back the integer from ExecuteStatementFromInlineSql as it is.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }

        /// <summary>
        /// Gets all attachments associated to the given building ID.
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="del">The del.</param>
        public virtual void GetBldgAttachmentsByBldgId(System.Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Selects all columns, so every row comes with its db_bldgAttach_data bytes.
            // GetBldgAttachmentsByBldgIdNoImage runs the same filter but leaves that column out.
            string sql = "Select * FROM BldgAttachmentsUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parms, del);
        }

        /// <summary>
        /// Gets all attachments associated to the given building ID, without the attachment data.
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <param name="del">The del.</param>
        public virtual void GetBldgAttachmentsByBldgIdNoImage(System.Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Lists thirteen columns: every column Insert writes except db_bldgAttach_data, so a
            // reader of this result must not ask for the data column. Each fragment keeps a comma
            // or space at its join, so the concatenated names stay apart. For example,
            // "db_bldgAttach_status " followed by " FROM" yields "db_bldgAttach_status  FROM".
            string sql = "Select db_bldginfo_sr_no, db_bldginfo_bldg_Id," +
                "db_bldgAttach_doc_title, " +
                " db_bldgAttach_doc_type," +
                "db_bldgAttach_doc_size, " +
                " db_firedept_id," +
                "db_bldgAttach_created_by," +
                "db_bldgAttach_created_dt, " +
                " db_bldgAttach_lastmod_by," +
                "db_bldgAttach_lastmod_dt, " +
                " db_bldgAttach_isactive," +
                "db_bldgAttach_isuploaded," +
                "db_bldgAttach_status " +
                " FROM BldgAttachmentsUser WHERE " +
                "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // Same filter and parameter as GetBldgAttachmentsByBldgId; only the selected column
            // list differs.
            DBHelper.GetProcessReaderFromInlineSql(sql, parms, del);
        }

        /// <summary>
        /// Deletes all records from [BldgAttachmentsUser] for the given building ID.
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">The db_bldginfo_bldg_Id.</param>
        /// <returns></returns>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            // Removes every attachment row for the building in one statement, whether that is
            // none, one or many. The single-row delete is DeleteBydb_bldginfo_sr_no.
            string sql = "DELETE FROM BldgAttachmentsUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // Returns the integer from ExecuteStatementFromInlineSql unchanged. A building with no
            // attachments runs without error and deletes nothing.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parms);
        }
    }
}
