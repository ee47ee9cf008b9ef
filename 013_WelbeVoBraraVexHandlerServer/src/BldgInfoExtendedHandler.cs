/*
 * Moves building-extended records between the data layer and BldgInfoExtended objects. Each public
 * method creates its own BldgInfoExtendedDataAccess, so no state is shared between calls. Read
 * methods hand the data access object an anonymous callback that receives an IDataReader and maps
 * the current row through GetBldgInfoExtended. Write methods unpack the object's properties into
 * one long positional argument list. Update and the delete pass back the int that the data access
 * call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;


namespace WelbeVo.BraraVex.Handler.Server
{
	public class BldgInfoExtendedHandler
	{
		/// <summary>
		/// Rows reach the list only through the callback, so when no rows are read the caller gets
		/// an empty list, never null.
		/// </summary>
		public virtual List<BldgInfoExtended> GetAll()
			{
			List<BldgInfoExtended> returnValue = new List<BldgInfoExtended>();
			
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			// The anonymous delegate captures returnValue, so whatever rows the data access layer
			// feeds to it end up in the list returned below.
			dataAccess.GetAll(delegate(IDataReader reader)
				{
					returnValue.Add(GetBldgInfoExtended(reader));
				});
			
			return returnValue;
			}
		
		
		/// <summary>
		/// Returns null when the callback never runs. Because each callback call overwrites
		/// returnValue, several matching rows would leave only the last one read.
		/// </summary>
		public virtual BldgInfoExtended GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
			{
			BldgInfoExtended returnValue = null;
			
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			dataAccess.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate(IDataReader reader)
				{
					// Plain assignment, not Add: a second row replaces the first rather than being
					// collected.
					returnValue = GetBldgInfoExtended(reader);
				});
			
			return returnValue;
			}
		/// <summary>
		/// Uses the same key as the single-row lookup but keeps every row passed to the callback,
		/// giving an empty list when none match.
		/// </summary>
		public virtual List<BldgInfoExtended> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
			{
			List<BldgInfoExtended> returnValue = new List<BldgInfoExtended>();
			
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			dataAccess.GetListBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate(IDataReader reader)
				{
					returnValue.Add(GetBldgInfoExtended(reader));
				});
			
			return returnValue;
			}
		
		/// <summary>
		/// Arguments are positional and must match the order of the data access Insert parameters.
		/// Here db_firedept_id sits after db_lastmod_dt and the mailing fields follow in a
		/// different order from the reader mapping below, so a new column must be placed separately
		/// in each list.
		/// </summary>
		public virtual void Insert(BldgInfoExtended item)
			{
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			dataAccess.Insert(item.db_bldginfo_bldg_Id, item.CorpName, item.CorpPhone, item.SunOpen, item.SunClose, item.MonOpen, item.MonClose, item.TueOpen, item.TueClose, item.WedOpen, item.WedClose, item.ThuOpen, item.ThuClose, item.FriOpen, item.FriClose, item.SatOpen, item.SatClose, item.SunOpenAll, item.SunCloseAll, item.MonOpenAll, item.MonCloseAll, item.TueOpenAll, item.TueCloseAll, item.WedOpenAll, item.WedCloseAll, item.ThuOpenAll, item.ThuCloseAll, item.FriOpenAll, item.FriCloseAll, item.SatOpenAll, item.SatCloseAll, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id, item.db_mailing_corp_name, item.db_mailing_corp_phone, item.db_mailing_name, item.db_mailing_addr_no, item.db_mailing_street_pfx, item.db_mailing_street_name, item.db_mailing_street_type, item.db_mailing_addr2, item.db_mailing_suit, item.db_mailing_Township, item.db_mailing_city, item.db_mailing_state, item.db_mailing_County, item.db_mailing_zip_code, item.db_bldginfo_isvacant);
			}
		/// <summary>
		/// Sends the same argument list, in the same order, as Insert, and returns whatever int the
		/// data access Update reports without checking it.
		/// </summary>
		public virtual int  Update(BldgInfoExtended item)
			{
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			return dataAccess.Update(item.db_bldginfo_bldg_Id, item.CorpName, item.CorpPhone, item.SunOpen, item.SunClose, item.MonOpen, item.MonClose, item.TueOpen, item.TueClose, item.WedOpen, item.WedClose, item.ThuOpen, item.ThuClose, item.FriOpen, item.FriClose, item.SatOpen, item.SatClose, item.SunOpenAll, item.SunCloseAll, item.MonOpenAll, item.MonCloseAll, item.TueOpenAll, item.TueCloseAll, item.WedOpenAll, item.WedCloseAll, item.ThuOpenAll, item.ThuCloseAll, item.FriOpenAll, item.FriCloseAll, item.SatOpenAll, item.SatCloseAll, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id, item.db_mailing_corp_name, item.db_mailing_corp_phone, item.db_mailing_name, item.db_mailing_addr_no, item.db_mailing_street_pfx, item.db_mailing_street_name, item.db_mailing_street_type, item.db_mailing_addr2, item.db_mailing_suit, item.db_mailing_Township, item.db_mailing_city, item.db_mailing_state, item.db_mailing_County, item.db_mailing_zip_code, item.db_bldginfo_isvacant);
			}
		
		/// <summary>
		/// The int from the data access call is passed straight back; a zero or other value is not
		/// acted on here.
		/// </summary>
		public virtual int  DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
			{
			BldgInfoExtendedDataAccess dataAccess = new BldgInfoExtendedDataAccess();
			
			return dataAccess.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
			}
		
 
        
        
		/// <summary>
		/// Columns are looked up by name, so their order in the result set does not matter, but
		/// each generic argument must suit its column's type. For example, a day's open time is
		/// read as int? while its matching All column is read as string.
		/// </summary>
		private BldgInfoExtended GetBldgInfoExtendedDefault(IDataReader reader)
			{
			BldgInfoExtended item = new BldgInfoExtended();
			// The key is read as a non-nullable Guid, the same type the lookup and delete methods
			// take.
			item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader,"db_bldginfo_bldg_Id");
			item.CorpName = DBHelper.GetColumnValue<string>(reader,"CorpName");
			item.CorpPhone = DBHelper.GetColumnValue<string>(reader,"CorpPhone");
			// Per-day opening and closing values use int?, so each day can carry no value
			// independently of the others.
			item.SunOpen = DBHelper.GetColumnValue<int?>(reader,"SunOpen");
			item.SunClose = DBHelper.GetColumnValue<int?>(reader,"SunClose");
			item.MonOpen = DBHelper.GetColumnValue<int?>(reader,"MonOpen");
			item.MonClose = DBHelper.GetColumnValue<int?>(reader,"MonClose");
			item.TueOpen = DBHelper.GetColumnValue<int?>(reader,"TueOpen");
			item.TueClose = DBHelper.GetColumnValue<int?>(reader,"TueClose");
			item.WedOpen = DBHelper.GetColumnValue<int?>(reader,"WedOpen");
			item.WedClose = DBHelper.GetColumnValue<int?>(reader,"WedClose");
			item.ThuOpen = DBHelper.GetColumnValue<int?>(reader,"ThuOpen");
			item.ThuClose = DBHelper.GetColumnValue<int?>(reader,"ThuClose");
			item.FriOpen = DBHelper.GetColumnValue<int?>(reader,"FriOpen");
			item.FriClose = DBHelper.GetColumnValue<int?>(reader,"FriClose");
			item.SatOpen = DBHelper.GetColumnValue<int?>(reader,"SatOpen");
			item.SatClose = DBHelper.GetColumnValue<int?>(reader,"SatClose");
			// The All variants of the day columns are text, unlike the int? day values above.
			item.SunOpenAll = DBHelper.GetColumnValue<string>(reader,"SunOpenAll");
			item.SunCloseAll = DBHelper.GetColumnValue<string>(reader,"SunCloseAll");
			item.MonOpenAll = DBHelper.GetColumnValue<string>(reader,"MonOpenAll");
			item.MonCloseAll = DBHelper.GetColumnValue<string>(reader,"MonCloseAll");
			item.TueOpenAll = DBHelper.GetColumnValue<string>(reader,"TueOpenAll");
			item.TueCloseAll = DBHelper.GetColumnValue<string>(reader,"TueCloseAll");
			item.WedOpenAll = DBHelper.GetColumnValue<string>(reader,"WedOpenAll");
			item.WedCloseAll = DBHelper.GetColumnValue<string>(reader,"WedCloseAll");
			item.ThuOpenAll = DBHelper.GetColumnValue<string>(reader,"ThuOpenAll");
			item.ThuCloseAll = DBHelper.GetColumnValue<string>(reader,"ThuCloseAll");
			item.FriOpenAll = DBHelper.GetColumnValue<string>(reader,"FriOpenAll");
			item.FriCloseAll = DBHelper.GetColumnValue<string>(reader,"FriCloseAll");
			item.SatOpenAll = DBHelper.GetColumnValue<string>(reader,"SatOpenAll");
			item.SatCloseAll = DBHelper.GetColumnValue<string>(reader,"SatCloseAll");
			// Active, uploaded and status flags are held as strings, not booleans.
			item.db_isactive = DBHelper.GetColumnValue<string>(reader,"db_isactive");
			item.db_isuploaded = DBHelper.GetColumnValue<string>(reader,"db_isuploaded");
			item.db_status = DBHelper.GetColumnValue<string>(reader,"db_status");
			// Creator, last modifier and the two timestamps use non-nullable int and DateTime,
			// unlike the nullable day values.
			item.db_created_by = DBHelper.GetColumnValue<int>(reader,"db_created_by");
			item.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader,"db_created_dt");
			item.db_lastmod_by = DBHelper.GetColumnValue<int>(reader,"db_lastmod_by");
			item.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader,"db_lastmod_dt");
			item.db_mailing_corp_name = DBHelper.GetColumnValue<string>(reader,"db_mailing_corp_name");
			item.db_mailing_corp_phone = DBHelper.GetColumnValue<string>(reader,"db_mailing_corp_phone");
			item.db_mailing_name = DBHelper.GetColumnValue<string>(reader,"db_mailing_name");
			item.db_mailing_addr_no = DBHelper.GetColumnValue<string>(reader,"db_mailing_addr_no");
			// Street prefix, street type and state are read as int? while the other mailing
			// address parts are text.
			item.db_mailing_street_pfx = DBHelper.GetColumnValue<int?>(reader,"db_mailing_street_pfx");
			item.db_mailing_street_name = DBHelper.GetColumnValue<string>(reader,"db_mailing_street_name");
			item.db_mailing_street_type = DBHelper.GetColumnValue<int?>(reader,"db_mailing_street_type");
			item.db_mailing_addr2 = DBHelper.GetColumnValue<string>(reader,"db_mailing_addr2");
			item.db_mailing_city = DBHelper.GetColumnValue<string>(reader,"db_mailing_city");
			item.db_mailing_state = DBHelper.GetColumnValue<int?>(reader,"db_mailing_state");
			item.db_mailing_zip_code = DBHelper.GetColumnValue<string>(reader,"db_mailing_zip_code");
			item.db_mailing_suit = DBHelper.GetColumnValue<string>(reader,"db_mailing_suit");
			item.db_mailing_County = DBHelper.GetColumnValue<string>(reader,"db_mailing_County");
			item.db_mailing_Township = DBHelper.GetColumnValue<string>(reader,"db_mailing_Township");
			item.db_bldginfo_isvacant = DBHelper.GetColumnValue<string>(reader,"db_bldginfo_isvacant");
			// Being read last here does not matter, since each assignment names its column. Only
			// the positional Insert and Update lists depend on order.
			item.db_firedept_id = DBHelper.GetColumnValue<int>(reader,"db_firedept_id");
            return item;
			}
		
		/// <summary>
		/// All three read callbacks call this method, so a different row mapping needs to be
		/// changed only here.
		/// </summary>
		private BldgInfoExtended GetBldgInfoExtended(IDataReader reader)
			{
			return GetBldgInfoExtendedDefault(reader);
			}
		
		}
}
