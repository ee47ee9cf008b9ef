/*
 * Converts building-info rows from BldgInfoUserDataAccess into BldgInfo objects, and spreads
 * BldgInfo fields into the data-access insert and update calls. Each public method builds a fresh
 * data-access object and passes it a key, a search object or a per-row callback. It then returns
 * what the callback gathered or the data-access result, so the handler carries no state between
 * calls. Every read, including the address search, maps rows through GetBldgInfo into
 * GetBldgInfoDefault.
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
	public class BldgInfoUserHandler
	{
		
		/// <summary>
		/// This is the one place all reads map a row, so changing it affects GetBuildingsByAddress,
		/// GetAll and GetBydb_bldginfo_bldg_Id together.
		/// </summary>
		private BldgInfo GetBldgInfo(IDataReader reader)
		{
			return GetBldgInfoDefault(reader);
		}

        /// <summary>
        /// Passes the whole bldgInfo object to the data-access search and collects one mapped
        /// BldgInfo per callback, so no matches gives an empty list. It is the only public method
        /// here that is not virtual, so subclasses cannot override it.
        /// </summary>
        public List<BldgInfo> GetBuildingsByAddress(BldgInfo bldgInfo, int year)
        {
            List<BldgInfo> returnValue = new List<BldgInfo>();
            BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
            u.GetBuildingsByAddress(bldgInfo, 
                delegate(IDataReader reader) {
                returnValue.Add(GetBldgInfo(reader));
            });
            return returnValue;
        }
		
		public virtual List<BldgInfo> GetAll()
		{
			// Each callback maps the current row and appends it. Because the list starts empty,
			// zero rows returns an empty list rather than null.
			List<BldgInfo> returnValue = new List<BldgInfo>();
			BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
			u.GetAll( delegate(IDataReader reader) {
				returnValue.Add(GetBldgInfo(reader));
			});
			return returnValue;
		}
		
		public virtual BldgInfo GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			// This is null when no row arrives. Repeated callbacks overwrite it, so the last row
			// wins.
			BldgInfo returnValue = null;
			BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
			u.GetBydb_bldginfo_bldg_Id( db_bldginfo_bldg_Id,
				delegate(IDataReader reader) {
					returnValue = GetBldgInfo(reader);
				});
			return returnValue;
		}
		
		public virtual void Insert(BldgInfo item)
		{
			BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
			// Arguments are positional and must keep the data-access Insert's parameter order.
			// Box, County and Township sit between suit and firedept id, and Update repeats that
			// exact order.
			u.Insert(item.db_bldginfo_bldg_Id,item.db_bldginfo_bldg_name,item.db_bldginfo_addr_no,item.db_bldginfo_street_pfx,item.db_bldginfo_street_name,item.db_bldginfo_street_type,item.db_bldginfo_addr2,item.db_bldginfo_city,item.db_bldginfo_state,item.db_bldginfo_zip_code,item.db_bldginfo_parcel_no,item.db_bldginfo_occu_id,item.db_bldginfo_preplan_dt,item.db_bldginfo_firefighter,item.db_bldginfo_fire_station,item.db_bldginfo_insp_district,item.db_bldginfo_response_dist,item.db_bldginfo_suit,item.db_bldginfo_Box,item.db_bldginfo_County,item.db_bldginfo_Township,item.db_bldginfo_firedept_id,item.db_bldginfo_created_by,item.db_bldginfo_created_dt,item.db_bldginfo_lastmod_by,item.db_bldginfo_lastmod_dt,item.db_bldginfo_isactive,item.db_bldginfo_isuploaded,item.db_bldginfo_status);
		}
		
		public virtual int Update(BldgInfo item)
		{
			BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
			// This uses the same argument list as Insert, and the int from the data-access Update
			// is returned as is.
			return u.Update(item.db_bldginfo_bldg_Id,item.db_bldginfo_bldg_name,item.db_bldginfo_addr_no,item.db_bldginfo_street_pfx,item.db_bldginfo_street_name,item.db_bldginfo_street_type,item.db_bldginfo_addr2,item.db_bldginfo_city,item.db_bldginfo_state,item.db_bldginfo_zip_code,item.db_bldginfo_parcel_no,item.db_bldginfo_occu_id,item.db_bldginfo_preplan_dt,item.db_bldginfo_firefighter,item.db_bldginfo_fire_station,item.db_bldginfo_insp_district,item.db_bldginfo_response_dist,item.db_bldginfo_suit,item.db_bldginfo_Box,item.db_bldginfo_County,item.db_bldginfo_Township,item.db_bldginfo_firedept_id,item.db_bldginfo_created_by,item.db_bldginfo_created_dt,item.db_bldginfo_lastmod_by,item.db_bldginfo_lastmod_dt,item.db_bldginfo_isactive,item.db_bldginfo_isuploaded,item.db_bldginfo_status);
		}
		
		public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{
			BldgInfoUserDataAccess u = new BldgInfoUserDataAccess();
			// It passes the key straight through and returns the data-access result without
			// checking it.
			return u.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
		}
  
		/// <summary>
		/// Reads the current row by column name without advancing the reader. The preplan date is
		/// read as DateTime?, unlike the created and last-modified dates, which use non-nullable
		/// DateTime. firedept id, creator and modifier are non-nullable int.
		/// </summary>
		private BldgInfo GetBldgInfoDefault(IDataReader reader)
		{
			BldgInfo item = new BldgInfo();
			item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
			item.db_bldginfo_bldg_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_bldg_name");
			item.db_bldginfo_addr_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr_no");
			// Street prefix, street type and state are Int32? here, matching the mailing-address
			// fields in BldgInfoExtended.
			item.db_bldginfo_street_pfx = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_street_pfx");
			item.db_bldginfo_street_name = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_street_name");
			item.db_bldginfo_street_type = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_street_type");
			item.db_bldginfo_addr2 = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_addr2");
			item.db_bldginfo_city = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_city");
			item.db_bldginfo_state = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_state");
			item.db_bldginfo_zip_code = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_zip_code");
			item.db_bldginfo_parcel_no = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_parcel_no");
			item.db_bldginfo_occu_id = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_occu_id");
			item.db_bldginfo_preplan_dt = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldginfo_preplan_dt");
			item.db_bldginfo_firefighter = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_firefighter");
			item.db_bldginfo_fire_station = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_fire_station");
			item.db_bldginfo_insp_district = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_insp_district");
			item.db_bldginfo_response_dist = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_response_dist");
			item.db_bldginfo_suit = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_suit");
			item.db_bldginfo_Box = DBHelper.GetColumnValue<Int32?>(reader, "db_bldginfo_Box");
			item.db_bldginfo_County = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_County");
			item.db_bldginfo_Township = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_Township");
			item.db_bldginfo_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_bldginfo_firedept_id");
			item.db_bldginfo_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldginfo_created_by");
			item.db_bldginfo_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_created_dt");
			item.db_bldginfo_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldginfo_lastmod_by");
			item.db_bldginfo_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldginfo_lastmod_dt");
			item.db_bldginfo_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isactive");
			item.db_bldginfo_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_isuploaded");
			item.db_bldginfo_status = DBHelper.GetColumnValue<string>(reader, "db_bldginfo_status");
			return item;
		}	
		
		
		
	}
}
