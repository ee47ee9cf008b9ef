/*
 * Converts FireStationMaster rows to objects and back, and sends each create, read, update or
 * delete to FireStationMasterDataAccess. A read gives the data access a callback, and
 * GetFireStationMaster turns each delivered row into an object there. A write flattens the object
 * into twenty-one positional arguments. The handler keeps no fields, and every method builds its
 * own data-access instance, so calls are independent and may come in any order.
 */
#region Using

using System;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System.Collections.Generic;


#endregion

namespace WelbeVo.BraraVex.Handler.Server
{
		/// <summary>
		/// Summary description for FireStationMaster
		/// </summary>
		public  class FireStationMasterHandler
		{

        /// <summary>
		/// Get single FireStationMaster by reader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireStationMaster</returns>
		private FireStationMaster GetFireStationMaster(IDataReader reader)
		{
			// This is the shared row-to-object step for GetAll and GetBydb_firestat_id, so the
			// column mapping lives only in GetFireStationMasterDefault.
			return GetFireStationMasterDefault(reader);		
		}

        /// <summary>
		/// Get all FireStationMasters by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireStationMasterDataAccess.GetAll(ProcessReader)"/>.
		/// </summary>
		/// <returns>All FireStationMasters from database</returns>
        public virtual List<FireStationMaster> GetAll()
		{
            // An empty result set yields an empty list, never null, because the list exists before
            // the query runs.
            List<FireStationMaster> returnValue = new List<FireStationMaster>();
			FireStationMasterDataAccess ia=new FireStationMasterDataAccess();
			// The captured list grows by one FireStationMaster on each callback invocation, in
			// delivery order.
			ia.GetAll(delegate(IDataReader reader){
                returnValue.Add(GetFireStationMaster(reader));
			});
            return returnValue;

		}

        /// <summary>
		/// Get single FireStationMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireStationMasterDataAccess.GetBydb_firestat_id(Int32, ProcessReader)"/>.
		/// </summary>
		/// <returns>Single FireStationMaster from database</returns>
		public virtual FireStationMaster GetBydb_firestat_id(Int32 db_firestat_id)
		{
			// This returns null if the callback is not invoked, and the last row if it is invoked
			// more than once.
			FireStationMaster returnValue = null;
			FireStationMasterDataAccess ia=new FireStationMasterDataAccess();
			ia.GetBydb_firestat_id(db_firestat_id, delegate(IDataReader reader)
			{
                returnValue = GetFireStationMaster(reader);
			});
            return returnValue;
		}

        /// <summary>
		/// Insert FireStationMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireStationMasterDataAccess.Insert"/>.
		/// </summary>
		public virtual void Insert(FireStationMaster item)
		{
			FireStationMasterDataAccess ia=new FireStationMasterDataAccess();
			// The order must match FireStationMasterDataAccess.Insert parameter for parameter.
			// db_firestat_city and db_firestat_fire_city are adjacent Strings, as are the address,
			// phone and fax fields, so a swap among them compiles yet stores values in the wrong
			// columns.
			ia.Insert(item.db_firestat_id,item.db_firedept_id,item.db_firestat_code,item.db_firestat_name,item.db_firestat_addr,item.db_firestat_addr2,item.db_firestat_city,item.db_firestat_fire_city,item.db_firestat_state,item.db_firestat_zipcode,item.db_firestat_phone,item.db_firestat_ext,item.db_firestat_fax,item.db_seq_no,item.db_firestat_created_by,item.db_firestat_created_dt,item.db_firestat_lastmod_by,item.db_firestat_lastmod_dt,item.db_firestat_isactive,item.db_firestat_isuploaded,item.db_firestat_status);
		}

