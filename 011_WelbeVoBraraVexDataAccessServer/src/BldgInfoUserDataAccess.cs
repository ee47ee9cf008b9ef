/*
 * Runs the basic reads, inserts, updates and deletes on the BldgInfoUser table, keyed by the Guid
 * db_bldginfo_bldg_Id. Each method writes inline parameterized SQL and, except GetAll, a List of
 * SqlParameter built through DBHelper.GetSqlParameter. Reads pass the text, parameters and the
 * caller's ProcessReader to DBHelper.GetProcessReaderFromInlineSql; writes pass text and
 * parameters to DBHelper.ExecuteStatementFromInlineSql. No state is held between calls, so the
 * methods can be called in any order. Insert and Update take the same 29 column values in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;


namespace WelbeVo.BraraVex.DataAccess.Server
{
    public partial class BldgInfoUserDataAccess
    {
        #region GetAll methods

        /// <summary>
        /// Returns rows with no filter at all, so inactive buildings are included, unlike
        /// GetBuildingsByAddress.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string queryText = "Select * FROM BldgInfoUser";

            // The text has no placeholders, so the overload without a parameter list is used.
            DBHelper.GetProcessReaderFromInlineSql(queryText, del);
        }
        #endregion


        #region GetBydb_bldginfo_bldg_Id methods

        /// <summary>
        /// Reads by primary key; the WHERE clause narrows the rows handed to the callback to the
        /// one with this Guid.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            string queryText = "Select * FROM BldgInfoUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();

            // The Guid goes in as a typed parameter rather than being spliced into the text.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            DBHelper.GetProcessReaderFromInlineSql(queryText, parameters, del);
        }
        #endregion


        #region database operations

        /// <summary>
        /// Writes one row with all 29 columns taken from the caller, including the key and the
        /// created and lastmod audit fields; nothing is generated here, so the caller must supply a
        /// fresh Guid. The value from ExecuteStatementFromInlineSql is discarded, so the caller
        /// gets no count back.
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, string db_bldginfo_bldg_name, string db_bldginfo_addr_no, int? db_bldginfo_street_pfx, string db_bldginfo_street_name, int? db_bldginfo_street_type, string db_bldginfo_addr2, string db_bldginfo_city, int? db_bldginfo_state, string db_bldginfo_zip_code, string db_bldginfo_parcel_no, string db_bldginfo_occu_id, DateTime? db_bldginfo_preplan_dt, int? db_bldginfo_firefighter, int? db_bldginfo_fire_station, int? db_bldginfo_insp_district, int? db_bldginfo_response_dist, string db_bldginfo_suit, int? db_bldginfo_Box, string db_bldginfo_County, string db_bldginfo_Township, Int32 db_bldginfo_firedept_id, Int32 db_bldginfo_created_by, DateTime db_bldginfo_created_dt, Int32 db_bldginfo_lastmod_by, DateTime db_bldginfo_lastmod_dt, string db_bldginfo_isactive, string db_bldginfo_isuploaded, string db_bldginfo_status)
        {
            // The column list and the VALUES list must match position for position; adding a
            // column means adding it here, to VALUES, to the signature and to the parameter list.
            string queryText = "INSERT INTO BldgInfoUser (db_bldginfo_bldg_Id,db_bldginfo_bldg_name,db_bldginfo_addr_no,db_bldginfo_street_pfx,db_bldginfo_street_name,db_bldginfo_street_type,db_bldginfo_addr2,db_bldginfo_city,db_bldginfo_state,db_bldginfo_zip_code,db_bldginfo_parcel_no,db_bldginfo_occu_id,db_bldginfo_preplan_dt,db_bldginfo_firefighter,db_bldginfo_fire_station,db_bldginfo_insp_district,db_bldginfo_response_dist,db_bldginfo_suit,db_bldginfo_Box,db_bldginfo_County,db_bldginfo_Township,db_bldginfo_firedept_id,db_bldginfo_created_by,db_bldginfo_created_dt,db_bldginfo_lastmod_by,db_bldginfo_lastmod_dt,db_bldginfo_isactive,db_bldginfo_isuploaded,db_bldginfo_status)";
            queryText += " VALUES (@db_bldginfo_bldg_Id, @db_bldginfo_bldg_name, @db_bldginfo_addr_no, @db_bldginfo_street_pfx, @db_bldginfo_street_name, @db_bldginfo_street_type, @db_bldginfo_addr2, @db_bldginfo_city, @db_bldginfo_state, @db_bldginfo_zip_code, @db_bldginfo_parcel_no, @db_bldginfo_occu_id, @db_bldginfo_preplan_dt, @db_bldginfo_firefighter, @db_bldginfo_fire_station, @db_bldginfo_insp_district, @db_bldginfo_response_dist, @db_bldginfo_suit, @db_bldginfo_Box, @db_bldginfo_County, @db_bldginfo_Township, @db_bldginfo_firedept_id, @db_bldginfo_created_by, @db_bldginfo_created_dt, @db_bldginfo_lastmod_by, @db_bldginfo_lastmod_dt, @db_bldginfo_isactive, @db_bldginfo_isuploaded, @db_bldginfo_status)";

            // SqlClient matches parameters to placeholders by name, so the order of the Add calls
            // does not change the statement, but each placeholder needs one parameter with its
            // exact name.
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_bldg_name", db_bldginfo_bldg_name));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr_no", db_bldginfo_addr_no));
            // Nullable arguments such as this int? are passed with their nullable type argument,
            // so how a null is sent is left to GetSqlParameter.
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_street_pfx", db_bldginfo_street_pfx));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_street_name", db_bldginfo_street_name));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_street_type", db_bldginfo_street_type));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr2", db_bldginfo_addr2));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_city", db_bldginfo_city));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_state", db_bldginfo_state));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_zip_code", db_bldginfo_zip_code));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_parcel_no", db_bldginfo_parcel_no));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_occu_id", db_bldginfo_occu_id));
            parameters.Add(DBHelper.GetSqlParameter<DateTime?>("db_bldginfo_preplan_dt", db_bldginfo_preplan_dt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_firefighter", db_bldginfo_firefighter));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_fire_station", db_bldginfo_fire_station));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_insp_district", db_bldginfo_insp_district));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_response_dist", db_bldginfo_response_dist));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_suit", db_bldginfo_suit));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_Box", db_bldginfo_Box));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_County", db_bldginfo_County));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_Township", db_bldginfo_Township));
            // This and the next four arguments are non-nullable in the signature, so they always
            // carry a value, unlike the int? and DateTime? ones above.
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_firedept_id", db_bldginfo_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_created_by", db_bldginfo_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_created_dt", db_bldginfo_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_lastmod_by", db_bldginfo_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_lastmod_dt", db_bldginfo_lastmod_dt));
            // The isactive value is stored as given; GetBuildingsByAddress later finds the row
            // only if it is 'Y'.
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isactive", db_bldginfo_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isuploaded", db_bldginfo_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_status", db_bldginfo_status));
			DBHelper.ExecuteStatementFromInlineSql(queryText, parameters);
        }



        /// <summary>
        /// Overwrites every column except the key on the row with this Id. Fields the caller does
        /// not mean to change, including created_by and created_dt, must therefore be passed with
        /// their current values or they are replaced. Returns the int that
        /// ExecuteStatementFromInlineSql gives back.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, string db_bldginfo_bldg_name, string db_bldginfo_addr_no, int? db_bldginfo_street_pfx, string db_bldginfo_street_name, int? db_bldginfo_street_type, string db_bldginfo_addr2, string db_bldginfo_city, int? db_bldginfo_state, string db_bldginfo_zip_code, string db_bldginfo_parcel_no, string db_bldginfo_occu_id, DateTime? db_bldginfo_preplan_dt, int? db_bldginfo_firefighter, int? db_bldginfo_fire_station, int? db_bldginfo_insp_district, int? db_bldginfo_response_dist, string db_bldginfo_suit, int? db_bldginfo_Box, string db_bldginfo_County, string db_bldginfo_Township, Int32 db_bldginfo_firedept_id, Int32 db_bldginfo_created_by, DateTime db_bldginfo_created_dt, Int32 db_bldginfo_lastmod_by, DateTime db_bldginfo_lastmod_dt, string db_bldginfo_isactive, string db_bldginfo_isuploaded, string db_bldginfo_status)
        {
            string queryText = "UPDATE BldgInfoUser SET db_bldginfo_bldg_name = @db_bldginfo_bldg_name, db_bldginfo_addr_no = @db_bldginfo_addr_no, db_bldginfo_street_pfx = @db_bldginfo_street_pfx, db_bldginfo_street_name = @db_bldginfo_street_name, db_bldginfo_street_type = @db_bldginfo_street_type, db_bldginfo_addr2 = @db_bldginfo_addr2, db_bldginfo_city = @db_bldginfo_city, db_bldginfo_state = @db_bldginfo_state, db_bldginfo_zip_code = @db_bldginfo_zip_code, db_bldginfo_parcel_no = @db_bldginfo_parcel_no, db_bldginfo_occu_id = @db_bldginfo_occu_id, db_bldginfo_preplan_dt = @db_bldginfo_preplan_dt, db_bldginfo_firefighter = @db_bldginfo_firefighter, db_bldginfo_fire_station = @db_bldginfo_fire_station, db_bldginfo_insp_district = @db_bldginfo_insp_district, db_bldginfo_response_dist = @db_bldginfo_response_dist, db_bldginfo_suit = @db_bldginfo_suit, db_bldginfo_Box = @db_bldginfo_Box, db_bldginfo_County = @db_bldginfo_County, db_bldginfo_Township = @db_bldginfo_Township, db_bldginfo_firedept_id = @db_bldginfo_firedept_id, db_bldginfo_created_by = @db_bldginfo_created_by, db_bldginfo_created_dt = @db_bldginfo_created_dt, db_bldginfo_lastmod_by = @db_bldginfo_lastmod_by, db_bldginfo_lastmod_dt = @db_bldginfo_lastmod_dt, db_bldginfo_isactive = @db_bldginfo_isactive, db_bldginfo_isuploaded = @db_bldginfo_isuploaded, db_bldginfo_status = @db_bldginfo_status";
            // The key appears only in this WHERE clause; without it the same values would be
            // written to every row of the table.
            queryText = queryText + " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // This parameter feeds only the WHERE clause, since the SET list does not include the
            // key.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_bldg_name", db_bldginfo_bldg_name));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr_no", db_bldginfo_addr_no));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_street_pfx", db_bldginfo_street_pfx));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_street_name", db_bldginfo_street_name));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_street_type", db_bldginfo_street_type));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr2", db_bldginfo_addr2));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_city", db_bldginfo_city));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_state", db_bldginfo_state));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_zip_code", db_bldginfo_zip_code));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_parcel_no", db_bldginfo_parcel_no));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_occu_id", db_bldginfo_occu_id));
            parameters.Add(DBHelper.GetSqlParameter<DateTime?>("db_bldginfo_preplan_dt", db_bldginfo_preplan_dt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_firefighter", db_bldginfo_firefighter));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_fire_station", db_bldginfo_fire_station));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_insp_district", db_bldginfo_insp_district));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_response_dist", db_bldginfo_response_dist));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_suit", db_bldginfo_suit));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldginfo_Box", db_bldginfo_Box));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_County", db_bldginfo_County));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_Township", db_bldginfo_Township));
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_firedept_id", db_bldginfo_firedept_id));
            // Created_by and created_dt are part of the SET list, so an Update sent with fresh
            // values here rewrites the row's creation audit.
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_created_by", db_bldginfo_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_created_dt", db_bldginfo_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_lastmod_by", db_bldginfo_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_lastmod_dt", db_bldginfo_lastmod_dt));
            // Setting isactive to anything other than 'Y' hides the row from GetBuildingsByAddress
            // while keeping it in GetAll and GetBydb_bldginfo_bldg_Id.
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isactive", db_bldginfo_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isuploaded", db_bldginfo_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_status", db_bldginfo_status));
			return DBHelper.ExecuteStatementFromInlineSql(queryText, parameters);
        }



        /// <summary>
        /// Removes the row itself rather than setting db_bldginfo_isactive, so it also drops out of
        /// GetAll and the key lookup. Returns the int that ExecuteStatementFromInlineSql gives
        /// back.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            string queryText = "DELETE FROM BldgInfoUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            List<SqlParameter> parameters = new List<SqlParameter>();

            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            return DBHelper.ExecuteStatementFromInlineSql(queryText, parameters);
        }
        #endregion
    }
}
