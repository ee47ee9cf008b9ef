/*
 * Reads building records for one fire department by building inline SQL, running it through
 * DBHelper and passing the results on to the caller's ProcessReader argument. Each pre-plan
 * listing joins Tbl_Bldg_Info to CommercialUsers, and most also join BldgPrePlan. Each binds the
 * department ID as a named parameter and differs from the others only in which PrePlanStatus and
 * PrePlanChargeStatus codes it lets through. The short overloads pass a null BldgInfo, so
 * GetFilterSql adds no clauses. The long overloads append the AND clauses that GetFilterSql builds
 * from the BldgInfo's name, number, street and year. GetBuildingsByAddress looks for an exact
 * match on every address part instead.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// The class holds no fields, so calls share no state and can be made in any order. Every
    /// public method is virtual.
    /// </summary>
    public class BldgInfoDataAccess_OLD
    {        
        /// <summary>
        /// The null BldgInfo makes the filter text empty, so every pending pre-plan of the
        /// department is read.
        /// </summary>
        public virtual void GetPendingPrePlans(int fireDeptID ,int year, ProcessReader del)
        {                        
            BldgInfo bldgInfo = null;
            GetPendingPrePlans(fireDeptID, year,del, bldgInfo);
        }

        public virtual void GetPendingPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            // Only this listing passes paymentFlag true. A non-null BldgInfo therefore also limits
            // BldgPrePlan.YEAR to its PrePlanYear. Any filter parameters go into paramList before
            // the department parameter is added below.
            string filterSql = GetFilterSql(bldgInfo, true, false, paramList);

            // Listing the tables with commas and putting the join tests in WHERE works as an inner
            // join. A building with no CommercialUsers row or no BldgPrePlan row is left out, and
            // a building with several matching BldgPrePlan rows appears once per row. PaymentType
            // is 'Check' when AuthorizationCode is null and 'CreditCard' otherwise. Pending means
            // status S, C or M with a charge status other than A. A null charge status fails the
            // NOT IN test, so such a row is not listed.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, "+
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            " WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id" +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id" +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanStatus in ('S', 'C', 'M')" +
                            " AND BldgPrePlan.PrePlanChargeStatus not in ('A')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            // This binds the db_bldginfo_firedept_id placeholder used in the query text. The
            // filter clauses use their own filter_ names, so the two sets of names do not clash.
            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));            

            // The method returns void, so results reach the caller only through the ProcessReader
            // argument handed on here.
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);

        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every approved pre-plan of the department is
        /// read.
        /// </summary>
        public virtual void GetApprovedPrePlans(int fireDeptID ,int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetApprovedPrePlans(fireDeptID, year,del, bldgInfo);
        }

        public virtual void GetApprovedPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            // paymentFlag is false here, so only the building-side filters from BldgInfo apply,
            // not the BldgPrePlan.YEAR test.
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Approved requires both PrePlanStatus and PrePlanChargeStatus to be A. The other
            // joins and active-flag tests match GetPendingPrePlans.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            "WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id" +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanStatus in ('A')" +
                            " AND BldgPrePlan.PrePlanChargeStatus in ('A')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every completed pre-plan of the department
        /// is read.
        /// </summary>
        public virtual void GetCompletedPrePlans(int fireDeptID ,int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetCompletedPrePlans(fireDeptID, year, del, bldgInfo);
        }

        public virtual void GetCompletedPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Completed uses the same S, C or M statuses as pending but needs charge status A.
            // Pending and completed therefore split those statuses by charge status. A row with a
            // null charge status falls in neither.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            "WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id" +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanStatus in ('S', 'C', 'M')" +
                            " AND BldgPrePlan.PrePlanChargeStatus in ('A')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every denied pre-plan of the department is
        /// read.
        /// </summary>
        public virtual void GetDeniedPrePlans(int fireDeptID ,int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetDeniedPrePlans(fireDeptID, year, del, bldgInfo);
        }

        public virtual void GetDeniedPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Denied needs status D and has no test on PrePlanChargeStatus, so any charge status
            // passes, null included.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            "WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id" +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanStatus in ('D')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
            
        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every unpaid pre-plan of the department is
        /// read.
        /// </summary>
        public virtual void GetNotPaidPrePlans(int fireDeptID ,int year, ProcessReader del)
        {            
            BldgInfo bldgInfo = null;
            GetNotPaidPrePlans(fireDeptID, year, del, bldgInfo);

        }

        public virtual void GetNotPaidPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Not paid means status A with a charge status other than A. Approved needs both to be
            // A, so the two listings never share a row. A null charge status is in neither.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            "WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id" +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanStatus in ('A')" +
                            " AND BldgPrePlan.PrePlanChargeStatus not in ('A')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);

        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every pre-plan with charge status C is read.
        /// </summary>
        public virtual void GetCheckPrePlans(int fireDeptID ,int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetCheckPrePlans(fireDeptID, year, del, bldgInfo);
        }

        public virtual void GetCheckPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Only charge status C is tested, with no PrePlanStatus condition. A row can also
            // appear in another listing: status S with charge C passes both this query and
            // GetPendingPrePlans.
            string Query = "Select Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                            " case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                            " BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                            "FROM Tbl_Bldg_Info, CommercialUsers, BldgPrePlan " +
                            "WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" +
                            " AND BldgPrePlan.PrePlanChargeStatus in ('C')" +
                            " AND BldgPrePlan.db_status = 'A'" +
                            " AND BldgPrePlan.db_isactive = 'Y'" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));
            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }

        /// <summary>
        /// With a null BldgInfo no filter is added, so every department building without a pre-plan
        /// is read.
        /// </summary>
        public virtual void GetNotStartedPrePlans(int fireDeptID, ProcessReader del)
        {        
            BldgInfo bldgInfo = null;
            GetNotStartedPrePlans(fireDeptID, del, bldgInfo);
        }
        
        public virtual void GetNotStartedPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)        
        {
            List<SqlParameter> paramList = new List<SqlParameter>();
            string filterSql = GetFilterSql(bldgInfo, false, false, paramList);

            // Lists buildings of the department that have no BldgPrePlan row at all, whatever that
            // row's status or active flag would be. Unlike the pre-plan listings, this query does
            // not test db_bldginfo_isactive. filterSql is appended after the NOT EXISTS group
            // closes, so its clauses apply to the outer Tbl_Bldg_Info row.
            string Query = "Select Tbl_Bldg_Info.* " +
                            "FROM Tbl_Bldg_Info, CommercialUsers " +
                            " WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND NOT EXISTS (select BldgPrePlan.db_bldginfo_bldg_ID " +
                                    "from BldgPrePlan " +
                                    "where BldgPrePlan.db_bldginfo_bldg_ID = Tbl_Bldg_Info.db_bldginfo_bldg_Id)" +
                            filterSql;

            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));            

            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }

        public virtual void GetPendingRegistrations(int fireDeptID, ProcessReader del)
        {
            // Like GetNotStartedPrePlans, but it also needs CommercialUsers.db_isvalidated = 'N'
            // and takes no BldgInfo, so no filter can be added.
            string Query = "Select Tbl_Bldg_Info.* " +
                            "FROM Tbl_Bldg_Info, CommercialUsers " +
                            " WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                            " AND CommercialUsers.db_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                            " AND CommercialUsers.db_isvalidated = 'N' " +
                            " AND NOT EXISTS (select BldgPrePlan.db_bldginfo_bldg_ID " +
                                    "from BldgPrePlan " +
                                    "where BldgPrePlan.db_bldginfo_bldg_ID = Tbl_Bldg_Info.db_bldginfo_bldg_Id )" ;
                        
            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }

        public virtual void GetBuildingsByAddress(BldgInfo bldgInfo, ProcessReader del)
        {
           // Every address part must match exactly, with no prefix search. bldgInfo is read
           // directly, so it must not be null. Departments are matched on the building's own
           // db_bldginfo_firedept_id, not on CommercialUsers.
           string Query = "Select * FROM Tbl_Bldg_Info " +
                " WHERE db_bldginfo_bldg_name = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_name") +
                " AND db_bldginfo_addr_no = " + DBHelper.GetSqlParameterName("db_bldginfo_addr_no");
	        
            // A missing prefix needs IS NULL, because an equality test against NULL is never true
            // in SQL. The prefix parameter is then left out of the list below, so this HasValue
            // test and the later one must stay in step.
            if (!bldgInfo.db_bldginfo_street_pfx.HasValue)
            {
                Query += " AND db_bldginfo_street_pfx is NULL";
            }
            else
            {
                Query += " AND db_bldginfo_street_pfx = " + DBHelper.GetSqlParameterName("db_bldginfo_street_pfx");
            }

                Query += " AND db_bldginfo_street_name = " + DBHelper.GetSqlParameterName("db_bldginfo_street_name");
            
            // Same handling as the prefix: a missing street type uses IS NULL, and its parameter
            // is added below only when a value is present.
            if (!bldgInfo.db_bldginfo_street_type.HasValue)
            {
                Query += " AND db_bldginfo_street_type is NULL";
            }
            else
            {
                Query += " AND db_bldginfo_street_type = " + DBHelper.GetSqlParameterName("db_bldginfo_street_type");
            }

            // Unlike the prefix and street type, addr2, city, state and zip code always use =, and
            // only active buildings are returned.
            Query += " AND db_bldginfo_addr2 = " + DBHelper.GetSqlParameterName("db_bldginfo_addr2") +
                " AND db_bldginfo_city = " + DBHelper.GetSqlParameterName("db_bldginfo_city") +
                " AND db_bldginfo_state = " + DBHelper.GetSqlParameterName("db_bldginfo_state") +
                " AND db_bldginfo_zip_code = " + DBHelper.GetSqlParameterName("db_bldginfo_zip_code") +
                " AND db_bldginfo_firedept_id = " + DBHelper.GetSqlParameterName("db_bldginfo_firedept_id") +
                " AND db_bldginfo_isactive = 'Y'";
	

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_bldg_name", bldgInfo.db_bldginfo_bldg_name));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr_no", bldgInfo.db_bldginfo_addr_no));
            
            if (bldgInfo.db_bldginfo_street_pfx.HasValue)
            {
                // The nullable prefix is turned into text and then parsed with Convert.ToInt32.
                // Its ToString must therefore give digits, or Convert.ToInt32 throws
                // FormatException; a value of 3 becomes "3" and then 3.
                paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_street_pfx",Convert.ToInt32(bldgInfo.db_bldginfo_street_pfx.ToString())));
            }

            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_street_name", bldgInfo.db_bldginfo_street_name));
            
            if (bldgInfo.db_bldginfo_street_type.HasValue)
            {
                // The street type goes through the same text-to-int step and is bound only when
                // present, matching the IS NULL branch above.
                paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_street_type", Convert.ToInt32(bldgInfo.db_bldginfo_street_type.ToString())));
            }
            
            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr2", bldgInfo.db_bldginfo_addr2));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_city", bldgInfo.db_bldginfo_city));
            // State and department ID have no HasValue check before the same text-to-int
            // conversion.
            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_state", Convert.ToInt32(bldgInfo.db_bldginfo_state.ToString())));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_zip_code", bldgInfo.db_bldginfo_zip_code));
            paramList.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", Convert.ToInt32(bldgInfo.db_bldginfo_firedept_id.ToString())));

            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);

        }

        /// <summary>
        /// Calls the three-argument overload, which writes the user's values into the SQL text as
        /// quoted literals and creates no parameters.
        /// </summary>
        public virtual string GetFilterSql(BldgInfo bldgInfo)
        {
            return GetFilterSql(bldgInfo, false, false);
        }

        /// <summary>
        /// Builds AND clauses that each begin with a space and AND, so they can be appended after
        /// an existing WHERE. It adds one parameter to paramList for each text filter it uses. It
        /// returns an empty string when bldgInfo is null.
        /// </summary>
        private string GetFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag, List<SqlParameter> paramList)
        {
            string sqlFilter = "";
            // userFlag only chooses the table name put in front of each column. Every caller in
            // this class passes false, so the columns refer to Tbl_Bldg_Info.
            string bldgInfoTableAlias = userFlag ? "BldgInfoUser" : "Tbl_Bldg_Info";

            if (bldgInfo != null)
            {
                if (!string.IsNullOrEmpty(bldgInfo.db_bldginfo_bldg_name))
                {
                    // The bound value plus '%' makes a starts-with match: 'Oak' matches 'Oak
                    // Plaza' but not 'Red Oak'. The first clause assigns sqlFilter and later ones
                    // append to it, so they join with AND in the order written.
                    sqlFilter = " AND " + bldgInfoTableAlias + ".db_bldginfo_bldg_name like " + DBHelper.GetSqlParameterName("filter_bldg_name") + " + '%'";
                    paramList.Add(DBHelper.GetSqlParameter<string>("filter_bldg_name", bldgInfo.db_bldginfo_bldg_name));
                }
                if (!string.IsNullOrEmpty(bldgInfo.db_bldginfo_addr_no))
                {
                    sqlFilter = sqlFilter + " AND " + bldgInfoTableAlias + ".db_bldginfo_addr_no like " + DBHelper.GetSqlParameterName("filter_addr_no") + " + '%'";
                    paramList.Add(DBHelper.GetSqlParameter<string>("filter_addr_no", bldgInfo.db_bldginfo_addr_no));
                }
                if (!string.IsNullOrEmpty(bldgInfo.db_bldginfo_street_name))
                {
                    sqlFilter = sqlFilter + " AND " + bldgInfoTableAlias + ".db_bldginfo_street_name like " + DBHelper.GetSqlParameterName("filter_street_name") + " + '%'";
                    paramList.Add(DBHelper.GetSqlParameter<string>("filter_street_name", bldgInfo.db_bldginfo_street_name));
                }
                // PrePlanYear is written into the SQL as a number and compared with the year of
                // db_bldginfo_lastmod_dt; 0 turns this test off. A PrePlanYear of N adds AND
                // YEAR(Tbl_Bldg_Info.db_bldginfo_lastmod_dt) = N.
                if (bldgInfo.PrePlanYear != 0)
                {
                    sqlFilter = sqlFilter + " AND YEAR(" + bldgInfoTableAlias + ".db_bldginfo_lastmod_dt) " + " = " + bldgInfo.PrePlanYear.ToString();
                }

                // The clause names BldgPrePlan, so it can only be used with a query that joins
                // that table. It is added even when PrePlanYear is 0, which gives BldgPrePlan.YEAR
                // = '0'.
                if (paymentFlag)
                {
                    sqlFilter = sqlFilter + " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                }
            }

            return sqlFilter;
        }

        /// <summary>
        /// Gives the same clauses as the private overload, but puts text values inside quoted
        /// literals with each ' doubled to ''. King's Court becomes 'King''s Court%'. No parameters
        /// are created, so the result needs no parameter list.
        /// </summary>
        public virtual string GetFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag)
        {
            
            string sqlFilter = "";
            // Set in both branches below before its first use.
            string bldgInfoTableAlias = null;

            if (userFlag)
            {
                bldgInfoTableAlias = "BldgInfoUser";
            }
            else
            {
                bldgInfoTableAlias = "Tbl_Bldg_Info";
            }


            if (bldgInfo != null)
            {
                // A null or empty string skips the clause, the same test the private overload
                // makes with string.IsNullOrEmpty.
                if (bldgInfo.db_bldginfo_bldg_name != null && !bldgInfo.db_bldginfo_bldg_name.Equals(""))
                {
                    sqlFilter = " AND " + bldgInfoTableAlias + ".db_bldginfo_bldg_name like '" + bldgInfo.db_bldginfo_bldg_name.Replace("'", "''") + "%'";
                }
                if (bldgInfo.db_bldginfo_addr_no != null && !bldgInfo.db_bldginfo_addr_no.Equals(""))
                {
                    sqlFilter = sqlFilter + " AND " + bldgInfoTableAlias + ".db_bldginfo_addr_no like '" + bldgInfo.db_bldginfo_addr_no.Replace("'", "''") + "%'";
                }
                if (bldgInfo.db_bldginfo_street_name != null && !bldgInfo.db_bldginfo_street_name.Equals(""))
                {
                    sqlFilter = sqlFilter + " AND " + bldgInfoTableAlias + ".db_bldginfo_street_name like '" + bldgInfo.db_bldginfo_street_name.Replace("'", "''") + "%'";
                }
                if (bldgInfo.PrePlanYear != 0)
                {
                    // Same year test as the private overload: the number is written directly and 0
                    // turns it off.
                    sqlFilter = sqlFilter + " AND YEAR(" + bldgInfoTableAlias + ".db_bldginfo_lastmod_dt) " + " = " + bldgInfo.PrePlanYear.ToString();
                }

                if (paymentFlag)
                {
                    // Same as the private overload: this needs BldgPrePlan in the query and is
                    // still added when PrePlanYear is 0.
                    sqlFilter = sqlFilter + " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                }
                
            }   

            return sqlFilter;
        }
    }
}
