/*
 * Reads and writes rows of the BldgInfoExtendedUser table by building inline, parameterized SQL
 * text and handing it to DBHelper to run. The three read methods return nothing themselves; each
 * passes its ProcessReader delegate along with the query, so rows reach the caller only through
 * that delegate. Insert, Update and DeleteBydb_bldginfo_bldg_Id each turn their arguments into a
 * list of named SqlParameter objects that fill the placeholders in the statement text. The Guid
 * db_bldginfo_bldg_Id is the key that Insert writes and that every filtered statement matches on.
 * The class holds no state, so calls can come in any order, but Update and Delete only affect a
 * row that already has that key.
 */
namespace WelbeVo.BraraVex.DataAccess.Server
{
    #region Using Directives

    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;	
	using WelbeVo.DataAccess.Server;

    #endregion

	/// <summary>
	/// Holds no fields, so each call builds its own SQL text and parameter list and nothing carries
	/// over from one call to the next. One instance can serve any number of calls. All six methods
	/// are virtual, so a subclass can replace a single statement and inherit the rest unchanged.
	/// Every statement names the BldgInfoExtendedUser table directly. Renaming the table or one of
	/// its columns therefore means editing the SQL strings in this class.
	/// </summary>
	public class BldgInfoExtendedUserDataAccess
	{

