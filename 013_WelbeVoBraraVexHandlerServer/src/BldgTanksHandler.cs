/*
 * Maps tank records between BldgTanksDataAccess and BldgTanks objects, keyed by a tank Guid and
 * grouped by building Guid. Each public method builds its own data-access object. The read methods
 * pass a callback that converts every row through GetBldgTanksDefault, and the write methods pass
 * the object's sixteen fields by position. Nothing is cached, so each call goes straight to the
 * data access.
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

	public class BldgTanksHandler
	{
		/// <summary>
		/// Maps each row directly through GetBldgTanksDefault, with no wrapper method in between,
		/// so any change to the mapping goes in that method.
		/// </summary>
		public virtual List<BldgTanks> GetAll()
		{
			List<BldgTanks> returnValue = new List<BldgTanks>();
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();
			bldgTanksDataAccess.GetAll((reader) => returnValue.Add(GetBldgTanksDefault(reader)));
			return returnValue;
		}
		public virtual BldgTanks GetBytank_ser_id(Guid tank_ser_id)
		{
			// Left null when no row matches the Guid. If the callback fires more than once, the
			// last row wins.
			BldgTanks returnValue = null;
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();
			bldgTanksDataAccess.GetBytank_ser_id(tank_ser_id, (reader) => returnValue = GetBldgTanksDefault(reader));
			return returnValue;
		}
		public virtual List<BldgTanks> GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
		{				
			// Returns an empty list, never null, when the building has no rows.
			List<BldgTanks> returnValue = new List<BldgTanks>();			
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();
			bldgTanksDataAccess.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, (reader) => returnValue.Add(GetBldgTanksDefault(reader)));			
			return returnValue;						
		}
		public virtual void Insert(BldgTanks item)
		{
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();
			// tank_ser_id comes from the item, so Insert does not create the Guid and the caller
			// must set it first. The argument order has to match BldgTanksDataAccess.Insert
			// exactly.
			bldgTanksDataAccess.Insert(item.tank_ser_id, item.db_bldginfo_bldg_Id, item.db_firedept_id, item.tank_no, item.tank_gal_capacity, item.tank_content, item.special_notes, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.tank_type, item.sort_order);
		}
		/// <summary>
		/// Passes the same values in the same order as Insert. The int result comes straight from
		/// the data access.
		/// </summary>
		public virtual int Update(BldgTanks item)
		{
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();
			return bldgTanksDataAccess.Update(item.tank_ser_id, item.db_bldginfo_bldg_Id, item.db_firedept_id, item.tank_no, item.tank_gal_capacity, item.tank_content, item.special_notes, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.tank_type, item.sort_order);
		}
		/// <summary>
		/// Forwards to DeleteBytank_ser_id and returns its int.
		/// </summary>
		public virtual int Deletetank_ser_id(Guid tank_ser_id)
		{
			BldgTanksDataAccess bldgTanksDataAccess = new BldgTanksDataAccess();			
			return bldgTanksDataAccess.DeleteBytank_ser_id(tank_ser_id);			
		}

		#region The following methods should change only if the methods in the BldgTanksDataAccess class change.
	
		/// <summary>
		/// Column names here must match those returned by the BldgTanksDataAccess queries.
		/// </summary>
		private BldgTanks GetBldgTanksDefault(IDataReader reader)
		{
			BldgTanks returnObject = new BldgTanks();
			returnObject.tank_ser_id = DBHelper.GetColumnValue<Guid>(reader, "tank_ser_id");
			returnObject.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
			returnObject.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
			returnObject.tank_no = DBHelper.GetColumnValue<string>(reader, "tank_no");
			// Read as int? so a NULL capacity stays null. db_firedept_id, the audit ids and
			// sort_order are read as plain int.
			returnObject.tank_gal_capacity = DBHelper.GetColumnValue<int?>(reader, "tank_gal_capacity");
			returnObject.tank_content = DBHelper.GetColumnValue<string>(reader, "tank_content");
			returnObject.special_notes = DBHelper.GetColumnValue<string>(reader, "special_notes");
			returnObject.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
			returnObject.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
			returnObject.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
			returnObject.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
			returnObject.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
			returnObject.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
			returnObject.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
			returnObject.tank_type = DBHelper.GetColumnValue<string>(reader, "tank_type");
			returnObject.sort_order = DBHelper.GetColumnValue<int>(reader, "sort_order");
			return returnObject;
		}
		#endregion
	}
}
