/*
 * Reads and writes rows of the Tbl_Bldg_Attachments table through inline, parameterized SQL handed
 * to DBHelper. Query methods return nothing: they pass the SQL text and a ProcessReader callback
 * to DBHelper.GetProcessReaderFromInlineSql, which consumes the results. Writes go through
 * DBHelper.ExecuteStatementFromInlineSql, whose int result Update and the two deletes pass back to
 * the caller. No state is kept between calls, because each method builds its own SQL string and
 * parameter list. The join queries left-join BldgAttachmentsExtended on db_bldginfo_sr_no to add
 * order and floor columns, and a type string can append extra filters and an ORDER BY.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using log4net;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every public method is virtual, so a subclass can replace any single query or statement
    /// while keeping the rest.
    /// </summary>
    public class BldgAttachmentsDataAccess
    {
		#region BldgAttachments_0001
		/// <summary>
		/// Selects every column of every row, including the binary attachment data, with no filter,
		/// so the callback sees the whole table.
		/// </summary>
		public virtual void GetAll(ProcessReader del)
		{
			String sqlCmd = "Select * FROM Tbl_Bldg_Attachments";
            
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, del);
		}


		/// <summary>
		/// Filters on db_bldginfo_sr_no, the same column that Update and DeleteBydb_bldginfo_sr_no
		/// use in their WHERE clauses, and passes each matching row to del.
		/// </summary>
		public virtual void GetBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no, ProcessReader del )
		{
			String sqlCmd = "Select * FROM Tbl_Bldg_Attachments WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
            List<SqlParameter> paramList = new List<SqlParameter>();
			paramList.Add( DBHelper.GetSqlParameter("db_bldginfo_sr_no",	db_bldginfo_sr_no ));

			DBHelper.GetProcessReaderFromInlineSql(sqlCmd, paramList, del);
		}


		/// <summary>
		/// Writes one row from fourteen caller-supplied values. The SQL supplies no defaults, so
		/// the created and last-modified stamps and the three flag strings must all come from the
		/// caller.
		/// </summary>
		public virtual void Insert
				(
				System.Guid db_bldginfo_sr_no,
System.Guid db_bldginfo_bldg_Id,
String db_bldgAttach_doc_title,
String db_bldgAttach_doc_type,
Double? db_bldgAttach_doc_size,
byte[] db_bldgAttach_data,
Int32 db_firedept_id,
Int32 db_bldgAttach_created_by,
DateTime db_bldgAttach_created_dt,
Int32 db_bldgAttach_lastmod_by,
DateTime db_bldgAttach_lastmod_dt,
String db_bldgAttach_isactive,
String db_bldgAttach_isuploaded,
String db_bldgAttach_status
				)
		{
			String sqlCmd = "INSERT INTO Tbl_Bldg_Attachments (";
			sqlCmd += "db_bldginfo_sr_no,db_bldginfo_bldg_Id,db_bldgAttach_doc_title,db_bldgAttach_doc_type,db_bldgAttach_doc_size,db_bldgAttach_data,db_firedept_id,db_bldgAttach_created_by,db_bldgAttach_created_dt,db_bldgAttach_lastmod_by,db_bldgAttach_lastmod_dt,db_bldgAttach_isactive,db_bldgAttach_isuploaded,db_bldgAttach_status";
			sqlCmd += ")";
			// The column list and the VALUES list pair up by position, while the parameters below
			// bind by name, so a column added to one list must be added at the same place in the
			// other.
			sqlCmd += " VALUES (@db_bldginfo_sr_no, @db_bldginfo_bldg_Id, @db_bldgAttach_doc_title, @db_bldgAttach_doc_type, @db_bldgAttach_doc_size, @db_bldgAttach_data, @db_firedept_id, @db_bldgAttach_created_by, @db_bldgAttach_created_dt, @db_bldgAttach_lastmod_by, @db_bldgAttach_lastmod_dt, @db_bldgAttach_isactive, @db_bldgAttach_isuploaded, @db_bldgAttach_status)";
            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_sr_no", db_bldginfo_sr_no));
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_title", db_bldgAttach_doc_title));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_type", db_bldgAttach_doc_type));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_size", db_bldgAttach_doc_size));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_data", db_bldgAttach_data));
            paramList.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_created_by", db_bldgAttach_created_by));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_isactive", db_bldgAttach_isactive));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_status", db_bldgAttach_status));

            // Insert is void, so the int this call returns is discarded here.
            DBHelper.ExecuteStatementFromInlineSql(sqlCmd, paramList);
		}

		/// <summary>
		/// Rewrites every column except db_bldginfo_sr_no, which only selects the rows. The
		/// created_by and created_dt columns are also overwritten, so a caller must pass their
		/// stored values to keep them.
		/// </summary>
		public virtual int Update
						(
						System.Guid db_bldginfo_sr_no,
System.Guid db_bldginfo_bldg_Id,
String db_bldgAttach_doc_title,
String db_bldgAttach_doc_type,
Double? db_bldgAttach_doc_size,
byte[] db_bldgAttach_data,
Int32 db_firedept_id,
Int32 db_bldgAttach_created_by,
DateTime db_bldgAttach_created_dt,
Int32 db_bldgAttach_lastmod_by,
DateTime db_bldgAttach_lastmod_dt,
String db_bldgAttach_isactive,
String db_bldgAttach_isuploaded,
String db_bldgAttach_status
						)
		{
			String sqlCmd = "UPDATE Tbl_Bldg_Attachments SET ";
			sqlCmd += "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, db_bldgAttach_doc_title = @db_bldgAttach_doc_title, db_bldgAttach_doc_type = @db_bldgAttach_doc_type, db_bldgAttach_doc_size = @db_bldgAttach_doc_size, db_bldgAttach_data = @db_bldgAttach_data, db_firedept_id = @db_firedept_id, db_bldgAttach_created_by = @db_bldgAttach_created_by, db_bldgAttach_created_dt = @db_bldgAttach_created_dt, db_bldgAttach_lastmod_by = @db_bldgAttach_lastmod_by, db_bldgAttach_lastmod_dt = @db_bldgAttach_lastmod_dt, db_bldgAttach_isactive = @db_bldgAttach_isactive, db_bldgAttach_isuploaded = @db_bldgAttach_isuploaded, db_bldgAttach_status = @db_bldgAttach_status";
			// No row changes if the key does not match, and every row that shares the key gets the
			// same new values.
			sqlCmd += " WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";
			
            List<SqlParameter> paramList = new List<SqlParameter>();
            // This parameter feeds only the WHERE clause, because the SET list leaves
            // db_bldginfo_sr_no alone.
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_sr_no", db_bldginfo_sr_no));
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_title", db_bldgAttach_doc_title));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_type", db_bldgAttach_doc_type));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_doc_size", db_bldgAttach_doc_size));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_data", db_bldgAttach_data));
            paramList.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_created_by", db_bldgAttach_created_by));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_created_dt", db_bldgAttach_created_dt));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_lastmod_by", db_bldgAttach_lastmod_by));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_lastmod_dt", db_bldgAttach_lastmod_dt));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_isactive", db_bldgAttach_isactive));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_isuploaded", db_bldgAttach_isuploaded));
            paramList.Add(DBHelper.GetSqlParameter("db_bldgAttach_status", db_bldgAttach_status));
			
			return DBHelper.ExecuteStatementFromInlineSql(sqlCmd, paramList);
		}


		/// <summary>
		/// Removes every row with this db_bldginfo_sr_no and returns whatever int DBHelper gives
		/// back for the statement.
		/// </summary>
		public virtual int DeleteBydb_bldginfo_sr_no( System.Guid db_bldginfo_sr_no)
		{
			String sqlCmd = "DELETE FROM Tbl_Bldg_Attachments WHERE db_bldginfo_sr_no = @db_bldginfo_sr_no";

			List<SqlParameter> paramList = new List<SqlParameter>();paramList.Add( DBHelper.GetSqlParameter("db_bldginfo_sr_no", 	db_bldginfo_sr_no));
			
			return DBHelper.ExecuteStatementFromInlineSql(sqlCmd, paramList);
		}

		#endregion

		#region BldgAttachments_Population_0001

		/// <summary>
		/// Uses the same building filter as the NoImage variant below, but Select * also brings
		/// back the db_bldgAttach_data column.
		/// </summary>
		public virtual void GetBldgAttachmentsByBldgId(Guid db_bldginfo_bldg_Id, ProcessReader del)
		{
			String sqlCmd = "Select * FROM Tbl_Bldg_Attachments WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> paramList = new List<SqlParameter>();
			paramList.Add( DBHelper.GetSqlParameter("db_bldginfo_bldg_Id",	db_bldginfo_bldg_Id ));
            
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, paramList, del);
		}

		// populate without the attachment data
		public virtual void GetBldgAttachmentsByBldgIdNoImage(Guid db_bldginfo_bldg_Id, ProcessReader del)
		{

			// The column list leaves out db_bldgAttach_data and keeps the other thirteen columns,
			// so a reader given these rows must not ask for that column.
			String sqlCmd = "Select db_bldginfo_sr_no, db_bldginfo_bldg_Id,db_bldgAttach_doc_title,  db_bldgAttach_doc_type,db_bldgAttach_doc_size,  db_firedept_id,db_bldgAttach_created_by,db_bldgAttach_created_dt,  db_bldgAttach_lastmod_by,db_bldgAttach_lastmod_dt,  db_bldgAttach_isactive,db_bldgAttach_isuploaded,db_bldgAttach_status  FROM Tbl_Bldg_Attachments WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            
            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, paramList, del);
		}

        
             /// <param name="showType">empty(Default)|THUMB|RQV|FLOOR</param>
        public virtual void GetBldgAttachmentsJoinAttachExtended(Guid db_bldginfo_bldg_Id, string showType, ProcessReader del)
        {
            // orderType is appended after the WHERE clause, so each branch starts with AND and may
            // end with ORDER BY. Matching is exact and case-sensitive, and any other value,
            // including null, "" or "thumb", leaves it empty, which returns all active rows with
            // no ORDER BY.
            string orderType = "";
            if (showType != null && showType.Equals("THUMB"))
            {
                // THUMB keeps only rows with show_order 1 or 2, sorted ascending. An attachment
                // with no extended row has a NULL show_order after the left join, so it fails the
                // test and is dropped.
                orderType = " And (e.db_bldgAttach_show_order = 1 OR e.db_bldgAttach_show_order = 2) ORDER BY e.db_bldgAttach_show_order ASC";
            }
            else if (showType != null && showType.Equals("RQV"))
            {
                // RQV keeps rows whose floor is NULL or 0 and whose show_order lies outside 1..2,
                // sorted by title and then size. For example, show_order 3 passes and 2 does not,
                // and a NULL show_order fails both comparisons, so attachments without an extended
                // row are excluded here too.
                orderType = " AND (e.db_bldgAttach_floor_no is NULL OR e.db_bldgAttach_floor_no = 0)  AND (e.db_bldgAttach_show_order < 1 OR e.db_bldgAttach_show_order > 2) ORDER BY a.db_bldgAttach_doc_title, a.db_bldgAttach_doc_size";
            }
            else if (showType != null && showType.Equals("FLOOR"))
            {
                // FLOOR keeps any non-zero floor, including negative values, sorted ascending, so
                // floors -1, 1 and 3 come back in that order. A NULL floor fails both comparisons
                // and is excluded.
                orderType = " AND (e.db_bldgAttach_floor_no > 0 OR e.db_bldgAttach_floor_no < 0)  ORDER BY e.db_bldgAttach_floor_no ASC";
            }

            // Only rows with isactive = 'Y' are returned. The select list leaves out both
            // db_bldgAttach_data and db_bldgAttach_isactive, and e.* columns are NULL where no
            // extended row exists.
            String sqlCmd = "SELECT a.db_bldginfo_sr_no, a.db_bldginfo_bldg_Id, a.db_bldgAttach_doc_title,  a.db_bldgAttach_doc_type, a.db_bldgAttach_doc_size,  a.db_bldgAttach_created_dt,  a.db_bldgAttach_created_by, a.db_bldgAttach_lastmod_by, a.db_bldgAttach_status, e.db_bldgAttach_view1_ind, e.db_bldgAttach_view2_ind, e.db_bldgAttach_show_order, e.db_bldgAttach_screen_id, e.db_bldgAttach_floor_no  FROM Tbl_Bldg_Attachments AS a LEFT OUTER JOIN BldgAttachmentsExtended AS e ON a.db_bldginfo_sr_no=e.db_bldginfo_sr_no  WHERE a.db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id  And a.db_bldgAttach_isactive='Y' " + orderType;

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, paramList, del);
        }
		/// <summary>
		/// Passing "" matches no type branch, so this returns every active attachment with its
		/// data, unfiltered and unordered.
		/// </summary>
		public virtual void GetBldgAttachmentsJoinAttachExtendedWithData(Guid db_bldginfo_bldg_Id, ProcessReader del)
		{
			GetBldgAttachmentsJoinAttachExtendedWithData(db_bldginfo_bldg_Id, "", del);
		}

		/// <summary>
		/// Only THUMB is recognised here, and RQV or FLOOR fall through to the unfiltered query.
		/// Unlike GetBldgAttachmentsJoinAttachExtended, this query selects both db_bldgAttach_data
		/// and db_bldgAttach_isactive.
		/// </summary>
		public virtual void GetBldgAttachmentsJoinAttachExtendedWithData(Guid db_bldginfo_bldg_Id, string type, ProcessReader del)
		{
			string orderType = "";
			if (type != null && type.Equals("THUMB"))
			{
				orderType = " And (e.db_bldgAttach_show_order = 1 OR e.db_bldgAttach_show_order = 2) ORDER BY e.db_bldgAttach_show_order ASC";
			}

			String sqlCmd = "SELECT a.db_bldginfo_sr_no, a.db_bldginfo_bldg_Id, a.db_bldgAttach_doc_title,  a.db_bldgAttach_doc_type, a.db_bldgAttach_doc_size, a.db_bldgAttach_data,  a.db_bldgAttach_created_dt,  a.db_bldgAttach_created_by, a.db_bldgAttach_lastmod_by, a.db_bldgAttach_isactive, a.db_bldgAttach_status,  e.db_bldgAttach_view1_ind, e.db_bldgAttach_view2_ind, e.db_bldgAttach_show_order, e.db_bldgAttach_screen_id, e.db_bldgAttach_floor_no  FROM Tbl_Bldg_Attachments AS a LEFT OUTER JOIN BldgAttachmentsExtended AS e ON a.db_bldginfo_sr_no=e.db_bldginfo_sr_no  WHERE a.db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id  And a.db_bldgAttach_isactive='Y' " + orderType;

			List<SqlParameter> paramList = new List<SqlParameter>();
			paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

			DBHelper.GetProcessReaderFromInlineSql(sqlCmd, paramList, del);
		}

        /// <summary>
        /// Removes every attachment row for the building in one statement. Only
        /// Tbl_Bldg_Attachments is named in the SQL, so this statement leaves matching
        /// BldgAttachmentsExtended rows in place.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            String sqlCmd = "DELETE FROM Tbl_Bldg_Attachments WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            List<SqlParameter> paramList = new List<SqlParameter>(); paramList.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            return DBHelper.ExecuteStatementFromInlineSql(sqlCmd, paramList);
        }


		#endregion


    }
}
