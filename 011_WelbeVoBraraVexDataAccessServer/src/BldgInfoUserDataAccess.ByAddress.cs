/*
 * Finds BldgInfoUser rows whose building name, address, city, state, zip code and fire department
 * match a given BldgInfo, keeping only active rows. The SQL text and the SqlParameter list are
 * built side by side from the same null checks on the optional address parts. Both then go, with
 * the caller's ProcessReader, to DBHelper.GetProcessReaderFromInlineSql.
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
        /// The match is exact on every listed field, so a building differing only in case or
        /// spacing of a string depends on the database collation to be found.
        /// </summary>
        public virtual void GetBuildingsByAddress(BldgInfo bldgInfo, ProcessReader del)
        {
            string queryText = "Select * FROM BldgInfoUser WHERE db_bldginfo_bldg_name = @db_bldginfo_bldg_name " +
                "AND db_bldginfo_addr_no = @db_bldginfo_addr_no";
            // In SQL a NULL column never equals a parameter, so a missing prefix is tested with IS
            // NULL instead of =; street type and addr2 follow the same pattern. Example: prefix
            // null, street type 3, addr2 "Suite 4" yields "... AND db_bldginfo_street_pfx is NULL
            // AND db_bldginfo_street_name = @... AND db_bldginfo_street_type =
            // @db_bldginfo_street_type AND db_bldginfo_addr2 = @db_bldginfo_addr2 ...".
            if (!bldgInfo.db_bldginfo_street_pfx.HasValue)
                queryText = queryText + " AND db_bldginfo_street_pfx is NULL";
            else
                queryText = queryText + " AND db_bldginfo_street_pfx = @db_bldginfo_street_pfx";
            queryText = queryText + " AND db_bldginfo_street_name = @db_bldginfo_street_name";
            if (!bldgInfo.db_bldginfo_street_type.HasValue)
                queryText = queryText + " AND db_bldginfo_street_type is NULL";
            else
                queryText = queryText + " AND db_bldginfo_street_type = @db_bldginfo_street_type";
            if (bldgInfo.db_bldginfo_addr2 == null)
                queryText = queryText + " AND db_bldginfo_addr2 is NULL";
            else
                queryText = queryText + " AND db_bldginfo_addr2 = @db_bldginfo_addr2";
            // The literal 'Y' limits results to active rows, unlike GetAll, which returns all
            // rows.
            queryText = queryText +
                    " AND db_bldginfo_city = @db_bldginfo_city" +
                    " AND db_bldginfo_state = @db_bldginfo_state AND db_bldginfo_zip_code = @db_bldginfo_zip_code" +
                    " AND db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND db_bldginfo_isactive = 'Y'";
                List<SqlParameter> parameters = new List<SqlParameter>();
           
                parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_bldg_name", bldgInfo.db_bldginfo_bldg_name));
                parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr_no", bldgInfo.db_bldginfo_addr_no));
                // Each optional parameter is added under the same condition that put its
                // placeholder into the text above, so text and list stay in step; changing one
                // branch means changing its twin.
                if (bldgInfo.db_bldginfo_street_pfx.HasValue)
                    parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_street_pfx", Convert.ToInt32(bldgInfo.db_bldginfo_street_pfx.ToString())));       
                parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_street_name", bldgInfo.db_bldginfo_street_name));
                if (bldgInfo.db_bldginfo_street_type.HasValue)
                    parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_street_type", Convert.ToInt32(bldgInfo.db_bldginfo_street_type.ToString())));
                if (bldgInfo.db_bldginfo_addr2 != null)
                    parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr2", bldgInfo.db_bldginfo_addr2));
                parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_city", bldgInfo.db_bldginfo_city));
                // State and fire department id are always bound, with no HasValue check, because
                // their clauses are always present in the text.
                parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_state", Convert.ToInt32(bldgInfo.db_bldginfo_state.ToString()))); 
                parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_zip_code", bldgInfo.db_bldginfo_zip_code));
                parameters.Add(DBHelper.GetSqlParameter<Int32>("db_bldginfo_firedept_id", Convert.ToInt32(bldgInfo.db_bldginfo_firedept_id.ToString())));

            DBHelper.GetProcessReaderFromInlineSql(queryText, parameters, del);
        }
        #endregion


}
}
