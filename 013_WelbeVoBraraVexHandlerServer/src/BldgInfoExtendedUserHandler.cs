/*
 * Maps rows of extended building-info data to BldgInfoExtended objects, and spreads such objects
 * into argument lists for insert, update and delete. Every public method creates its own
 * BldgInfoExtendedUserDataAccess. It hands that object either key values or a callback that maps
 * reader rows, then returns what the callback collected or the data-access result. The handler
 * holds no fields, so calls share no state and need no particular order. All reads go through
 * GetBldgInfoExtended, which passes each row to GetBldgInfoExtendedDefault for the
 * column-by-column mapping.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlTypes;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
	/// <summary>
	/// Every public method is virtual, so a subclass can replace any read or write and still reuse
	/// the private row mapping.
	/// </summary>
	public class BldgInfoExtendedUserHandler
	{
		
		/// <summary>
		/// This is the single mapping entry point for GetAll, GetBydb_bldginfo_bldg_Id and
		/// GetListBydb_bldginfo_bldg_Id. Changing what it returns changes all three at once.
		/// </summary>
		private BldgInfoExtended GetBldgInfoExtended(IDataReader reader)
		{
			return GetBldgInfoExtendedDefault(reader);
		}
		
		public virtual List<BldgInfoExtended> GetAll()
		{
			// The list starts empty and gains one item each time the data-access layer invokes the
			// callback. With no rows the result is an empty list, not null.
			List<BldgInfoExtended> returnValue = new List<BldgInfoExtended>();
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			u.GetAll( delegate(IDataReader reader) {
				returnValue.Add(GetBldgInfoExtended(reader));
			});
			return returnValue;
		}
		
		
		
		public virtual BldgInfoExtended GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			// This stays null unless the callback runs. If the callback runs more than once, each
			// call overwrites the previous value, so the last row read is the one returned.
			BldgInfoExtended returnValue = null;
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			u.GetBydb_bldginfo_bldg_Id( db_bldginfo_bldg_Id,
				delegate(IDataReader reader) {
					returnValue = GetBldgInfoExtended(reader);
				});
			return returnValue;
		}
		
		
		
		/// <summary>
		/// It uses the same key as GetBydb_bldginfo_bldg_Id but keeps every mapped row instead of
		/// only the last. It returns an empty list when no row arrives.
		/// </summary>
		public virtual List<BldgInfoExtended> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			List<BldgInfoExtended> returnValue = new List<BldgInfoExtended>();
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			u.GetListBydb_bldginfo_bldg_Id( db_bldginfo_bldg_Id,
				delegate(IDataReader reader) {
					returnValue.Add(GetBldgInfoExtended(reader));
				});
			return returnValue;
		}
		
		
		public virtual void Insert(BldgInfoExtended item)
		{
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			// Values are passed by position, so their order must match the parameter order of the
			// data-access Insert. The mailing fields go addr2, suit, Township, city, state,
			// County, zip here, which is not the order GetBldgInfoExtendedDefault reads them in.
			// Nothing is returned, so the caller gets no result from this call.
			u.Insert(item.db_bldginfo_bldg_Id,item.CorpName,item.CorpPhone,item.SunOpen,item.SunClose,item.MonOpen,item.MonClose,item.TueOpen,item.TueClose,item.WedOpen,item.WedClose,item.ThuOpen,item.ThuClose,item.FriOpen,item.FriClose,item.SatOpen,item.SatClose,item.SunOpenAll,item.SunCloseAll,item.MonOpenAll,item.MonCloseAll,item.TueOpenAll,item.TueCloseAll,item.WedOpenAll,item.WedCloseAll,item.ThuOpenAll,item.ThuCloseAll,item.FriOpenAll,item.FriCloseAll,item.SatOpenAll,item.SatCloseAll,item.db_isactive,item.db_isuploaded,item.db_status,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_firedept_id,item.db_mailing_corp_name,item.db_mailing_corp_phone,item.db_mailing_name,item.db_mailing_addr_no,item.db_mailing_street_pfx,item.db_mailing_street_name,item.db_mailing_street_type,item.db_mailing_addr2,item.db_mailing_suit,item.db_mailing_Township,item.db_mailing_city,item.db_mailing_state,item.db_mailing_County,item.db_mailing_zip_code,item.db_bldginfo_isvacant);
		}

		
		public virtual int Update(BldgInfoExtended item)
		{
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			// This uses the same positional argument list as Insert, with db_bldginfo_bldg_Id
			// first, and any reordering must be made in both places. The int from the data-access
			// Update is returned unchanged.
			return u.Update(item.db_bldginfo_bldg_Id,item.CorpName,item.CorpPhone,item.SunOpen,item.SunClose,item.MonOpen,item.MonClose,item.TueOpen,item.TueClose,item.WedOpen,item.WedClose,item.ThuOpen,item.ThuClose,item.FriOpen,item.FriClose,item.SatOpen,item.SatClose,item.SunOpenAll,item.SunCloseAll,item.MonOpenAll,item.MonCloseAll,item.TueOpenAll,item.TueCloseAll,item.WedOpenAll,item.WedCloseAll,item.ThuOpenAll,item.ThuCloseAll,item.FriOpenAll,item.FriCloseAll,item.SatOpenAll,item.SatCloseAll,item.db_isactive,item.db_isuploaded,item.db_status,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_firedept_id,item.db_mailing_corp_name,item.db_mailing_corp_phone,item.db_mailing_name,item.db_mailing_addr_no,item.db_mailing_street_pfx,item.db_mailing_street_name,item.db_mailing_street_type,item.db_mailing_addr2,item.db_mailing_suit,item.db_mailing_Township,item.db_mailing_city,item.db_mailing_state,item.db_mailing_County,item.db_mailing_zip_code,item.db_bldginfo_isvacant);
		}

		
		
		
		/// <summary>
		/// It passes the key straight to the data-access delete and returns its int result as is.
		/// No existence check is made first.
		/// </summary>
		public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			BldgInfoExtendedUserDataAccess u = new BldgInfoExtendedUserDataAccess();
			return u.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
		}
		
		
		
		
		
		
		/// <summary>
		/// Builds one BldgInfoExtended from the reader's current row and never calls Read, so
		/// positioning the reader is left to the caller. Each column is looked up by name, so the
		/// assignment order is free, but every name must exist in the result set. Opening and
		/// closing hours are read as Int32? and the matching ...All fields as string.
		/// db_created_by, db_lastmod_by and db_firedept_id are read as non-nullable int, and the
		/// two audit dates as non-nullable DateTime.
		/// </summary>
		private BldgInfoExtended GetBldgInfoExtendedDefault(IDataReader reader)
		{
			BldgInfoExtended item = new BldgInfoExtended();
			item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
			item.CorpName = DBHelper.GetColumnValue<string>(reader, "CorpName");
			item.CorpPhone = DBHelper.GetColumnValue<string>(reader, "CorpPhone");
			item.SunOpen = DBHelper.GetColumnValue<Int32?>(reader, "SunOpen");
			item.SunClose = DBHelper.GetColumnValue<Int32?>(reader, "SunClose");
			item.MonOpen = DBHelper.GetColumnValue<Int32?>(reader, "MonOpen");
			item.MonClose = DBHelper.GetColumnValue<Int32?>(reader, "MonClose");
			item.TueOpen = DBHelper.GetColumnValue<Int32?>(reader, "TueOpen");
			item.TueClose = DBHelper.GetColumnValue<Int32?>(reader, "TueClose");
			item.WedOpen = DBHelper.GetColumnValue<Int32?>(reader, "WedOpen");
			item.WedClose = DBHelper.GetColumnValue<Int32?>(reader, "WedClose");
			item.ThuOpen = DBHelper.GetColumnValue<Int32?>(reader, "ThuOpen");
			item.ThuClose = DBHelper.GetColumnValue<Int32?>(reader, "ThuClose");
			item.FriOpen = DBHelper.GetColumnValue<Int32?>(reader, "FriOpen");
			item.FriClose = DBHelper.GetColumnValue<Int32?>(reader, "FriClose");
			item.SatOpen = DBHelper.GetColumnValue<Int32?>(reader, "SatOpen");
			item.SatClose = DBHelper.GetColumnValue<Int32?>(reader, "SatClose");
			item.SunOpenAll = DBHelper.GetColumnValue<string>(reader, "SunOpenAll");
			item.SunCloseAll = DBHelper.GetColumnValue<string>(reader, "SunCloseAll");
			item.MonOpenAll = DBHelper.GetColumnValue<string>(reader, "MonOpenAll");
			item.MonCloseAll = DBHelper.GetColumnValue<string>(reader, "MonCloseAll");
			item.TueOpenAll = DBHelper.GetColumnValue<string>(reader, "TueOpenAll");
			item.TueCloseAll = DBHelper.GetColumnValue<string>(reader, "TueCloseAll");
			item.WedOpenAll = DBHelper.GetColumnValue<string>(reader, "WedOpenAll");
			item.WedCloseAll = DBHelper.GetColumnValue<string>(reader, "WedCloseAll");
			item.ThuOpenAll = DBHelper.GetColumnValue<string>(reader, "ThuOpenAll");
			item.ThuCloseAll = DBHelper.GetColumnValue<string>(reader, "ThuCloseAll");
			item.FriOpenAll = DBHelper.GetColumnValue<string>(reader, "FriOpenAll");
			item.FriCloseAll = DBHelper.GetColumnValue<string>(reader, "FriCloseAll");
			item.SatOpenAll = DBHelper.GetColumnValue<string>(reader, "SatOpenAll");
			item.SatCloseAll = DBHelper.GetColumnValue<string>(reader, "SatCloseAll");
			item.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
			item.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
			item.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
			item.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
			item.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
			item.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
			item.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
			item.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
			item.db_mailing_corp_name = DBHelper.GetColumnValue<string>(reader, "db_mailing_corp_name");
			item.db_mailing_corp_phone = DBHelper.GetColumnValue<string>(reader, "db_mailing_corp_phone");
			item.db_mailing_name = DBHelper.GetColumnValue<string>(reader, "db_mailing_name");
			item.db_mailing_addr_no = DBHelper.GetColumnValue<string>(reader, "db_mailing_addr_no");
			// Street prefix, street type and state are read as Int32?, while the rest of the
			// mailing address is read as string.
			item.db_mailing_street_pfx = DBHelper.GetColumnValue<Int32?>(reader, "db_mailing_street_pfx");
			item.db_mailing_street_name = DBHelper.GetColumnValue<string>(reader, "db_mailing_street_name");
			item.db_mailing_street_type = DBHelper.GetColumnValue<Int32?>(reader, "db_mailing_street_type");
			item.db_mailing_addr2 = DBHelper.GetColumnValue<string>(reader, "db_mailing_addr2");
			item.db_mailing_city = DBHelper.GetColumnValue<string>(reader, "db_mailing_city");
			item.db_mailing_state = DBHelper.GetColumnValue<Int32?>(reader, "db_mailing_state");
			item.db_mailing_zip_code = DBHelper.GetColumnValue<string>(reader, "db_mailing_zip_code");
			item.db_mailing_suit = DBHelper.GetColumnValue<string>(reader, "db_mailing_suit");
			item.db_mailing_County = DBHelper.GetColumnValue<string>(reader, "db_mailing_County");
			item.db_mailing_Township = DBHelper.GetColumnValue<string>(reader, "db_mailing_Township");
			item.db_bldginfo_isvacant = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isvacant");
			return item;
		}
		
	}
}
