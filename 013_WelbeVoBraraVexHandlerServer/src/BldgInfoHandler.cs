/*
 * Turns building records from a data-access layer into BldgInfo objects and passes BldgInfo values
 * back for insert, update and delete. Each public query method creates a new BldgInfoDataAccess
 * and hands it the query arguments and an anonymous callback. The callback maps the current
 * IDataReader row through one of the private mappers and adds the result to a local list, or
 * overwrites a single local result. The mappers differ in the columns they expect, and the
 * optional columns are read inside try blocks so that rows without them still map. The class has
 * no fields, so calls share no state and can run in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.DataAccess.Server;
using System.Data;
using log4net;
using Password;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Stateless: every public method builds its own data-access object and, where needed, its own
    /// helper handlers, so one instance can be reused for any sequence of calls.
    /// </summary>
    public class BldgInfoHandler
    {
        /// <summary>
        /// Collects every row the data-access GetAll reports, one BldgInfo per callback, in the
        /// order the rows arrive. It returns an empty list, not null, when no row comes back.
        /// </summary>
        public virtual List<BldgInfo> GetAll()
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetAll(
            delegate(IDataReader reader)
            {
                // The callback runs once per row while the reader is positioned on it, so the
                // mapper must read all of its columns here, before the next row replaces them.
                returnValue.Add(GetBldgInfo(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Returns null when no row comes back. If the data access reported more than one row, each
        /// callback overwrites returnValue, so the last row wins.
        /// </summary>
        public virtual BldgInfo GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgInfo returnValue = null;
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id,
            delegate(IDataReader reader)
            {
                // Assignment, not Add: the result is a single object captured by the anonymous
                // method and read after the data-access call returns.
                returnValue = GetBldgInfo(reader);
            });
            return returnValue;
        }

        /// <summary>
        /// Copies the 29 BldgInfo members in a fixed positional order into the data-access Insert.
        /// That order has to match the parameter list there, because many of them share a type and
        /// a swap would still compile. A null item throws NullReferenceException on the first
        /// member read.
        /// </summary>
        public virtual void Insert(BldgInfo item)
        {
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            // The argument order is the same as in Update below, so a column added to one call
            // usually needs the same change in the other.
            dataAccess.Insert(item.db_bldginfo_bldg_Id, item.db_bldginfo_bldg_name, item.db_bldginfo_addr_no, item.db_bldginfo_street_pfx, item.db_bldginfo_street_name, item.db_bldginfo_street_type, item.db_bldginfo_addr2, item.db_bldginfo_city, item.db_bldginfo_state, item.db_bldginfo_zip_code, item.db_bldginfo_parcel_no, item.db_bldginfo_occu_id, item.db_bldginfo_preplan_dt, item.db_bldginfo_firefighter, item.db_bldginfo_fire_station, item.db_bldginfo_insp_district, item.db_bldginfo_response_dist, item.db_bldginfo_suit, item.db_bldginfo_Box, item.db_bldginfo_County, item.db_bldginfo_Township, item.db_bldginfo_firedept_id, item.db_bldginfo_created_by, item.db_bldginfo_created_dt, item.db_bldginfo_lastmod_by, item.db_bldginfo_lastmod_dt, item.db_bldginfo_isactive, item.db_bldginfo_isuploaded, item.db_bldginfo_status);
        }

        /// <summary>
        /// Same 29 positional arguments as Insert, keyed by db_bldginfo_bldg_Id as the first
        /// argument. The int returned by the data-access Update is passed through unchanged.
        /// </summary>
        public virtual int Update(BldgInfo item)
        {
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            return dataAccess.Update(item.db_bldginfo_bldg_Id, item.db_bldginfo_bldg_name, item.db_bldginfo_addr_no, item.db_bldginfo_street_pfx, item.db_bldginfo_street_name, item.db_bldginfo_street_type, item.db_bldginfo_addr2, item.db_bldginfo_city, item.db_bldginfo_state, item.db_bldginfo_zip_code, item.db_bldginfo_parcel_no, item.db_bldginfo_occu_id, item.db_bldginfo_preplan_dt, item.db_bldginfo_firefighter, item.db_bldginfo_fire_station, item.db_bldginfo_insp_district, item.db_bldginfo_response_dist, item.db_bldginfo_suit, item.db_bldginfo_Box, item.db_bldginfo_County, item.db_bldginfo_Township, item.db_bldginfo_firedept_id, item.db_bldginfo_created_by, item.db_bldginfo_created_dt, item.db_bldginfo_lastmod_by, item.db_bldginfo_lastmod_dt, item.db_bldginfo_isactive, item.db_bldginfo_isuploaded, item.db_bldginfo_status);
        }

        /// <summary>
        /// Passes the Guid straight through and returns the data-access result unchanged. This
        /// layer does no existence check.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            return dataAccess.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        /// <summary>
        /// Core mapper: reads the 29 building columns, which are the same members Insert and Update
        /// write, into a new BldgInfo. Any read that throws is not caught here and leaves the
        /// surrounding data-access call through the callback.
        /// </summary>
        private BldgInfo GetBldgInfoDefault(IDataReader reader)
        {
            BldgInfo item = new BldgInfo();

            // The id is read as a non-nullable Guid here with no guard, unlike the Exp, Pdf and
            // Hazmat mappers, which fall back to Guid.Empty when this read throws.
            item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
            item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
            item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
            item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
            item.db_bldginfo_firefighter = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_firefighter");
            item.db_bldginfo_fire_station = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_fire_station");
            item.db_bldginfo_insp_district = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_insp_district");
            item.db_bldginfo_response_dist = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_response_dist");
            item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
            item.db_bldginfo_Box = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_Box");
            item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
            item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
            // The firedept, created and lastmod columns are read as non-nullable Int32 and
            // DateTime, while the optional address and district columns above use int? and
            // DateTime?.
            item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_firedept_id");
            item.db_bldginfo_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_created_by");
            item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
            item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_lastmod_by");
            item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
            item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
            item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
            item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");

            return item;
        }

        /// <summary>
        /// Single indirection used by GetAll, GetBydb_bldginfo_bldg_Id, GetBuildingsByAddress,
        /// GetPendingRegistrations and the two-argument GetNotStartedPrePlans. Changing the mapping
        /// here changes all of them at once.
        /// </summary>
        private BldgInfo GetBldgInfo(IDataReader reader)
        {
            return GetBldgInfoDefault(reader);
        }

        /// <summary>
        /// Maps one row of a conflict summary: a duplicate count plus the eight address columns,
        /// with no id, name or audit fields. It is used only by GetBldgConflicts.
        /// </summary>
        private BldgInfo GetBldgInfoConflict(IDataReader reader)
        {
            BldgInfo item = new BldgInfo();

            // The count must be present. .Value on a null int? throws InvalidOperationException,
            // and nothing here catches it.
            item.Duplicates = DBHelper.GetColumnValue<int?>(reader, "total_cnt").Value;
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");

            return item;
        }

        /// <summary>
        /// Core 29 columns plus five payment columns. It is used by the year-filtered Pending,
        /// Approved and Completed queries and by the Denied, NotPaid, Check and CheckAppr queries
        /// that take a filter object.
        /// </summary>
        private BldgInfo GetBldgInfoSpecial(IDataReader reader)
        {
            BldgInfo item = new BldgInfo();

            item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
            item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
            item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
            item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
            item.db_bldginfo_firefighter = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_firefighter");
            item.db_bldginfo_fire_station = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_fire_station");
            item.db_bldginfo_insp_district = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_insp_district");
            item.db_bldginfo_response_dist = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_response_dist");
            item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
            item.db_bldginfo_Box = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_Box");
            item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
            item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
            item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_firedept_id");
            item.db_bldginfo_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_created_by");
            item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
            item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_lastmod_by");
            item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
            item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
            item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
            item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");
            // The payment columns are treated as one all-or-nothing group. If any of the five
            // reads throws, the catch below overwrites all five, including any already assigned,
            // so a row never mixes real and fallback payment values.
            try
            {
                item.PrePlanStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanStatus");
                item.PrePlanChargeStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanChargeStatus");
                item.PaymentType = DBHelper.GetColumnValue<string>(reader, "PaymentType");
                item.PaymentAmount = DBHelper.GetColumnValue<decimal>(reader, "PaymentAmount");
                item.PaymentDate = DBHelper.GetColumnValue<DateTime>(reader, "PaymentDate");
            }
            catch (Exception) 
            {
                // Fallback values: empty strings, 0.0 amount and today's date. A caller cannot
                // tell a row that had no payment columns from one whose payment date really is
                // today.
                item.PrePlanStatus = "";
                item.PrePlanChargeStatus = "";
                item.PaymentType = "";
                item.PaymentAmount = 0.0M;
                item.PaymentDate = DateTime.Today;
            }

            return item;
        }

        /// <summary>
        /// Keeps only street name and address number, and leaves every other BldgInfo member at its
        /// default. Callers of GetUniqueAddr should not rely on any other field.
        /// </summary>
        private BldgInfo GetUniqueAddrBldgInfo(IDataReader reader)
        {
            BldgInfo item = new BldgInfo();

            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");

            return item;
        }

        /// <summary>
        /// Extended mapper used by most of the Exp-style list queries. It reads the core columns,
        /// then several optional groups, each in its own try block, so a query that omits a group
        /// still yields a row. It creates one PassBase64 and makes one state lookup for every row
        /// mapped.
        /// </summary>
        private BldgInfo GetBldgInfoExp(IDataReader reader)
        {
            PassBase64 oPassDecrypt = new PassBase64();
            BldgInfo item = new BldgInfo();

            // A failed id read gives Guid.Empty instead of aborting the row, so rows from queries
            // that do not return the id still appear in the list, all sharing that empty id.
            try
            {
                item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            }
            catch (Exception) 
            {
                item.db_bldginfo_bldg_Id = System.Guid.Empty;
            }
            item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
            item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
            item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
            item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
            item.db_bldginfo_firefighter = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_firefighter");
            item.db_bldginfo_fire_station = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_fire_station");
            item.db_bldginfo_insp_district = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_insp_district");
            item.db_bldginfo_response_dist = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_response_dist");
            item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
            item.db_bldginfo_Box = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_Box");
            item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
            item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
            item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_firedept_id");
            item.db_bldginfo_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_created_by");
            item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
            item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_lastmod_by");
            item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
            item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
            item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
            item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");
            // Same all-or-nothing payment block as in GetBldgInfoSpecial. A failure in any of the
            // five reads resets all five to the fallback values.
            try
            {
                item.PrePlanStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanStatus");
                item.PrePlanChargeStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanChargeStatus");
                item.PaymentType = DBHelper.GetColumnValue<string>(reader, "PaymentType");
                item.PaymentAmount = DBHelper.GetColumnValue<decimal>(reader, "PaymentAmount");
                item.PaymentDate = DBHelper.GetColumnValue<DateTime>(reader, "PaymentDate");
            }
            catch (Exception)
            {
                item.PrePlanStatus = "";
                item.PrePlanChargeStatus = "";
                item.PaymentType = "";
                item.PaymentAmount = 0.0M;
                item.PaymentDate = DateTime.Today;
            }
            // Year is kept in its own try block so that a missing Year column does not disturb the
            // payment values already read. It falls back to 0.
            try
            {
                item.PrePlanYear = DBHelper.GetColumnValue<int>(reader, "Year");
            }
            catch (Exception) 
            {
                item.PrePlanYear = 0;
            }
            // The db_pwd value is passed through PassBase64.PassDecrypted and cast to String. A
            // throw from the read, from PassDecrypted or from the cast leaves UserPassword as an
            // empty string.
            try
            {
                item.UserPassword = (String)oPassDecrypt.PassDecrypted(DBHelper.GetColumnValue<string>(reader, "db_pwd"));
            }
            catch (Exception)
            {
                item.UserPassword = "";
            }
            // Unlike the other optional groups, this catch restores nothing. Members assigned
            // before the failing read keep their values, and later ones keep whatever BldgInfo
            // starts with. For example, if db_email throws, UserName through UserTitle are set but
            // UserEmail and the mailing members are not.
            try
            {
                item.UserName = DBHelper.GetColumnValue<string>(reader, "db_firstname") + " " + DBHelper.GetColumnValue<string>(reader, "db_lastname");
                item.UserLogin = DBHelper.GetColumnValue<string>(reader, "db_loginName");
                item.UserPhone = DBHelper.GetColumnValue<string>(reader, "db_phone");
                item.UserTitle = DBHelper.GetColumnValue<string>(reader, "db_title");
                item.UserEmail = DBHelper.GetColumnValue<string>(reader, "db_email");
                item.MailingAddr = DBHelper.GetColumnValue<string>(reader, "db_mailing_addr_no") + " " + DBHelper.GetColumnValue<string>(reader, "db_mailing_street_name");
                item.MailingCity = DBHelper.GetColumnValue<string>(reader, "db_mailing_city");
                item.MailingZip = DBHelper.GetColumnValue<string>(reader, "db_mailing_zip_code");
            }
            catch (Exception)
            {
            }
            // Starts at 0 so that both a missing column and a null value, whose .Value throws and
            // is caught, lead to a lookup of state id 0.
            int mailingStateId = 0;
            try
            {
                mailingStateId = DBHelper.GetColumnValue<int?>(reader, "db_mailing_state").Value;
            }
            catch (Exception)
            {
            }
            // The lookup runs even when the id stayed 0, so every row costs one StateMasterHandler
            // query. A result of null gives an empty MailingState.
            item.MailingState = db_bldginfo_stateLookup(mailingStateId);

            return item;
        }

        /// <summary>
        /// Core mapper plus PDFSize from a Guid-keyed Hashtable built once by the caller. A null
        /// table, or a building absent from it, leaves PDFSize unset.
        /// </summary>
        private BldgInfo GetBldgInfoForPdf(Hashtable pdfSize, IDataReader reader)
        {
            BldgInfo item = new BldgInfo();
            try
            {
                item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            }
            catch (Exception)
            {
                item.db_bldginfo_bldg_Id = System.Guid.Empty;
            }
            item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
            item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
            item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
            item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
            item.db_bldginfo_firefighter = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_firefighter");
            item.db_bldginfo_fire_station = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_fire_station");
            item.db_bldginfo_insp_district = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_insp_district");
            item.db_bldginfo_response_dist = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_response_dist");
            item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
            item.db_bldginfo_Box = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_Box");
            item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
            item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
            item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_firedept_id");
            item.db_bldginfo_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_created_by");
            item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
            item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_lastmod_by");
            item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
            item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
            item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
            item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");
            // Hashtable compares the boxed Guid by value, so a key stored by another handler
            // matches equal ids. An entry id → 20480 gives PDFSize 20480. A stored value that
            // Convert.ToInt32 cannot convert throws out of the callback.
            if ((pdfSize != null) && (pdfSize.ContainsKey(item.db_bldginfo_bldg_Id)))
                item.PDFSize = Convert.ToInt32(pdfSize[item.db_bldginfo_bldg_Id]);

            return item;
        }

        /// <summary>
        /// Core mapper, except that db_bldginfo_status ends up holding an image file name chosen by
        /// whether the building id is a key in hazmatInfo. The values stored in the table are never
        /// read.
        /// </summary>
        private BldgInfo GetBldgInfoWithHazmat(Hashtable hazmatInfo, IDataReader reader)
        {
            BldgInfo item = new BldgInfo();
            try
            {
                item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            }
            catch (Exception)
            {
                item.db_bldginfo_bldg_Id = System.Guid.Empty;
            }
            item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
            item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
            item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_pfx");
            item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
            item.db_bldginfo_street_type = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_street_type");
            item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
            item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
            item.db_bldginfo_state = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_state");
            item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
            item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
            item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
            item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
            item.db_bldginfo_firefighter = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_firefighter");
            item.db_bldginfo_fire_station = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_fire_station");
            item.db_bldginfo_insp_district = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_insp_district");
            item.db_bldginfo_response_dist = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_response_dist");
            item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
            item.db_bldginfo_Box = DBHelper.GetColumnValue<int?>(reader, "db_bldginfo_Box");
            item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
            item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
            item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_firedept_id");
            item.db_bldginfo_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_created_by");
            item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
            item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldginfo_lastmod_by");
            item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
            item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
            item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
            item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");
            // Only key presence matters. A null table, or an id that fell back to Guid.Empty and
            // has no entry, takes the else branch.
            if ((hazmatInfo != null) && (hazmatInfo.ContainsKey(item.db_bldginfo_bldg_Id)))
            {
                // Overwrites the status read just above, so rows from GetAllPrePlansWithHazmat
                // never carry the database status value.
                item.db_bldginfo_status = "HazardImage25x25.jpg";
            }
            else
            {
                item.db_bldginfo_status = "spacer.gif";
            }
            return item;
        }

        /// <summary>
        /// Private overload used only as the reader callback of the two public GetPrePlanCount
        /// methods. Overload resolution separates it from them by parameter type.
        /// </summary>
        private short GetPrePlanCount(IDataReader reader)
        {
            return DBHelper.GetColumnValue<short>(reader, "bldg_count");
        }

        /// <summary>
        /// Resolves a state id to its name through StateMasterHandler. It returns an empty string,
        /// never null, when no StateMaster is found.
        /// </summary>
        public String db_bldginfo_stateLookup(int stateId)
        {
            String stateName = "";
            StateMasterHandler oStateMaster = new StateMasterHandler();
            // A new handler and a query for each call. GetBldgInfoExp calls this once per mapped
            // row, so long result lists mean that many lookups.
            StateMaster oListItem = oStateMaster.GetBydb_state_id(stateId);
            if (oListItem != null)
            {
                stateName = oListItem.db_state_name;
            }
            return stateName;
        }


        /// <summary>
        /// Maps each row with the core mapper, using the given BldgInfo as the data-access filter.
        /// </summary>
        public List<BldgInfo> GetBuildingsByAddress(BldgInfo bldgInfo, int year)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetBuildingsByAddress(bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfo(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// The only caller of the conflict mapper. Each element carries Duplicates and the address
        /// columns only, so its id is the BldgInfo default.
        /// </summary>
        public List<BldgInfo> GetBldgConflicts(int firedeptId, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetBldgConflicts(firedeptId, bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoConflict(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Runs the conflicting-pre-plan detail query and maps rows with the extended mapper, so
        /// payment, year, user and mailing members are filled when the query returns those columns.
        /// </summary>
        public List<BldgInfo> GetConflictingPrePlansDtl(int firedeptId, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetConflictingPrePlansDtl(firedeptId, bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Calls the same data-access method with the same mapper as GetTotalPrePlansExp below, so
        /// the two return the same rows built the same way.
        /// </summary>
        public List<BldgInfo> GetTotalPrePlans(int firedeptId, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetTotalPrePlansExp(firedeptId, bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetTotalPrePlansExp, filtered by department id
        /// and the filter object.
        /// </summary>
        public List<BldgInfo> GetTotalPrePlansExp(int firedeptId, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetTotalPrePlansExp(firedeptId, bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Loads the department's PDF sizes first, then runs the query. The anonymous callback
        /// captures that table, so every row looks it up without another query.
        /// </summary>
        public List<BldgInfo> GetAllPrePlansForPdf(int firedeptId, BldgInfo bldgInfo, string activeStr)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            PrePlanPDFHandler prePlanPdfHandler = new PrePlanPDFHandler();
            // The table is fetched once per call, before any row is read. A size stored after this
            // point is not reflected in the returned list.
            Hashtable pdfSize = prePlanPdfHandler.GetFDLatestPrePlanPdfSize(firedeptId);


            // activeStr is passed through unchanged. This layer gives it no meaning.
            dataAccess.GetAllPrePlansForPdf(firedeptId, bldgInfo, activeStr, delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoForPdf(pdfSize, reader));
            });
            pdfSize = null;
            return returnValue;
        }

        /// <summary>
        /// Takes a department id string, not an int, and uses the same string both to build the
        /// hazmat table and for the data-access GetAllPrePlans overload that accepts a string.
        /// </summary>
        public List<BldgInfo> GetAllPrePlansWithHazmat(string firedeptIds, BldgInfo bldgInfo, string activeStr)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            BldgDtlsExtendedHandler oBldgDtlsExtendedHandler = new BldgDtlsExtendedHandler();
            // Hazmat lookup built once per call and captured by the callback. Its keys decide the
            // status image on every row.
            Hashtable bldgHazmat = oBldgDtlsExtendedHandler.GetBldgHazmat(firedeptIds);
            dataAccess.GetAllPrePlans(firedeptIds, bldgInfo, activeStr, delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoWithHazmat(bldgHazmat, reader));
            });
            bldgHazmat = null;
            return returnValue;
        }

        /// <summary>
        /// Returns the bldg_count of the last row the callback saw, or 0 when the query reports no
        /// row.
        /// </summary>
        public short GetPrePlanCount(int firedeptId, string activeStr)
        {
            short returnValue = 0;
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetPrePlanCount(firedeptId, activeStr,
            delegate(IDataReader reader)
            {
                returnValue = GetPrePlanCount(reader);
            });
            return returnValue;
        }

        /// <summary>
        /// Same as the int overload, but for a department id string. The returned value is a short,
        /// so it is limited to the range of that type.
        /// </summary>
        public short GetPrePlanCount(string firedeptIDS, string activeStr)
        {
            short returnValue = 0;
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetPrePlanCount(firedeptIDS, activeStr, 
            delegate(IDataReader reader)
            {
                returnValue = GetPrePlanCount(reader);
            });
            return returnValue;
        }
        /// <summary>
        /// Extended-mapper list over the data-access GetConflictingPrePlansDtlExp.
        /// </summary>
        public List<BldgInfo> GetConflictingPrePlansDtlExp(int firedeptId, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetConflictingPrePlansDtlExp(firedeptId, bldgInfo,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Convenience form: forwards to the three-argument overload with a null filter object.
        /// </summary>
        public List<BldgInfo> GetPendingPrePlans(int fireDeptID, int year)
        {
            BldgInfo bldgInfo = null;
            return this.GetPendingPrePlans(fireDeptID, year, bldgInfo);
        }

        /// <summary>
        /// Year-filtered pending list mapped with GetBldgInfoSpecial, so each element carries the
        /// payment group. Unlike the list methods above, the callback is passed before the filter
        /// object.
        /// </summary>
        public List<BldgInfo> GetPendingPrePlans(int fireDeptID, int year, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetPendingPrePlans(fireDeptID, year,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Pending list without a year argument, mapped with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetPendingPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetPendingPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards to the three-argument overload with a null filter object.
        /// </summary>
        public List<BldgInfo> GetApprovedPrePlans(int fireDeptID, int year)
        {
            BldgInfo bldgInfo = null;
            return this.GetApprovedPrePlans(fireDeptID, year, bldgInfo);
        }

        /// <summary>
        /// Year-filtered approved list, mapped with the core-plus-payment mapper.
        /// </summary>
        public List<BldgInfo> GetApprovedPrePlans(int fireDeptID, int year, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetApprovedPrePlans(fireDeptID, year,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Approved list without a year, mapped with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetApprovedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetApprovedPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards to the three-argument overload with a null filter object.
        /// </summary>
        public List<BldgInfo> GetCompletedPrePlans(int fireDeptID, int year)
        {
            BldgInfo bldgInfo = null;
            return this.GetCompletedPrePlans(fireDeptID, year, bldgInfo);
        }

        /// <summary>
        /// Year-filtered completed list, mapped with GetBldgInfoSpecial.
        /// </summary>
        public List<BldgInfo> GetCompletedPrePlans(int fireDeptID, int year, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCompletedPrePlans(fireDeptID, year,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Calls the data-access GetVacantPrePlansExp with the extended mapper, the same as
        /// GetVacantPrePlansExp below, so both return the same result.
        /// </summary>
        public List<BldgInfo> GetVacantPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetVacantPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Int-department overload: the callback comes before the filter object, the reverse of the
        /// string overload that GetAllPrePlansWithHazmat uses. Rows are mapped with the extended
        /// mapper.
        /// </summary>
        public List<BldgInfo> GetAllPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetAllPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Completed list without a year, mapped with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetCompletedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCompletedPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetVacantPrePlansExp.
        /// </summary>
        public List<BldgInfo> GetVacantPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetVacantPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetBuildingsWithoutCommUser.
        /// </summary>
        public List<BldgInfo> GetBuildingsWithoutCommUser(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetBuildingsWithoutCommUser(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Uses the same data-access method and mapper as GetInactivePrePlansExp, so both return
        /// the same rows.
        /// </summary>
        public List<BldgInfo> GetInactivePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetInactivePrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetInactivePrePlansExp.
        /// </summary>
        public List<BldgInfo> GetInactivePrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetInactivePrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Calls the data-access GetNewAddresses with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetNewAddresses(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNewAddresses(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Same data-access call and mapper as GetNewAddresses above, so both return the same rows.
        /// </summary>
        public List<BldgInfo> GetNewAddressesExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNewAddresses(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Calls the data-access GetActivePrePlansExp, the same as GetActivePrePlansExp further
        /// down.
        /// </summary>
        public List<BldgInfo> GetActivePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetActivePrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// The only list built with GetUniqueAddrBldgInfo. Each element holds only a street name
        /// and an address number.
        /// </summary>
        public List<BldgInfo> GetUniqueAddr(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetUniqueAddr(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetUniqueAddrBldgInfo(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetUniquePrePlans. Unlike GetUniqueAddr, it
        /// returns full BldgInfo rows.
        /// </summary>
        public List<BldgInfo> GetUniquePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetUniquePrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper list over the data-access GetActivePrePlansExp.
        /// </summary>
        public List<BldgInfo> GetActivePrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetActivePrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards with a null filter object.
        /// </summary>
        public List<BldgInfo> GetDeniedPrePlans(int fireDeptID)
        {
            BldgInfo bldgInfo = null;
            return this.GetDeniedPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Denied list mapped with GetBldgInfoSpecial, so each element carries the payment group.
        /// </summary>
        public List<BldgInfo> GetDeniedPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetDeniedPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Denied list mapped with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetDeniedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetDeniedPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards with a null filter object.
        /// </summary>
        public List<BldgInfo> GetNotPaidPrePlans(int fireDeptID)
        {
            BldgInfo bldgInfo = null;
            return this.GetNotPaidPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Not-paid list mapped with GetBldgInfoSpecial, so PaymentType, PaymentAmount and
        /// PaymentDate come from the row when present.
        /// </summary>
        public List<BldgInfo> GetNotPaidPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNotPaidPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Not-paid list mapped with the extended mapper.
        /// </summary>
        public List<BldgInfo> GetNotPaidPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNotPaidPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards with a null filter object.
        /// </summary>
        public List<BldgInfo> GetCheckPrePlans(int fireDeptID)
        {
            BldgInfo bldgInfo = null;
            return this.GetCheckPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Maps the data-access GetCheckPrePlans rows with the core-plus-payment mapper.
        /// </summary>
        public List<BldgInfo> GetCheckPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCheckPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper variant over the data-access GetCheckPrePlansExp.
        /// </summary>
        public List<BldgInfo> GetCheckPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCheckPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Forwards with a null filter object.
        /// </summary>
        public List<BldgInfo> GetCheckApprPrePlans(int fireDeptID)
        {
            BldgInfo bldgInfo = null;
            return this.GetCheckApprPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Maps the data-access GetCheckApprPrePlans rows with GetBldgInfoSpecial.
        /// </summary>
        public List<BldgInfo> GetCheckApprPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCheckApprPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoSpecial(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper variant over the data-access GetCheckApprPrePlansExp.
        /// </summary>
        public List<BldgInfo> GetCheckApprPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetCheckApprPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Takes no filter object and maps rows with the core mapper only, so no payment or user
        /// members are filled.
        /// </summary>
        public List<BldgInfo> GetPendingRegistrations(int fireDeptID)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetPendingRegistrations(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfo(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Forwards with a null filter object.
        /// </summary>
        public List<BldgInfo> GetNotStartedPrePlans(int fireDeptID)
        {
            BldgInfo bldgInfo = null;
            return this.GetNotStartedPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Unlike the other status queries with a filter object, this maps with the core mapper and
        /// not GetBldgInfoSpecial, so the payment members stay at their defaults.
        /// </summary>
        public List<BldgInfo> GetNotStartedPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNotStartedPrePlans(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfo(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Extended-mapper variant over the data-access GetNotStartedPrePlansExp.
        /// </summary>
        public List<BldgInfo> GetNotStartedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoDataAccess dataAccess = new BldgInfoDataAccess();
            dataAccess.GetNotStartedPrePlansExp(fireDeptID,
            delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgInfoExp(reader));
            }, bldgInfo);
            return returnValue;
        }

        /// <summary>
        /// Two-argument form: passes empty city and active strings, which the checks below treat as
        /// unset.
        /// </summary>
        public BldgInfo ParseFilter(string name, string address)
        {
            return this.ParseFilter(name, address, "", "");
        }

        /// <summary>
        /// Builds a filter BldgInfo from free-text input. Blank or null inputs leave their members
        /// at the BldgInfo defaults, and the address is split into at most an address number and
        /// one street word.
        /// </summary>
        public BldgInfo ParseFilter(string name, string address, string city, string active)
        {
            BldgInfo retVal = new BldgInfo();

            // Whitespace-only counts as absent. A present name is stored trimmed.
            if ((name != null) && (!name.Trim().Equals("")))
            {
                retVal.db_bldginfo_bldg_name = name.Trim();
            }
            if ((address != null) && (!address.Trim().Equals("")))
            {
                // Splitting on single spaces gives an empty element for each extra space: "12
                // Oak" becomes "12", "" and "Oak". The loop skips the empty elements.
                String[] splitArray = address.Trim().Split(' ');
                bool strNameFound = false;
                for (int i = 0; i < splitArray.Length; i++)
                {
                    // Only the first word is ever treated as a number. A later numeric word can
                    // only become the street name, and only when it is the first non-empty word
                    // after the number.
                    if (i == 0)  // this should be the street number
                    {
                        try
                        {
                            // Round-tripping through int normalises the number: "0042 Elm" stores
                            // "42", and "-5 Main" stores "-5". A value outside the int range
                            // throws OverflowException, which the FormatException catch does not
                            // handle, so it leaves ParseFilter.
                            int addNo = Convert.ToInt32(splitArray[0].Trim());
                            retVal.db_bldginfo_addr_no = Convert.ToString(addNo);
                        }
                        catch (FormatException)
                        {
                            // A non-numeric first word becomes the street name and sets the flag,
                            // so every later word is ignored: "Main St" gives street name "Main"
                            // and no address number.
                            retVal.db_bldginfo_street_name = splitArray[0];
                            strNameFound = true;
                        }
                    }
                    else if ((!strNameFound) && (!splitArray[i].Equals("")))
                    {
                        // Only the first non-empty word after the number is kept. "123 Old Mill
                        // Rd" gives address number "123" and street name "Old", and "123" alone
                        // sets no street name.
                        retVal.db_bldginfo_street_name = splitArray[i];
                        strNameFound = true;
                    }
                }
            }
            // A present city is stored trimmed. It is only set when the four-argument overload is
            // called with a non-blank city.
            if ((city != null) && (!city.Trim().Equals("")))
            {
                retVal.db_bldginfo_city = city.Trim();
            }
            // Any non-blank active value, including "N", sets the filter to "Y". Only blank or
            // null leaves the active member unset.
            if ((active != null) && (!active.Trim().Equals("")))
            {
                retVal.db_bldginfo_isactive = "Y";
            }
            return retVal;
        }
    }
}
