/*
 * Reads and writes rows of the BldgInfoExtended table through inline, parameterized SQL keyed by
 * the Guid column db_bldginfo_bldg_Id. Each method builds its SQL text and a fresh
 * List<SqlParameter>, then hands both to a static DBHelper method. Reads go to
 * GetProcessReaderFromInlineSql together with a caller-supplied ProcessReader callback, so results
 * reach the caller through that callback rather than a return value. Writes go to
 * ExecuteStatementFromInlineSql. The class holds no fields, so calls share no state, though Update
 * and DeleteBydb_bldginfo_bldg_Id only touch rows that already exist. Every method is virtual, so
 * a subclass can replace any single query.
 */
namespace WelbeVo.BraraVex.DataAccess.Server
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using log4net;
    using WelbeVo.DataAccess.Server;
    using WelbeVo.BraraVex.DataObject.Server;

    /// <summary>
    /// Every method builds its SQL and parameters locally on each call, so an instance needs no
    /// constructor arguments or setup calls before use, and one call cannot leave data behind for
    /// the next.
    /// </summary>
    public class BldgInfoExtendedDataAccess
    {
        
        
        /// <summary>
        /// Unfiltered select of every row and column. The del callback is passed to DBHelper along
        /// with the SQL, and that callback is the only route by which rows reach the caller. On an
        /// empty table the query simply matches no rows.
        /// </summary>
        public virtual void GetAll(WelbeVo.DataAccess.Server.ProcessReader del)
        {
            // Select * ties the set and order of columns that del sees to the table definition, so
            // a column added to the table also shows up in what the callback reads.
            string inlineSql = "Select * FROM BldgInfoExtended";
            DBHelper.GetProcessReaderFromInlineSql(inlineSql, del);
        }
        
        /// <summary>
        /// Filters on the Guid key and passes one parameter to the parameterized overload of
        /// GetProcessReaderFromInlineSql. Its SQL and parameter are identical to
        /// GetListBydb_bldginfo_bldg_Id, so DBHelper receives the same inputs from both methods. If
        /// several rows share the id, this query returns all of them. Any difference between the
        /// two methods' results comes only from the del the caller passes.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id, WelbeVo.DataAccess.Server.ProcessReader del)
        {
            string inlineSql = "Select * FROM BldgInfoExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // The name given here must stay in step with the @db_bldginfo_bldg_Id placeholder in
            // the query. Renaming one without the other leaves the placeholder without a value.
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(inlineSql, sqlParameterList, del);
        }
        
        /// <summary>
        /// Same query and parameter as GetBydb_bldginfo_bldg_Id. Because it is a separate virtual
        /// method, a subclass can override the list lookup without changing the single lookup.
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id, WelbeVo.DataAccess.Server.ProcessReader del)
        {
            string inlineSql = "Select * FROM BldgInfoExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(inlineSql, sqlParameterList, del);
        }
        
        /// <summary>
        /// Writes one new row from 54 arguments, one per column in the INSERT list. The method
        /// returns void and discards the value from ExecuteStatementFromInlineSql, so callers
        /// cannot see the helper's result the way they can with Update and Delete.
        /// </summary>
        public virtual void Insert(System.Guid db_bldginfo_bldg_Id, string corpName, string corpPhone, Nullable<int> sunOpen, Nullable<int> sunClose, Nullable<int> monOpen, Nullable<int> monClose, Nullable<int> tueOpen, Nullable<int> tueClose, Nullable<int> wedOpen, Nullable<int> wedClose, Nullable<int> thuOpen, Nullable<int> thuClose, Nullable<int> friOpen, Nullable<int> friClose, Nullable<int> satOpen, Nullable<int> satClose, string sunOpenAll, string sunCloseAll, string monOpenAll, string monCloseAll, string tueOpenAll, string tueCloseAll, string wedOpenAll, string wedCloseAll, string thuOpenAll, string thuCloseAll, string friOpenAll, string friCloseAll, string satOpenAll, string satCloseAll, string db_isactive, string db_isuploaded, string db_status, int db_created_by, System.DateTime db_created_dt, int db_lastmod_by, System.DateTime db_lastmod_dt, int db_firedept_id, string db_mailing_corp_name, string db_mailing_corp_phone, string db_mailing_name, string db_mailing_addr_no, Nullable<int> db_mailing_street_pfx, string db_mailing_street_name, Nullable<int> db_mailing_street_type, string db_mailing_addr2, string db_mailing_suit, string db_mailing_Township, string db_mailing_city, Nullable<int> db_mailing_state, string db_mailing_County, string db_mailing_zip_code, string db_bldginfo_isvacant)
        {
            // INSERT pairs columns with the VALUES placeholders appended next by position. The two
            // lists must stay in the same order, so adding a column means editing both strings,
            // the signature and the parameter list together.
            string inlineSql = "INSERT INTO BldgInfoExtended (db_bldginfo_bldg_Id,corpName,corpPhone,sunOpen,sunClose,monOpen,monClose,tueOpen,tueClose,wedOpen,wedClose,thuOpen,thuClose,friOpen,friClose,satOpen,satClose,sunOpenAll,sunCloseAll,monOpenAll,monCloseAll,tueOpenAll,tueCloseAll,wedOpenAll,wedCloseAll,thuOpenAll,thuCloseAll,friOpenAll,friCloseAll,satOpenAll,satCloseAll,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, db_firedept_id, db_mailing_corp_name, db_mailing_corp_phone, db_mailing_name, db_mailing_addr_no, db_mailing_street_pfx, db_mailing_street_name, db_mailing_street_type, db_mailing_addr2, db_mailing_suit, db_mailing_Township, db_mailing_city, db_mailing_state, db_mailing_County, db_mailing_zip_code, db_bldginfo_isvacant)";
            inlineSql = (inlineSql + " VALUES (@db_bldginfo_bldg_Id, @corpName, @corpPhone, @sunOpen, @sunClose, @monOpen, @monClose, @tueOpen, @tueClose, @wedOpen, @wedClose, @thuOpen, @thuClose, @friOpen, @friClose, @satOpen, @satClose, @sunOpenAll, @sunCloseAll, @monOpenAll, @monCloseAll, @tueOpenAll, @tueCloseAll, @wedOpenAll, @wedCloseAll, @thuOpenAll, @thuCloseAll, @friOpenAll, @friCloseAll, @satOpenAll, @satCloseAll, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_firedept_id, @db_mailing_corp_name, @db_mailing_corp_phone, @db_mailing_name, @db_mailing_addr_no, @db_mailing_street_pfx, @db_mailing_street_name, @db_mailing_street_type, @db_mailing_addr2, @db_mailing_suit, @db_mailing_Township, @db_mailing_city, @db_mailing_state, @db_mailing_County, @db_mailing_zip_code, @db_bldginfo_isvacant)");
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // Each parameter binds to its placeholder by name, not by its place in this list. The
            // order of these Add calls therefore does not need to follow the column order.
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("CorpName", corpName));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("CorpPhone", corpPhone));
            // The fourteen day open/close values are passed as Nullable<int> with no substitution.
            // This differs from the three mailing code fields below, which turn null into 0 before
            // they are sent.
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SunOpen", sunOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SunClose", sunClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("MonOpen", monOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("MonClose", monClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("TueOpen", tueOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("TueClose", tueClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("WedOpen", wedOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("WedClose", wedClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("ThuOpen", thuOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("ThuClose", thuClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("FriOpen", friOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("FriClose", friClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SatOpen", satOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SatClose", satClose));
            // The ...All fields are strings, separate from the integer open/close values above.
            // The two sets are written independently, and nothing here checks that they agree with
            // each other.
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SunOpenAll", sunOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SunCloseAll", sunCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("MonOpenAll", monOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("MonCloseAll", monCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("TueOpenAll", tueOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("TueCloseAll", tueCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("WedOpenAll", wedOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("WedCloseAll", wedCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("ThuOpenAll", thuOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("ThuCloseAll", thuCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("FriOpenAll", friOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("FriCloseAll", friCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SatOpenAll", satOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SatCloseAll", satCloseAll));
            // The flag and status columns are plain strings with no validation in this class.
            // Whatever text the caller supplies is passed to the database as given.
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            // The audit values come from the caller rather than being generated here.
            // db_created_dt and db_lastmod_dt are whatever DateTime values are passed in, and this
            // class never reads a clock.
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_created_by", db_created_by));
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt", db_created_dt));
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt", db_lastmod_dt));
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_corp_name", db_mailing_corp_name));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_corp_phone", db_mailing_corp_phone));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_name", db_mailing_name));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_addr_no", db_mailing_addr_no));
            // A null street prefix is sent as 0, not as NULL, so after the insert an absent prefix
            // and a real 0 look the same to anyone reading the column. For example, null is sent
            // as 0, while a value of 12 is sent as 12.
            if (db_mailing_street_pfx.HasValue)
            {
                // The value round-trips through its string form. 12 becomes "12", and
                // Convert.ToInt32 parses it back to 12, so the parameter equals the nullable's own
                // value.
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_pfx", System.Convert.ToInt32(db_mailing_street_pfx.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_pfx", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_street_name", db_mailing_street_name));
            // Uses the same null-to-0 rule as the prefix. A street type of 3 is sent as 3, and a
            // missing type is sent as 0.
            if (db_mailing_street_type.HasValue)
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_type", System.Convert.ToInt32(db_mailing_street_type.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_type", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_addr2", db_mailing_addr2));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_suit", db_mailing_suit));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_Township", db_mailing_Township));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_city", db_mailing_city));
            // Uses the same null-to-0 rule for the mailing state code, so a stored 0 can mean
            // either an actual 0 or that no value was given.
            if (db_mailing_state.HasValue)
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_state", System.Convert.ToInt32(db_mailing_state.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_state", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_County", db_mailing_County));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_zip_code", db_mailing_zip_code));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isvacant", db_bldginfo_isvacant));
            // Runs the insert. This class does not check for an existing row with the same
            // db_bldginfo_bldg_Id, so whether a second Insert with that id fails or adds another
            // row depends on the table's own constraints.
            DBHelper.ExecuteStatementFromInlineSql(inlineSql, sqlParameterList);
        }
        
        /// <summary>
        /// Overwrites every column except the key on each row whose db_bldginfo_bldg_Id matches,
        /// and returns the helper's int unchanged. Because db_created_by and db_created_dt are in
        /// the SET list, callers must pass the existing creation values to keep them. An id with no
        /// row gives a statement that matches nothing; no insert takes place.
        /// </summary>
        public virtual int Update(System.Guid db_bldginfo_bldg_Id, string corpName, string corpPhone, Nullable<int> sunOpen, Nullable<int> sunClose, Nullable<int> monOpen, Nullable<int> monClose, Nullable<int> tueOpen, Nullable<int> tueClose, Nullable<int> wedOpen, Nullable<int> wedClose, Nullable<int> thuOpen, Nullable<int> thuClose, Nullable<int> friOpen, Nullable<int> friClose, Nullable<int> satOpen, Nullable<int> satClose, string sunOpenAll, string sunCloseAll, string monOpenAll, string monCloseAll, string tueOpenAll, string tueCloseAll, string wedOpenAll, string wedCloseAll, string thuOpenAll, string thuCloseAll, string friOpenAll, string friCloseAll, string satOpenAll, string satCloseAll, string db_isactive, string db_isuploaded, string db_status, int db_created_by, System.DateTime db_created_dt, int db_lastmod_by, System.DateTime db_lastmod_dt, int db_firedept_id, string db_mailing_corp_name, string db_mailing_corp_phone, string db_mailing_name, string db_mailing_addr_no, Nullable<int> db_mailing_street_pfx, string db_mailing_street_name, Nullable<int> db_mailing_street_type, string db_mailing_addr2, string db_mailing_suit, string db_mailing_Township, string db_mailing_city, Nullable<int> db_mailing_state, string db_mailing_County, string db_mailing_zip_code, string db_bldginfo_isvacant)
        {
            // The SET list names the same columns as Insert, minus the key, but in a different
            // order, with db_firedept_id last. The order does not matter, because each assignment
            // is bound through its parameter name.
            string inlineSql = "UPDATE BldgInfoExtended SET CorpName = @CorpName, CorpPhone = @CorpPhone, SunOpen = @SunOpen, SunClose = @SunClose, MonOpen = @MonOpen, MonClose = @MonClose, TueOpen = @TueOpen, TueClose = @TueClose, WedOpen = @WedOpen, WedClose = @WedClose, ThuOpen = @ThuOpen, ThuClose = @ThuClose, FriOpen = @FriOpen, FriClose = @FriClose, SatOpen = @SatOpen, SatClose = @SatClose, SunOpenAll = @SunOpenAll, SunCloseAll = @SunCloseAll, MonOpenAll = @MonOpenAll, MonCloseAll = @MonCloseAll, TueOpenAll = @TueOpenAll, TueCloseAll = @TueCloseAll, WedOpenAll = @WedOpenAll, WedCloseAll = @WedCloseAll, ThuOpenAll = @ThuOpenAll, ThuCloseAll = @ThuCloseAll, FriOpenAll = @FriOpenAll, FriCloseAll = @FriCloseAll, SatOpenAll = @SatOpenAll, SatCloseAll = @SatCloseAll, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_mailing_corp_name = @db_mailing_corp_name, db_mailing_corp_phone = @db_mailing_corp_phone, db_mailing_name = @db_mailing_name, db_mailing_addr_no = @db_mailing_addr_no, db_mailing_street_pfx = @db_mailing_street_pfx, db_mailing_street_name = @db_mailing_street_name, db_mailing_street_type = @db_mailing_street_type, db_mailing_addr2 = @db_mailing_addr2, db_mailing_suit = @db_mailing_suit, db_mailing_Township = @db_mailing_Township, db_mailing_city = @db_mailing_city, db_mailing_state = @db_mailing_state, db_mailing_County = @db_mailing_County, db_mailing_zip_code = @db_mailing_zip_code, db_bldginfo_isvacant = @db_bldginfo_isvacant, db_firedept_id = @db_firedept_id";
            // The WHERE clause is appended separately. Without it, the statement would rewrite
            // every row in the table with these values.
            inlineSql = (inlineSql + " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id");
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // The key is added like any other parameter but appears only in the WHERE clause, so
            // it picks out the row and is never changed.
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("CorpName", corpName));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("CorpPhone", corpPhone));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SunOpen", sunOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SunClose", sunClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("MonOpen", monOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("MonClose", monClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("TueOpen", tueOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("TueClose", tueClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("WedOpen", wedOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("WedClose", wedClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("ThuOpen", thuOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("ThuClose", thuClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("FriOpen", friOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("FriClose", friClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SatOpen", satOpen));
            sqlParameterList.Add(DBHelper.GetSqlParameter<Nullable<int>>("SatClose", satClose));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SunOpenAll", sunOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SunCloseAll", sunCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("MonOpenAll", monOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("MonCloseAll", monCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("TueOpenAll", tueOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("TueCloseAll", tueCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("WedOpenAll", wedOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("WedCloseAll", wedCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("ThuOpenAll", thuOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("ThuCloseAll", thuCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("FriOpenAll", friOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("FriCloseAll", friCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SatOpenAll", satOpenAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("SatCloseAll", satCloseAll));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_created_by", db_created_by));
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_created_dt", db_created_dt));
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.DateTime>("db_lastmod_dt", db_lastmod_dt));
            // db_firedept_id is part of the SET list, so Update can change it. It plays no part in
            // choosing which row is updated.
            sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_corp_name", db_mailing_corp_name));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_corp_phone", db_mailing_corp_phone));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_name", db_mailing_name));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_addr_no", db_mailing_addr_no));
            // A null prefix, type or state is again sent as 0. An Update that passes nulls
            // therefore replaces any stored codes with 0 rather than clearing them to NULL.
            if (db_mailing_street_pfx.HasValue)
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_pfx", System.Convert.ToInt32(db_mailing_street_pfx.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_pfx", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_street_name", db_mailing_street_name));
            if (db_mailing_street_type.HasValue)
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_type", System.Convert.ToInt32(db_mailing_street_type.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_street_type", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_addr2", db_mailing_addr2));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_suit", db_mailing_suit));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_Township", db_mailing_Township));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_city", db_mailing_city));
            if (db_mailing_state.HasValue)
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_state", System.Convert.ToInt32(db_mailing_state.ToString())));
            }
            else
            {
                sqlParameterList.Add(DBHelper.GetSqlParameter<int>("db_mailing_state", 0));
            }
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_County", db_mailing_County));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_mailing_zip_code", db_mailing_zip_code));
            sqlParameterList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isvacant", db_bldginfo_isvacant));
            // The helper's int is handed back as is; this method adds no check on it and throws
            // nothing of its own when no row matched.
            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, sqlParameterList);
        }
        
        /// <summary>
        /// Removes every row with the given id and passes back the helper's int result. An id with
        /// no matching row gives a statement that deletes nothing, and this class raises no error
        /// for that case.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            string inlineSql = "DELETE FROM BldgInfoExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(inlineSql, sqlParameterList);
        }
    }
}
