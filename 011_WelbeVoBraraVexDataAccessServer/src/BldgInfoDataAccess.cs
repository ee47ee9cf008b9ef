/*
 * Builds SQL Server queries over Tbl_Bldg_Info and its related BldgInfoUser, CommercialUsers,
 * BldgInfoExtended, BldgPrePlan and BldgPrePlanException tables to list one fire department's
 * buildings by pre-plan state, and it also inserts, updates and deletes single building rows. Each
 * query method adds a WHERE suffix from one of the filter builders to a fixed SQL body, binds the
 * department id as @db_bldginfo_firedept_id, and passes both to DBHelper, which feeds result rows
 * to the caller's ProcessReader. Search text from a BldgInfo is written into the SQL after
 * EscapeSql doubles its quotes. A null BldgInfo gives an empty suffix. The class holds no state
 * besides its logger.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataObject.Server;
using log4net;
using System.Reflection;


namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Defines methods to manipulate the Tbl_Bldg_Info table
    /// </summary>
    public class BldgInfoDataAccess
    {
        /// <summary>
        /// Shared log4net logger named after the declaring type. The PDF-listing, multi-department
        /// listing and count methods write their finished SQL text to it at Info level before
        /// running it.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Doubles every single quote so that a value can sit inside a '...' SQL literal without
        /// closing it early, so O'Hare becomes O''Hare. Null comes back as null, and C# string
        /// concatenation then adds nothing for it. Only quotes are changed: the LIKE wildcards %
        /// and _ inside a value keep their pattern meaning in the filters that use this.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated id string into the body of an IN (...) list. Each piece is
        /// trimmed and kept only if int.TryParse accepts it, so " 3, x,12 " yields "3,12". A null
        /// input, an empty string, or a string with no parsable piece all yield an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (ids == null)
            {
                return "";
            }

            List<string> idList = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                // Trimming first lets "1, 2" parse both pieces. A piece that overflows int, such
                // as a ten-digit number above int.MaxValue, fails TryParse and is dropped silently
                // rather than throwing.
                if (int.TryParse(part.Trim(), out id))
                {
                    // The output is built from the parsed int, not from the raw piece, so only
                    // digits and a minus sign reach the SQL text, and "007" is written as "7".
                    idList.Add(id.ToString());
                }
            }

            // Pieces keep their input order. Duplicates are not removed, so "5,5" stays "5,5",
            // which IN treats the same as a single 5.
            return string.Join(",", idList.ToArray());
        }

        /// <summary>
        /// Passes a null BldgInfo to the five-argument overload, so neither search filters nor year
        /// conditions are added. The year argument is handed on unchanged.
        /// </summary>
        public virtual void GetPendingPrePlans(int fireDeptID, int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetPendingPrePlans(fireDeptID, year, del, bldgInfo);
        }

        /// <summary>
        /// Lists every building of the department whatever its active flag or status, with its
        /// commercial-user contact and mailing-address columns. The LEFT OUTER JOINs keep buildings
        /// that lack either related row and leave those columns null. A building with several
        /// CommercialUsers rows appears once per user. Only the name, address-number and
        /// street-name prefix matches from GetFilterSqlAll can narrow the list.
        /// </summary>
        public virtual void GetAllPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSqlAll(bldgInfo);
            
            string sql = @"Select Tbl_Bldg_Info.*, " +
                 @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                 @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state " +
                 @" FROM Tbl_Bldg_Info " +
                 @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                 @" LEFT OUTER JOIN CommercialUsers ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                 @" WHERE Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id" + filter;

            // The department id is the only bound parameter. The filter values are already written
            // into the SQL text.
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));


            // DBHelper runs the text with the parameter list and hands the reader to del. Rows
            // reach the caller only through that delegate, and this method returns nothing.
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: a null BldgInfo means no name, address or year narrowing in the
        /// main overload.
        /// </summary>
        public virtual void GetNotStartedPrePlans(int fireDeptID, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetNotStartedPrePlans(fireDeptID, del, bldgInfo);
        }

        /// <summary>
        /// Lists active buildings (isactive 'Y', status not 'N') of the department that have no
        /// BldgInfoUser row and no BldgPrePlan row with PrePlanStatus 'A'. When bldgInfo carries a
        /// year, both exclusions apply only to that year. A building whose user data or approved
        /// plan exists only for other years still counts as not started for the chosen year.
        /// </summary>
        public virtual void GetNotStartedPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // GetFilterSqlSpecial adds only name, address-number and street-name prefix matches on
            // Tbl_Bldg_Info. It has no year logic of its own, so the year is handled by the two
            // strings below.
            string filter = GetFilterSqlSpecial(bldgInfo);
            string yearString = "";
            string yearString2 = "";

            // PrePlanYear 0 means no year, and both strings then stay empty. The BldgInfoUser
            // subquery has no WHERE of its own, so its clause starts with " where". The
            // BldgPrePlan clause starts with " AND" because it extends that subquery's existing
            // PrePlanStatus test.
            if (bldgInfo != null && bldgInfo.PrePlanYear != 0)
            {
                // The year of a BldgInfoUser row is read from YEAR() of its last-modified date.
                // The year is compared as a quoted literal, which SQL Server converts to a number
                // for the comparison with the integer YEAR() result.
                yearString = " where YEAR(BldgInfoUser.db_bldginfo_lastmod_dt) = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString2 = " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
            }

            // The two NOT IN subqueries run over the whole BldgInfoUser and BldgPrePlan tables,
            // not just this department. Department scoping comes only from the outer test on
            // Tbl_Bldg_Info.db_bldginfo_firedept_id.
            string sql = @"Select Tbl_Bldg_Info.* " +
                 @" FROM Tbl_Bldg_Info " +
                 @" WHERE Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_bldg_info.db_bldginfo_bldg_Id not in " +
                 @" (select BldgInfoUser.db_bldginfo_bldg_ID from BldgInfoUser " + yearString + ") " +
                 @" AND Tbl_bldg_info.db_bldginfo_bldg_Id not in " +
                 @" (select BldgPrePlan.db_bldginfo_bldg_ID from BldgPrePlan " +
                 @" where BldgPrePlan.PrePlanStatus = 'A' " + yearString2 + ") " + filter;
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active BldgInfoUser rows (status not 'N') whose building has a CommercialUsers row
        /// in the department. The building must not appear in BldgPrePlan with charge status A, C
        /// or I, and must not be flagged 'Y' in BldgPrePlanException. Here the department comes
        /// from CommercialUsers.db_firedept_id, not from the building row. With a year set, every
        /// test narrows to that year.
        /// </summary>
        public virtual void GetPendingPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            // userFlag true points the search conditions at BldgInfoUser, the only building table
            // in this query. yearFl false keeps GetFilterSql from adding its own "last modified in
            // or after" test, because yearString already requires an exact year.
            string filter = GetFilterSql(bldgInfo, false, true, false);
            string yearString = "";
            string yearString2 = "";
            string yearString4 = "";
            

            // The three strings share the guard, so either all year conditions apply or none do.
            // All of them start with " AND" because each one extends an existing WHERE: the outer
            // one, the BldgPrePlan subquery's, and the BldgPrePlanException subquery's.
            if (bldgInfo != null && bldgInfo.PrePlanYear != 0)
            {
                yearString = " AND YEAR(BldgInfoUser.db_bldginfo_lastmod_dt) = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString2 = " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString4 = " AND BldgPrePlanException.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
            }



            // The comma-separated FROM with equality tests in WHERE acts as an inner join. A
            // building with two CommercialUsers rows in the department returns its BldgInfoUser
            // row twice.
            string sql = @"Select BldgInfoUser.*  FROM BldgInfoUser, " +
                         @" CommercialUsers " + 
                @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND BldgInfoUser.db_bldginfo_status != 'N' AND BldgInfoUser.db_bldginfo_isactive = 'Y'" + yearString +
                @" AND bldginfoUser.db_bldginfo_bldg_Id not in " +
                @" (select BldgPrePlan.db_bldginfo_bldg_ID from BldgPrePlan " +
                @" WHERE (( BldgPrePlan.PrePlanChargeStatus in ('A','C','I')" + yearString2 +
                @"  ) ) ) AND bldginfoUser.db_bldginfo_bldg_Id not in " + 
                @" (select BldgPrePlanException.db_bldginfo_bldg_ID from BldgPrePlanException " +
                @" WHERE BldgPrePlanException.ExeptFlag = 'Y'" + yearString4 + ")" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: passes a null BldgInfo, so the main overload adds no filter and no
        /// year restriction.
        /// </summary>
        public virtual void GetCompletedPrePlans(int fireDeptID, int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetCompletedPrePlans(fireDeptID, year, del, bldgInfo);
        }

        /// <summary>
        /// Lists active department buildings (status not 'N') that have a BldgInfoUser row. They
        /// must also have either an active plan with PrePlanStatus S, C or M and charge status A,
        /// or an exception flagged 'Y'. The LEFT OUTER JOIN then attaches each of the building's
        /// BldgPrePlan rows, not only the one that qualified it, together with derived payment
        /// columns.
        /// </summary>
        public virtual void GetCompletedPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            // All three flags are false, so the filter touches only Tbl_Bldg_Info columns. The
            // year reaches the query only through the three year strings below.
            string filter = GetFilterSql(bldgInfo, false, false, false);
            string yearString = "";
            string yearString2 = "";
            string yearString3 = "";

            // yearString begins with " where" because the BldgInfoUser subquery has no other
            // condition. The other two begin with " AND" to extend the conditions of their own
            // subqueries.
            if (bldgInfo != null && bldgInfo.PrePlanYear != 0)
            {
                yearString = " where YEAR(BldgInfoUser.db_bldginfo_lastmod_dt) = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString2 = " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString3 = " AND BldgPrePlanException.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
            }

            // DISTINCT drops only rows that match in every column. A building joined to two
            // different plan rows still appears twice, once per plan, while exact repeats are
            // collapsed.
            string sql = @"Select distinct Tbl_Bldg_Info.*, " +
                    @" BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                    @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                    @" BldgPrePlan.Amount as PaymentAmount, " +
                    @" BldgPrePlan.db_created_dt as PaymentDate " +
                    @" FROM Tbl_Bldg_Info " +
                          @" LEFT OUTER JOIN BldgPrePlan ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id " +
                          @" AND Tbl_bldg_info.db_bldginfo_bldg_Id in " +
                            @" (select BldgInfoUser.db_bldginfo_bldg_ID from BldgInfoUser " + yearString +
                            @") " +
                        @" AND ( Tbl_bldg_info.db_bldginfo_bldg_Id in " +
                            " (select BldgPrePlan.db_bldginfo_bldg_Id from BldgPrePlan " +
                        @" WHERE BldgPrePlan.PrePlanStatus in ('S', 'C', 'M') AND BldgPrePlan.PrePlanChargeStatus in ('A') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + yearString2 +
                        @" ) " +
                          @" OR " +
                        @" Tbl_bldg_info.db_bldginfo_bldg_Id in " +
                            @" (select BldgPrePlanException.db_bldginfo_bldg_ID from BldgPrePlanException " +
                            " WHERE BldgPrePlanException.ExeptFlag = 'Y'" + yearString3 +
                            @" ) " +
                        @" ) " + filter;
             
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: a null BldgInfo leaves the query without search or year
        /// conditions.
        /// </summary>
        public virtual void GetDeniedPrePlans(int fireDeptID, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetDeniedPrePlans(fireDeptID, del, bldgInfo);
        }

        /// <summary>
        /// Lists BldgInfoUser rows joined to the department's CommercialUsers rows and to plans
        /// with PrePlanStatus 'D' whose row is live (db_status 'A', db_isactive 'Y'). There is one
        /// result row per matching user-and-plan pair. PaymentType follows the same
        /// AuthorizationCode rule as the other queries.
        /// </summary>
        public virtual void GetDeniedPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // The three-argument overload sets yearFl true. With a year Y set, the filter adds
            // YEAR(BldgInfoUser.db_bldginfo_lastmod_dt) >= Y, and paymentFlag adds
            // BldgPrePlan.YEAR = 'Y'. This works because BldgPrePlan is part of the FROM list
            // here.
            string filter = GetFilterSql(bldgInfo, true, true);



            string sql = @"Select BldgInfoUser.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                        @" BldgPrePlan.Amount as PaymentAmount, " +
                        @" BldgPrePlan.db_created_dt as PaymentDate " + 
                        @" FROM BldgInfoUser, CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND BldgInfoUser.db_bldginfo_status != 'N' AND BldgInfoUser.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('D') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: no BldgInfo, so no search or year narrowing.
        /// </summary>
        public virtual void GetCheckPrePlans(int fireDeptID, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetCheckPrePlans(fireDeptID, del, bldgInfo);
        }

        /// <summary>
        /// Lists user rows of the department whose live plan is neither approved 'A' nor denied 'D'
        /// and whose charge status is C or I. With paymentFlag true, a year also limits the plan
        /// row itself to that year.
        /// </summary>
        public virtual void GetCheckPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // Same flags as the denied list: search conditions on BldgInfoUser, a last-modified
            // lower bound, and the exact BldgPrePlan.YEAR match when a year is set.
            string filter = GetFilterSql(bldgInfo, true, true);



            string sql = @"Select BldgInfoUser.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                        @" BldgPrePlan.Amount as PaymentAmount, " +
                        @" BldgPrePlan.db_created_dt as PaymentDate " + 
                        @" FROM BldgInfoUser, CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND BldgInfoUser.db_bldginfo_status != 'N' AND BldgInfoUser.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus not in ('A','D') AND BldgPrePlan.PrePlanChargeStatus in ('C', 'I') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: no filter, so all matching plans of every year are returned.
        /// </summary>
        public virtual void GetCheckApprPrePlans(int fireDeptID, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetCheckApprPrePlans(fireDeptID, del, bldgInfo);
        }

        /// <summary>
        /// Lists active department buildings, taken from Tbl_Bldg_Info itself, whose live plan is
        /// approved 'A' with charge status C or I. No CommercialUsers join is made, so buildings
        /// without a commercial user are included. The department comes from the building row.
        /// </summary>
        public virtual void GetCheckApprPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // userFlag false aims the search conditions at Tbl_Bldg_Info. paymentFlag true adds
            // BldgPrePlan.YEAR when a year is set, and the three-argument overload also adds the
            // last-modified lower bound.
            string filter = GetFilterSql(bldgInfo, true, false);

            string sql = @"Select Tbl_Bldg_Info.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                         @" BldgPrePlan.Amount as PaymentAmount, " +
                        @" BldgPrePlan.db_created_dt as PaymentDate " + 
                        @" FROM Tbl_Bldg_Info, BldgPrePlan " +
                        @" WHERE Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status != 'N' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') AND BldgPrePlan.PrePlanChargeStatus in ('C', 'I') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: null BldgInfo, so no year and no exception-year narrowing.
        /// </summary>
        public virtual void GetNotPaidPrePlans(int fireDeptID, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetNotPaidPrePlans(fireDeptID, del, bldgInfo);
        }

        /// <summary>
        /// Lists active department buildings with a live approved plan whose charge status is
        /// anything other than A, C or I, leaving out buildings flagged 'Y' in
        /// BldgPrePlanException. Under SQL's NOT IN rules, a null PrePlanChargeStatus compares as
        /// unknown, so plans with no charge status are not listed.
        /// </summary>
        public virtual void GetNotPaidPrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // The plan year comes from this filter (paymentFlag true gives BldgPrePlan.YEAR =
            // 'Y'). That is why the local yearString below only has to cover the exception table.
            string filter = GetFilterSql(bldgInfo, true, false);
            string yearString = "";

            // Without a year, an exception flag from any year removes the building. With a year,
            // only that year's exception does.
            if (bldgInfo != null && bldgInfo.PrePlanYear != 0)
            {
                yearString = " AND BldgPrePlanException.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
            }

            string sql = @"Select tbl_Bldg_Info.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                        @" BldgPrePlan.Amount as PaymentAmount, " +
                        @" BldgPrePlan.db_created_dt as PaymentDate " + 
                        @" FROM tbl_Bldg_Info, BldgPrePlan " +
                        @" WHERE Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND tbl_bldg_info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id AND tbl_bldg_info.db_bldginfo_status != 'N' AND tbl_bldg_info.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') AND BldgPrePlan.PrePlanChargeStatus not in ('A','C','I') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y' " +
                        @" AND tbl_bldg_info.db_bldginfo_bldg_Id not in " + 
                        @" (select BldgPrePlanException.db_bldginfo_bldg_ID from BldgPrePlanException " +
                        @" WHERE BldgPrePlanException.ExeptFlag = 'Y'" + yearString + ")" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Convenience overload: null BldgInfo, so the approved list covers all years.
        /// </summary>
        public virtual void GetApprovedPrePlans(int fireDeptID, int year, ProcessReader del)
        {
            BldgInfo bldgInfo = null;
            GetApprovedPrePlans(fireDeptID, year, del, bldgInfo);
        }

        /// <summary>
        /// Lists active department buildings joined to each of their live approved plans, keeping
        /// only buildings that have an approved plan with charge status A or a 'Y' exception. The
        /// outer join row needs PrePlanStatus 'A' but not charge status A, so an
        /// approved-but-unpaid plan row of a qualifying building can also appear in the result.
        /// </summary>
        public virtual void GetApprovedPrePlans(int fireDeptID, int year, ProcessReader del, BldgInfo bldgInfo)
        {
            // With a year set, this adds BldgPrePlan.YEAR = 'Y' to the joined row and a
            // last-modified lower bound on Tbl_Bldg_Info. The year strings below apply the same
            // year inside the two subqueries.
            string filter = GetFilterSql(bldgInfo, true, false);
            string yearString = "";
            string yearString2 = "";

            if (bldgInfo != null && bldgInfo.PrePlanYear != 0)
            {
                // These strings start with " AND" because each subquery already has a WHERE. Both
                // use the quoted-literal form, like the other year comparisons in this class.
                yearString = " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                yearString2 = " AND BldgPrePlanException.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
            }

            string sql = @"Select Tbl_Bldg_Info.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, " +
                        @" BldgPrePlan.Amount as PaymentAmount, " +
                        @" BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM Tbl_Bldg_Info, BldgPrePlan " +
                        @" WHERE Tbl_bldg_info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_status != 'N' " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') " +
                        @" AND BldgPrePlan.db_status = 'A' " +
                        @" AND BldgPrePlan.db_isactive = 'Y' " +
                        @" AND ( Tbl_bldg_info.db_bldginfo_bldg_Id in " +
                        @" (select BldgPrePlan.db_bldginfo_bldg_Id from BldgPrePlan " +
                        @" WHERE BldgPrePlan.PrePlanStatus in ('A') " +
                        @" AND BldgPrePlan.PrePlanChargeStatus in ('A') " +
                        @" AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + yearString + " ) " +
                        @" OR " +
                        @" Tbl_bldg_info.db_bldginfo_bldg_Id in " +
                        @" (select BldgPrePlanException.db_bldginfo_bldg_ID from BldgPrePlanException " +
                        @" WHERE BldgPrePlanException.ExeptFlag = 'Y'" + yearString2 + " ) " +
                        @" ) " + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists department buildings whose CommercialUsers row has db_isvalidated 'N' and status
        /// not 'N'. No active-flag test is made and no search filter is taken. Every value except
        /// the department id is fixed in the text.
        /// </summary>
        public virtual void GetPendingRegistrations(int fireDeptID, ProcessReader del)
        {
            // NOT EXISTS is true only when the building has no BldgPrePlan row, whatever number of
            // years it has plans for.
            String sql = @"Select Tbl_Bldg_Info.* FROM Tbl_Bldg_Info, CommercialUsers WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND CommercialUsers.db_isvalidated = 'N' AND NOT EXISTS (select BldgPrePlan.db_bldginfo_bldg_ID from BldgPrePlan where BldgPrePlan.db_bldginfo_bldg_ID = Tbl_Bldg_Info.db_bldginfo_bldg_Id)";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Finds addresses that more than one active building of the department shares. It counts
        /// rows per full address (number, prefix, street name, type, second line, city, state, zip)
        /// and keeps groups whose count is above 1. Each result row is one shared address with its
        /// total_cnt, not a building.
        /// </summary>
        public virtual void GetBldgConflicts(int firedeptId, BldgInfo bldgInfo, ProcessReader del)
        {

            // yearFl false matters here: the outer query reads from the grouped derived table,
            // which has no db_bldginfo_lastmod_dt column, so a year condition on it could not be
            // resolved.
            string filter = GetFilterSql(bldgInfo, false, false, false);

            // The derived table is aliased Tbl_Bldg_Info so that the filter's
            // Tbl_Bldg_Info-prefixed address columns refer to the grouped columns. The street name
            // is output in upper case, while grouping uses the stored value.
            string sql = @"SELECT * FROM ( " +
                            @" SELECT count(*) as total_cnt, " +
                            @" db_bldginfo_addr_no, db_bldginfo_street_pfx, UPPER(db_bldginfo_street_name) as db_bldginfo_street_name, db_bldginfo_street_type, db_bldginfo_addr2, db_bldginfo_city, db_bldginfo_state, db_bldginfo_zip_code " +
                            @" FROM Tbl_Bldg_Info WHERE db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND db_bldginfo_status != 'N' AND db_bldginfo_isactive = 'Y' " +
                            @" GROUP BY db_bldginfo_addr_no, db_bldginfo_street_pfx, db_bldginfo_street_name, db_bldginfo_street_type, db_bldginfo_addr2, db_bldginfo_city, db_bldginfo_state, db_bldginfo_zip_code " +
                        @" ) Tbl_Bldg_Info WHERE total_cnt > 1" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", firedeptId));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


        /// <summary>
        /// Lists active department buildings whose id appears in no CommercialUsers row of any
        /// department. yearFl true adds the last-modified lower bound when a year is set. Search
        /// conditions use Tbl_Bldg_Info columns.
        /// </summary>
        public virtual void GetBuildingsWithoutCommUser(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, true);

            String sql = @"Select Tbl_Bldg_Info.* " +
                          @" FROM Tbl_Bldg_Info " +
                         @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status != 'N' " +
                         @" AND Tbl_bldg_info.db_bldginfo_bldg_Id not in (select CommercialUsers.db_bldginfo_bldg_ID from CommercialUsers) " + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        public virtual void GetBuildingsByAddress(BldgInfo bldgInfo, ProcessReader del)
        {
            String sql = @"Select * FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_name = @db_bldginfo_bldg_name AND db_bldginfo_addr_no = @db_bldginfo_addr_no";
            // In SQL, "column = NULL" is never true, so a missing prefix is matched with IS NULL
            // instead. In that case no prefix parameter is added, and the text never names it.
            if (bldgInfo.db_bldginfo_street_pfx == null)
            {
                sql = sql + " AND db_bldginfo_street_pfx is NULL";
            }
            else
            {
                sql = sql + " AND db_bldginfo_street_pfx = @db_bldginfo_street_pfx";
            }
            sql = sql + " AND db_bldginfo_street_name = @db_bldginfo_street_name";
            if (bldgInfo.db_bldginfo_street_type == null)
            {
                sql = sql + " AND db_bldginfo_street_type is NULL";
            }
            else
            {
                sql = sql + " AND db_bldginfo_street_type = @db_bldginfo_street_type";
            }

            // The second address line gets the same null-to-IS NULL switch inline. The remaining
            // equality tests are always present, so city, zip, state and department must each be
            // given for a row to match.
            sql = sql + (bldgInfo.db_bldginfo_addr2 == null ? " AND db_bldginfo_addr2 is NULL" : " AND db_bldginfo_addr2 = @db_bldginfo_addr2") + " AND db_bldginfo_city = @db_bldginfo_city AND db_bldginfo_state = @db_bldginfo_state AND db_bldginfo_zip_code = @db_bldginfo_zip_code AND db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND db_bldginfo_status != 'N' AND db_bldginfo_isactive = 'Y'";

            List<SqlParameter> parameters = new List<SqlParameter>();

            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_bldg_name", bldgInfo.db_bldginfo_bldg_name));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr_no", bldgInfo.db_bldginfo_addr_no));
            if (bldgInfo.db_bldginfo_street_pfx != null)
            {
                // The prefix is added only when present and is converted to int, matching the
                // text's @db_bldginfo_street_pfx, which exists only in this case.
                parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_street_pfx", Convert.ToInt32(bldgInfo.db_bldginfo_street_pfx)));
            }
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_street_name", bldgInfo.db_bldginfo_street_name));
            if (bldgInfo.db_bldginfo_street_type != null)
            {
                parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_street_type", Convert.ToInt32(bldgInfo.db_bldginfo_street_type)));
            }
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_addr2", bldgInfo.db_bldginfo_addr2));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_city", bldgInfo.db_bldginfo_city));
            // State and department id are turned into text and parsed back to int. Both therefore
            // need a numeric value, because an empty value makes Convert.ToInt32 throw
            // FormatException before the query runs.
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_state", Convert.ToInt32(bldgInfo.db_bldginfo_state.ToString())));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_zip_code", bldgInfo.db_bldginfo_zip_code));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", Convert.ToInt32(bldgInfo.db_bldginfo_firedept_id.ToString())));
            
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Shorthand for no payment year, Tbl_Bldg_Info columns, and (through the next overload)
        /// the last-modified lower bound switched on.
        /// </summary>
        public virtual string GetFilterSql(BldgInfo bldgInfo)
        {
            return GetFilterSql(bldgInfo, false, false);
        }

        /// <summary>
        /// Keeps the caller's payment and table choice and sets yearFl true. Every three-argument
        /// call in this class therefore gets the last-modified lower bound when a year is set.
        /// </summary>
        public virtual string GetFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag)
        {
            return GetFilterSql(bldgInfo, paymentFlag, userFlag, true);
        }

        /// <summary>
        /// Builds an " AND ..." suffix for a query's WHERE. It starts with prefix LIKE matches on
        /// name, address number and street name. With yearFl true it adds a last-modified lower
        /// bound, and with paymentFlag true an exact BldgPrePlan.YEAR. For name "Oak", street
        /// "Main" and year 0 it returns " AND Tbl_Bldg_Info.db_bldginfo_bldg_name like 'Oak%' AND
        /// Tbl_Bldg_Info.db_bldginfo_street_name like 'Main%'". A null bldgInfo returns "".
        /// </summary>
        public virtual string GetFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag, bool yearFl)
        {

            string filter = "";
            string bldgPrefix = null;

            // userFlag chooses which table the column names refer to. The calling query must
            // contain the chosen table: BldgInfoUser for the user-based lists and Tbl_Bldg_Info
            // for the others.
            if (userFlag)
            {
                bldgPrefix = "BldgInfoUser";
            }
            else
            {
                bldgPrefix = "Tbl_Bldg_Info";
            }

            if (bldgInfo != null)
            {
                // Null and empty strings are both skipped, so an unset search field never narrows
                // the result. Whitespace-only text is not skipped and becomes a LIKE pattern.
                if (bldgInfo.db_bldginfo_bldg_name != null && !bldgInfo.db_bldginfo_bldg_name.Equals(""))
                {
                    // Plain assignment is enough for the first condition because filter is still
                    // empty at this point. The later conditions append.
                    filter = " AND " + bldgPrefix + ".db_bldginfo_bldg_name like '" + EscapeSql(bldgInfo.db_bldginfo_bldg_name) + "%'";
                }

                if (bldgInfo.db_bldginfo_addr_no != null && !bldgInfo.db_bldginfo_addr_no.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr_no like '" + EscapeSql(bldgInfo.db_bldginfo_addr_no) + "%'";
                }

                if (bldgInfo.db_bldginfo_street_name != null && !bldgInfo.db_bldginfo_street_name.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_name like '" + EscapeSql(bldgInfo.db_bldginfo_street_name) + "%'";
                }

                // For year Y this adds " AND YEAR(<table>.db_bldginfo_lastmod_dt) >= Y", which
                // keeps rows last modified in Y or later. The year is an int, so it is written
                // unquoted.
                if ((bldgInfo.PrePlanYear != 0) && yearFl == true)
                {
                    filter = filter + " AND YEAR(" + bldgPrefix + ".db_bldginfo_lastmod_dt) >= " +  bldgInfo.PrePlanYear.ToString();
                }

                // Adds an exact plan-year match on BldgPrePlan. Every caller in this class that
                // sets paymentFlag true has BldgPrePlan in its FROM list, which this condition
                // needs.
                if (paymentFlag  && bldgInfo.PrePlanYear != 0)
                {
                    filter = filter + " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                }

                
            }

            return filter;
        }

        public virtual string GetTotalFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag, bool yearFl)
        {
            return GetTotalFilterSql(bldgInfo, paymentFlag, userFlag, yearFl, "");
        }

        /// <summary>
        /// Works like GetFilterSql but also matches city by prefix and can put sign in front of the
        /// name and street patterns. Its year test uses a window on two dates. paymentFlag adds the
        /// plan year even when PrePlanYear is 0, which would give BldgPrePlan.YEAR = '0'. Every
        /// caller in this class passes paymentFlag false.
        /// </summary>
        public virtual string GetTotalFilterSql(BldgInfo bldgInfo, bool paymentFlag, bool userFlag, bool yearFl, string sign)
        {

            string filter = "";
            string bldgPrefix = null;

            if (userFlag)
            {
                bldgPrefix = "BldgInfoUser";
            }
            else
            {
                bldgPrefix = "Tbl_Bldg_Info";
            }

            if (bldgInfo != null)
            {
                if (bldgInfo.db_bldginfo_bldg_name != null && !bldgInfo.db_bldginfo_bldg_name.Equals(""))
                {
                    // sign goes before the search text. With sign "%", name "Oak" becomes like
                    // '%Oak%', a contains match. The default "" leaves the usual starts-with
                    // match.
                    filter = " AND " + bldgPrefix + ".db_bldginfo_bldg_name like '" + EscapeSql(sign) + EscapeSql(bldgInfo.db_bldginfo_bldg_name) + "%'";
                }

                if (bldgInfo.db_bldginfo_addr_no != null && !bldgInfo.db_bldginfo_addr_no.Equals(""))
                {
                    // The address number always uses a starts-with match, whatever sign is, so
                    // "12" matches "12", "120" and "12A".
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr_no like '" + EscapeSql(bldgInfo.db_bldginfo_addr_no) + "%'";
                }

                if (bldgInfo.db_bldginfo_street_name != null && !bldgInfo.db_bldginfo_street_name.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_name like '" + EscapeSql(sign) + EscapeSql(bldgInfo.db_bldginfo_street_name) + "%'";
                }

                // The city condition exists only in this builder. GetFilterSql ignores
                // db_bldginfo_city.
                if (bldgInfo.db_bldginfo_city != null && !bldgInfo.db_bldginfo_city.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_city like '" + EscapeSql(bldgInfo.db_bldginfo_city) + "%'";
                }

                if (yearFl && bldgInfo.PrePlanYear != 0)
                {
                    // For year Y this keeps rows created in or before Y and last modified in or
                    // after Y. For example, a row created in Y-2 and modified in Y+1 qualifies,
                    // while one created in Y+1 does not.
                    filter = filter + " AND YEAR(" + bldgPrefix + ".db_bldginfo_lastmod_dt) >= " + bldgInfo.PrePlanYear.ToString() + " AND YEAR(" + bldgPrefix + ".db_bldginfo_created_dt) <= " + bldgInfo.PrePlanYear.ToString();
                }

                if (paymentFlag)
                {
                    filter = filter + " AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "'";
                }
            }

            return filter;
        }

    

        /// <summary>
        /// Builds exact-match address conditions used to list the buildings that share one address.
        /// Each field is either compared for equality or, when unset, matched against null or
        /// blank. Unlike the other builders, a null field here adds a condition rather than being
        /// skipped. The street name is compared case-insensitively through UPPER on both sides. A
        /// null bldgInfo returns "".
        /// </summary>
        public virtual  string GetFilterSqlConfl(BldgInfo bldgInfo, bool userFlag)
        {

            string filter = "";
            string bldgPrefix = null;

            if (userFlag)
            {
                bldgPrefix = "BldgInfoUser";
            }
            else
            {
                bldgPrefix = "Tbl_Bldg_Info";
            }

            if (bldgInfo != null)
            {

                // An empty or null address number matches stored rows whose value is NULL or only
                // spaces, because RTRIM(LTRIM()) reduces those to ''.
                if (bldgInfo.db_bldginfo_addr_no == null || "".Equals(bldgInfo.db_bldginfo_addr_no))
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_addr_no is NULL OR RTRIM(LTRIM(" + bldgPrefix + ".db_bldginfo_addr_no)) = '')";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr_no = '" + EscapeSql(bldgInfo.db_bldginfo_addr_no) + "'";
                }

                if (bldgInfo.db_bldginfo_street_name == null || "".Equals(bldgInfo.db_bldginfo_street_name))
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_street_name is NULL OR RTRIM(LTRIM(" + bldgPrefix + ".db_bldginfo_street_name)) = '')";
                }
                else
                {
                    // UPPER on both sides makes "Main St" and "MAIN ST" match whatever the
                    // column's collation is.
                    filter = filter + " AND UPPER(" + bldgPrefix + ".db_bldginfo_street_name) = UPPER('" + EscapeSql(bldgInfo.db_bldginfo_street_name) + "')";
                }

                if (bldgInfo.db_bldginfo_addr2 == null || "".Equals(bldgInfo.db_bldginfo_addr2))
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_addr2 is NULL OR RTRIM(LTRIM(" + bldgPrefix + ".db_bldginfo_addr2)) = '')";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr2 = '" + EscapeSql(bldgInfo.db_bldginfo_addr2) + "'";
                }


                // City and zip only check for null. An empty string is compared with = '', so it
                // matches only empty stored values and not NULL.
                if (bldgInfo.db_bldginfo_city == null )
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_city is NULL";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_city = '" + EscapeSql(bldgInfo.db_bldginfo_city) + "'";
                }

                if (bldgInfo.db_bldginfo_zip_code == null )
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_zip_code is NULL";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_zip_code = '" + EscapeSql(bldgInfo.db_bldginfo_zip_code) + "'";
                }

                // For the numeric fields, null and 0 are treated alike: both match stored NULL or
                // 0.
                if (bldgInfo.db_bldginfo_street_pfx == null  || bldgInfo.db_bldginfo_street_pfx == 0)
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_street_pfx is NULL OR " + bldgPrefix + ".db_bldginfo_street_pfx = 0)";
                }
                else
                {
                    // The int value is written unquoted into the text, and the nullable int
                    // renders as its digits, for example " AND
                    // Tbl_Bldg_Info.db_bldginfo_street_pfx = 3".
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_pfx = " + bldgInfo.db_bldginfo_street_pfx;
                }

                if (bldgInfo.db_bldginfo_street_type == null || bldgInfo.db_bldginfo_street_type == 0)
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_street_type is NULL OR " + bldgPrefix + ".db_bldginfo_street_type = 0)";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_type = " + bldgInfo.db_bldginfo_street_type;
                }

                if (bldgInfo.db_bldginfo_state == null || bldgInfo.db_bldginfo_state == 0)
                {
                    filter = filter + " AND (" + bldgPrefix + ".db_bldginfo_state is NULL OR " + bldgPrefix + ".db_bldginfo_state = 0)";
                }
                else
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_state = " + bldgInfo.db_bldginfo_state;
                }

                
            }

            return filter;
        }

        /// <summary>
        /// Builds only the name, address-number and street-name prefix matches, always on
        /// Tbl_Bldg_Info and with no year or payment logic. It is used where the caller writes its
        /// own year conditions. A null bldgInfo returns "".
        /// </summary>
        public virtual string GetFilterSqlSpecial(BldgInfo bldgInfo)
        {

            string filter = "";
            string bldgPrefix = null;

            bldgPrefix = "Tbl_Bldg_Info";
            if (bldgInfo != null)
            {
                if (bldgInfo.db_bldginfo_bldg_name != null && !bldgInfo.db_bldginfo_bldg_name.Equals(""))
                {
                    filter = " AND " + bldgPrefix + ".db_bldginfo_bldg_name like '" + EscapeSql(bldgInfo.db_bldginfo_bldg_name) + "%'";
                }

                if (bldgInfo.db_bldginfo_addr_no != null && !bldgInfo.db_bldginfo_addr_no.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr_no like '" + EscapeSql(bldgInfo.db_bldginfo_addr_no) + "%'";
                }

                if (bldgInfo.db_bldginfo_street_name != null && !bldgInfo.db_bldginfo_street_name.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_name like '" + EscapeSql(bldgInfo.db_bldginfo_street_name) + "%'";
                }
            }

            return filter;
        }

        /// <summary>
        /// Produces the same text as GetFilterSqlSpecial: the three prefix matches on
        /// Tbl_Bldg_Info, or "" when bldgInfo is null.
        /// </summary>
        public virtual string GetFilterSqlAll(BldgInfo bldgInfo)
        {

            string filter = "";
            string bldgPrefix = null;

            bldgPrefix = "Tbl_Bldg_Info";
            if (bldgInfo != null)
            {
                if (bldgInfo.db_bldginfo_bldg_name != null && !bldgInfo.db_bldginfo_bldg_name.Equals(""))
                {
                    filter = " AND " + bldgPrefix + ".db_bldginfo_bldg_name like '" + EscapeSql(bldgInfo.db_bldginfo_bldg_name) + "%'";
                }

                if (bldgInfo.db_bldginfo_addr_no != null && !bldgInfo.db_bldginfo_addr_no.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_addr_no like '" + EscapeSql(bldgInfo.db_bldginfo_addr_no) + "%'";
                }

                if (bldgInfo.db_bldginfo_street_name != null && !bldgInfo.db_bldginfo_street_name.Equals(""))
                {
                    filter = filter + " AND " + bldgPrefix + ".db_bldginfo_street_name like '" + EscapeSql(bldgInfo.db_bldginfo_street_name) + "%'";
                }

            }

            return filter;
        }

        /// <summary>
        /// Lists department buildings (status not 'N') with a CommercialUsers row that have no
        /// BldgInfoUser row last modified in the given year and no BldgPrePlan row for that year,
        /// with contact and mailing columns. bldgInfo.PrePlanYear is read without a null check, so
        /// the caller must pass a BldgInfo.
        /// </summary>
        public virtual void GetNotStartedPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSqlSpecial(bldgInfo);
            
            // Each "(select ...) is null" scalar subquery is true when no row matches. If a
            // building has two matching rows for the year, SQL Server raises a "subquery returned
            // more than 1 value" error and the whole query fails. PrePlanYear 0 is not skipped and
            // is compared as year 0.
            string sql = @"Select Tbl_Bldg_Info.*, " +
                 @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                 @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state " +
                 @" FROM Tbl_Bldg_Info " +
                 @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                 @" , CommercialUsers " +
                 @" WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND (select BldgInfoUser.db_bldginfo_bldg_ID from BldgInfoUser where BldgInfoUser.db_bldginfo_bldg_ID = Tbl_Bldg_Info.db_bldginfo_bldg_Id AND YEAR(BldgInfoUser.db_bldginfo_lastmod_dt) = '" + bldgInfo.PrePlanYear.ToString() + "') is null AND (select BldgPrePlan.db_bldginfo_bldg_ID from BldgPrePlan where BldgPrePlan.db_bldginfo_bldg_ID = Tbl_Bldg_Info.db_bldginfo_bldg_Id AND BldgPrePlan.YEAR = '" + bldgInfo.PrePlanYear.ToString() + "') is null" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists user rows of the department whose live plan has PrePlanStatus S, C or M and a
        /// charge status other than A, with contact, mailing and payment columns. BldgInfoExtended
        /// is left-joined, so missing mailing data leaves nulls. CommercialUsers and BldgPrePlan
        /// are inner-joined. A null charge status fails the NOT IN test.
        /// </summary>
        public virtual void GetPendingPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // User-table search conditions, last-modified lower bound and exact plan year, all
            // active only when the matching bldgInfo fields are set.
            string filter = GetFilterSql(bldgInfo, true, true);

            string sql = @"Select BldgInfoUser.*, " +
                        @" BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM BldgInfoUser " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = BldgInfoUser.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND BldgInfoUser.db_bldginfo_isactive = 'Y' AND BldgInfoUser.db_bldginfo_status != 'N' AND BldgPrePlan.PrePlanStatus in ('S', 'C', 'M') " +
                        @" AND BldgPrePlan.PrePlanChargeStatus not in ('A') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active department buildings with a CommercialUsers row in the department and a
        /// live plan that is approved with charge status A, plus contact, mailing and payment
        /// columns. There is one row per matching user-and-plan pair.
        /// </summary>
        public virtual void GetApprovedPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, false);

            string sql = @"Select Tbl_Bldg_Info.*, " +
                        @" BldgPrePlan.PrePlanStatus, " +
                        @" BldgPrePlan.PrePlanChargeStatus, " +
                       @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                         @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                         @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " + 
                        @" AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_status != 'N' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') AND BldgPrePlan.PrePlanChargeStatus in ('A') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;


            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists user rows of the department whose live plan has PrePlanStatus S, C or M and charge
        /// status A, with the extra columns. Unlike GetCompletedPrePlans, it does not add buildings
        /// through the exception table.
        /// </summary>
        public virtual void GetCompletedPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, true);

            string sql = @"Select BldgInfoUser.*, " +
                        @"BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                        @"CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                         @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                         @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM BldgInfoUser " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = BldgInfoUser.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND BldgInfoUser.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgInfoUser.db_bldginfo_status != 'N' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('S', 'C', 'M') AND BldgPrePlan.PrePlanChargeStatus in ('A') " +
                        @" AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Like GetDeniedPrePlans, with the commercial-user contact fields and the BldgInfoExtended
        /// mailing address added. The extended table is left-joined, so its columns may be null.
        /// </summary>
        public virtual void GetDeniedPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, true);

            string sql = @"Select BldgInfoUser.*, " +
                        @"BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                         @"CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                         @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                         @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM BldgInfoUser " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = BldgInfoUser.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " + 
                        @" AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " + 
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND BldgInfoUser.db_bldginfo_isactive = 'Y' AND BldgInfoUser.db_bldginfo_status != 'N' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('D') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        public virtual void GetNotPaidPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, true);

            string sql = @"Select BldgInfoUser.*, " +
                        @" BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                         @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                         @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                         @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM BldgInfoUser " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = BldgInfoUser.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND BldgInfoUser.db_bldginfo_isactive = 'Y' AND BldgInfoUser.db_bldginfo_status != 'N' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') AND BldgPrePlan.PrePlanChargeStatus not in ('A') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists user rows whose live plan is not approved and has charge status C or I. Compared
        /// with GetCheckPrePlans, denied 'D' plans are not excluded by this query.
        /// </summary>
        public virtual void GetCheckPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, true);

            string sql = @"Select BldgInfoUser.*, " +
                        @" BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                         @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                         @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                         @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM BldgInfoUser " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = BldgInfoUser.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE BldgInfoUser.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" AND BldgInfoUser.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND BldgInfoUser.db_bldginfo_status != 'N' AND BldgInfoUser.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus not in ('A') AND BldgPrePlan.PrePlanChargeStatus in ('C', 'I') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active department buildings with a CommercialUsers row whose live plan is approved
        /// with charge status C only. The non-export list accepts both C and I.
        /// </summary>
        public virtual void GetCheckApprPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, true, false);

            string sql = @"Select Tbl_Bldg_Info.*, " +
                        @" BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers, BldgPrePlan " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' " +
                        @" AND BldgPrePlan.PrePlanStatus in ('A') AND BldgPrePlan.PrePlanChargeStatus in ('C') AND BldgPrePlan.db_status = 'A' AND BldgPrePlan.db_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active department buildings marked vacant in BldgInfoExtended, with optional
        /// contact columns. The WHERE test on db_bldginfo_isvacant needs an extended row, so
        /// buildings without one drop out even though the join is an outer join.
        /// </summary>
        public virtual void GetVacantPrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            // userFlag false and yearFl true: Tbl_Bldg_Info search conditions plus the
            // last-modified lower bound when a year is set. No plan year is added, since this
            // query has no BldgPrePlan.
            string filter = GetFilterSql(bldgInfo, false, false, true);

            String sql = @"Select Tbl_Bldg_Info.*, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state" +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN CommercialUsers ON CommercialUsers.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND BldgInfoExtended.db_bldginfo_isvacant = 'Y'" + filter;
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists department buildings whose isactive flag is not 'Y', whatever their status. A NULL
        /// isactive compares as unknown under !=, so such rows are not listed.
        /// </summary>
        public virtual void GetInactivePrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, true);

            String sql = @"Select Tbl_Bldg_Info.*, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state" +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN CommercialUsers ON CommercialUsers.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_isactive != 'Y'" + filter;
            

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active department buildings whose status is 'N', the value every other list leaves
        /// out. yearFl false means the year in bldgInfo is ignored.
        /// </summary>
        public virtual void GetNewAddresses(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, false);

            String sql = @"Select Tbl_Bldg_Info.*, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state" +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN CommercialUsers ON CommercialUsers.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status = 'N'" + filter;

            
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists active department buildings (status not 'N') with a CommercialUsers row in the
        /// department, sorted by trimmed street name and then address number. Because the address
        /// number is stored as text, "10" sorts before "9".
        /// </summary>
        public virtual void GetActivePrePlansExp(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, false);

            String sql = @"Select Tbl_Bldg_Info.*, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state" +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id, " +
                        @" CommercialUsers WHERE Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id AND CommercialUsers.db_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' AND Tbl_Bldg_Info.db_bldginfo_status != 'N'" + filter +
                        @" ORDER BY LTRIM(RTRIM(Tbl_Bldg_Info.db_bldginfo_street_name)), Tbl_Bldg_Info.db_bldginfo_addr_no";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


        /// <summary>
        /// Returns distinct building rows without the Guid id, so rows that differ only by id
        /// collapse into one. The street name is trimmed, and rows with a NULL street name are
        /// excluded. No active-flag test is made.
        /// </summary>
        public virtual void GetUniquePrePlans(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, false);

            String sql = @"Select " +
                        @" distinct db_bldginfo_bldg_name, db_bldginfo_addr_no, db_bldginfo_street_pfx, " +
                        @" LTRIM(RTRIM(db_bldginfo_street_name)) as db_bldginfo_street_name, db_bldginfo_street_type, " +
                        @" db_bldginfo_addr2, db_bldginfo_city, db_bldginfo_state, db_bldginfo_zip_code, db_bldginfo_parcel_no, " +
                        @" db_bldginfo_occu_id, db_bldginfo_preplan_dt, db_bldginfo_firefighter, db_bldginfo_fire_station, db_bldginfo_insp_district, " +
                        @" db_bldginfo_response_dist, db_bldginfo_suit, db_bldginfo_Box, db_bldginfo_County, db_bldginfo_Township, " +
                        @" db_bldginfo_firedept_id, db_bldginfo_created_by, db_bldginfo_created_dt, db_bldginfo_lastmod_by, db_bldginfo_lastmod_dt, " +
                        @" db_bldginfo_isactive, db_bldginfo_isuploaded, db_bldginfo_status " +
                        @" FROM Tbl_Bldg_Info WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_status != 'N' and db_bldginfo_street_name is not null" + filter +
                        @" ORDER BY db_bldginfo_street_name, db_bldginfo_addr_no";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Returns each distinct address number and trimmed street name pair of the department.
        /// Street names that are NULL, empty or only spaces are left out.
        /// </summary>
        public virtual void GetUniqueAddr(int fireDeptID, ProcessReader del, BldgInfo bldgInfo)
        {
            string filter = GetFilterSql(bldgInfo, false, false, false);

           

            String sql = @"Select  " +
                        @" distinct db_bldginfo_addr_no, " +
                        @" LTRIM(RTRIM(db_bldginfo_street_name)) as db_bldginfo_street_name " +
                        @" FROM Tbl_Bldg_Info " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id " +
                        @" AND Tbl_Bldg_Info.db_bldginfo_status != 'N' and db_bldginfo_street_name is not null " +
                        @" AND LTRIM(RTRIM(db_bldginfo_street_name)) != ''" + filter +
                        @" ORDER BY db_bldginfo_street_name, db_bldginfo_addr_no";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists the department's active buildings (status not 'N') whose address exactly matches
        /// bldgInfo under GetFilterSqlConfl's rules, with contact and mailing columns. It is the
        /// detail view for an address that GetBldgConflicts reports.
        /// </summary>
        public virtual void GetConflictingPrePlansDtl(int fireDeptID, BldgInfo bldgInfo, ProcessReader del)
        {
            // A null bldgInfo gives an empty filter here, so every active building of the
            // department would be listed.
            string filter = GetFilterSqlConfl(bldgInfo, false);

            String sql = @"SELECt Tbl_Bldg_Info.*, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state" +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN CommercialUsers ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y' " + filter;
            
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Same matching rules as GetConflictingPrePlansDtl, with each building's BldgPrePlan rows
        /// left-joined. A building with several plans therefore appears once per plan, and a
        /// building without plans appears once with null plan columns.
        /// </summary>
        public virtual void GetConflictingPrePlansDtlExp(int fireDeptID, BldgInfo bldgInfo, ProcessReader del)
        {
            string filter = GetFilterSqlConfl(bldgInfo, false);

            String sql = @"SELECt Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON BldgInfoExtended.db_bldginfo_bldg_Id = Tbl_Bldg_Info.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN CommercialUsers ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN BldgPrePlan ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id AND Tbl_Bldg_Info.db_bldginfo_status != 'N' AND Tbl_Bldg_Info.db_bldginfo_isactive = 'Y'" + filter;

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists every department building with its plans, contact and mailing data, with no
        /// active-flag or status test. Buildings without plans keep null plan columns.
        /// </summary>
        public virtual void GetTotalPrePlansExp(int fireDeptID, BldgInfo bldgInfo, ProcessReader del)
        {
            // yearFl true applies GetTotalFilterSql's window: created in or before the year and
            // last modified in or after it. City prefix matching is included, and names and
            // streets use starts-with patterns.
            string filter = GetTotalFilterSql(bldgInfo, false, false, true);

            String sql = @"SELECt Tbl_Bldg_Info.*, BldgPrePlan.PrePlanStatus, BldgPrePlan.PrePlanChargeStatus, BldgPrePlan.Year, " +
                        @" CommercialUsers.db_firstname, CommercialUsers.db_lastname, CommercialUsers.db_loginName, CommercialUsers.db_pwd, CommercialUsers.db_phone, CommercialUsers.db_title, CommercialUsers.db_email, " +
                        @" BldgInfoExtended.db_mailing_addr_no, BldgInfoExtended.db_mailing_street_name, BldgInfoExtended.db_mailing_city, BldgInfoExtended.db_mailing_zip_code, BldgInfoExtended.db_mailing_state, " +
                        @" case when (BldgPrePlan.AuthorizationCode is null) then 'Check' else 'CreditCard' end as PaymentType, BldgPrePlan.Amount as PaymentAmount, BldgPrePlan.db_created_dt as PaymentDate " +
                        @" FROM Tbl_Bldg_Info " +
                        @" LEFT OUTER JOIN BldgInfoExtended ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgInfoExtended.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN CommercialUsers ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = CommercialUsers.db_bldginfo_bldg_Id " +
                        @" LEFT OUTER JOIN BldgPrePlan ON Tbl_Bldg_Info.db_bldginfo_bldg_Id = BldgPrePlan.db_bldginfo_bldg_Id " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id " + filter;
                          
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


        /// <summary>
        /// Lists department buildings for a PDF, optionally limited by active flag, with the
        /// total-filter search conditions but no year test.
        /// </summary>
        public virtual void GetAllPrePlansForPdf(int fireDeptID, BldgInfo bldgInfo, string activeStr, ProcessReader del)
        {

            string filter = GetTotalFilterSql(bldgInfo, false, false, false);
            string activeString = "";

            // Only the exact strings "Y" and "N" set the active-flag condition. Null, "", "y" or
            // any other value leaves every building, active or not, in the list. Because of this
            // check only those two literals ever reach the SQL text.
            if (activeStr != null && (activeStr.Equals("Y") || activeStr.Equals("N")))
            {
                activeString = " AND Tbl_Bldg_Info.db_bldginfo_isactive = '" + activeStr + "'";
            }

            String sql = @"Select Tbl_Bldg_Info.* " +
                        @" FROM Tbl_Bldg_Info " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id" + activeString + filter;

            // Writes the finished SQL, including the filter values, to the log at Info level.
            logger.Info("****SQL*** :" + sql);
           
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

             DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Lists buildings across several departments named in a comma-separated id string. The
        /// name and street search here is a contains match, because sign "%" is placed before the
        /// text.
        /// </summary>
        public virtual void GetAllPrePlans(String fireDeptIDS, BldgInfo bldgInfo, string activeStr, ProcessReader del)
        {

            // With "%" as sign, name "Oak" becomes like '%Oak%', so "Big Oak Plaza" matches. The
            // address number and city keep starts-with matching.
            string filter = GetTotalFilterSql(bldgInfo, false, false, false, "%");
            string activeString = "";

            if (activeStr != null && (activeStr.Equals("Y") || activeStr.Equals("N")))
            {
                activeString = " AND Tbl_Bldg_Info.db_bldginfo_isactive = '" + activeStr + "'";
            }

            String sql = @"Select Tbl_Bldg_Info.* " +
                        @" FROM Tbl_Bldg_Info " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id in (" + ToIdList(fireDeptIDS) + ") " + activeString + filter;

            logger.Info("****SQL*** :" + sql);

            // The list is empty because the ids are already part of the SQL text.
            List<SqlParameter> parameters = new List<SqlParameter>();
            
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


        /// <summary>
        /// Returns one row with a bldg_count column holding the number of department buildings,
        /// narrowed by the same "Y"/"N" active-flag rule as the PDF listing. The result comes
        /// through del like every other query.
        /// </summary>
        public virtual void GetPrePlanCount(int fireDeptID, string activeStr, ProcessReader del)
        {

            string activeString = "";

            if (activeStr != null && (activeStr.Equals("Y") || activeStr.Equals("N")))
            {
                activeString = " AND Tbl_Bldg_Info.db_bldginfo_isactive = '" + activeStr + "'";
            }

            String sql = @"Select count(*) AS bldg_count FROM Tbl_Bldg_Info " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id = @db_bldginfo_firedept_id" + activeString;

            logger.Info("****SQL*** :" + sql);

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", fireDeptID));

            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


                   

        /// <summary>
        /// Counts buildings across the departments in the comma-separated id string. IN makes it a
        /// single total, not one count per department.
        /// </summary>
        public virtual void GetPrePlanCount(String fireDeptIDS, string activeStr, ProcessReader del)
        {

            string activeString = "";

            if (activeStr != null && (activeStr.Equals("Y") || activeStr.Equals("N")))
            {
                activeString = " AND Tbl_Bldg_Info.db_bldginfo_isactive = '" + activeStr + "'";
            }

            String sql = @"Select count(*) AS bldg_count FROM Tbl_Bldg_Info " +
                        @" WHERE Tbl_Bldg_Info.db_bldginfo_firedept_id in (" + ToIdList(fireDeptIDS) + ") " + activeString;

            logger.Info("****SQL*** :" + sql);

            List<SqlParameter> parameters = new List<SqlParameter>();
            
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }


       
                   


        /// <summary>
        /// Gets all Bldg_Info entities.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            // Reads the whole table with no filter and no parameters, using DBHelper's overload
            // that takes no parameter list.
            string sql = "Select * FROM Tbl_Bldg_Info";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// select a Bldg_Info entity matching the db_bldginfo_bldg_Id.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Matches on the Guid key, so at most one row is expected.
            string sql = "Select * FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Inserts a Bldg_Info entity.
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, string db_bldginfo_bldg_name, string db_bldginfo_addr_no, int? db_bldginfo_street_pfx, string db_bldginfo_street_name, int? db_bldginfo_street_type, string db_bldginfo_addr2, string db_bldginfo_city, int? db_bldginfo_state, string db_bldginfo_zip_code, string db_bldginfo_parcel_no, string db_bldginfo_occu_id, DateTime? db_bldginfo_preplan_dt, int? db_bldginfo_firefighter, int? db_bldginfo_fire_station, int? db_bldginfo_insp_district, int? db_bldginfo_response_dist, string db_bldginfo_suit, int? db_bldginfo_Box, string db_bldginfo_County, string db_bldginfo_Township, int db_bldginfo_firedept_id, int db_bldginfo_created_by, DateTime db_bldginfo_created_dt, int db_bldginfo_lastmod_by, DateTime db_bldginfo_lastmod_dt, string db_bldginfo_isactive, string db_bldginfo_isuploaded, string db_bldginfo_status)
        {
            // Writes every column, with all values bound as parameters by name. Nullable arguments
            // carry the optional fields, and the plain int, DateTime and Guid arguments always
            // supply a value.
            string sql = "INSERT INTO Tbl_Bldg_Info (db_bldginfo_bldg_Id,db_bldginfo_bldg_name,db_bldginfo_addr_no,db_bldginfo_street_pfx,db_bldginfo_street_name,db_bldginfo_street_type,db_bldginfo_addr2,db_bldginfo_city,db_bldginfo_state,db_bldginfo_zip_code,db_bldginfo_parcel_no,db_bldginfo_occu_id,db_bldginfo_preplan_dt,db_bldginfo_firefighter,db_bldginfo_fire_station,db_bldginfo_insp_district,db_bldginfo_response_dist,db_bldginfo_suit,db_bldginfo_Box,db_bldginfo_County,db_bldginfo_Township,db_bldginfo_firedept_id,db_bldginfo_created_by,db_bldginfo_created_dt,db_bldginfo_lastmod_by,db_bldginfo_lastmod_dt,db_bldginfo_isactive,db_bldginfo_isuploaded,db_bldginfo_status)";
            sql = sql + " VALUES (@db_bldginfo_bldg_Id, @db_bldginfo_bldg_name, @db_bldginfo_addr_no, @db_bldginfo_street_pfx, @db_bldginfo_street_name, @db_bldginfo_street_type, @db_bldginfo_addr2, @db_bldginfo_city, @db_bldginfo_state, @db_bldginfo_zip_code, @db_bldginfo_parcel_no, @db_bldginfo_occu_id, @db_bldginfo_preplan_dt, @db_bldginfo_firefighter, @db_bldginfo_fire_station, @db_bldginfo_insp_district, @db_bldginfo_response_dist, @db_bldginfo_suit, @db_bldginfo_Box, @db_bldginfo_County, @db_bldginfo_Township, @db_bldginfo_firedept_id, @db_bldginfo_created_by, @db_bldginfo_created_dt, @db_bldginfo_lastmod_by, @db_bldginfo_lastmod_dt, @db_bldginfo_isactive, @db_bldginfo_isuploaded, @db_bldginfo_status)";
            List<SqlParameter> parameters = new List<SqlParameter>();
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
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", db_bldginfo_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_created_by", db_bldginfo_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_created_dt", db_bldginfo_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_lastmod_by", db_bldginfo_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_lastmod_dt", db_bldginfo_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isactive", db_bldginfo_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isuploaded", db_bldginfo_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_status", db_bldginfo_status));
            // The helper's integer result is not returned. Only Update and the delete method pass
            // it on.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Updates a Bldg_Info entity.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, string db_bldginfo_bldg_name, string db_bldginfo_addr_no, int? db_bldginfo_street_pfx, string db_bldginfo_street_name, int? db_bldginfo_street_type, string db_bldginfo_addr2, string db_bldginfo_city, int? db_bldginfo_state, string db_bldginfo_zip_code, string db_bldginfo_parcel_no, string db_bldginfo_occu_id, DateTime? db_bldginfo_preplan_dt, int? db_bldginfo_firefighter, int? db_bldginfo_fire_station, int? db_bldginfo_insp_district, int? db_bldginfo_response_dist, string db_bldginfo_suit, int? db_bldginfo_Box, string db_bldginfo_County, string db_bldginfo_Township, int db_bldginfo_firedept_id, int db_bldginfo_created_by, DateTime db_bldginfo_created_dt, int db_bldginfo_lastmod_by, DateTime db_bldginfo_lastmod_dt, string db_bldginfo_isactive, string db_bldginfo_isuploaded, string db_bldginfo_status)
        {
            // Overwrites every column of the row with the given Guid, including the created-by and
            // created-date columns. Callers must pass the existing values for fields they mean to
            // keep, because nothing is left out of the SET list.
            string sql = "UPDATE Tbl_Bldg_Info SET db_bldginfo_bldg_name = @db_bldginfo_bldg_name, db_bldginfo_addr_no = @db_bldginfo_addr_no, db_bldginfo_street_pfx = @db_bldginfo_street_pfx, db_bldginfo_street_name = @db_bldginfo_street_name, db_bldginfo_street_type = @db_bldginfo_street_type, db_bldginfo_addr2 = @db_bldginfo_addr2, db_bldginfo_city = @db_bldginfo_city, db_bldginfo_state = @db_bldginfo_state, db_bldginfo_zip_code = @db_bldginfo_zip_code, db_bldginfo_parcel_no = @db_bldginfo_parcel_no, db_bldginfo_occu_id = @db_bldginfo_occu_id, db_bldginfo_preplan_dt = @db_bldginfo_preplan_dt, db_bldginfo_firefighter = @db_bldginfo_firefighter, db_bldginfo_fire_station = @db_bldginfo_fire_station, db_bldginfo_insp_district = @db_bldginfo_insp_district, db_bldginfo_response_dist = @db_bldginfo_response_dist, db_bldginfo_suit = @db_bldginfo_suit, db_bldginfo_Box = @db_bldginfo_Box, db_bldginfo_County = @db_bldginfo_County, db_bldginfo_Township = @db_bldginfo_Township, db_bldginfo_firedept_id = @db_bldginfo_firedept_id, db_bldginfo_created_by = @db_bldginfo_created_by, db_bldginfo_created_dt = @db_bldginfo_created_dt, db_bldginfo_lastmod_by = @db_bldginfo_lastmod_by, db_bldginfo_lastmod_dt = @db_bldginfo_lastmod_dt, db_bldginfo_isactive = @db_bldginfo_isactive, db_bldginfo_isuploaded = @db_bldginfo_isuploaded, db_bldginfo_status = @db_bldginfo_status";
            sql = sql + " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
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
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_firedept_id", db_bldginfo_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_created_by", db_bldginfo_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_created_dt", db_bldginfo_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldginfo_lastmod_by", db_bldginfo_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldginfo_lastmod_dt", db_bldginfo_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isactive", db_bldginfo_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_isuploaded", db_bldginfo_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldginfo_status", db_bldginfo_status));
            // Passes on DBHelper's integer result for the statement.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Deletes a Bldg_Info entity.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // Removes the row with the given Guid. The statement names only Tbl_Bldg_Info, and the
            // helper's integer result is returned to the caller.
            string sql = "DELETE FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

    }
}