        /// <summary>
        /// To Get All Records from the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            // Build the SQL Query
            var sql = @"Select * FROM BldgInfoExtendedUser";
            // Calls the DBHelper overload without a parameter list because this statement has no
            // placeholders. With no WHERE clause, every row in the table is read. Select * makes
            // the columns that reach the delegate follow the table's current definition. Adding,
            // removing or reordering a table column therefore changes what the delegate's code
            // receives, with no edit here.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// To Get one row from the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Nothing in this statement limits the result to one row. It is the same text that
            // GetListBydb_bldginfo_bldg_Id sends, so if several rows share this Guid, all of them
            // are read. If none match, the query yields no rows. Picking this method or the list
            // method makes no difference to what the database is asked.
            var sql = @"Select * FROM BldgInfoExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            // The parameter name is the placeholder written without its leading @. It must stay
            // spelled the same as the text after @ in the statement above; otherwise
            // @db_bldginfo_bldg_Id has no value bound to it when the statement runs.
            // GetSqlParameter receives the Guid as it is, and the method does no check on it
            // before the query runs.
            var sqlParameters = new List<SqlParameter>
                                    {
                                        DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id),
                                    };
            // Uses the overload that takes a parameter list. The Guid therefore travels as a
            // parameter value and is never written into the SQL text. The delegate is handed on
            // unchanged, just as in GetAll.
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlParameters, del);
        }

        /// <summary>
        /// To Get List or one row from the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Identical text and binding to GetBydb_bldginfo_bldg_Id. Any number of matching rows,
            // zero included, comes through. The two methods can be swapped today without changing
            // results. If one of them is later narrowed, for example to a single row, every caller
            // of each method needs checking.
            var sql = @"Select * FROM BldgInfoExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            // A single entry whose name matches the placeholder after its @. The trailing comma
            // inside the collection initializer is allowed by C# and adds no extra item.
            var sqlParameters = new List<SqlParameter>
                                    {
                                        DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id),
                                    };
            // Passes the parameter list and the caller's delegate to DBHelper. Like the other
            // reads, this method returns nothing of its own.
            DBHelper.GetProcessReaderFromInlineSql(sql, sqlParameters, del);
        }

        /// <summary>
        /// To Insert the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual void Insert( 
                                Guid db_bldginfo_bldg_Id
                                , string corpName
                                , string corpPhone
                                , int? sunOpen
                                , int? sunClose
                                , int? monOpen
                                , int? monClose
                                , int? tueOpen
                                , int? tueClose
                                , int? wedOpen
                                , int? wedClose
                                , int? thuOpen
                                , int? thuClose
                                , int? friOpen
                                , int? friClose
                                , int? satOpen
                                , int? satClose
                                , string sunOpenAll
                                , string sunCloseAll
                                , string monOpenAll
                                , string monCloseAll
                                , string tueOpenAll
                                , string tueCloseAll
                                , string wedOpenAll
                                , string wedCloseAll
                                , string thuOpenAll
                                , string thuCloseAll
                                , string friOpenAll
                                , string friCloseAll
                                , string satOpenAll
                                , string satCloseAll
                                , string db_isactive
                                , string db_isuploaded
                                , string db_status
                                , int db_created_by
                                , DateTime db_created_dt
                                , int db_lastmod_by
                                , DateTime db_lastmod_dt
                                , int db_firedept_id
                                , string db_mailing_corp_name
                                , string db_mailing_corp_phone
                                , string db_mailing_name
                                , string db_mailing_addr_no
                                , int? db_mailing_street_pfx
                                , string db_mailing_street_name
                                , int? db_mailing_street_type
                                , string db_mailing_addr2
                                , string db_mailing_suit
                                , string db_mailing_Township
                                , string db_mailing_city
                                , int? db_mailing_state
                                , string db_mailing_County
                                , string db_mailing_zip_code
                                , string db_bldginfo_isvacant)
        {
            // Build the Sql and parameter list
            var sql = @"INSERT INTO BldgInfoExtendedUser (db_bldginfo_bldg_Id,corpName,corpPhone,sunOpen,sunClose,monOpen,monClose,tueOpen,tueClose,wedOpen,wedClose,thuOpen,thuClose,friOpen,friClose,satOpen,satClose,sunOpenAll,sunCloseAll,monOpenAll,monCloseAll,tueOpenAll,tueCloseAll,wedOpenAll,wedCloseAll,thuOpenAll,thuCloseAll,friOpenAll,friCloseAll,satOpenAll,satCloseAll,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, db_firedept_id, db_mailing_corp_name, db_mailing_corp_phone, db_mailing_name, db_mailing_addr_no, db_mailing_street_pfx, db_mailing_street_name, db_mailing_street_type, db_mailing_addr2, db_mailing_suit, db_mailing_Township, db_mailing_city, db_mailing_state, db_mailing_County, db_mailing_zip_code, db_bldginfo_isvacant)";
            // Appends the VALUES clause to the column list built just above. Values pair with
            // columns by position: the Nth placeholder fills the Nth column named above. Both
            // lists have 54 entries and must keep the same order and length. For example,
            // @db_firedept_id is the 39th entry in both lists, right after the four created and
            // lastmod audit values. Adding a column means editing the column list, this VALUES
            // list, the parameter list and the method signature together. The key comes from the
            // caller; nothing here creates a Guid.
            sql = sql + @" VALUES (@db_bldginfo_bldg_Id, @corpName, @corpPhone, @sunOpen, @sunClose, @monOpen, @monClose, @tueOpen, @tueClose, @wedOpen, @wedClose, @thuOpen, @thuClose, @friOpen, @friClose, @satOpen, @satClose, @sunOpenAll, @sunCloseAll, @monOpenAll, @monCloseAll, @tueOpenAll, @tueCloseAll, @wedOpenAll, @wedCloseAll, @thuOpenAll, @thuCloseAll, @friOpenAll, @friCloseAll, @satOpenAll, @satCloseAll, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_firedept_id, @db_mailing_corp_name, @db_mailing_corp_phone, @db_mailing_name, @db_mailing_addr_no, @db_mailing_street_pfx, @db_mailing_street_name, @db_mailing_street_type, @db_mailing_addr2, @db_mailing_suit, @db_mailing_Township, @db_mailing_city, @db_mailing_state, @db_mailing_County, @db_mailing_zip_code, @db_bldginfo_isvacant)";
            // Parameters bind by name, not by their order in this list. Several names here, such
            // as CorpName and SunOpen, differ only in letter case from the placeholders in the
            // statement (@corpName, @sunOpen). Every placeholder needs a parameter with a matching
            // name, or the insert fails. db_mailing_street_pfx, db_mailing_street_type and
            // db_mailing_state go through unconverted, like the other nullable hour fields.
            // The insert result is not returned, so the caller
            // cannot see a row count from this method.
            var sqlParameters = new List<SqlParameter>
                                    {
                                        DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id),
                                        DBHelper.GetSqlParameter("CorpName", corpName),
                                        DBHelper.GetSqlParameter("CorpPhone", corpPhone),
                                        DBHelper.GetSqlParameter("SunOpen", sunOpen),
                                        DBHelper.GetSqlParameter("SunClose", sunClose),
                                        DBHelper.GetSqlParameter("MonOpen", monOpen),
                                        DBHelper.GetSqlParameter("MonClose", monClose),
                                        DBHelper.GetSqlParameter("TueOpen", tueOpen),
                                        DBHelper.GetSqlParameter("TueClose", tueClose),
                                        DBHelper.GetSqlParameter("WedOpen", wedOpen),
                                        DBHelper.GetSqlParameter("WedClose", wedClose),
                                        DBHelper.GetSqlParameter("ThuOpen", thuOpen),
                                        DBHelper.GetSqlParameter("ThuClose", thuClose),
                                        DBHelper.GetSqlParameter("FriOpen", friOpen),
                                        DBHelper.GetSqlParameter("FriClose", friClose),
                                        DBHelper.GetSqlParameter("SatOpen", satOpen),
                                        DBHelper.GetSqlParameter("SatClose", satClose),
                                        DBHelper.GetSqlParameter("SunOpenAll", sunOpenAll),
                                        DBHelper.GetSqlParameter("SunCloseAll", sunCloseAll),
                                        DBHelper.GetSqlParameter("MonOpenAll", monOpenAll),
                                        DBHelper.GetSqlParameter("MonCloseAll", monCloseAll),
                                        DBHelper.GetSqlParameter("TueOpenAll", tueOpenAll),
                                        DBHelper.GetSqlParameter("TueCloseAll", tueCloseAll),
                                        DBHelper.GetSqlParameter("WedOpenAll", wedOpenAll),
                                        DBHelper.GetSqlParameter("WedCloseAll", wedCloseAll),
                                        DBHelper.GetSqlParameter("ThuOpenAll", thuOpenAll),
                                        DBHelper.GetSqlParameter("ThuCloseAll", thuCloseAll),
                                        DBHelper.GetSqlParameter("FriOpenAll", friOpenAll),
                                        DBHelper.GetSqlParameter("FriCloseAll", friCloseAll),
                                        DBHelper.GetSqlParameter("SatOpenAll", satOpenAll),
                                        DBHelper.GetSqlParameter("SatCloseAll", satCloseAll),
                                        DBHelper.GetSqlParameter("db_isactive", db_isactive),
                                        DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded),
                                        DBHelper.GetSqlParameter("db_status", db_status),
                                        DBHelper.GetSqlParameter("db_created_by", db_created_by),
                                        DBHelper.GetSqlParameter("db_created_dt", db_created_dt),
                                        DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by),
                                        DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt),    
                                        DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id),
                                        DBHelper.GetSqlParameter("db_mailing_corp_name", db_mailing_corp_name),
                                        DBHelper.GetSqlParameter("db_mailing_corp_phone", db_mailing_corp_phone),
                                        DBHelper.GetSqlParameter("db_mailing_name", db_mailing_name),
                                        DBHelper.GetSqlParameter("db_mailing_addr_no", db_mailing_addr_no),
                                        DBHelper.GetSqlParameter("db_mailing_street_pfx", db_mailing_street_pfx),
                                        DBHelper.GetSqlParameter("db_mailing_street_name", db_mailing_street_name),
                                        DBHelper.GetSqlParameter("db_mailing_street_type", db_mailing_street_type),
                                        DBHelper.GetSqlParameter("db_mailing_addr2", db_mailing_addr2),
                                        DBHelper.GetSqlParameter("db_mailing_suit", db_mailing_suit),
                                        DBHelper.GetSqlParameter("db_mailing_Township", db_mailing_Township),
                                        DBHelper.GetSqlParameter("db_mailing_city", db_mailing_city),
                                        DBHelper.GetSqlParameter("db_mailing_state", db_mailing_state),
                                        DBHelper.GetSqlParameter("db_mailing_County", db_mailing_County),
                                        DBHelper.GetSqlParameter("db_mailing_zip_code", db_mailing_zip_code),
                                        DBHelper.GetSqlParameter("db_bldginfo_isvacant", db_bldginfo_isvacant)
                                    };

            // Execute the Insert query
            DBHelper.ExecuteStatementFromInlineSql(sql, sqlParameters);  

        }

        /// <summary>
        /// To Update the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual int Update(                                
                                Guid db_bldginfo_bldg_Id
                                , string corpName
                                , string corpPhone
                                , int? sunOpen
                                , int? sunClose
                                , int? monOpen
                                , int? monClose
                                , int? tueOpen
                                , int? tueClose
                                , int? wedOpen
                                , int? wedClose
                                , int? thuOpen
                                , int? thuClose
                                , int? friOpen
                                , int? friClose
                                , int? satOpen
                                , int? satClose
                                , string sunOpenAll
                                , string sunCloseAll
                                , string monOpenAll
                                , string monCloseAll
                                , string tueOpenAll
                                , string tueCloseAll
                                , string wedOpenAll
                                , string wedCloseAll
                                , string thuOpenAll
                                , string thuCloseAll
                                , string friOpenAll
                                , string friCloseAll
                                , string satOpenAll
                                , string satCloseAll
                                , string db_isactive
                                , string db_isuploaded
                                , string db_status
                                , int db_created_by
                                , DateTime db_created_dt
                                , int db_lastmod_by
                                , DateTime db_lastmod_dt
                                , int db_firedept_id
                                , string db_mailing_corp_name
                                , string db_mailing_corp_phone
                                , string db_mailing_name
                                , string db_mailing_addr_no
                                , int? db_mailing_street_pfx
                                , string db_mailing_street_name
                                , int? db_mailing_street_type
                                , string db_mailing_addr2
                                , string db_mailing_suit
                                , string db_mailing_Township
                                , string db_mailing_city
                                , int? db_mailing_state
                                , string db_mailing_County
                                , string db_mailing_zip_code
                                , string db_bldginfo_isvacant)
        {

            // Build the Sql and parameter list
            var sql = @"UPDATE BldgInfoExtendedUser SET CorpName = @CorpName, CorpPhone = @CorpPhone, SunOpen = @SunOpen, SunClose = @SunClose, MonOpen = @MonOpen, MonClose = @MonClose, TueOpen = @TueOpen, TueClose = @TueClose, WedOpen = @WedOpen, WedClose = @WedClose, ThuOpen = @ThuOpen, ThuClose = @ThuClose, FriOpen = @FriOpen, FriClose = @FriClose, SatOpen = @SatOpen, SatClose = @SatClose, SunOpenAll = @SunOpenAll, SunCloseAll = @SunCloseAll, MonOpenAll = @MonOpenAll, MonCloseAll = @MonCloseAll, TueOpenAll = @TueOpenAll, TueCloseAll = @TueCloseAll, WedOpenAll = @WedOpenAll, WedCloseAll = @WedCloseAll, ThuOpenAll = @ThuOpenAll, ThuCloseAll = @ThuCloseAll, FriOpenAll = @FriOpenAll, FriCloseAll = @FriCloseAll, SatOpenAll = @SatOpenAll, SatCloseAll = @SatCloseAll, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_mailing_corp_name = @db_mailing_corp_name, db_mailing_corp_phone = @db_mailing_corp_phone, db_mailing_name = @db_mailing_name, db_mailing_addr_no = @db_mailing_addr_no, db_mailing_street_pfx = @db_mailing_street_pfx, db_mailing_street_name = @db_mailing_street_name, db_mailing_street_type = @db_mailing_street_type, db_mailing_addr2 = @db_mailing_addr2, db_mailing_suit = @db_mailing_suit, db_mailing_Township = @db_mailing_Township, db_mailing_city = @db_mailing_city, db_mailing_state = @db_mailing_state, db_mailing_County = @db_mailing_County, db_mailing_zip_code = @db_mailing_zip_code, db_bldginfo_isvacant = @db_bldginfo_isvacant, db_firedept_id = @db_firedept_id";
            // The WHERE clause confines the SET list to rows with this key. Without it, the
            // statement would overwrite every row in the table. The key column does not appear in
            // SET, so Update never changes a row's key. Every other column is overwritten,
            // db_created_by and db_created_dt included. A caller that wants to keep the original
            // creation values must read them first and pass them back unchanged. db_firedept_id
            // comes last here but 39th in Insert; order inside SET does not matter, because each
            // assignment names its own column. If no row has the given Guid, no row changes.
            sql = sql + @" WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            // Placeholders in the UPDATE text are written in mixed case, such as @CorpName and
            // @SunOpen. Each one must have a parameter in this list with a matching name. The key
            // parameter is used only in the WHERE clause. Street prefix, street type and state
            // go through unconverted, as in Insert. The value returned below is whatever
            // ExecuteStatementFromInlineSql reports for the statement.
            var sqlParameters = new List<SqlParameter>
                                    {
                                        DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id),
                                        DBHelper.GetSqlParameter("CorpName", corpName),
                                        DBHelper.GetSqlParameter("CorpPhone", corpPhone),
                                        DBHelper.GetSqlParameter("SunOpen", sunOpen),
                                        DBHelper.GetSqlParameter("SunClose", sunClose),
                                        DBHelper.GetSqlParameter("MonOpen", monOpen),
                                        DBHelper.GetSqlParameter("MonClose", monClose),
                                        DBHelper.GetSqlParameter("TueOpen", tueOpen),
                                        DBHelper.GetSqlParameter("TueClose", tueClose),
                                        DBHelper.GetSqlParameter("WedOpen", wedOpen),
                                        DBHelper.GetSqlParameter("WedClose", wedClose),
                                        DBHelper.GetSqlParameter("ThuOpen", thuOpen),
                                        DBHelper.GetSqlParameter("ThuClose", thuClose),
                                        DBHelper.GetSqlParameter("FriOpen", friOpen),
                                        DBHelper.GetSqlParameter("FriClose", friClose),
                                        DBHelper.GetSqlParameter("SatOpen", satOpen),
                                        DBHelper.GetSqlParameter("SatClose", satClose),
                                        DBHelper.GetSqlParameter("SunOpenAll", sunOpenAll),
                                        DBHelper.GetSqlParameter("SunCloseAll", sunCloseAll),
                                        DBHelper.GetSqlParameter("MonOpenAll", monOpenAll),
                                        DBHelper.GetSqlParameter("MonCloseAll", monCloseAll),
                                        DBHelper.GetSqlParameter("TueOpenAll", tueOpenAll),
                                        DBHelper.GetSqlParameter("TueCloseAll", tueCloseAll),
                                        DBHelper.GetSqlParameter("WedOpenAll", wedOpenAll),
                                        DBHelper.GetSqlParameter("WedCloseAll", wedCloseAll),
                                        DBHelper.GetSqlParameter("ThuOpenAll", thuOpenAll),
                                        DBHelper.GetSqlParameter("ThuCloseAll", thuCloseAll),
                                        DBHelper.GetSqlParameter("FriOpenAll", friOpenAll),
                                        DBHelper.GetSqlParameter("FriCloseAll", friCloseAll),
                                        DBHelper.GetSqlParameter("SatOpenAll", satOpenAll),
                                        DBHelper.GetSqlParameter("SatCloseAll", satCloseAll),
                                        DBHelper.GetSqlParameter("db_isactive", db_isactive),
                                        DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded),
                                        DBHelper.GetSqlParameter("db_status", db_status),
                                        DBHelper.GetSqlParameter("db_created_by", db_created_by),
                                        DBHelper.GetSqlParameter("db_created_dt", db_created_dt),
                                        DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by),
                                        DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt),                              
                                        DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id),
                                        DBHelper.GetSqlParameter("db_mailing_corp_name", db_mailing_corp_name),
                                        DBHelper.GetSqlParameter("db_mailing_corp_phone", db_mailing_corp_phone),
                                        DBHelper.GetSqlParameter("db_mailing_name", db_mailing_name),
                                        DBHelper.GetSqlParameter("db_mailing_addr_no", db_mailing_addr_no),
                                        DBHelper.GetSqlParameter("db_mailing_street_pfx", db_mailing_street_pfx),
                                        DBHelper.GetSqlParameter("db_mailing_street_name", db_mailing_street_name),
                                        DBHelper.GetSqlParameter("db_mailing_street_type", db_mailing_street_type),
                                        DBHelper.GetSqlParameter("db_mailing_addr2", db_mailing_addr2),
                                        DBHelper.GetSqlParameter("db_mailing_suit", db_mailing_suit),
                                        DBHelper.GetSqlParameter("db_mailing_Township", db_mailing_Township),
                                        DBHelper.GetSqlParameter("db_mailing_city", db_mailing_city),
                                        DBHelper.GetSqlParameter("db_mailing_state", db_mailing_state),
                                        DBHelper.GetSqlParameter("db_mailing_County", db_mailing_County),
                                        DBHelper.GetSqlParameter("db_mailing_zip_code", db_mailing_zip_code),
                                        DBHelper.GetSqlParameter("db_bldginfo_isvacant", db_bldginfo_isvacant)
                                    };

            // Execute the update
            return DBHelper.ExecuteStatementFromInlineSql(sql, sqlParameters);
        }

        /// <summary>
        /// To Delete the BldgInfoExtendedUserDataAccess
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // Build the Sql and parameter list
            var sql = @"DELETE FROM BldgInfoExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            // Removes every row whose key matches; a Guid that matches no row deletes nothing.
            // Only this table is touched, and the statement runs without reading the row first.
            // Unlike Insert, this method returns whatever ExecuteStatementFromInlineSql reports,
            // so the caller gets that value back. The parameter name follows the same rule as in
            // the read methods: it is the placeholder after its @ and must match it exactly.
            var sqlParameters = new List<SqlParameter>
                                    {
                                        DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id),
                                    };

            // Execute the Delete
           return DBHelper.ExecuteStatementFromInlineSql(sql, sqlParameters);        
        }
   
	}
}
