/*
 * Maps building pre-plan payment records between BldgPrePlanDataAccess and BldgPrePlan objects,
 * keyed by building Guid and year. Each public method creates a new data-access object. The read
 * methods pass a callback that turns every row into an object through GetBldgPrePlan, so the
 * column mapping lives in one place. Lookups give null or an empty list when nothing matches, and
 * the writes pass every field by position in the order the data-access methods take. No state is
 * kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using log4net;




namespace WelbeVo.BraraVex.Handler.Server
{

	public class BldgPrePlanHandler
	{
		/// <summary>
		/// Each row the data access hands back is mapped and appended, so the list keeps the
		/// data-access order and is empty, not null, when there are no rows.
		/// </summary>
		public virtual List<BldgPrePlan> GetAll()
		{
			List<BldgPrePlan> returnValue = new List<BldgPrePlan>();
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
			bldgPrePlanDataAccess.GetAll((reader) => returnValue.Add(GetBldgPrePlan(reader)));
			return returnValue;
		}
		public virtual BldgPrePlan GetBydb_bldginfo_bldg_IdYear(Guid db_bldginfo_bldg_Id, int year)
		{
			// Stays null unless the callback runs. If it runs for more than one row, each
			// assignment overwrites the previous one, so only the final row is returned.
			BldgPrePlan returnValue = null;
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
			bldgPrePlanDataAccess.GetBydb_bldginfo_bldg_IdYear(db_bldginfo_bldg_Id, year, (reader) => returnValue = GetBldgPrePlan(reader));
			return returnValue;
		}
		public virtual List<BldgPrePlan> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{				
			List<BldgPrePlan> returnValue = new List<BldgPrePlan>();			
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
            // Each matching row becomes a separate object. A building Guid with no rows yields an
            // empty list.
            bldgPrePlanDataAccess.GetListBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, (reader) => returnValue.Add(GetBldgPrePlan(reader)));			
			return returnValue;						
		}
		/// <summary>
		/// Fields go by position, so this argument order must match the parameter order of
		/// BldgPrePlanDataAccess.Insert. Swapping two string fields such as BillingCity and
		/// BillingState would still compile but store the values in the wrong columns. A null item
		/// throws NullReferenceException before any database call.
		/// </summary>
		public virtual void Insert(BldgPrePlan item)
		{
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
			bldgPrePlanDataAccess.Insert(item.db_bldginfo_bldg_Id, item.Year, item.Amount, item.TransactionId, item.AuthorizationCode, item.CreditCardLastFour, item.CheckNumber, item.HolderName, item.BillingAddress, item.BillingCity, item.BillingState, item.BillingZipCode, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.PrePlanStatus, item.PrePlanChargeStatus, item.Notes);
		}
		/// <summary>
		/// Passes the same 22 values in the same order as Insert, including the building Guid and
		/// Year, and returns the data-access result unchanged.
		/// </summary>
		public virtual int Update(BldgPrePlan item)
		{
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
			return bldgPrePlanDataAccess.Update(item.db_bldginfo_bldg_Id, item.Year, item.Amount, item.TransactionId, item.AuthorizationCode, item.CreditCardLastFour, item.CheckNumber, item.HolderName, item.BillingAddress, item.BillingCity, item.BillingState, item.BillingZipCode, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.PrePlanStatus, item.PrePlanChargeStatus, item.Notes);
		}
		/// <summary>
		/// Narrower than DeleteBydb_bldginfo_bldg_Id below, which takes only the building Guid.
		/// Both return the int from the data-access call as is.
		/// </summary>
		public virtual int DeleteBydb_bldginfo_bldg_IdYear(Guid db_bldginfo_bldg_Id, int year)
		{
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();			
			return bldgPrePlanDataAccess.DeleteBydb_bldginfo_bldg_IdYear(db_bldginfo_bldg_Id, year);			
		}
		public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();			
			return bldgPrePlanDataAccess.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);			
		}

		#region The following methods should change only if the methods in the BldgPrePlanDataAccess class change.
	
		/// <summary>
		/// Reads each column by name with DBHelper.GetColumnValue, so renaming a column in the
		/// data-access query must be mirrored here by hand. Amount is read as decimal, the audit
		/// user ids as int, the timestamps as DateTime, and the flags and statuses as string.
		/// </summary>
		private BldgPrePlan GetBldgPrePlanDefault(IDataReader reader)
		{
			BldgPrePlan returnObject = new BldgPrePlan();
			returnObject.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
			returnObject.Year = DBHelper.GetColumnValue<int>(reader, "Year");
			returnObject.Amount = DBHelper.GetColumnValue<decimal>(reader, "Amount");
			returnObject.TransactionId = DBHelper.GetColumnValue<string>(reader, "TransactionId");
			returnObject.AuthorizationCode = DBHelper.GetColumnValue<string>(reader, "AuthorizationCode");
			returnObject.CreditCardLastFour = DBHelper.GetColumnValue<string>(reader, "CreditCardLastFour");
			returnObject.CheckNumber = DBHelper.GetColumnValue<string>(reader, "CheckNumber");
			returnObject.HolderName = DBHelper.GetColumnValue<string>(reader, "HolderName");
			returnObject.BillingAddress = DBHelper.GetColumnValue<string>(reader, "BillingAddress");
			returnObject.BillingCity = DBHelper.GetColumnValue<string>(reader, "BillingCity");
			returnObject.BillingState = DBHelper.GetColumnValue<string>(reader, "BillingState");
			returnObject.BillingZipCode = DBHelper.GetColumnValue<string>(reader, "BillingZipCode");
			returnObject.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
			returnObject.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
			returnObject.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
			returnObject.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
			returnObject.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
			returnObject.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
			returnObject.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
			returnObject.PrePlanStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanStatus");
			returnObject.PrePlanChargeStatus = DBHelper.GetColumnValue<string>(reader, "PrePlanChargeStatus");

			returnObject.Notes = DBHelper.GetColumnValue<string>(reader, "Notes");
			return returnObject;
		}

		/// <summary>
		/// Every read method in this class goes through this method, so a change to the mapping
		/// here reaches all of them at once.
		/// </summary>
		private BldgPrePlan GetBldgPrePlan(IDataReader reader)
		{
			return GetBldgPrePlanDefault(reader);
		}
		#endregion
        /// <summary>
        /// Unlike the methods above, these two are not virtual. Each also passes a status string to
        /// the data access, and keeps the same null and last-row behaviour as
        /// GetBydb_bldginfo_bldg_IdYear.
        /// </summary>
        public BldgPrePlan GetByIdYearOverallStaus(Guid bldgId, int year, string status)
        {
            BldgPrePlan returnValue = null;
            BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
            bldgPrePlanDataAccess.GetByIdYearOverallStaus(bldgId, year, status, (reader) => returnValue = GetBldgPrePlan(reader));
            return returnValue;
        }
        /// <summary>
        /// Counterpart that passes the status to GetByIdYearChargeStaus instead. The mapping and
        /// null handling are identical.
        /// </summary>
        public BldgPrePlan GetByIdYearChargeStaus(Guid bldgId, int year, string status)
        {
            BldgPrePlan returnValue = null;
            BldgPrePlanDataAccess bldgPrePlanDataAccess = new BldgPrePlanDataAccess();
            bldgPrePlanDataAccess.GetByIdYearChargeStaus(bldgId, year, status, (reader) => returnValue = GetBldgPrePlan(reader));
            return returnValue;
        }
	}
}
