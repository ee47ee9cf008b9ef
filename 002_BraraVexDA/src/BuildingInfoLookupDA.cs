/*
 * Searches, lists, saves and imports building location records in Tbl_Bldg_Info and owner records
 * in Tbl_Res_Owners in a SQL Server Compact database. Most search and listing methods build SELECT
 * text from a filter choice, caller criteria and a quoted department list, run it through
 * DBHelper, and copy each row into a DataTable whose untyped columns are filled by position, with
 * database nulls turned into empty strings. The building listings merge three lookups keyed by
 * building id text: newest PDF date, hazmat presence and pre-plan type. Save and import methods
 * bind SqlCeParameter arrays for a positional INSERT or an UPDATE, and the imports first check
 * whether the id exists to choose between the two.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using log4net;
using WelbeVo.DataAccess.Common;
using System.Data.SqlServerCe;
using BraraVexLib;

namespace BraraVexDA
{
    /// <summary>
    /// Each method that touches the database opens its own connection through
    /// DBHelper.getConnection and passes it to DBHelper.CloseConnection in a finally block, so no
    /// connection or reader outlives a call. The only fields are a constant and a static logger, so
    /// no state carries between calls. Instance methods serve the lookup and listing screens. The
    /// static ones load, save, activate and import single records and need no instance.
    /// </summary>
    public class BuildingInfoLookupDA : ClientSideBaseDA
    {
        private const String SP_GETRPPDATABYADDRESS = "SELECT db_address1, '' AS db_bldginfo_addr_no, '' AS db_bldginfo_street_name, " +
                   "'' AS db_bldginfo_street_pfx, '' AS db_bldginfo_street_type, db_city, db_state, db_zip, db_address2, '' AS db_bldginfo_parcel_no, '' AS db_bldginfo_occu_id, " +
                   "db_owner_id AS db_bldginfo_bldg_Id, db_firedept_id" +
                   " FROM Tbl_Res_Owners WHERE db_isactive='Y'";
        /// <summary>
        /// Logger bound to this class's type. In the code shown its only use is recording the full
        /// INSERT text built by InsertBuildingInfoRecord at Info level.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger
            (MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Runs one search chosen by FilterName, plus a second owner search when searchFor is BOTH,
        /// and returns all matches in one 11-column table with the primary rows first. searchFor is
        /// upper-cased before it is compared, so 'rpp' and 'Rpp' both switch the name and address
        /// searches to Tbl_Res_Owners. Non-address filters read only criteria[0]. Address reads
        /// criteria[0] through criteria[3], so for that filter the array needs four non-null
        /// entries.
        /// </summary>
        public DataTable GetBuildingInfoLookup(String[] criteria, String FilterName, Int32 FireDeptID, String searchFor)
        {
            // Holds the owner-by-address query text. It is filled only when searchFor is BOTH and
            // FilterName is Address.
            string sqlQuery = "";
            // Declared outside the try so the finally block can close whatever connection was
            // opened, including when a query throws.
            IDbConnection dbConnection = null;
            DataTable dtReturn = null;
            try
            {
                // Columns are added untyped in this exact order. Each arrValues array below lists
                // its values in the same order, because Rows.Add(object[]) assigns values by
                // position, not by name.
                dtReturn = new DataTable();
                dtReturn.Columns.Add("BuildingName");
                dtReturn.Columns.Add("AddressNumber");
                dtReturn.Columns.Add("Prefix");
                dtReturn.Columns.Add("Street");
                dtReturn.Columns.Add("StreetType");
                dtReturn.Columns.Add("ParcelNumber");
                dtReturn.Columns.Add("OccupancyID");
                dtReturn.Columns.Add("City");
                dtReturn.Columns.Add("State");
                dtReturn.Columns.Add("BuildingId");
                dtReturn.Columns.Add("ResStreetAdd");
                // Scratch values for one result row. Each row resets them to empty before reading,
                // so a DBNull column shows as blank and does not keep the previous row's value.
                object[] arrValues;
                string db_bldginfo_bldg_name;
                string db_bldginfo_addr_no;
                string db_bldginfo_street_pfx;
                string db_bldginfo_street_name;
                string db_bldginfo_street_type;
                string db_bldginfo_parcel_no;
                string db_bldginfo_occu_id;
                string db_bldginfo_city;
                string db_bldginfo_state;
                string db_bldginfo_bldg_Id;
                string resstraddress;

                // Query text for every filter except Address. When FilterName is Address, sql and
                // aParam go unused and sqladdr with addrParams are executed instead.
                string sql = "";
                // Starts as two empty slots. Each non-Address case replaces it with a new
                // two-element array, and the BOTH branch for non-Address filters refills both
                // slots before its second query.
                SqlCeParameter[] aParam = new SqlCeParameter[2];
                string sqladdr = "";
                // Receives one parameter per non-blank address part, so its count, from 0 to 4,
                // always equals the number of LIKE placeholders appended to sqladdr.
                List<SqlCeParameter> addrParams = new List<SqlCeParameter>();
                
                // The filter name is matched exactly and case-sensitively. Any name not listed,
                // including null, falls to default, which runs the same building-name search as
                // the BuildingName case.
                switch (FilterName)
                {
                    case "BuildingName":
                        // The building query and its owner replacement select the same column
                        // names. 'N/A' fills the columns a table lacks, so the copy loop below
                        // reads every row by the same names.
                        sql = "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                            "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                            "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                            "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                            "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1 " +
                            " FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_name Like " +
                            "@db_bldginfo_bldg_name AND db_bldginfo_firedept_id=" +
                            "@db_bldginfo_firedept_id ORDER BY db_bldginfo_bldg_name ";
                        aParam = new SqlCeParameter[2];
                        // A trailing % gives a starts-with match. For example, criteria[0] = 'Oak'
                        // becomes the pattern 'Oak%', which matches 'Oak Plaza' but not 'Red Oak
                        // Hall'.
                        aParam[0] = new SqlCeParameter("@db_bldginfo_bldg_name", criteria[0] + "%");
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        // For RPP the building query is discarded and replaced by an owner query.
                        // The placeholder names stay the same, so aParam binds without being
                        // rebuilt.
                        if (searchFor.ToUpper() == "RPP")
                        {
                            // A leading % turns the starts-with pattern into a contains match.
                            // 'Oak%' becomes '%Oak%', so any owner full name that contains the
                            // text qualifies.
                            aParam[0].Value = "%" + aParam[0].Value;
                            // Here the full name is first name, a space, then last name. Rows are
                            // limited to active owners whose id appears in Tbl_ResPrePlan_Header
                            // with an active flag and status 'A'. The Address owner query below
                            // builds the name last name first instead.
                            sql = "SELECT db_firstname+' '+db_lastname AS db_bldginfo_bldg_name, 'N/A' AS db_bldginfo_addr_no, " +
                                "'N/A' AS db_bldginfo_street_pfx, 'N/A' AS db_bldginfo_street_name, " +
                                "'N/A' AS db_bldginfo_street_type, 'N/A' AS db_bldginfo_parcel_no, " +
                                "'N/A' AS db_bldginfo_occu_id, db_address1, 'N/A' AS db_bldginfo_city, " +
                                "'N/A' AS db_bldginfo_state, db_owner_id AS db_bldginfo_bldg_Id, " +
                                "db_firedept_id AS db_bldginfo_firedept_id" +
                                " FROM Tbl_Res_Owners WHERE (db_firstname+' '+db_lastname) Like " +
                                "@db_bldginfo_bldg_name And db_firedept_id=" +
                                "@db_bldginfo_firedept_id And db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ORDER BY (db_firstname+' '+db_lastname) ";
                        }
                        
                        break;
                        
                    case "OccupancyID":
                        // Uses the same column set as the building-name search, but the
                        // starts-with pattern is applied to the occupancy id and results are
                        // ordered by it. This case has no owner variant, so searchFor RPP still
                        // queries Tbl_Bldg_Info here.
                        sql = "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                            "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                            "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                            "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                            "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1 " +
                            " FROM Tbl_Bldg_Info WHERE db_bldginfo_occu_id Like " +
                            "@db_bldginfo_occu_id AND db_bldginfo_firedept_id=" +
                            "@db_bldginfo_firedept_id ORDER BY db_bldginfo_occu_id ";
                        aParam = new SqlCeParameter[2];
                        aParam[0] = new SqlCeParameter("@db_bldginfo_occu_id", criteria[0] + "%");
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        break;
                    case "ParcelNo":
                        // Starts-with search on parcel number, ordered by parcel number. Like
                        // OccupancyID, this case ignores searchFor RPP and always queries
                        // Tbl_Bldg_Info.
                        sql = "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                            "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                            "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                            "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                            "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1 " +
                            " FROM Tbl_Bldg_Info WHERE db_bldginfo_parcel_no Like " +
                            "@db_bldginfo_parcel_no AND db_bldginfo_firedept_id=" +
                            "@db_bldginfo_firedept_id ORDER BY db_bldginfo_parcel_no ";
                        aParam = new SqlCeParameter[2];
                        aParam[0] = new SqlCeParameter("@db_bldginfo_parcel_no", criteria[0] + "%");
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        break;
                    case "Station":
                        // Station uses equality instead of LIKE, and criteria[0] is bound without
                        // a wildcard. Only buildings whose fire station value equals the given
                        // value are returned.
                        sql = "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                            "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                            "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                            "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                            "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1 " +
                            " FROM Tbl_Bldg_Info WHERE db_bldginfo_fire_station=" +
                            "@db_bldginfo_fire_station AND db_bldginfo_firedept_id=" +
                            "@db_bldginfo_firedept_id ORDER BY db_bldginfo_fire_station ";
                        aParam = new SqlCeParameter[2];
                        aParam[0] = new SqlCeParameter("@db_bldginfo_fire_station", criteria[0]);
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        break;
                    case "Address":
                        // For RPP, every address part is matched against the single owner address
                        // line db_address1, not against separate number, prefix, street and type
                        // columns.
                        if (searchFor.ToUpper() == "RPP")
                        {
                            // Unlike the owner name search, this select returns the owner's stored
                            // city and state instead of 'N/A'. It builds the display name as last
                            // name, a space, then first name.
                            sqladdr = 
                                "SELECT db_lastname + ' ' + db_firstname AS db_bldginfo_bldg_name, 'N/A' AS db_bldginfo_addr_no, " +
                                "'N/A' AS db_bldginfo_street_pfx, 'N/A' AS db_bldginfo_street_name, " +
                                "'N/A' AS db_bldginfo_street_type, 'N/A' AS db_bldginfo_parcel_no, " +
                                "'N/A' AS db_bldginfo_occu_id, db_address1, db_city AS db_bldginfo_city, " +
                                "db_state AS db_bldginfo_state, db_owner_id AS db_bldginfo_bldg_Id, db_firedept_id AS db_bldginfo_firedept_id";

                            // The FROM clause and the active-owner condition come before the
                            // optional parts, so each condition below can simply begin with AND.
                            sqladdr +=
                                " FROM Tbl_Res_Owners WHERE db_isactive='Y' and db_owner_id in(" +
                                                                " select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ";

                            // A part that is empty or made only of % signs is skipped:
                            // '%%'.Replace("%", "") has length 0, so neither a condition nor a
                            // parameter is added. A null entry throws NullReferenceException on
                            // Replace.
                            if (criteria[0].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_address1 LIKE @addr_crit0)";
                                // Each owner address part is wrapped in % on both sides, and all
                                // conditions are joined with AND. Criteria {"12", "", "Main", ""}
                                // requires db_address1 to contain both '12' and 'Main', in either
                                // order.
                                addrParams.Add(new SqlCeParameter("@addr_crit0", "%" + criteria[0] + "%"));
                            }
                            if (criteria[1].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_address1 LIKE @addr_crit1)";
                                addrParams.Add(new SqlCeParameter("@addr_crit1", "%" + criteria[1] + "%"));
                            }
                            if (criteria[2].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_address1 LIKE @addr_crit2)";
                                addrParams.Add(new SqlCeParameter("@addr_crit2", "%" + criteria[2] + "%"));
                            }
                            if (criteria[3].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_address1 LIKE @addr_crit3)";
                                addrParams.Add(new SqlCeParameter("@addr_crit3", "%" + criteria[3] + "%"));
                            }

                            // The department id is appended as the text of an Int32, after the
                            // optional address conditions. Sorting by the address line follows.
                            sqladdr += " AND (db_firedept_id=" + FireDeptID.ToString() + ")";

                            sqladdr += " ORDER BY db_address1";
                        }
                        else
                        {
                            // For buildings, each address part maps to its own column: part 0 to
                            // address number, part 1 to street prefix, part 2 to street name and
                            // part 3 to street type.
                            sqladdr = 
                                "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                                "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                                 "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                                "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                                "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1";

                            // The department condition opens the WHERE clause. Each optional
                            // condition below can then be appended with a leading AND, even when
                            // no address part is given.
                            sqladdr += " FROM Tbl_Bldg_Info WHERE db_bldginfo_firedept_id=" +
                                FireDeptID.ToString();

                            if (criteria[0].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_bldginfo_addr_no LIKE @addr_crit0)";
                                // Building address parts are starts-with matches. Criteria {"12",
                                // "", "Ma", "%"} adds only addr_no LIKE '12%' and street_name LIKE
                                // 'Ma%', because parts 1 and 3 are blank once the % signs are
                                // removed.
                                addrParams.Add(new SqlCeParameter("@addr_crit0", criteria[0] + "%"));
                            }
                            if (criteria[1].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_bldginfo_street_pfx LIKE @addr_crit1)";
                                addrParams.Add(new SqlCeParameter("@addr_crit1", criteria[1] + "%"));
                            }
                            if (criteria[2].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_bldginfo_street_name LIKE @addr_crit2)";
                                addrParams.Add(new SqlCeParameter("@addr_crit2", criteria[2] + "%"));
                            }
                            if (criteria[3].Replace("%", "").Length != 0) 
                            {
                                sqladdr += " AND (db_bldginfo_street_type LIKE @addr_crit3)";
                                addrParams.Add(new SqlCeParameter("@addr_crit3", criteria[3] + "%"));
                            }

                            // Building address results are ordered by building name, while the
                            // owner variant orders by address line.
                            sqladdr += " ORDER BY db_bldginfo_bldg_name";
                        }

                        break;
                    default:
                       // Fallback for unknown filter names. It matches the BuildingName case,
                       // including the switch to a contains search on owner full name when
                       // searchFor is RPP.
                       sql = "SELECT db_bldginfo_bldg_name, db_bldginfo_addr_no, " +
                            "db_bldginfo_street_pfx, db_bldginfo_street_name, " +
                            "db_bldginfo_street_type, db_bldginfo_parcel_no, " +
                            "db_bldginfo_occu_id, db_bldginfo_city, db_bldginfo_state, " +
                            "db_bldginfo_bldg_Id, db_bldginfo_firedept_id, 'N/A' AS db_address1" +
                            " FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_name Like " +
                            "@db_bldginfo_bldg_name AND db_bldginfo_firedept_id=" +
                            "@db_bldginfo_firedept_id ORDER BY db_bldginfo_bldg_name";
                        aParam = new SqlCeParameter[2];
                        aParam[0] = new SqlCeParameter("@db_bldginfo_bldg_name", criteria[0] + "%");
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        if (searchFor.ToUpper() == "RPP")
                        {
                            aParam[0].Value = "%" + aParam[0].Value;
                            sql = "SELECT db_firstname+' '+db_lastname AS db_bldginfo_bldg_name, 'N/A' AS db_bldginfo_addr_no, " +
                            "'N/A' AS db_bldginfo_street_pfx, 'N/A' AS db_bldginfo_street_name, " +
                            "'N/A' AS db_bldginfo_street_type, 'N/A' AS db_bldginfo_parcel_no, " +
                            "'N/A' AS db_bldginfo_occu_id, db_address1, 'N/A' AS db_bldginfo_city, " +
                            "'N/A' AS db_bldginfo_state, db_owner_id AS db_bldginfo_bldg_Id, " +
                            "db_firedept_id AS db_bldginfo_firedept_id" +
                            " FROM Tbl_Res_Owners WHERE (db_firstname+' '+db_lastname) Like " +
                            "@db_bldginfo_bldg_name And db_firedept_id=" +
                            "@db_bldginfo_firedept_id And db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ORDER BY (db_firstname+' '+db_lastname) ";
                        }
                        break;
                }

                DataSet dsStreetLookupInfo = null;
                // One connection serves both the primary query and the optional BOTH query. The
                // finally block closes it.
                dbConnection = DBHelper.getConnection();
                // Address is the only filter that runs the dynamically built text and parameter
                // list. Every other FilterName, including unknown ones handled by default, runs
                // sql with aParam.
                if (FilterName == "Address")
                    dsStreetLookupInfo = DBHelper.ExecuteDataset(dbConnection, sqladdr, addrParams.ToArray());
                else
                    dsStreetLookupInfo = DBHelper.ExecuteDataset(dbConnection, sql, aParam);

                // Stays null unless searchFor is BOTH. When it is set, the second copy loop
                // appends its rows after the primary ones.
                DataSet dsAddlInfoLookup = null;
                // BOTH runs the building search above and then adds an owner search. The result
                // mixes Tbl_Bldg_Info rows and Tbl_Res_Owners rows in one table.
                if (searchFor.ToUpper() == "BOTH")
                {
                    if (FilterName == "Address") 
                    {
                        // A separate list gives the second query its own parameter objects instead
                        // of those already passed with the first address query.
                        List<SqlCeParameter> addlParams = new List<SqlCeParameter>();
                        // Repeats the owner-by-address query of the RPP Address case. It is
                        // rebuilt here because, under BOTH, the primary query was the building
                        // variant.
                        sqlQuery = "SELECT db_lastname + ' ' + db_firstname AS db_bldginfo_bldg_name, 'N/A' AS db_bldginfo_addr_no, " +
                                "'N/A' AS db_bldginfo_street_pfx, 'N/A' AS db_bldginfo_street_name, " +
                                "'N/A' AS db_bldginfo_street_type, 'N/A' AS db_bldginfo_parcel_no, " +
                                "'N/A' AS db_bldginfo_occu_id, db_address1, db_city AS db_bldginfo_city, " +
                                "db_state AS db_bldginfo_state, db_owner_id AS db_bldginfo_bldg_Id, db_firedept_id AS db_bldginfo_firedept_id" ;

                        sqlQuery += " FROM Tbl_Res_Owners WHERE db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ";

                        // Uses the same skip rule and contains pattern as the RPP Address case:
                        // blank or all-% parts add nothing, and every other part must appear in
                        // db_address1.
                        if (criteria[0].Replace("%", "").Length != 0) 
                        {
                            sqlQuery += " AND (db_address1 LIKE @addr_crit0)";
                            addlParams.Add(new SqlCeParameter("@addr_crit0", "%" + criteria[0] + "%"));
                        }
                        if (criteria[1].Replace("%", "").Length != 0) 
                        {
                            sqlQuery += " AND (db_address1 LIKE @addr_crit1)";
                            addlParams.Add(new SqlCeParameter("@addr_crit1", "%" + criteria[1] + "%"));
                        }
                        if (criteria[2].Replace("%", "").Length != 0)
                        {
                            sqlQuery += " AND (db_address1 LIKE @addr_crit2)";
                            addlParams.Add(new SqlCeParameter("@addr_crit2", "%" + criteria[2] + "%"));
                        }
                        if (criteria[3].Replace("%", "").Length != 0) 
                        {
                            sqlQuery += " AND (db_address1 LIKE @addr_crit3)";
                            addlParams.Add(new SqlCeParameter("@addr_crit3", "%" + criteria[3] + "%"));
                        }

                        sqlQuery += " AND (db_firedept_id=" + FireDeptID.ToString() + ")";

                        sqlQuery += " ORDER BY db_address1 ";

                        dsAddlInfoLookup = DBHelper.ExecuteDataset(dbConnection, sqlQuery, addlParams.ToArray());
                    }
                    else
                    {
                        // For every non-Address filter, BOTH searches owner full names with
                        // criteria[0]. An occupancy id, parcel number or station value is
                        // therefore also compared against owner names. Both slots get new
                        // parameter objects before the second run.
                        aParam[0] = new SqlCeParameter("@db_bldginfo_bldg_name", criteria[0] + "%");
                        aParam[1] = new SqlCeParameter("@db_bldginfo_firedept_id", FireDeptID);
                        // Prepends % to turn 'text%' into '%text%', the same contains match that
                        // the RPP name search uses.
                        aParam[0].Value = "%" + aParam[0].Value;
                        dsAddlInfoLookup = DBHelper.ExecuteDataset(dbConnection, "SELECT db_firstname+' '+db_lastname AS db_bldginfo_bldg_name, 'N/A' AS db_bldginfo_addr_no, " +
                             "'N/A' AS db_bldginfo_street_pfx, 'N/A' AS db_bldginfo_street_name, " +
                             "'N/A' AS db_bldginfo_street_type, 'N/A' AS db_bldginfo_parcel_no, " +
                             "'N/A' AS db_bldginfo_occu_id, db_address1, 'N/A' AS db_bldginfo_city, " +
                             "'N/A' AS db_bldginfo_state, db_owner_id AS db_bldginfo_bldg_Id, " +
                             "db_firedept_id AS db_bldginfo_firedept_id" +
                             " FROM Tbl_Res_Owners WHERE (db_firstname+' '+db_lastname) Like " +
                             "@db_bldginfo_bldg_name And db_firedept_id=" +
                             "@db_bldginfo_firedept_id And db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ORDER BY (db_firstname+' '+db_lastname) ", aParam);
                    }
                }

                // Guards against a result with no table. An empty table simply adds no rows.
                if (dsStreetLookupInfo.Tables.Count > 0)
                {
                    // Each row is reduced to eleven strings. Non-null columns go through ToString
                    // and null columns become empty strings.
                    foreach (DataRow row in dsStreetLookupInfo.Tables[0].Rows)
                    {
                        //Clear variables
                        db_bldginfo_bldg_name = string.Empty;
                        db_bldginfo_addr_no = string.Empty;
                        db_bldginfo_city = string.Empty;
                        db_bldginfo_parcel_no = string.Empty;
                        db_bldginfo_street_name = string.Empty;
                        db_bldginfo_street_pfx = string.Empty;
                        db_bldginfo_street_type = string.Empty;
                        db_bldginfo_occu_id = string.Empty;
                        db_bldginfo_state = string.Empty;
                        db_bldginfo_bldg_Id = string.Empty;
                        resstraddress = string.Empty;
                       

                        if (!(row["db_bldginfo_bldg_name"] == DBNull.Value)) db_bldginfo_bldg_name = row["db_bldginfo_bldg_name"].ToString();

                        if (!(row["db_bldginfo_addr_no"] == DBNull.Value)) db_bldginfo_addr_no = row["db_bldginfo_addr_no"].ToString();

                        if (!(row["db_bldginfo_street_pfx"] == DBNull.Value)) db_bldginfo_street_pfx = row["db_bldginfo_street_pfx"].ToString();

                        if (!(row["db_bldginfo_street_name"] == DBNull.Value)) db_bldginfo_street_name = row["db_bldginfo_street_name"].ToString();

                        if (!(row["db_bldginfo_street_type"] == DBNull.Value)) db_bldginfo_street_type = row["db_bldginfo_street_type"].ToString();
                        
                        if (!(row["db_bldginfo_parcel_no"] == DBNull.Value)) db_bldginfo_parcel_no = row["db_bldginfo_parcel_no"].ToString();

                        if (!(row["db_bldginfo_occu_id"] == DBNull.Value)) db_bldginfo_occu_id = row["db_bldginfo_occu_id"].ToString();

                        if (!(row["db_bldginfo_city"] == DBNull.Value)) db_bldginfo_city = row["db_bldginfo_city"].ToString();

                        if (!(row["db_bldginfo_state"] == DBNull.Value)) db_bldginfo_state = row["db_bldginfo_state"].ToString();

                        // Depending on the query, the id is a Guid building key from Tbl_Bldg_Info
                        // or db_owner_id from Tbl_Res_Owners. ToString turns either one into text
                        // for the BuildingId column.
                        if (!(row["db_bldginfo_bldg_Id"] == DBNull.Value)) db_bldginfo_bldg_Id = row["db_bldginfo_bldg_Id"].ToString();

                        // Building rows carry the literal 'N/A' from their query here. Owner rows
                        // carry their address line.
                        if (!(row["db_address1"] == DBNull.Value)) resstraddress = row["db_address1"].ToString();

                        arrValues = new object[] { 
                                      db_bldginfo_bldg_name, 
                                      db_bldginfo_addr_no, 
                                      db_bldginfo_street_pfx,
                                      db_bldginfo_street_name,
                                      db_bldginfo_street_type,
                                      db_bldginfo_parcel_no,
                                      db_bldginfo_occu_id,
                                      db_bldginfo_city,
                                      db_bldginfo_state,
                                      db_bldginfo_bldg_Id,
                                      resstraddress
                                     };

                        dtReturn.Rows.Add(arrValues);
                        arrValues = null;
                    }
                }

                // Owner rows from the BOTH search go through the same mapping, because that query
                // aliases its columns to the same names.
                if (dsAddlInfoLookup != null)
                {
                    if (dsAddlInfoLookup.Tables.Count > 0)
                    {
                        foreach (DataRow row in dsAddlInfoLookup.Tables[0].Rows)
                        {
                            //Clear variables
                            db_bldginfo_bldg_name = string.Empty;
                            db_bldginfo_addr_no = string.Empty;
                            db_bldginfo_city = string.Empty;
                            db_bldginfo_parcel_no = string.Empty;
                            db_bldginfo_street_name = string.Empty;
                            db_bldginfo_street_pfx = string.Empty;
                            db_bldginfo_street_type = string.Empty;
                            db_bldginfo_occu_id = string.Empty;
                            db_bldginfo_state = string.Empty;
                            db_bldginfo_bldg_Id = string.Empty;
                            resstraddress = string.Empty;


                            if (!(row["db_bldginfo_bldg_name"] == DBNull.Value)) db_bldginfo_bldg_name = row["db_bldginfo_bldg_name"].ToString();

                            if (!(row["db_bldginfo_addr_no"] == DBNull.Value)) db_bldginfo_addr_no = row["db_bldginfo_addr_no"].ToString();

                            if (!(row["db_bldginfo_street_pfx"] == DBNull.Value)) db_bldginfo_street_pfx = row["db_bldginfo_street_pfx"].ToString();

                            if (!(row["db_bldginfo_street_name"] == DBNull.Value)) db_bldginfo_street_name = row["db_bldginfo_street_name"].ToString();

                            if (!(row["db_bldginfo_street_type"] == DBNull.Value)) db_bldginfo_street_type = row["db_bldginfo_street_type"].ToString();

                            if (!(row["db_bldginfo_parcel_no"] == DBNull.Value)) db_bldginfo_parcel_no = row["db_bldginfo_parcel_no"].ToString();

                            if (!(row["db_bldginfo_occu_id"] == DBNull.Value)) db_bldginfo_occu_id = row["db_bldginfo_occu_id"].ToString();

                            if (!(row["db_bldginfo_city"] == DBNull.Value)) db_bldginfo_city = row["db_bldginfo_city"].ToString();

                            if (!(row["db_bldginfo_state"] == DBNull.Value)) db_bldginfo_state = row["db_bldginfo_state"].ToString();

                            if (!(row["db_bldginfo_bldg_Id"] == DBNull.Value)) db_bldginfo_bldg_Id = row["db_bldginfo_bldg_Id"].ToString();

                            if (!(row["db_address1"] == DBNull.Value)) resstraddress = row["db_address1"].ToString();

                            arrValues = new object[] { 
                                      db_bldginfo_bldg_name, 
                                      db_bldginfo_addr_no, 
                                      db_bldginfo_street_pfx,
                                      db_bldginfo_street_name,
                                      db_bldginfo_street_type,
                                      db_bldginfo_parcel_no,
                                      db_bldginfo_occu_id,
                                      db_bldginfo_city,
                                      db_bldginfo_state,
                                      db_bldginfo_bldg_Id,
                                      resstraddress
                                     };

                            dtReturn.Rows.Add(arrValues);
                            arrValues = null;
                        }
                    }
                }
                
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Runs on both success and failure, so the connection opened above is released
                // even when a query throws.
                DBHelper.CloseConnection(dbConnection);
            }
            // An empty search returns a table with all eleven columns and no rows, not null.
            return dtReturn;
        }

        /// <summary>
        /// gets the constructed query depending on the criteria constructed from the Search windows and other parameters
        /// </summary>
        /// <param name="Criteria">The Criteria string passed it is used to construct queries with WHERE condition</param>
        /// <param name="DeptId">The Dept ID of the Fire Deptartment</param>
        /// <param name="AddtlFireDeptIds">The Additional Fire Dept are of Fire Departments for WelbeVo USers
        /// who may belong to more than one Fire Dept</param>
        /// <returns>the Constructed to be executed query</returns>
        private String GetQuery(String Criteria, Int32 DeptId, String actvFl, String[] AddtlFireDeptIds)
        {
            // Passes CommonAppInfo.str_N as the join flag. The five-argument overload adds the
            // Tbl_Bldg_Dtls join only when the flag equals CommonAppInfo.str_Y.
            return GetQuery(Criteria, DeptId, actvFl, AddtlFireDeptIds, CommonAppInfo.str_N);
        }

        /// <summary>
        /// Builds the building listing query as text in this order: a fixed select list, an
        /// optional join, the active-flag filter, caller criteria, a department IN list and sorting
        /// by building name. The select list includes zip, second address line, suite, active flag
        /// and last-modified date, which the listing methods read by name.
        /// </summary>
        private String GetQuery(String Criteria, Int32 DeptId, String actvFl, String[] AddtlFireDeptIds, string joinTblBldgDtlsFlag)
        {
            String strQuery = "";
            strQuery = "SELECT Tbl_Bldg_Info.db_bldginfo_bldg_name, Tbl_Bldg_Info.db_bldginfo_addr_no, " +
                      "Tbl_Bldg_Info.db_bldginfo_street_pfx, Tbl_Bldg_Info.db_bldginfo_street_name, " +
                      "Tbl_Bldg_Info.db_bldginfo_street_type,  'N/A' AS db_address1, " +
                      "Tbl_Bldg_Info.db_bldginfo_city, Tbl_Bldg_Info.db_bldginfo_state, " +
                      "Tbl_Bldg_Info.db_bldginfo_zip_code, Tbl_Bldg_Info.db_bldginfo_addr2, " +
                      "Tbl_Bldg_Info.db_bldginfo_suit, Tbl_Bldg_Info.db_bldginfo_parcel_no, " +
                      "Tbl_Bldg_Info.db_bldginfo_occu_id, Tbl_Bldg_Info.db_bldginfo_bldg_Id, " +
                      "Tbl_Bldg_Info.db_bldginfo_firedept_id, Tbl_Bldg_Info.db_bldginfo_isactive, " +
                      "Tbl_Bldg_Info.db_bldginfo_lastmod_dt";



            // The join is added only when the flag equals CommonAppInfo.str_Y. A null flag or any
            // other value selects from Tbl_Bldg_Info alone. Because it is an INNER JOIN, buildings
            // without a Tbl_Bldg_Dtls row drop out.
            if (joinTblBldgDtlsFlag != null && joinTblBldgDtlsFlag.Equals(CommonAppInfo.str_Y))
            {
                strQuery += " FROM Tbl_Bldg_Info INNER JOIN Tbl_Bldg_Dtls ON " +
                "Tbl_Bldg_Info.db_bldginfo_bldg_Id = tbl_bldg_Dtls.db_bldgDtls_bldg_Id";
            }
            else
            {
                strQuery += " FROM Tbl_Bldg_Info ";
            }


            // The active flag is compared with LIKE and embedded as a literal with single quotes
            // doubled. A flag of 'Y' selects rows whose flag is Y, '%' selects every flag, and
            // null becomes an empty pattern.
            strQuery += " WHERE Tbl_Bldg_Info.db_bldginfo_isactive like '" + (actvFl ?? "").Replace("'", "''") + "'";

            // Builds the department list for the IN clause. Each additional id is quoted with its
            // single quotes doubled and followed by a comma, then the primary id is appended last.
            // For example, {"7", "9"} with DeptId 3 gives '7','9','3', a null or empty array gives
            // just '3', and a null entry becomes ''.
            String Deptid = "";
            if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length != 0)
            {
                for (Int32 AddtlFireDeptIdsCount = 0; AddtlFireDeptIdsCount <
                    AddtlFireDeptIds.Length; AddtlFireDeptIdsCount++)
                {
                    Deptid += "'" + (AddtlFireDeptIds[AddtlFireDeptIdsCount] ?? "").Replace("'", "''") + "',";
                }
                Deptid += "'" + DeptId.ToString() + "'";
            }
            else Deptid = "'" + DeptId.ToString() + "'";

            // Criteria is inserted verbatim as a SQL condition between two ANDs, and an empty
            // string skips it. Callers must pass a complete boolean expression on Tbl_Bldg_Info
            // columns, or on Tbl_Bldg_Dtls columns when joined. For example, db_bldginfo_addr_no
            // like '12%' yields ... AND db_bldginfo_addr_no like '12%' AND db_bldginfo_firedept_id
            // in ('3').
            if (Criteria != "") strQuery += " AND " + Criteria + " AND db_bldginfo_firedept_id in (" +
                Deptid + ")";
            else strQuery += " AND db_bldginfo_firedept_id in (" + Deptid + ")";
            strQuery += " ORDER BY Tbl_Bldg_Info.db_bldginfo_bldg_name";
            return strQuery;
        }

        /// <summary>
        /// Builds the owner listing query with owner columns aliased to the building column names,
        /// so GetAllRPPDataByAddress can use the same field mapping as the building listings. It
        /// returns only active owners that have an active pre-plan header with status 'A', and it
        /// takes no active-flag argument.
        /// </summary>
        private String GetRPPQuery(String Criteria, Int32 DeptId, String[] AddtlFireDeptIds)
        {
            String strQuery = "";
            strQuery = "SELECT db_lastname + ' ' + db_firstname as db_bldginfo_bldg_name, " +
                "'N/A' as db_bldginfo_addr_no,'N/A' as db_bldginfo_street_name, 'N/A' as db_bldginfo_street_pfx," +
                " 'N/A' as db_bldginfo_street_type,db_address1, db_city as db_bldginfo_city,db_state as " +
                "db_bldginfo_state,db_zip as db_bldginfo_zip_code,db_address2 as db_bldginfo_addr2," +
                " 'N/A' as db_bldginfo_parcel_no,'N/A' as db_bldginfo_occu_id,db_owner_id as db_bldginfo_bldg_Id," +
                "db_firedept_id,db_isactive, db_lastmod_dt as db_bldginfo_lastmod_dt " +
                " FROM Tbl_Res_Owners";

            // Builds the same department list as GetQuery: additional ids quoted first and the
            // primary id last, for example '7','9','3'.
            String Deptid = "";
            if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length != 0)
            {
                for (Int32 AddtlFireDeptIdsCount = 0; AddtlFireDeptIdsCount <
                    AddtlFireDeptIds.Length; AddtlFireDeptIdsCount++)
                {
                    Deptid += "'" + (AddtlFireDeptIds[AddtlFireDeptIdsCount] ?? "").Replace("'", "''") + "',";
                }
                Deptid += "'" + DeptId.ToString() + "'";
            }
            else Deptid = "'" + DeptId.ToString() + "'";

            // Criteria is placed verbatim before the department condition. SQL column aliases are
            // not visible in WHERE, so it must use Tbl_Res_Owners column names such as
            // db_address1, not the db_bldginfo_ aliases.
            if (Criteria != "") strQuery += " WHERE " + Criteria + " AND (db_firedept_id in (" + Deptid + ") ) AND db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ";
            else strQuery += " WHERE (db_firedept_id in (" + Deptid + ") ) AND db_isactive='Y' and db_owner_id in( select db_owner_id from Tbl_ResPrePlan_Header where db_isactive='Y' and db_preplan_staus='A' ) ";
            // Sorted by last name only, so owners who share a last name come back in no defined
            // order among themselves.
            strQuery += " ORDER BY db_lastname";
            return strQuery;
        }


        /// <summary>
        /// Gets all the Building Information Data of the specified Fire Department
        /// </summary>
        /// <param name="DeptID">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <returns>Data Table containing the Building Information of the Fire Department
        /// </returns>
        public DataTable GetAllBuildingData(Int32 DeptID, String[] addtlFireDept)
        {
            // Lists every building whose active flag matches CommonAppInfo.str_Y in the primary
            // and additional departments. Each row gets a pre-plan date, a hazmat indicator and a
            // pre-plan type from three lookups keyed by building id text. The 18 columns are
            // declared in the order of the arrValues array further down.
            string building_name;
            string address1;
            string address_number;
            string street;
            string prefix;
            string city;
            string state;
            string zip;
            string address_2;
            string streetType;
            string parcelId;
            string occupancyId;
            string isActive;
            string PrePlanDate;
            string HazmatInd = string.Empty;
            string Suite = string.Empty;
            string PrePlanType = string.Empty;

            // _building_id holds the Guid placed in the BuildingId column. building_id holds the
            // same id as text and serves only as the key for the three lookups.
            Guid _building_id = Guid.Empty;
            string building_id = string.Empty;
            IDbConnection dbConnection = null;
            DataTable dtReturn = null;
            try
            {
                dtReturn = new DataTable();
                dtReturn.Columns.Add("BuildingName");
                dtReturn.Columns.Add("AddressNumber");
                dtReturn.Columns.Add("Street");
                dtReturn.Columns.Add("Prefix");
                dtReturn.Columns.Add("StreetType");
                dtReturn.Columns.Add("ResStreetAdd");
                dtReturn.Columns.Add("City");
                dtReturn.Columns.Add("State");
                dtReturn.Columns.Add("Zip");
                dtReturn.Columns.Add("Address2");
                dtReturn.Columns.Add("ParcelNumber");
                dtReturn.Columns.Add("OccupancyID");
                dtReturn.Columns.Add("BuildingId");
                dtReturn.Columns.Add("Active");
                dtReturn.Columns.Add("PrePlanDate");
                dtReturn.Columns.Add("HazmatInd");
                dtReturn.Columns.Add("Suite"); 
                dtReturn.Columns.Add("PrePlanType");

                // Getting the latest building pdf generation date.
                Hashtable hPdfDates = GetBuildingsPdfDate(DeptID, addtlFireDept);

                //Get the Building ID having atleast one hazmat data in building detail extended table.
                Hashtable hBuildingIDsWithHazmat = BuildingDetailExtendedDA.GetBuildingsHazmat(DeptID, addtlFireDept);
                // All three lookups are loaded before the main query. Each may be null, so every
                // use below checks for null before ContainsKey. For hazmat, presence of the key
                // alone sets the indicator. The pre-plan type lookup supplies the value that is
                // shown.
                Hashtable hBuildingIDsWithBuildingInfoExtendedData = BuildingInfoExtendedDA.GetBuildingsPrePlanType(DeptID, addtlFireDept);
                object[] arrValues;
                dbConnection = DBHelper.getConnection();
                // With empty criteria and CommonAppInfo.str_Y, the query reduces to the
                // active-flag match, the department IN list and sorting by building name.
                DataSet dsStreetLookupInfo = DBHelper.ExecuteDataset(dbConnection, GetQuery("", DeptID, CommonAppInfo.str_Y, addtlFireDept));

                if (dsStreetLookupInfo.Tables.Count > 0)
                {
                    foreach (DataRow row in dsStreetLookupInfo.Tables[0].Rows)
                    {
                        //Clear variables
                        building_name = string.Empty;
                        address_number = string.Empty;
                        address1 = string.Empty;
                        address_2 = string.Empty;
                        city = string.Empty;
                        parcelId = string.Empty;
                        prefix = string.Empty;
                        state = string.Empty;
                        street = string.Empty;
                        streetType = string.Empty;
                        zip = string.Empty;
                        Suite = string.Empty;
                        occupancyId = string.Empty;
                        building_id = "";
                        _building_id = Guid.Empty;
                        isActive = string.Empty;
                        PrePlanDate = string.Empty;
                        PrePlanType = string.Empty;
                        // Starts as CommonAppInfo.str_N for each row and becomes
                        // CommonAppInfo.str_Y only when the hazmat lookup contains this building's
                        // id.
                        HazmatInd = CommonAppInfo.str_N;

                        if (!(row["db_bldginfo_bldg_name"] == DBNull.Value))
                            building_name = row["db_bldginfo_bldg_name"].ToString();

                        if (!(row["db_bldginfo_addr_no"] == DBNull.Value))
                            address_number = row["db_bldginfo_addr_no"].ToString();
                        
                        if (!(row["db_bldginfo_street_pfx"] == DBNull.Value))
                            prefix = row["db_bldginfo_street_pfx"].ToString();
                        
                        if (!(row["db_bldginfo_street_name"] == DBNull.Value))
                            street = row["db_bldginfo_street_name"].ToString();
                        
                        if (!(row["db_bldginfo_street_type"] == DBNull.Value))
                            streetType = row["db_bldginfo_street_type"].ToString();
                        
                        if (!(row["db_bldginfo_addr2"] == DBNull.Value))
                            address_2 = row["db_bldginfo_addr2"].ToString();

                        if (!(row["db_bldginfo_suit"] == DBNull.Value))
                            Suite = row["db_bldginfo_suit"].ToString();

                        if (!(row["db_bldginfo_parcel_no"] == DBNull.Value))
                            parcelId = row["db_bldginfo_parcel_no"].ToString();
                        
                        if (!(row["db_bldginfo_occu_id"] == DBNull.Value))
                            occupancyId = row["db_bldginfo_occu_id"].ToString();

                        if (!(row["db_address1"] == DBNull.Value))
                            address1 = row["db_address1"].ToString();

                        if (!(row["db_bldginfo_city"] == DBNull.Value))
                            city = row["db_bldginfo_city"].ToString();

                        if (!(row["db_bldginfo_state"] == DBNull.Value))
                            state = row["db_bldginfo_state"].ToString();

                        if (!(row["db_bldginfo_zip_code"] == DBNull.Value))
                            zip = row["db_bldginfo_zip_code"].ToString();
                        
                        if (!(row["db_bldginfo_bldg_Id"] == DBNull.Value))
                        {
                            // The (Guid) unboxing requires the id column to hold a Guid; any other
                            // type throws InvalidCastException. The ToString form on the next line
                            // is the key used for the lookups, the same way GetBuildingsPdfDate
                            // builds its keys.
                            _building_id = (Guid)row["db_bldginfo_bldg_Id"];
                            building_id = row["db_bldginfo_bldg_Id"].ToString();
                        }
                        if (!(row["db_bldginfo_isactive"] == DBNull.Value))
                            isActive = row["db_bldginfo_isactive"].ToString();

                        if (!(row["db_bldginfo_lastmod_dt"] == DBNull.Value))
                        {
                            // The pre-plan date is the later of the building's last modification
                            // and its newest active PDF, reduced to the day and formatted
                            // yyyy-MM-dd. If the last-modified date is null, the column stays
                            // empty even when a PDF date exists.
                            DateTime lastModifiedDate = Convert.ToDateTime(row["db_bldginfo_lastmod_dt"]);
                            // Get the last pdf generated date and then compare with last modified date to get the latest date.
                            if ((hPdfDates != null) && (hPdfDates.ContainsKey(building_id)))
                            {
                                DateTime lastPdfGeneratedDate = Convert.ToDateTime(hPdfDates[building_id]);
                                // CompareTo greater than zero means the PDF is strictly newer; a
                                // tie keeps the modification date. For example, a PDF at 15:00 and
                                // an edit at 09:00 on the same day both produce that day's string.
                                if (lastPdfGeneratedDate.CompareTo(lastModifiedDate) > 0)
                                {
                                    PrePlanDate = lastPdfGeneratedDate.Date.ToString("yyyy-MM-dd");
                                }
                                else
                                {
                                    PrePlanDate = lastModifiedDate.Date.ToString("yyyy-MM-dd");
                                }
                            }
                            else
                            {
                                PrePlanDate = lastModifiedDate.Date.ToString("yyyy-MM-dd");
                            }

                        }

                        if ((hBuildingIDsWithHazmat != null) && hBuildingIDsWithHazmat.ContainsKey(building_id))
                            HazmatInd = CommonAppInfo.str_Y;


                        // The pre-plan type is whatever object the lookup holds for this id,
                        // converted to text. Buildings not in the lookup keep an empty type.
                        if ((hBuildingIDsWithBuildingInfoExtendedData != null) && (hBuildingIDsWithBuildingInfoExtendedData.ContainsKey(building_id)))
                            PrePlanType = hBuildingIDsWithBuildingInfoExtendedData[building_id].ToString();

                        arrValues = new object[] { 
                                      building_name, 
                                      address_number, 
                                      street, 
                                      prefix, 
                                      streetType, 
                                      address1,
                                      city,
                                      state,
                                      zip,
                                      address_2, 
                                      parcelId,
                                      occupancyId,
                                      _building_id,
                                      isActive,
                                      PrePlanDate,
                                      HazmatInd,
                                      Suite,
                                      PrePlanType
                                     };

                        // Rows.Add assigns by position, so the array above must list values in the
                        // column order declared at the top of the method.
                        dtReturn.Rows.Add(arrValues);
                        arrValues = null;
                    }

                }

                hPdfDates = null;
                hBuildingIDsWithHazmat = null;
                hBuildingIDsWithBuildingInfoExtendedData = null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return dtReturn;
        }

        /// <summary>
        /// Gets the Building IDs of the specified Fire Department with the latest PrePlan PDF date
        /// </summary>
        /// <param name="DeptID">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <returns>Data Set containing the Building IDs and their latest PDF dates
        /// </returns>
        public DataSet GetBuildingIDs(Int32 DeptID)
        {
            // Returns the query result unchanged, with one row for each building of the
            // department.
            IDbConnection dbConnection = null;
            DataSet dsBuildings = null;
            try
            {
                SqlCeParameter[] aParams = new SqlCeParameter[1];                                
                aParams[0] = new SqlCeParameter("@db_bldginfo_firedept_id", DeptID);

                dbConnection = DBHelper.getConnection();

                // The derived table groups Tbl_PrePlan_PDF by building and keeps the newest
                // last-modified date. The RIGHT JOIN keeps every building of the department, and
                // iif with isnull puts a fixed literal date where a building has no PDF. The date
                // column has no alias, so readers must access it by position. This date is the PDF
                // last-modified date across all PDFs, while GetBuildingsPdfDate uses the created
                // date of active PDFs.
                dsBuildings = DBHelper.ExecuteDataset(dbConnection, "SELECT b.db_bldginfo_bldg_Id, iif(isnull(pdf.abc)=true,'1/1/1900',pdf.abc) FROM (select db_preplanpdf_bldg_Id,max(db_preplanpdf_lastmod_dt) as abc  from Tbl_PrePlan_PDF group by db_preplanpdf_bldg_Id)  AS pdf RIGHT JOIN Tbl_Bldg_Info AS b ON b.db_bldginfo_bldg_Id=pdf.db_preplanpdf_bldg_Id WHERE b.db_bldginfo_firedept_id=@db_bldginfo_firedept_id", aParams);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return dsBuildings;
        }

        /// <summary>
        /// Gets all the Building Information Data of the specified Fire Department for
        /// the specified Street Address Number
        /// </summary>
        /// <param name="Criteria">This is the Criteria used to build the WHERE condition</param>
        /// <param name="DeptId">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs of Fire Deptartments 
        /// for WelbeVo Users who belong to more than one Fire Dept</param>
        /// <returns>Data Table containing the Building Information of the Fire Department</returns>
        public DataTable GetAllBuildingDataByAddress(String criteria, Int32 DeptId, String[] addtlFireDept)
        {
            // Defaults to the CommonAppInfo.str_Y active flag and no Tbl_Bldg_Dtls join.
            return GetAllBuildingDataByAddress(criteria, DeptId, CommonAppInfo.str_Y, addtlFireDept, CommonAppInfo.str_N);
        }

        /// <summary>
        /// Gets all the Building Information Data of the specified Fire Department for
        /// the specified Street Address Number
        /// </summary>
        /// <param name="Criteria">This is the Criteria used to build the WHERE condition</param>
        /// <param name="DeptId">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs of Fire Deptartments 
        /// for WelbeVo Users who belong to more than one Fire Dept</param>
        /// <returns>Data Table containing the Building Information of the Fire Department</returns>
        public DataTable GetAllBuildingDataByAddress(String criteria, Int32 DeptId, String actvFl, String[] addtlFireDept)
        {
            // Keeps the caller's active-flag pattern and adds no Tbl_Bldg_Dtls join.
            return GetAllBuildingDataByAddress(criteria, DeptId, actvFl, addtlFireDept, CommonAppInfo.str_N);
        }

        /// <summary>
        /// Gets all the Building Information Data of the specified Fire Department for
        /// the specified Street Address Number
        /// </summary>
        /// <param name="Criteria">This is the Criteria used to build the WHERE condition</param>
        /// <param name="DeptId">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs of Fire Deptartments 
        /// for WelbeVo Users who belong to more than one Fire Dept</param>
        /// <returns>Data Table containing the Building Information of the Fire Department</returns>
        public DataTable GetAllBuildingDataByAddress(String criteria, Int32 DeptId, String actvFl,
            String[] addtlFireDept, string joinTblBldgDtlsFlag)
        {
            // Uses the same enrichment and 18-column layout as GetAllBuildingData, but passes
            // caller criteria, an active-flag LIKE pattern and an optional join through GetQuery.
            // Unlike GetAllBuildingData, the BuildingId column receives the id as text and no Guid
            // cast is done.
            string building_name;
            string address1;
            string address_number;
            string street;
            string prefix;
            string city;
            string state;
            string zip;
            string address_2;
            string streetType;
            string parcelId;
            string occupancyId;
            string isActive;

            string PrePlanDate;
            // Reset to CommonAppInfo.str_N at the start of each row below, so a hazmat match for
            // one building never carries over to the next.
            string HazmatInd = CommonAppInfo.str_N;
            string Suite = string.Empty; 
            string PrePlanType = string.Empty;

            string building_id = string.Empty;
            IDbConnection dbConnection = null;
            DataTable dtReturn = null;
            try
            {
                dtReturn = new DataTable();

                dtReturn.Columns.Add("BuildingName");
                dtReturn.Columns.Add("AddressNumber");
                dtReturn.Columns.Add("Street");
                dtReturn.Columns.Add("Prefix");
                dtReturn.Columns.Add("StreetType");
                dtReturn.Columns.Add("ResStreetAdd");
                dtReturn.Columns.Add("City");
                dtReturn.Columns.Add("State");
                dtReturn.Columns.Add("Zip");
                dtReturn.Columns.Add("Address2");
                dtReturn.Columns.Add("ParcelNumber");
                dtReturn.Columns.Add("OccupancyID");
                dtReturn.Columns.Add("BuildingId");
                dtReturn.Columns.Add("Active");
                dtReturn.Columns.Add("PrePlanDate");
                dtReturn.Columns.Add("HazmatInd");
                dtReturn.Columns.Add("Suite");
                dtReturn.Columns.Add("PrePlanType");

                // Getting the latest building pdf generation date.
                Hashtable hPdfDates = GetBuildingsPdfDate(DeptId, addtlFireDept);
                // Each lookup is loaded once per call, before the query runs. Any of them may be
                // null, and every check below tests for null first.
                Hashtable hBuildingIDsWithHazmat = BuildingDetailExtendedDA.GetBuildingsHazmat(DeptId, addtlFireDept);
                Hashtable hBuildingIDsWithBuildingInfoExtendedData = BuildingInfoExtendedDA.GetBuildingsPrePlanType(DeptId, addtlFireDept);

                object[] arrValues;
                dbConnection = DBHelper.getConnection();
                // Criteria, the active flag and the join flag pass straight into GetQuery, which
                // embeds criteria verbatim in the WHERE clause.
                DataSet dsStreetLookupInfo = DBHelper.ExecuteDataset(dbConnection,
                    GetQuery(criteria, DeptId, actvFl, addtlFireDept, joinTblBldgDtlsFlag));

                if (dsStreetLookupInfo.Tables.Count > 0)
                {
                    foreach (DataRow row in dsStreetLookupInfo.Tables[0].Rows)
                    {
                        //Clear variables
                        building_name = string.Empty;
                        address_number = string.Empty;
                        address1 = string.Empty;
                        address_2 = string.Empty;
                        city = string.Empty;
                        parcelId = string.Empty;
                        prefix = string.Empty;
                        state = string.Empty;
                        street = string.Empty;
                        streetType = string.Empty;
                        zip = string.Empty;
                        occupancyId = string.Empty;
                        building_id = string.Empty;
                        isActive = string.Empty;
                        PrePlanDate = string.Empty;
                        HazmatInd = CommonAppInfo.str_N;
                        Suite = string.Empty;
                        PrePlanType = string.Empty;

                        if (!(row["db_bldginfo_bldg_name"] == DBNull.Value))
                            building_name = row["db_bldginfo_bldg_name"].ToString();

                        if (!(row["db_bldginfo_addr_no"] == DBNull.Value))
                            address_number = row["db_bldginfo_addr_no"].ToString();

                        if (!(row["db_bldginfo_street_pfx"] == DBNull.Value))
                            prefix = row["db_bldginfo_street_pfx"].ToString();

                        if (!(row["db_bldginfo_street_name"] == DBNull.Value))
                            street = row["db_bldginfo_street_name"].ToString();

                        if (!(row["db_bldginfo_street_type"] == DBNull.Value))
                            streetType = row["db_bldginfo_street_type"].ToString();

                        if (!(row["db_bldginfo_addr2"] == DBNull.Value))
                            address_2 = row["db_bldginfo_addr2"].ToString();

                        if (!(row["db_bldginfo_suit"] == DBNull.Value))
                            Suite = row["db_bldginfo_suit"].ToString();

                        if (!(row["db_bldginfo_parcel_no"] == DBNull.Value))
                            parcelId = row["db_bldginfo_parcel_no"].ToString();

                        if (!(row["db_bldginfo_occu_id"] == DBNull.Value))
                            occupancyId = row["db_bldginfo_occu_id"].ToString();

                        // Looked up as db_Address1 while the query aliases db_address1. DataRow
                        // name lookup falls back to a case-insensitive match when no column has
                        // the exact case, so this finds the 'N/A' literal.
                        if (!(row["db_Address1"] == DBNull.Value))
                            address1 = row["db_Address1"].ToString();

                        if (!(row["db_bldginfo_city"] == DBNull.Value))
                            city = row["db_bldginfo_city"].ToString();

                        if (!(row["db_bldginfo_state"] == DBNull.Value))
                            state = row["db_bldginfo_state"].ToString();

                        if (!(row["db_bldginfo_zip_code"] == DBNull.Value))
                            zip = row["db_bldginfo_zip_code"].ToString();

                        // Kept as text. It becomes both the key for the lookups below and the
                        // value stored in BuildingId.
                        if (!(row["db_bldginfo_bldg_Id"] == DBNull.Value))
                            building_id = row["db_bldginfo_bldg_Id"].ToString();

                        if (!(row["db_bldginfo_isactive"] == DBNull.Value))
                            isActive = row["db_bldginfo_isactive"].ToString();

                        // Uses the same later-of rule as GetAllBuildingData: the newest active PDF
                        // date or the last-modified date, whichever is later, as yyyy-MM-dd. The
                        // value stays empty when the last-modified date is null.
                        if (!(row["db_bldginfo_lastmod_dt"] == DBNull.Value))
                        {
                            DateTime lastModifiedDate = Convert.ToDateTime(row["db_bldginfo_lastmod_dt"]);
                            // Get the last pdf generated date and then compare with last modified date to get the latest date.
                            if ((hPdfDates != null) && (hPdfDates.ContainsKey(building_id)))
                            {
                                DateTime lastPdfGeneratedDate = Convert.ToDateTime(hPdfDates[building_id]);
                                if (lastPdfGeneratedDate.CompareTo(lastModifiedDate) > 0)
                                {
                                    PrePlanDate = lastPdfGeneratedDate.Date.ToString("yyyy-MM-dd");
                                }
                                else
                                {
                                    PrePlanDate = lastModifiedDate.Date.ToString("yyyy-MM-dd");
                                }
                            }
                            else
                            {
                                PrePlanDate = lastModifiedDate.Date.ToString("yyyy-MM-dd");
                            }
                            
                        }

                        // Presence of the text id in the hazmat lookup is all that matters; its
                        // stored value is not read.
                        if ((hBuildingIDsWithHazmat != null) && hBuildingIDsWithHazmat.ContainsKey(building_id))
                            HazmatInd = CommonAppInfo.str_Y;

                        if ((hBuildingIDsWithBuildingInfoExtendedData != null) &&
                            hBuildingIDsWithBuildingInfoExtendedData.ContainsKey(building_id))
                            PrePlanType = hBuildingIDsWithBuildingInfoExtendedData[building_id].ToString();

                        arrValues = new object[] { 
                                      building_name, 
                                      address_number, 
                                      street, 
                                      prefix, 
                                      streetType, 
                                      address1,
                                      city,
                                      state,
                                      zip,
                                      address_2, 
                                      parcelId,
                                      occupancyId,
                                      building_id,
                                      isActive,
                                      PrePlanDate,
                                      HazmatInd,
                                      Suite,
                                      PrePlanType
                                     };

                        dtReturn.Rows.Add(arrValues);
                        arrValues = null;
                    }

                }

                hPdfDates = null;
                hBuildingIDsWithHazmat = null;
                hBuildingIDsWithBuildingInfoExtendedData = null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                dtReturn.Dispose();
                DBHelper.CloseConnection(dbConnection);
            }
            return dtReturn;
        }

        /// <summary>
        /// Gets all the Building Information Data of the specified Fire Department for
        /// the specified Street Address Number 
        /// </summary>
        /// <param name="Criteria">This is the Criteria used to build the WHERE condition</param>
        /// <param name="DeptId">This is the Fire Dept ID according to which Information
        /// will be retrieved</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs of Fire Deptartments 
        /// for WelbeVo Users who belong to more than one Fire Dept</param>
        /// <returns>Data Table containing the Building Information of the Fire Department</returns>
        public DataTable GetAllRPPDataByAddress(String criteria, Int32 DeptId, String[] AddtlFireDeptIds, bool isRPPSearch)
        {
            // Lists owners from GetRPPQuery in the 18-column listing layout. Columns that the
            // owner query fills with 'N/A' pass through as text. Suite stays empty because the
            // query has no suite column. HazmatInd is always CommonAppInfo.str_N, PrePlanType is
            // always CommonAppInfo.str_R, and PrePlanDate comes only from the owner's own
            // last-modified date, with no PDF lookup.
            string building_name;
            string address1;
            string address_number;
            string street;
            string prefix;
            string city;
            string state;
            string zip;
            string address_2;
            string streetType;
            string parcelId;
            string occupancyId;
            string isActive;
            string PrePlanDate;
            string HazmatInd = CommonAppInfo.str_N; ;
            string Suite = string.Empty;
            string PrePlanType = CommonAppInfo.str_R;

            String building_id = string.Empty;
            IDbConnection dbConnection = null;
            DataTable dtReturn = null;
            try
            {
                dtReturn = new DataTable();

                // Both layouts hold the same 18 columns. With isRPPSearch, Address2 sits right
                // after City; otherwise it comes after Zip. Each layout has a matching value array
                // below.
                if (isRPPSearch)
                {
                    dtReturn.Columns.Add("BuildingName");
                    dtReturn.Columns.Add("AddressNumber");
                    dtReturn.Columns.Add("Street");
                    dtReturn.Columns.Add("Prefix");
                    dtReturn.Columns.Add("StreetType");
                    dtReturn.Columns.Add("ResStreetAdd");
                    dtReturn.Columns.Add("City");
                    dtReturn.Columns.Add("Address2");
                    dtReturn.Columns.Add("State");
                    dtReturn.Columns.Add("Zip");
                    dtReturn.Columns.Add("ParcelNumber");
                    dtReturn.Columns.Add("OccupancyID");
                    dtReturn.Columns.Add("BuildingId");
                    dtReturn.Columns.Add("Active");
                    dtReturn.Columns.Add("PrePlanDate");
                    dtReturn.Columns.Add("HazmatInd");
                    dtReturn.Columns.Add("Suite");
                    dtReturn.Columns.Add("PrePlanType");
                }
                else
                {
                    dtReturn.Columns.Add("BuildingName");
                    dtReturn.Columns.Add("AddressNumber");
                    dtReturn.Columns.Add("Street");
                    dtReturn.Columns.Add("Prefix");
                    dtReturn.Columns.Add("StreetType");
                    dtReturn.Columns.Add("ResStreetAdd");
                    dtReturn.Columns.Add("City");
                    dtReturn.Columns.Add("State");
                    dtReturn.Columns.Add("Zip");
                    dtReturn.Columns.Add("Address2");
                    dtReturn.Columns.Add("ParcelNumber");
                    dtReturn.Columns.Add("OccupancyID");
                    dtReturn.Columns.Add("BuildingId");
                    dtReturn.Columns.Add("Active");
                    dtReturn.Columns.Add("PrePlanDate");
                    dtReturn.Columns.Add("HazmatInd");
                    dtReturn.Columns.Add("Suite");
                    dtReturn.Columns.Add("PrePlanType");
                }

                object[] arrValues;
                dbConnection = DBHelper.getConnection();
                // GetRPPQuery embeds criteria verbatim, so it must use Tbl_Res_Owners column
                // names.
                DataSet dsStreetLookupInfo = DBHelper.ExecuteDataset(dbConnection, GetRPPQuery(criteria, DeptId, AddtlFireDeptIds));

                if (dsStreetLookupInfo.Tables.Count > 0)
                {
                    foreach (DataRow row in dsStreetLookupInfo.Tables[0].Rows)
                    {
                        //Clear variables
                        building_name = string.Empty;
                        address_number = string.Empty;
                        address1 = string.Empty;
                        address_2 = string.Empty;
                        city = string.Empty;
                        parcelId = string.Empty;
                        prefix = string.Empty;
                        state = string.Empty;
                        street = string.Empty;
                        streetType = string.Empty;
                        zip = string.Empty;
                        occupancyId = string.Empty;
                        building_id = string.Empty;
                        isActive = string.Empty;
                        PrePlanDate = string.Empty;
                        HazmatInd = CommonAppInfo.str_N;
                        Suite = string.Empty;
                        // Reset to CommonAppInfo.str_R for each row and never changed afterwards,
                        // so every owner row carries that type.
                        PrePlanType = CommonAppInfo.str_R;

                        if (!(row["db_bldginfo_bldg_name"] == DBNull.Value))
                            building_name = row["db_bldginfo_bldg_name"].ToString();

                        if (!(row["db_bldginfo_addr_no"] == DBNull.Value))
                            address_number = row["db_bldginfo_addr_no"].ToString();

                        if (!(row["db_bldginfo_street_pfx"] == DBNull.Value))
                            prefix = row["db_bldginfo_street_pfx"].ToString();

                        if (!(row["db_bldginfo_street_name"] == DBNull.Value))
                            street = row["db_bldginfo_street_name"].ToString();

                        if (!(row["db_bldginfo_street_type"] == DBNull.Value))
                            streetType = row["db_bldginfo_street_type"].ToString();

                        if (!(row["db_bldginfo_addr2"] == DBNull.Value))
                            address_2 = row["db_bldginfo_addr2"].ToString();

                        if (!(row["db_bldginfo_parcel_no"] == DBNull.Value))
                            parcelId = row["db_bldginfo_parcel_no"].ToString();

                        if (!(row["db_bldginfo_occu_id"] == DBNull.Value))
                            occupancyId = row["db_bldginfo_occu_id"].ToString();

                        // db_Address1 resolves to the db_address1 column through DataRow's
                        // case-insensitive fallback.
                        if (!(row["db_Address1"] == DBNull.Value))
                            address1 = row["db_Address1"].ToString();

                        if (!(row["db_bldginfo_city"] == DBNull.Value))
                            city = row["db_bldginfo_city"].ToString();

                        if (!(row["db_bldginfo_state"] == DBNull.Value))
                            state = row["db_bldginfo_state"].ToString();

                        if (!(row["db_bldginfo_zip_code"] == DBNull.Value))
                            zip = row["db_bldginfo_zip_code"].ToString();

                        if (!(row["db_bldginfo_bldg_Id"] == DBNull.Value))
                            building_id = row["db_bldginfo_bldg_Id"].ToString();

                        // GetRPPQuery selects db_isactive without an alias, so this name differs
                        // from the building listings' db_bldginfo_isactive.
                        if (!(row["db_isactive"] == DBNull.Value))
                            isActive = row["db_isactive"].ToString();

                        // Owner rows get no PDF comparison. The date is the owner's last-modified
                        // day as yyyy-MM-dd, or empty when null.
                        if (!(row["db_bldginfo_lastmod_dt"] == DBNull.Value))
                        {
                            DateTime lastModifiedDate = Convert.ToDateTime(row["db_bldginfo_lastmod_dt"]);
                            PrePlanDate = lastModifiedDate.Date.ToString("yyyy-MM-dd");
                        }

                        // This array follows the isRPPSearch layout, with address_2 right after
                        // city. The else array follows the other layout, with address_2 after zip.
                        if (isRPPSearch)
                            arrValues = new object[] { 
                                      building_name, 
                                      address_number, 
                                      street, 
                                      prefix, 
                                      streetType, 
                                      address1,
                                      city,
                                      address_2, 
                                      state,
                                      zip,
                                      parcelId,
                                      occupancyId,
                                      building_id,
                                      isActive,
                                      PrePlanDate,
                                      HazmatInd,
                                      Suite,
                                      PrePlanType
                                     };
                        else
                            arrValues = new object[] { 
                                      building_name, 
                                      address_number, 
                                      street, 
                                      prefix, 
                                      streetType, 
                                      address1,
                                      city,
                                      state,
                                      zip,
                                      address_2, 
                                      parcelId,
                                      occupancyId,
                                      building_id,
                                      isActive,
                                      PrePlanDate,
                                      HazmatInd,
                                      Suite,
                                      PrePlanType
                                     };

                        dtReturn.Rows.Add(arrValues);
                        arrValues = null;
                    }

                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                dtReturn.Dispose();
                DBHelper.CloseConnection(dbConnection);
            }
            return dtReturn;
        }

        /// <summary>
        /// Get only the latest pdf generated date for all buildings only. 
        /// </summary>
        /// <param name="DeptId">This is the Fire Dept ID according to which Information</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs of Fire Deptartments</param>
        /// <returns>Hash table contains Building IDs as keys and pdf generated dates as values.</returns>
        public Hashtable GetBuildingsPdfDate(Int32 DeptId, String[] AddtlFireDeptIds)
        {
            // Returns null rather than an empty table when no active PDF row exists for the
            // departments, which is why callers test for null. Keys are building ids converted to
            // text with ToString. Values are the newest created date as DateTime.
            Hashtable hPdfDates = null;
            IDbConnection dbConnection = null;
            // GROUP BY with MAX yields one row per building id, so Hashtable.Add below never
            // receives the same key twice.
            string sql = "SELECT Tbl_PrePlan_PDF.db_preplanpdf_bldg_id," +
                                       "  MAX(Tbl_PrePlan_PDF.db_preplanpdf_created_dt) AS LastPdfDate " +
                                       " FROM Tbl_PrePlan_PDF " +
                                       " WHERE Tbl_PrePlan_PDF.db_preplanpdf_isactive = 'Y'";

            // Built the same way as in GetQuery. Additional ids 7 and 9 with primary id 3 give
            // '7','9','3'.
            String Deptid = "";
            if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length != 0)
            {
                for (Int32 AddtlFireDeptIdsCount = 0; AddtlFireDeptIdsCount <
                    AddtlFireDeptIds.Length; AddtlFireDeptIdsCount++)
                {
                    Deptid += "'" + (AddtlFireDeptIds[AddtlFireDeptIdsCount] ?? "").Replace("'", "''") + "',";
                }
                Deptid += "'" + DeptId.ToString() + "'";
            }
            else Deptid = "'" + DeptId.ToString() + "'";

            sql += " AND Tbl_PrePlan_PDF.db_firedept_id in (" + Deptid + ")";

            sql += " GROUP BY Tbl_PrePlan_PDF.db_preplanpdf_bldg_id";

            try
            {
                dbConnection = DBHelper.getConnection();
                DataSet ds = DBHelper.ExecuteDataset(dbConnection, sql);
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Rows with a null id or a null date are skipped rather than stored.
                        if ((row["db_preplanpdf_bldg_id"] != DBNull.Value) &&
                            (row["LastPdfDate"] != DBNull.Value))
                        {
                            String bld_Id = row["db_preplanpdf_bldg_id"].ToString();
                            DateTime created_dt = Convert.ToDateTime(row["LastPdfDate"]);
                            // The table is created on the first stored row, so a query with no
                            // usable rows leaves the result null.
                            if (hPdfDates == null)
                                hPdfDates = new Hashtable();
                            hPdfDates.Add(bld_Id, created_dt);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                hPdfDates = null;
                throw exp;
            }
            finally
            {
               DBHelper.CloseConnection(dbConnection);
            }
            return hPdfDates;
        }

        /// <summary>
        /// Gets the serial numbers of all active PrePlan PDFs of a building
        /// </summary>
        /// <param name="BuildingId">The GUID of the Building</param>
        /// <param name="FireDept">The Fire Dept ID of the Building</param>
        /// <returns>Quoted serial numbers separated by commas</returns>
        public string GetAllActivePrePlanPDF(Guid BuildingId, Int32 FireDept)
        {
            // Reads the serial numbers of the active PDFs for one building in one department and
            // joins them as quoted text: serials g1 and g2 become 'g1','g2'. The value is read
            // with GetGuid, so the serial column must hold Guids. No rows gives an empty string.
            // There is no catch block; errors propagate after the finally closes the reader and
            // the connection.
            IDbConnection dbConnection = null;
            SqlCeDataReader dReader = null;
            SqlCeParameter[] aParams = new SqlCeParameter[2];
            string pdfIds = "";
            try
            {
                aParams[0] = new SqlCeParameter("@db_firedept_id", FireDept);
                aParams[1] = new SqlCeParameter("@db_preplanpdf_bldg_Id", BuildingId);
                dbConnection = DBHelper.getConnection();
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, "SELECT db_preplanpdf_srno FROM Tbl_PrePlan_PDF " +
                    "WHERE db_firedept_id=@db_firedept_id And db_preplanpdf_bldg_Id=@db_preplanpdf_bldg_Id And db_preplanpdf_isactive='Y'", aParams);
                StringBuilder sbIds = new StringBuilder();
                while (dReader.Read())
                    sbIds.Append('\'').Append(dReader.GetGuid(0)).Append("',");
                // Removes the comma after the last id. The length check skips this when nothing
                // was read, because Remove with a start of -1 would throw.
                if (sbIds.Length != 0)
                    sbIds.Remove(sbIds.Length - 1, 1);
                pdfIds = sbIds.ToString();
                sbIds = null;
            }
            finally
            {
                // The reader is closed first and then the connection, even when Read or GetGuid
                // threw.
                if (dReader != null)
                {
                    if (!dReader.IsClosed)
                        dReader.Close();
                    dReader = null;
                }
                DBHelper.CloseConnection(dbConnection);
            }
            return pdfIds;
        }

        /// <summary>
        /// This function is used to save of update an existing building
        /// </summary>
        /// <param name="Add">Cheks if it is a add or update operation</param>
        /// <param name="Do">The Data Object for the Building Locstion Class</param>
        public static void SaveBuildingLocation(bool Add, BuildingInfoDO Do)
        {
            // With Add, inserts a full row by position. Otherwise it updates the row whose id
            // matches the BuildingInfoDO argument's BuildingId. The INSERT sets creator and
            // modifier to the user, both timestamps to getdate() on the database side, and literal
            // 'Y', 'N' and 'A' in the last three positions. The UPDATE writes the editable fields
            // and the modifying user, sets the upload flag to CommonAppInfo.str_N and the status
            // to CommonAppInfo.Status_M, and leaves the department and dates untouched.
            IDbConnection dbConnection = null;
            SqlCeParameter[] parms = null;
            int index = 0;
            string sql = "";

            if (Add)
            {
                // 23 slots: the 21 shared field parameters, the department id and the user id.
                parms = new SqlCeParameter[23];

                // A positional INSERT without a column list, so the VALUES order must match the
                // table's column order exactly. GetBuildingLocation reads columns by ordinal in
                // this same order.
                sql = "INSERT INTO tbl_bldg_info VALUES (@bldg_Id, @bldg_name, @addr_no, @street_pfx, " +
                    "@street_name, @street_type, @addr2, @city, @state, @zip_code, @parcel_no, @occu_id," +
                    " @preplan_dt, @firefighter, @fire_station, @insp_district, @response_dist, @suit, @Box, @County, @Township, @firedept_id,"+
                    "@userId, getdate(), @userId,  getdate(), 'Y', 'N', 'A')";
            }
            else
            {
                // 22 slots: the same 21 fields plus the user id. The department id is not updated.
                parms = new SqlCeParameter[22];

                sql = "UPDATE Tbl_Bldg_Info SET " +
                    "db_bldginfo_bldg_Id = @bldg_Id, " +
                    "db_bldginfo_bldg_name = @bldg_name, " +
                    "db_bldginfo_addr_no = @addr_no, " +
                    "db_bldginfo_street_pfx = @street_pfx, " +
                    "db_bldginfo_street_name = @street_name, " +
                    "db_bldginfo_street_type = @street_type, " +
                    "db_bldginfo_addr2 = @addr2, " +
                    "db_bldginfo_city = @city, " +
                    "db_bldginfo_state = @state, " +
                    "db_bldginfo_zip_code = @zip_code, " +
                    "db_bldginfo_parcel_no = @parcel_no, " +
                    "db_bldginfo_occu_id = @occu_id, " +
                    "db_bldginfo_preplan_dt = @preplan_dt, " +
                    "db_bldginfo_firefighter = @firefighter, " +
                    "db_bldginfo_fire_station = @fire_station, " +
                    "db_bldginfo_insp_district = @insp_district, " +
                    "db_bldginfo_response_dist = @response_dist, " +
                    "db_bldginfo_suit = @suit, " +
                    "db_bldginfo_box =  @Box, " +
                    "db_bldginfo_county = @County, " +
                    "db_bldginfo_township = @Township, " +
                    "db_bldginfo_lastmod_by = @UserId, " +                    
                    "db_bldginfo_isuploaded = '" + CommonAppInfo.str_N + "', " +
                    "db_bldginfo_status = '" + CommonAppInfo.Status_M + "' " +
                    "WHERE db_bldginfo_bldg_Id=@bldg_Id";
            }

            // Both modes fill parameters in the same order with a post-incremented index. The two
            // arrays differ in size only because of the department id slot inserted below.
            parms[index] = new SqlCeParameter("@bldg_Id", System.Data.SqlDbType.UniqueIdentifier);
            parms[index++].Value = Do.BuildingId;

            parms[index] = new SqlCeParameter("@bldg_name", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.BuildingName;

            parms[index] = new SqlCeParameter("@addr_no", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.AddressNumber;

            // Street prefix, street type, state and several later fields are bound as Int, so
            // those values must convert to integers.
            parms[index] = new SqlCeParameter("@street_pfx", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.StreetPrefix;

            parms[index] = new SqlCeParameter("@street_name", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.StreetName;

            parms[index] = new SqlCeParameter("@street_type", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.StreetType;

            parms[index] = new SqlCeParameter("@addr2", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.Address2;

            parms[index] = new SqlCeParameter("@city", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.City;

            parms[index] = new SqlCeParameter("@state", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.State;

            parms[index] = new SqlCeParameter("@zip_code", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.ZipCode;

            parms[index] = new SqlCeParameter("@parcel_no", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.ParcelNo;

            parms[index] = new SqlCeParameter("@occu_id", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.OccupancyID;

            parms[index] = new SqlCeParameter("@preplan_dt", System.Data.SqlDbType.DateTime);
            parms[index++].Value = Do.PreplanDate;

            parms[index] = new SqlCeParameter("@firefighter", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.FireFighter;

            parms[index] = new SqlCeParameter("@fire_station", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.FireStation;

            parms[index] = new SqlCeParameter("@insp_district", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.InspectorDistrict;

            parms[index] = new SqlCeParameter("@response_dist", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.ResponseDistrict;

            parms[index] = new SqlCeParameter("@suit", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.Suit;

            parms[index] = new SqlCeParameter("@Box", System.Data.SqlDbType.Int);
            parms[index++].Value = Do.Box;

            parms[index] = new SqlCeParameter("@County", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.County;

            parms[index] = new SqlCeParameter("@Township", System.Data.SqlDbType.NVarChar);
            parms[index++].Value = Do.Township;

            // Only the INSERT has a @firedept_id placeholder. Adding this parameter for an update
            // would overrun the 22-slot array.
            if (Add)
            {
                parms[index] = new SqlCeParameter("@firedept_id", System.Data.SqlDbType.Int);
                parms[index++].Value = Do.FireDepartmentId;
            }

            // This fills the last slot: index is 22 on insert and 21 on update, the final position
            // of the 23- and 22-element arrays, so no increment follows.
            parms[index] = new SqlCeParameter("@UserId", System.Data.SqlDbType.Int);
            parms[index].Value = Do.UserId;

            try
            {
                dbConnection = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(dbConnection, sql, parms);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                parms = null;
                DBHelper.CloseConnection(dbConnection);
            }
        }

        /// <summary>
        /// This function is changes the Active Flag
        /// </summary>
        /// <param name="BuildingID">The GUID Id for the Building ID</param>
        /// <param name="actvFl">Y if the Building is to be Activated else for N for deactivation activation</param>
        public static void ActivateBldg(Guid BuildingID, String actvFl, Int32 userId)
        {
            // Sets one building's active flag to actvFl and records the modifying user. Like the
            // update path of SaveBuildingLocation, it sets the upload flag to CommonAppInfo.str_N
            // and the status to CommonAppInfo.Status_M. An id with no matching row changes
            // nothing.
            IDbConnection dbConnection = null;
            SqlCeParameter[] parms = null;
            String sql = "";
            try
            {
                dbConnection = DBHelper.getConnection();
                // The SET clause assigns the id to itself, which leaves it unchanged. Only the
                // flag, the modifier and the two sync columns change.
                sql = "UPDATE Tbl_Bldg_Info SET " +
                    "db_bldginfo_bldg_Id = @bldg_Id, " +
                    "db_bldginfo_isactive = @actv, " +
                    "db_bldginfo_lastmod_by = @UserId, " +
                    "db_bldginfo_isuploaded = '" + CommonAppInfo.str_N + "', " +
                    "db_bldginfo_status = '" + CommonAppInfo.Status_M + "' " +
                    "WHERE db_bldginfo_bldg_Id=@bldg_Id";

                parms = new SqlCeParameter[3];
                parms[0] = new SqlCeParameter("@bldg_Id", BuildingID);
                parms[1] = new SqlCeParameter("@actv", actvFl);
                parms[2] = new SqlCeParameter("@UserId", userId);
                DBHelper.ExecuteNonQuery(dbConnection, sql, parms);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                parms = null;
                DBHelper.CloseConnection(dbConnection);
            }
        }

        /// <summary>
        /// This function returns all the details for a single active building
        /// </summary>
        /// <param name="BuildingID">The GUID of the Building ID</param>
        /// <returns>The BuildingInfoDO</returns>
        public static BuildingInfoDO GetBuildingLocation(Guid BuildingID)
        {
            // Uses CommonAppInfo.str_Y as the flag pattern, so a building whose active flag does
            // not match it comes back as null.
            return GetBuildingLocation(BuildingID, CommonAppInfo.str_Y);
        }

        /// <summary>
        /// This function returns all the details for a single building
        /// </summary>
        /// <param name="BuildingID">The GUID of the Building ID</param>
        /// <param name="actvFl">The Active Flag the Building must match</param>
        /// <returns>The BuildingInfoDO</returns>
        public static BuildingInfoDO GetBuildingLocation(Guid BuildingID, String actvFl)
        {
            // Reads one building with SELECT * and maps columns by ordinal, so the table's column
            // order must match the sequence used by the INSERT in SaveBuildingLocation. Returns
            // null when no row matches both the id and the active-flag LIKE pattern. A pattern of
            // '%' finds the building whatever its flag.
            IDbConnection dbConnection = null;
            SqlCeParameter[] parms = new SqlCeParameter[1];
            BuildingInfoDO DO = null;
            SqlCeDataReader dReader = null;
            String sql = "";
            try
            {
                dbConnection = DBHelper.getConnection();
                // The flag is embedded with single quotes doubled, and null becomes an empty
                // pattern.
                sql = "SELECT * FROM tbl_bldg_info WHERE db_bldginfo_bldg_Id=@bldg_Id And db_bldginfo_isactive like '" + (actvFl ?? "").Replace("'", "''") + "'";
                parms[0] = new SqlCeParameter("@bldg_Id", BuildingID);
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, sql, parms);
                if (dReader.Read())
                {
                    DO = new BuildingInfoDO();
                    int index = 0;

                    // Ordinal 0 is read without a null check. A matched row's id equals the
                    // non-null Guid in the WHERE clause.
                    DO.BuildingId = dReader.GetGuid(index++);

                    // Null text columns become empty strings and null integer columns become 0, so
                    // callers cannot tell a stored 0 from a null.
                    if (dReader.IsDBNull(index)) DO.BuildingName = "";
                    else DO.BuildingName = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.AddressNumber = "";
                    else DO.AddressNumber = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.StreetPrefix = 0;
                    else DO.StreetPrefix = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.StreetName = "";
                    else DO.StreetName = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.StreetType = 0;
                    else DO.StreetType = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.Address2 = "";
                    else DO.Address2 = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.City = "";
                    else DO.City = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.State = 0;
                    else DO.State = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.ZipCode = "";
                    else DO.ZipCode = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.ParcelNo = "";
                    else DO.ParcelNo = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.OccupancyID = "";
                    else DO.OccupancyID = dReader.GetString(index);
                    index++;

                    // A null pre-plan date is replaced by a fixed date parsed from a literal.
                    // DateTime.Parse interprets it with the current culture.
                    if (dReader.IsDBNull(index)) DO.PreplanDate = DateTime.Parse("1/1/1900");
                    else DO.PreplanDate = dReader.GetDateTime(index);
                    index++;
                    
                    if (dReader.IsDBNull(index)) DO.FireFighter = 0;
                    else DO.FireFighter = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.FireStation = 0;
                    else DO.FireStation = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.InspectorDistrict = 0;
                    else DO.InspectorDistrict = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.ResponseDistrict = 0;
                    else DO.ResponseDistrict = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.Suit = "";
                    else DO.Suit = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.Box = 0;
                    else DO.Box = dReader.GetInt32(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.County = "";
                    else DO.County = dReader.GetString(index);
                    index++;

                    if (dReader.IsDBNull(index)) DO.Township = "";
                    else DO.Township = dReader.GetString(index);
                    index++;
                    
                    // Ordinal 21 holds the department id, the last value the INSERT takes from the
                    // caller.
                    if (dReader.IsDBNull(index)) DO.FireDepartmentId = 0;
                    else DO.FireDepartmentId = dReader.GetInt32(index);
                    index++;

                    // Skips ordinals 22 to 25. In the VALUES order of SaveBuildingLocation these
                    // are creator, created date, last modifier and last-modified date, so the
                    // active flag is read at ordinal 26.
                    index ++;
                    index ++;
                    index ++;
                    index ++;

                    if (dReader.IsDBNull(index)) DO.Isactive = "";
                    else DO.Isactive = dReader.GetString(index);
                    index++;
                }
                // Closes the reader before the finally block closes the connection.
                dReader.Close();
            }
            catch (Exception exp)
            {
                DO = null;
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
                parms = null;
            }
            return DO;
        }

        /// <summary>
        /// Maps building ids to names for an id list that is inserted verbatim into IN (...). The
        /// ids must already be quoted and comma-separated, in the same shape GetAllActivePrePlanPDF
        /// returns, such as 'a','b'. Keys are Guid values rather than text, unlike the text-keyed
        /// tables of the listing methods, so lookups must use Guid keys.
        /// </summary>
        public static Hashtable GetBuildingNames(string ids)
        {
            IDbConnection dbConnection = null;
            SqlCeParameter[] parms = null;
            SqlCeDataReader dReader = null;
            Hashtable hBuildingNames = null;
            StringBuilder strSQL = new StringBuilder();
            try
            {
                strSQL = new StringBuilder();
                strSQL.Append("select db_bldginfo_bldg_Id , db_bldginfo_bldg_name from Tbl_Bldg_Info where" +
                    " db_bldginfo_bldg_Id in (").Append(ids).Append(")");

                dbConnection = DBHelper.getConnection();
                // parms is still null here because the query has no placeholders.
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, strSQL.ToString(), parms);
                hBuildingNames = new Hashtable();
                while (dReader.Read())
                {
                    // Hashtable.Add throws on a repeated key, so a result containing the same id
                    // twice fails the whole call.
                    hBuildingNames.Add(dReader.GetGuid(0), dReader.GetString(1));
                }
                dReader.Close();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (dReader != null)
                {
                    if (!dReader.IsClosed)
                        dReader.Close();
                    dReader = null;
                }
                strSQL = null;
                DBHelper.CloseConnection(dbConnection);
            }
            return hBuildingNames;
        } 

        /// <summary>
        /// Gets the data from Building Info table for Export WS method
        /// </summary>
        /// <returns>Datatable containing building info data</returns>
        public DataTable ExportGetBuildingInfoData(int fireDeptId)
        {
            // Returns every column of every building in one department, active or not, as the
            // first table of the result.
            IDbConnection dbConnection = null;
            DataSet ds = null;
            DataTable dt = null;
            SqlCeParameter[] aParams = new SqlCeParameter[1];
            try
            {
                dbConnection = DBHelper.getConnection();

                aParams[0] = new SqlCeParameter("@db_firedept_id", fireDeptId);
                string commandText = "SELECT Tbl_Bldg_Info.*  " +
                  "FROM tbl_bldg_info where db_bldginfo_firedept_id = @db_firedept_id";

                ds = DBHelper.ExecuteDataset(dbConnection, commandText, aParams);
                dt =  ds.Tables[0];
                
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return dt;
        }

        /// <summary>
        /// Gets the data from Building Info table for Export WS method
        /// </summary>
        /// <returns>Datatable containing building info data</returns>
        public DataTable ExportGetBuildingData()
        {
            // Returns all buildings of all departments, with every column of Tbl_Bldg_Info and the
            // four related tables joined on the building id. The LEFT JOINs keep buildings that
            // have no related rows and fill those columns with nulls. A building with several rows
            // in a related table appears once per matching row.
            IDbConnection dbConnection = null;
            DataSet ds = null;
            DataTable dt = null;
            try
            {
                dbConnection = DBHelper.getConnection();
                ds = DBHelper.ExecuteDataset(dbConnection, "SELECT Tbl_Bldg_Info.*, BldgInfoExtended.*," +
                           "Tbl_Bldg_Dtls.*, BldgDtlsExtended.*,Tbl_Bldg_Layout.*  " +
                           "FROM (tbl_bldg_info LEFT JOIN Tbl_Bldg_Dtls ON " +
                           "Tbl_Bldg_Info.db_bldginfo_bldg_Id=Tbl_Bldg_Dtls.db_bldgDtls_bldg_Id) " +
                           "      LEFT JOIN Tbl_Bldg_Layout ON " +
                           "Tbl_Bldg_Info.db_bldginfo_bldg_Id=Tbl_Bldg_layout.db_bldginfo_bldg_Id" +
                           "      LEFT JOIN BldgInfoExtended ON " +
                           "Tbl_Bldg_Info.db_bldginfo_bldg_Id=BldgInfoExtended.db_bldginfo_bldg_Id" +
                           "      LEFT JOIN BldgDtlsExtended ON " +
                           "Tbl_Bldg_Info.db_bldginfo_bldg_Id=BldgDtlsExtended.db_bldginfo_bldg_Id");
                dt = ds.Tables[0];
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return dt;
        }

        /// <summary>
        /// This function is used to import a building info record
        /// </summary>
        /// <param name="str">The Array containing the values for the table</param>
        /// <param name="i1">the counter</param>
        public static void ImportBuildingInfo(string[] str, int i1)
        {
            // Inserts or updates one Tbl_Bldg_Info row from 29 consecutive strings of str,
            // starting at index i1. All values are converted and bound first; then a lookup by id
            // chooses between UPDATE and a positional INSERT. i1 is passed by value, so a caller
            // walking several records must advance its own index by 29. For example, i1 = 10 reads
            // str[10] through str[38].
            IDbConnection dbConnection = null;
            SqlCeParameter[] aParams = null;
            SqlCeParameter param = null;
            SqlCeDataReader dReader = null;

            try
            {
                int index = 0;
                aParams = new SqlCeParameter[29];
                // new Guid throws FormatException on text that is not a Guid. Convert.ToInt32 and
                // Convert.ToDateTime throw FormatException on non-numeric or non-date text,
                // including an empty string. A malformed field therefore stops the import before
                // any database access.
                aParams[index++] = new SqlCeParameter("@Id", new Guid(str[i1++]));
                aParams[index++] = new SqlCeParameter("@bldg_name", str[i1++]);
                aParams[index++] = new SqlCeParameter("@addr_no", str[i1++]);
                aParams[index++] = new SqlCeParameter("@street_pfx", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@street_name", str[i1++]);
                aParams[index++] = new SqlCeParameter("@street_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@addr2", str[i1++]);
                aParams[index++] = new SqlCeParameter("@city", str[i1++]);
                aParams[index++] = new SqlCeParameter("@state", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@zip_code", str[i1++]);
                aParams[index++] = new SqlCeParameter("@parcel_no", str[i1++]);
                aParams[index++] = new SqlCeParameter("@occu_id", str[i1++]);
                aParams[index++] = new SqlCeParameter("@preplan_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@firefighter", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@fire_station", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@insp_district", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@response_dist", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@suit", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Box", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@County", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Township", str[i1++]);
                aParams[index++] = new SqlCeParameter("@firedept_id", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@isactive", str[i1++]);
                aParams[index++] = new SqlCeParameter("@isuploaded", str[i1++]);
                aParams[index++] = new SqlCeParameter("@status", str[i1++]);

                // A separate @Id parameter object carries the same Guid for the existence check,
                // leaving aParams intact for the write that follows.
                param = new SqlCeParameter("@Id", aParams[0].Value);
                dbConnection = DBHelper.getConnection();
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, "SELECT " +
                    "db_bldginfo_bldg_Id, " + 
                    "db_bldginfo_lastmod_dt" +
                    " FROM Tbl_Bldg_Info" +
                    " WHERE db_bldginfo_bldg_Id=@Id",
                        param);
                // Any row with this id means update; otherwise insert. Either way the reader and
                // its connection are released and a fresh connection is opened, so the write never
                // shares a connection with an open reader.
                if (dReader.Read())
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    // The UPDATE overwrites every column with the imported values, including
                    // creator, dates, upload flag and status; nothing is stamped locally.
                    DBHelper.ExecuteNonQuery(dbConnection, "UPDATE Tbl_Bldg_Info SET " +
                    "db_bldginfo_bldg_Id = @Id, " +
                    "db_bldginfo_bldg_name = @bldg_name, " +
                    "db_bldginfo_addr_no = @addr_no, " +
                    "db_bldginfo_street_pfx = @street_pfx, " +
                    "db_bldginfo_street_name = @street_name, " +
                    "db_bldginfo_street_type = @street_type, " +
                    "db_bldginfo_addr2 = @addr2, " +
                    "db_bldginfo_city = @city, " +
                    "db_bldginfo_state = @state, " +
                    "db_bldginfo_zip_code = @zip_code, " +
                    "db_bldginfo_parcel_no = @parcel_no, " +
                    "db_bldginfo_occu_id = @occu_id, " +
                    "db_bldginfo_preplan_dt = @preplan_dt, " +
                    "db_bldginfo_firefighter = @firefighter, " +
                    "db_bldginfo_fire_station = @fire_station, " +
                    "db_bldginfo_insp_district = @insp_district, " +
                    "db_bldginfo_response_dist = @response_dist, " +
                    "db_bldginfo_suit = @suit, " +
                    "db_bldginfo_Box = @Box, " +
                    "db_bldginfo_County = @County, " +
                    "db_bldginfo_Township = @Township, " +
                    "db_bldginfo_firedept_id = @firedept_id, " +
                    "db_bldginfo_created_by = @created_by, " +
                    "db_bldginfo_created_dt = @created_dt, " +
                    "db_bldginfo_lastmod_by = @lastmod_by, " +
                    "db_bldginfo_lastmod_dt = @lastmod_dt, " +
                    "db_bldginfo_isactive = @isactive, " +
                    "db_bldginfo_isuploaded = @isuploaded, " +
                    "db_bldginfo_status = @status " +
                    "WHERE db_bldginfo_bldg_Id=@Id", aParams);
                }
                else
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    // A positional INSERT whose 29 placeholders follow the table's column order,
                    // the same order in which the parameters were built above.
                    DBHelper.ExecuteNonQuery(dbConnection, "INSERT INTO Tbl_Bldg_Info " +
                        "VALUES (@Id, @bldg_name, @addr_no, @street_pfx, @street_name, " +
                        "@street_type, @addr2, @city, @state, @zip_code, @parcel_no, @occu_id, @preplan_dt, " +
                        "@firefighter, @fire_station, @insp_district, @response_dist, @suit, @Box, @County, @Township, @firedept_id, @Created_by, " +
                        "@created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)", aParams);
                }
            }
            finally
            {
                if (dReader != null)
                {
                    if (!dReader.IsClosed)
                        dReader.Close();
                    dReader = null;
                }
                param = null;
                aParams = null;
                DBHelper.CloseConnection(dbConnection);
            }
        }

        /// <summary>
        /// This function is used to import a building details record
        /// </summary>
        /// <param name="str">The Array containing the values for the table</param>
        /// <param name="i1">the counter</param>
        public static void ImportBuildingDetails(string[] str, int i1)
        {
            // Inserts or updates one Tbl_Bldg_Dtls row from 85 consecutive strings of str,
            // starting at i1. It uses the same read, release, reopen and update-or-insert steps as
            // ImportBuildingInfo. The caller's index is not advanced, so the caller must move it
            // on by 85 per record.
            IDbConnection dbConnection = null;
            SqlCeParameter[] aParams = null;
            SqlCeParameter param = null;
            SqlCeDataReader dReader = null;

            try
            {
                int index = 0;
                aParams = new SqlCeParameter[85];

                // The field order in str is fixed by this sequence. Integer, double and date
                // fields throw FormatException on empty text, except the last-inspection date
                // handled below.
                aParams[index++] = new SqlCeParameter("@bldg_Id", new Guid(str[i1++]));
                aParams[index++] = new SqlCeParameter("@Keyholder_Name", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Keyholder_Ph", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Keyholder_AltPh", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Owner_Name", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Owner_Ph", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Owner_AltPh", str[i1++]);
                aParams[index++] = new SqlCeParameter("@act_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@prop_ownshp", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@revenue", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@no_of_emp", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@other", str[i1++]);
                aParams[index++] = new SqlCeParameter("@NFIRS_no", str[i1++]);
                aParams[index++] = new SqlCeParameter("@stor_abv_grd", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@stor_belw_grd", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@prop_use", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@mix_use", str[i1++]);
                aParams[index++] = new SqlCeParameter("@struct_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@bldg_stat", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@construct_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@roof_cover", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@bldg_class", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@expo_sep", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@access", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@ttl_flr_area", str[i1++]);
                aParams[index++] = new SqlCeParameter("@lightwt_conston", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@roof_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@location", Convert.ToInt32(str[i1++]));
                // The footprint area is the only field parsed as a double.
                aParams[index++] = new SqlCeParameter("@ftprnt_area", Convert.ToDouble(str[i1++]));
                aParams[index++] = new SqlCeParameter("@occupant_load", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@occupant_mobil", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@warn_alrm", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@exist_sys", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@reg_oversight", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@human_act", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@poss_res_occ", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@ctrl_cap", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@hazard_idx", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@fire_load", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@fire_flw_avbl", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@fve_yrs_insp", Convert.ToInt32(str[i1++]));

                // The last-inspection date is the only field that may be empty. Empty text stores
                // DBNull, and i1 still advances so the later fields stay aligned.
                if(str[i1] == "")
                {
                    aParams[index++] = new SqlCeParameter("@fve_yrs_last_insp_Date", DBNull.Value);
                    i1++;
                }
                else
                    aParams[index++] = new SqlCeParameter("@fve_yrs_last_insp_Date", Convert.ToDateTime(str[i1++]));

                aParams[index++] = new SqlCeParameter("@stand_pipe", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@sprinklers", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@per_fam_loss", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@busloss_mincasual", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@modeco_sevcasul", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@sevecho_tx_job_loss", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@maj_com_los", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@FireFlow_rqd", str[i1++]);
                aParams[index++] = new SqlCeParameter("@FirePump_GPM", str[i1++]);
                aParams[index++] = new SqlCeParameter("@standpipe_conntype", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@sprinkler_conntype", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@Hyd1_Id", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd1_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd1_Dist", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd1_GPM", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd1_Latitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd1_Longitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_Id", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_Dist", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_GPM", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_Latitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd2_Longitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_Id", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_Dist", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_GPM", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_Latitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd3_Longitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_Id", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_Dist", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_GPM", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_Latitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Hyd4_Longitude", str[i1++]);
                aParams[index++] = new SqlCeParameter("@firedept_id", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@isactive", str[i1++]);
                aParams[index++] = new SqlCeParameter("@isuploaded", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Status", str[i1++]);

                // The existence check uses a separate @Id parameter with the same Guid. The WHERE
                // clause of the UPDATE uses @bldg_Id from aParams.
                param = new SqlCeParameter("@Id", aParams[0].Value);
                dbConnection = DBHelper.getConnection();
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, "SELECT " +
                    "db_bldgDtls_bldg_Id, " + 
                    "db_bldgDtls_lastmod_dt" +
                    " FROM Tbl_Bldg_Dtls" +
                    " WHERE db_bldgDtls_bldg_Id=@Id ", param);
                if (dReader.Read())
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    // Overwrites every details column with the imported values, including the
                    // audit and sync columns.
                    DBHelper.ExecuteNonQuery(dbConnection, "UPDATE Tbl_Bldg_Dtls " +
                        "SET db_bldgDtls_bldg_Id = @bldg_Id, db_bldgDtls_Keyholder_Name = " +
                        "@Keyholder_Name, db_bldgDtls_Keyholder_Ph = @Keyholder_Ph, " +
                        "db_bldgDtls_Keyholder_AltPh = @Keyholder_AltPh, db_bldgDtls_Owner_Name = " +
                        "@Owner_Name, db_bldgDtls_Owner_Ph = @Owner_Ph, db_bldgDtls_Owner_AltPh = " +
                        "@Owner_AltPh, db_bldgDtls_act_type = @act_type, db_bldgDtls_prop_ownshp = " +
                        "@prop_ownshp, db_bldgDtls_revenue = @revenue, db_bldgDtls_no_of_emp = @no_of_emp, " +
                        "db_bldgDtls_other = @other, db_bldgDtls_NFIRS_no = @NFIRS_no, db_bldgDtls_stor_abv_grd = " +
                        "@stor_abv_grd, db_bldgDtls_stor_belw_grd = @stor_belw_grd, db_bldgDtls_prop_use = " +
                        "@prop_use, db_bldgDtls_mix_use = @mix_use, db_bldgDtls_struct_type = @struct_type, " +
                        "db_bldgDtls_bldg_stat = @bldg_stat, db_bldgDtls_construct_type = @construct_type, " +
                        "db_bldgDtls_roof_cover = @roof_cover, db_bldgDtls_bldg_class = @bldg_class, " +
                        "db_bldgDtls_expo_sep = @expo_sep, db_bldgDtls_access = @access, db_bldgDtls_ttl_flr_area = " +
                        "@ttl_flr_area, db_bldgDtls_lightwt_conston = @lightwt_conston, db_bldgDtls_roof_type = " +
                        "@roof_type, db_bldgDtls_location = @location, db_bldgDtls_ftprnt_area = @ftprnt_area, " +
                        "db_bldgDtls_occupant_load = @occupant_load, db_bldgDtls_occupant_mobil = @occupant_mobil, " +
                        "db_bldgDtls_warn_alrm = @warn_alrm, db_bldgDtls_exist_sys = @exist_sys, db_bldgDtls_reg_oversight = " +
                        "@reg_oversight, db_bldgDtls_human_act = @human_act, db_bldgDtls_poss_res_occ = @poss_res_occ, " +
                        "db_bldgDtls_ctrl_cap = @ctrl_cap, db_bldgDtls_hazard_idx = @hazard_idx, db_bldgDtls_fire_load = " +
                        "@fire_load, db_bldgDtls_fire_flw_avbl = @fire_flw_avbl, db_bldgDtls_fve_yrs_insp = @fve_yrs_insp, " +
                        "db_bldgDtls_fve_yrs_last_insp_Date = @fve_yrs_last_insp_Date, db_bldgDtls_stand_pipe = @stand_pipe, " +
                        "db_bldgDtls_sprinklers = @sprinklers, db_bldgDtls_per_fam_loss = @per_fam_loss, " +
                        "db_bldgDtls_busloss_mincasual = @busloss_mincasual, db_bldgDtls_modeco_sevcasul = @modeco_sevcasul, " +
                        "db_bldgDtls_sevecho_tx_job_loss = @sevecho_tx_job_loss, db_bldgDtls_maj_com_los = @maj_com_los, " +
                        "db_bldgDtls_FireFlow_rqd = @FireFlow_rqd, db_bldgDtls_FirePump_GPM = @FirePump_GPM, db_bldgDtls_standpipe_conntype = " +
                        "@standpipe_conntype, db_bldgDtls_sprinkler_conntype = @sprinkler_conntype, db_bldgDtls_Hyd1_Id = @Hyd1_Id, " +
                        "db_bldgDtls_Hyd1_Loc = @Hyd1_Loc, db_bldgDtls_Hyd1_Dist = @Hyd1_Dist, db_bldgDtls_Hyd1_GPM = @Hyd1_GPM, " +
                        "db_bldgDtls_Hyd1_Latitude = @Hyd1_Latitude, db_bldgDtls_Hyd1_Longitude = @Hyd1_Longitude, db_bldgDtls_Hyd2_Id = " +
                        "@Hyd2_Id, db_bldgDtls_Hyd2_Loc = @Hyd2_Loc, db_bldgDtls_Hyd2_Dist = @Hyd2_Dist, db_bldgDtls_Hyd2_GPM = @Hyd2_GPM, " +
                        "db_bldgDtls_Hyd2_Latitude = @Hyd2_Latitude, db_bldgDtls_Hyd2_Longitude = @Hyd2_Longitude, db_bldgDtls_Hyd3_Id = " +
                        "@Hyd3_Id, db_bldgDtls_Hyd3_Loc = @Hyd3_Loc, db_bldgDtls_Hyd3_Dist = @Hyd3_Dist, db_bldgDtls_Hyd3_GPM = @Hyd3_GPM, " +
                        "db_bldgDtls_Hyd3_Latitude = @Hyd3_Latitude, db_bldgDtls_Hyd3_Longitude = @Hyd3_Longitude, db_bldgDtls_Hyd4_Id = " +
                        "@Hyd4_Id, db_bldgDtls_Hyd4_Loc = @Hyd4_Loc, db_bldgDtls_Hyd4_Dist = @Hyd4_Dist, db_bldgDtls_Hyd4_GPM = @Hyd4_GPM, " +
                        "db_bldgDtls_Hyd4_Latitude = @Hyd4_Latitude, db_bldgDtls_Hyd4_Longitude = @Hyd4_Longitude, db_bldgDtls_firedept_id = " +
                        "@firedept_id, db_bldgDtls_created_by = @created_by, db_bldgDtls_created_dt = @created_dt, db_bldgDtls_lastmod_by = " +
                        "@lastmod_by, db_bldgDtls_lastmod_dt = @lastmod_dt, db_bldgDtls_isactive = @isactive, db_bldgDtls_isuploaded = " +
                        "@isuploaded, db_bldgDtls_Status = @Status WHERE db_bldgDtls_bldg_Id=@bldg_Id", aParams);
                }
                else
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    // A positional INSERT whose 85 placeholders follow the order of aParams and,
                    // by position, the table's columns.
                    DBHelper.ExecuteNonQuery(dbConnection, "INSERT INTO" +
                        " Tbl_Bldg_Dtls VALUES (@bldg_Id, @Keyholder_Name, @Keyholder_Ph, @Keyholder_AltPh, @Owner_Name, @Owner_Ph, @Owner_AltPh, @act_type, @prop_ownshp, @revenue, @no_of_emp, @other, @NFIRS_no, @stor_abv_grd, @stor_belw_grd, @prop_use, @mix_use, @struct_type, @bldg_stat, @construct_type, @roof_cover, @bldg_class, @expo_sep, @access, @ttl_flr_area, @lightwt_conston, @roof_type, @location, @ftprnt_area, @occupant_load, @occupant_mobil, @warn_alrm, @exist_sys, @reg_oversight, @human_act, @poss_res_occ, @ctrl_cap, @hazard_idx, @fire_load, @fire_flw_avbl, @fve_yrs_insp, @fve_yrs_last_insp_Date, @stand_pipe, @sprinklers, @per_fam_loss, @busloss_mincasual, @modeco_sevcasul, @sevecho_tx_job_loss, @maj_com_los, @FireFlow_rqd, @FirePump_GPM, @standpipe_conntype, @sprinkler_conntype, @Hyd1_Id, @Hyd1_Loc, @Hyd1_Dist, @Hyd1_GPM, @Hyd1_Latitude, @Hyd1_Longitude, @Hyd2_Id, @Hyd2_Loc, @Hyd2_Dist, @Hyd2_GPM, @Hyd2_Latitude, @Hyd2_Longitude, @Hyd3_Id, @Hyd3_Loc, @Hyd3_Dist, @Hyd3_GPM, @Hyd3_Latitude, @Hyd3_Longitude, @Hyd4_Id, @Hyd4_Loc, @Hyd4_Dist, @Hyd4_GPM, @Hyd4_Latitude, @Hyd4_Longitude, @firedept_id, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @Status)", aParams);
                }
            }
            finally
            {
                if (dReader != null)
                {
                    if (!dReader.IsClosed)
                        dReader.Close();
                    dReader = null;
                }
                DBHelper.CloseConnection(dbConnection);
                param = null;
                aParams = null;
            }
        }

        /// <summary>
        /// This function is used to import a building Layout record
        /// </summary>
        /// <param name="str">The Array containing the values for the table</param>
        /// <param name="i1">the counter</param>
        public static void ImportBuildingLayout(string[] str, int i1)
        {
            // Inserts or updates one Tbl_Bldg_Layout row from 29 consecutive strings of str,
            // starting at i1. It uses the same existence check, connection reopen and
            // update-or-insert choice as the other import methods. The caller must advance its own
            // index by 29.
            IDbConnection dbConnection = null;
            SqlCeParameter[] aParams = null;
            SqlCeParameter param = null;
            SqlCeDataReader dReader = null;

            try
            {
                aParams = new SqlCeParameter[29];
                int index = 0;
                aParams[index++] = new SqlCeParameter("@bldg_Id", new Guid(str[i1++]));
                aParams[index++] = new SqlCeParameter("@sprink_conn", str[i1++]);
                aParams[index++] = new SqlCeParameter("@annunciator", str[i1++]);
                aParams[index++] = new SqlCeParameter("@facp", str[i1++]);
                aParams[index++] = new SqlCeParameter("@roof", str[i1++]);
                aParams[index++] = new SqlCeParameter("@knox_box", str[i1++]);
                aParams[index++] = new SqlCeParameter("@floor", str[i1++]);
                aParams[index++] = new SqlCeParameter("@wtr_main_off", str[i1++]);
                aParams[index++] = new SqlCeParameter("@elect_off", str[i1++]);
                aParams[index++] = new SqlCeParameter("@gas_off", str[i1++]);
                // Together with the department id, the two user ids and the two dates, these
                // detection, power and extinguishing fields are the values converted here, and
                // they throw FormatException on empty text.
                aParams[index++] = new SqlCeParameter("@detect_presnt", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@detect_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@power_supp", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@autoext_presnt", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@autoext_type", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@autoext_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@extrm_hazard", str[i1++]);
                aParams[index++] = new SqlCeParameter("@misc_note", str[i1++]);
                aParams[index++] = new SqlCeParameter("@FirePump_Loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@Exposures", str[i1++]);
                aParams[index++] = new SqlCeParameter("@standpipe_loc", str[i1++]);
                aParams[index++] = new SqlCeParameter("@firedept_id", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@created_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_by", Convert.ToInt32(str[i1++]));
                aParams[index++] = new SqlCeParameter("@lastmod_dt", Convert.ToDateTime(str[i1++]));
                aParams[index++] = new SqlCeParameter("@isactive", str[i1++]);
                aParams[index++] = new SqlCeParameter("@isuploaded", str[i1++]);
                aParams[index++] = new SqlCeParameter("@status", str[i1++]);

                param = new SqlCeParameter("@Id", aParams[0].Value);
                dbConnection = DBHelper.getConnection();
                // Layout rows are keyed by db_bldginfo_bldg_Id, the same column name used in
                // Tbl_Bldg_Info, not by a layout-prefixed id.
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, "SELECT " +
                    "db_bldginfo_bldg_Id, " + 
                    "db_bldg_layout_lastmod_dt" +
                    " FROM Tbl_Bldg_Layout" +
                    " WHERE db_bldginfo_bldg_Id=@Id", 
                    param);
                if (dReader.Read())
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    DBHelper.ExecuteNonQuery(dbConnection, "UPDATE Tbl_Bldg_Layout SET" +
                        " db_bldginfo_bldg_Id = @bldg_Id, db_bldg_layout_sprink_conn = @sprink_conn," +
                        " db_bldg_layout_annunciator = @annunciator, db_bldg_layout_facp = @facp," +
                        " db_bldg_layout_roof = @roof, db_bldg_layout_knox_box = @knox_box, " +
                        "db_bldg_layout_floor = @floor, db_bldg_layout_wtr_main_off = @wtr_main_off, " +
                        "db_bldg_layout_elect_off = @elect_off, db_bldg_layout_gas_off = @gas_off," +
                        " db_bldg_layout_detect_presnt = @detect_presnt, db_bldg_layout_detect_type = @detect_type, " +
                        "db_bldg_layout_power_supp = @power_supp, db_bldg_layout_autoext_presnt = @autoext_presnt, " +
                        "db_bldg_layout_autoext_type = @autoext_type, db_bldg_layout_autoext_Loc = @autoext_Loc, " +
                        "db_bldg_layout_extrm_hazard = @extrm_hazard, db_bldg_layout_misc_note = @misc_note, " +
                        "db_bldg_layout_FirePump_Loc = @FirePump_Loc, db_bldg_layout_Exposures = @Exposures, " +
                        "db_bldg_layout_standpipe_loc = @standpipe_loc, db_bldg_layout_firedept_id = @firedept_id, " +
                        "db_bldg_layout_created_by = @created_by, db_bldg_layout_created_dt = @created_dt, " +
                        "db_bldg_layout_lastmod_by = @lastmod_by, db_bldg_layout_lastmod_dt = @lastmod_dt, " +
                        "db_bldg_layout_isactive = @isactive, db_bldg_layout_isuploaded = @isuploaded," +
                        " db_bldg_layout_status = @status WHERE db_bldginfo_bldg_Id=@bldg_Id", aParams);
                }
                else
                {
                    dReader.Close();
                    DBHelper.CloseConnection(dbConnection);
                    dbConnection = DBHelper.getConnection();
                    DBHelper.ExecuteNonQuery(dbConnection, "INSERT INTO Tbl_Bldg_Layout " +
                        "VALUES (@bldg_Id, @sprink_conn, @annunciator, @facp, @roof, @knox_box, @floor," +
                        " @wtr_main_off, @elect_off, @gas_off, @detect_presnt, @detect_type, @power_supp, " +
                        "@autoext_presnt, @autoext_type, @autoext_Loc, @extrm_hazard, @misc_note, " +
                        "@FirePump_Loc, @Exposures, @standpipe_loc, @firedept_id, @created_by, " +
                        "@created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)", aParams);
                }
            }
            finally
            {
                if (dReader != null)
                {
                    if (!dReader.IsClosed)
                        dReader.Close();
                    dReader = null;
                }
                DBHelper.CloseConnection(dbConnection);
                aParams = null;
            }
        }       

        /// <summary>
        /// This returns all Active Bldg IDS of the given Fire Depts
        /// </summary>
        /// <param name="DeptId">The Fire Dept ID</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs</param>
        /// <returns>Array List of ActiveBldgIds</returns>
        public ArrayList GetActiveBuildingIds(Int32 DeptId, String[] AddtlFireDeptIds)
        {
            return GetActiveBuildingIds(DeptId, AddtlFireDeptIds, CommonAppInfo.str_Empty);
        }

        /// <summary>
        /// This returns all Active Bldg IDS of the given Fire Depts
        /// </summary>
        /// <param name="DeptId">The Fire Dept ID</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs</param>
        /// <param name="filter">Additional condition appended to the WHERE clause</param>
        /// <returns>Array List of ActiveBldgIds</returns>
        public ArrayList GetActiveBuildingIds(Int32 DeptId, String[] AddtlFireDeptIds, String filter)
        {
            // Returns the Guid ids of buildings whose active flag is Y in the primary and
            // additional departments, in the order the database returns them. The filter is
            // appended verbatim right after the closing quote of 'Y', so it must start with a
            // space and a connective. For example, " AND db_bldginfo_city like 'X%'" yields
            // ...like 'Y' AND db_bldginfo_city like 'X%' AND db_bldginfo_firedept_id in ('3').
            IDbConnection dbConnection = null;
            ArrayList arrBldgIds = new ArrayList();
            SqlCeDataReader dReader = null;
            try
            {
                // Builds the same department list as GetQuery: additional ids quoted first and the
                // primary id last.
                String Deptid = "";
                if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length != 0)
                {
                    for (Int32 AddtlFireDeptIdsCount = 0; AddtlFireDeptIdsCount <
                        AddtlFireDeptIds.Length; AddtlFireDeptIdsCount++)
                    {
                        Deptid += "'" + (AddtlFireDeptIds[AddtlFireDeptIdsCount] ?? "").Replace("'", "''") + "',";
                    }
                    Deptid += "'" + DeptId.ToString() + "'";
                }
                else Deptid = "'" + DeptId.ToString() + "'";
                String strSQLFin = "SELECT db_bldginfo_bldg_Id " +
                        "FROM Tbl_Bldg_Info WHERE db_bldginfo_isactive like 'Y'" +
                         filter + " AND db_bldginfo_firedept_id in (" +
                         Deptid + ")";

                dbConnection = DBHelper.getConnection();
                // The query has no placeholders, so null is passed for the parameters.
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, strSQLFin, null);

                while (dReader.Read())
                {
                    // GetGuid requires the id column to hold Guid values.
                    Guid BuildingID = dReader.GetGuid(0);
                    arrBldgIds.Add(BuildingID);
                }
                dReader.Close();
            }
            catch (Exception exp)
            {
                arrBldgIds = null;
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return arrBldgIds;
        }

        /// <summary>
        /// This returns all Active RPP Owner IDS of the given Fire Depts
        /// </summary>
        /// <param name="DeptId">The Fire Dept ID</param>
        /// <param name="AddtlFireDeptIds">The additional Fire Dept IDs</param>
        /// <param name="filter">Additional condition appended to the WHERE clause</param>
        /// <returns>Array List of ActiveRPPOwnerIds</returns>
        public ArrayList GetActiveRPPOwnerIds(Int32 DeptId, String[] AddtlFireDeptIds, String filter)
        {
            // Owner counterpart of GetActiveBuildingIds. It returns the integer ids of active
            // owners in the departments and appends the filter verbatim after 'Y' in the same way.
            // Unlike GetRPPQuery, it does not require an active pre-plan header, so owners without
            // one are included.
            IDbConnection dbConnection = null;
            ArrayList arrRPPOwnerIds = new ArrayList();
            SqlCeDataReader dReader = null;
            try
            {
                String Deptid = "";
                if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length != 0)
                {
                    for (Int32 AddtlFireDeptIdsCount = 0; AddtlFireDeptIdsCount <
                        AddtlFireDeptIds.Length; AddtlFireDeptIdsCount++)
                    {
                        Deptid += "'" + (AddtlFireDeptIds[AddtlFireDeptIdsCount] ?? "").Replace("'", "''") + "',";
                    }
                    Deptid += "'" + DeptId.ToString() + "'";
                }
                else Deptid = "'" + DeptId.ToString() + "'";
                String strSQLFin = "SELECT db_owner_id " +
                        "FROM Tbl_Res_Owners WHERE db_isactive like 'Y'" +
                         filter + " AND db_firedept_id in (" +
                         Deptid + ")";

                dbConnection = DBHelper.getConnection();
                dReader = (SqlCeDataReader)DBHelper.ExecuteReader(dbConnection, strSQLFin, null);

                while (dReader.Read())
                {
                    // Read with GetInt32, so db_owner_id must hold integer values.
                    Int32 OwnerID = dReader.GetInt32(0);
                    arrRPPOwnerIds.Add(OwnerID);
                }
                dReader.Close();
            }
            catch (Exception exp)
            {
                arrRPPOwnerIds = null;
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return arrRPPOwnerIds;
        }

        /// <summary>
        /// This inserts a new record into tbl_bldg_info 
        /// </summary>
        /// <param name="insertFields">Fields to insert comma separated</param>
        /// <param name="insertValues">Values associated with the fields above</param>
        /// <param name="Do">The Data Object for the Building Locstion Class</param>
        /// <returns></returns>
        public static bool InsertBuildingInfoRecord(string insertFields, string insertValues, BuildingInfoDO Do)
        {
            // Builds the INSERT entirely as text. insertFields and insertValues are spliced in
            // verbatim between the id and the fixed trailing columns, so each must end with a
            // comma and both must list the same number of items. For example,
            // "db_bldginfo_bldg_name, " with "'Depot', " gives (db_bldginfo_bldg_Id,
            // db_bldginfo_bldg_name, db_bldginfo_firedept_id, ...) VALUES ('<id>', 'Depot',
            // '<dept>', ...). Text values must carry their own quotes.
            bool ret = false;
            IDbConnection dbConnection = null;
            // The trailing values set creator and modifier to the user and both dates to
            // getdate(). They set the active and upload flags to CommonAppInfo.str_N and the
            // status to CommonAppInfo.Status_A. The id, department and user are quoted as text.
            string insertBuildingInfo = "INSERT INTO tbl_bldg_info (db_bldginfo_bldg_Id, " + insertFields +
                    " db_bldginfo_firedept_id, db_bldginfo_created_by, db_bldginfo_created_dt, db_bldginfo_lastmod_by, " +
                    "db_bldginfo_lastmod_dt, db_bldginfo_isactive, db_bldginfo_isuploaded, db_bldginfo_status)  " +
                    "VALUES ('" + Do.BuildingId.ToString() + "', " + insertValues + " '"+ Do.FireDepartmentId.ToString() +
                    "','" + Do.UserId.ToString() + "',getdate(),'" + Do.UserId.ToString() + "',getdate(),'" + CommonAppInfo.str_N + "','" +
                    CommonAppInfo.str_N + "','" + CommonAppInfo.Status_A + "')";
                   

            // The complete statement, including the spliced values, is logged at Info level before
            // it runs.
            _log.Info("SQL: " + insertBuildingInfo);

            try
            {
                dbConnection = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(dbConnection, insertBuildingInfo);
                // Set only after ExecuteNonQuery returns. A failure is rethrown, so callers get
                // either true or an exception.
                ret = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                DBHelper.CloseConnection(dbConnection);
            }
            return ret;
        }
    }
}