        /// <summary>
		/// Update FireStationMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireStationMasterDataAccess.Update"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int Update(FireStationMaster item)
		{
			FireStationMasterDataAccess ia=new FireStationMasterDataAccess();
			// This uses the same twenty-one arguments in the same order as Insert, with
			// db_firestat_id among them. The affected-row integer is relayed unchanged.
			return ia.Update(item.db_firestat_id,item.db_firedept_id,item.db_firestat_code,item.db_firestat_name,item.db_firestat_addr,item.db_firestat_addr2,item.db_firestat_city,item.db_firestat_fire_city,item.db_firestat_state,item.db_firestat_zipcode,item.db_firestat_phone,item.db_firestat_ext,item.db_firestat_fax,item.db_seq_no,item.db_firestat_created_by,item.db_firestat_created_dt,item.db_firestat_lastmod_by,item.db_firestat_lastmod_dt,item.db_firestat_isactive,item.db_firestat_isuploaded,item.db_firestat_status);
		}

        /// <summary>
		/// Delete FireStationMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireStationMasterDataAccess.DeleteBydb_firestat_id"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int DeleteBydb_firestat_id(Int32 db_firestat_id)
		{
			FireStationMasterDataAccess ia=new FireStationMasterDataAccess();
			// The handler only forwards the id and returns what the data access reports.
			return ia.DeleteBydb_firestat_id(db_firestat_id);
		}


	

		/// <summary>
		/// Get defualt FireStationMaster value
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireStationMaster</returns>
		private FireStationMaster GetFireStationMasterDefault(IDataReader reader)
		{
            // Each property is read from the column bearing its own name, with the type argument
            // matching the property. A wrong column name surfaces only at runtime.
            FireStationMaster returnValue = new FireStationMaster();
			returnValue.db_firestat_id=DBHelper.GetColumnValue<Int32>(reader,"db_firestat_id");
			returnValue.db_firedept_id=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_id");
			returnValue.db_firestat_code=DBHelper.GetColumnValue<String>(reader,"db_firestat_code");
			returnValue.db_firestat_name=DBHelper.GetColumnValue<String>(reader,"db_firestat_name");
			returnValue.db_firestat_addr=DBHelper.GetColumnValue<String>(reader,"db_firestat_addr");
			returnValue.db_firestat_addr2=DBHelper.GetColumnValue<String>(reader,"db_firestat_addr2");
			returnValue.db_firestat_city=DBHelper.GetColumnValue<String>(reader,"db_firestat_city");
			returnValue.db_firestat_fire_city=DBHelper.GetColumnValue<String>(reader,"db_firestat_fire_city");
			returnValue.db_firestat_state=DBHelper.GetColumnValue<String>(reader,"db_firestat_state");
			returnValue.db_firestat_zipcode=DBHelper.GetColumnValue<String>(reader,"db_firestat_zipcode");
			returnValue.db_firestat_phone=DBHelper.GetColumnValue<String>(reader,"db_firestat_phone");
			returnValue.db_firestat_ext=DBHelper.GetColumnValue<String>(reader,"db_firestat_ext");
			returnValue.db_firestat_fax=DBHelper.GetColumnValue<String>(reader,"db_firestat_fax");
			// The sequence number is read as Nullable<Int32>, the only nullable integer in this
			// mapping; the id, created_by and lastmod_by columns use plain Int32.
			returnValue.db_seq_no=DBHelper.GetColumnValue<Nullable<Int32>>(reader,"db_seq_no");
			returnValue.db_firestat_created_by=DBHelper.GetColumnValue<Int32>(reader,"db_firestat_created_by");
			returnValue.db_firestat_created_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firestat_created_dt");
			returnValue.db_firestat_lastmod_by=DBHelper.GetColumnValue<Int32>(reader,"db_firestat_lastmod_by");
			returnValue.db_firestat_lastmod_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firestat_lastmod_dt");
			returnValue.db_firestat_isactive=DBHelper.GetColumnValue<String>(reader,"db_firestat_isactive");
			returnValue.db_firestat_isuploaded=DBHelper.GetColumnValue<String>(reader,"db_firestat_isuploaded");
			returnValue.db_firestat_status=DBHelper.GetColumnValue<String>(reader,"db_firestat_status");

            return returnValue;
		}
	}
}
