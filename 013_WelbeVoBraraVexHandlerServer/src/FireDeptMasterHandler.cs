/*
 * Converts between database rows and FireDeptMaster objects, and passes create, read, update and
 * delete requests on to FireDeptMasterDataAccess. For reads, the handler hands the data access a
 * callback, and the callback turns each row through GetFireDeptMaster into an object. For writes,
 * the handler unpacks the object into positional arguments. Each method creates its own
 * data-access instance, so the handler holds no state between calls and needs no call order. The
 * public methods are virtual, so a subclass can replace any one of them.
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
		/// Summary description for FireDeptMaster
		/// </summary>
		public  class FireDeptMasterHandler
		{

        /// <summary>
		/// Get single FireDeptMaster by reader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireDeptMaster</returns>
		private FireDeptMaster GetFireDeptMaster(IDataReader reader)
		{
			// GetAll and GetBydb_firedept_id both build their objects through this one call, so a
			// change to the mapping in GetFireDeptMasterDefault reaches both lookups at once.
			return GetFireDeptMasterDefault(reader);		
		}

        /// <summary>
		/// Get all FireDeptMasters by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireDeptMasterDataAccess.GetAll(ProcessReader)"/>.
		/// </summary>
		/// <returns>All FireDeptMasters from database</returns>
        public virtual List<FireDeptMaster> GetAll()
		{
            // The list is created before the query so the callback below can append to it; if the
            // data access never invokes the callback, the caller gets an empty list, not null.
            List<FireDeptMaster> returnValue = new List<FireDeptMaster>();
			FireDeptMasterDataAccess ia=new FireDeptMasterDataAccess();
			// The anonymous delegate captures returnValue; each invocation builds one
			// FireDeptMaster and appends it, so list order follows the order in which the data
			// access hands over rows.
			ia.GetAll(delegate(IDataReader reader){
                returnValue.Add(GetFireDeptMaster(reader));
			});
            return returnValue;

		}

        /// <summary>
		/// Get single FireDeptMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireDeptMasterDataAccess.GetBydb_firedept_id(Int32, ProcessReader)"/>.
		/// </summary>
		/// <returns>Single FireDeptMaster from database</returns>
		public virtual FireDeptMaster GetBydb_firedept_id(Int32 db_firedept_id)
		{
			// Starting from null means an id that yields no row comes back as null, so callers
			// must check; if the callback ran more than once, the last row would overwrite the
			// earlier ones.
			FireDeptMaster returnValue = null;
			FireDeptMasterDataAccess ia=new FireDeptMasterDataAccess();
			ia.GetBydb_firedept_id(db_firedept_id, delegate(IDataReader reader)
			{
                returnValue = GetFireDeptMaster(reader);
			});
            return returnValue;
		}

        /// <summary>
		/// Insert FireDeptMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireDeptMasterDataAccess.Insert"/>.
		/// </summary>
		public virtual void Insert(FireDeptMaster item)
		{
			FireDeptMasterDataAccess ia=new FireDeptMasterDataAccess();
			// Arguments are positional and most are String, so their order must match the
			// parameter list of FireDeptMasterDataAccess.Insert exactly; swapping two same-typed
			// fields still compiles but writes values into the wrong columns.
			ia.Insert(item.db_firedept_id,item.db_firedept_name,item.db_firedept_addr,item.db_firedept_addr2,item.db_firedept_city,item.db_firedept_state,item.db_firedept_zipcode,item.db_firedept_phone1,item.db_firedept_ext1,item.db_firedept_phone2,item.db_firedept_ext2,item.db_firedept_fax,item.db_firedept_created_dt,item.db_firedept_admin_id,item.db_firedept_lastmod_by,item.db_firedept_lastmod_dt,item.db_firedept_isactive,item.db_firedept_isuploaded,item.db_firedept_status);
		}

        /// <summary>
		/// Update FireDeptMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireDeptMasterDataAccess.Update"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int Update(FireDeptMaster item)
		{
			FireDeptMasterDataAccess ia=new FireDeptMasterDataAccess();
			// This passes the same nineteen fields in the same order as Insert, with the id among
			// them. The integer from the data access is returned unchanged.
			return ia.Update(item.db_firedept_id,item.db_firedept_name,item.db_firedept_addr,item.db_firedept_addr2,item.db_firedept_city,item.db_firedept_state,item.db_firedept_zipcode,item.db_firedept_phone1,item.db_firedept_ext1,item.db_firedept_phone2,item.db_firedept_ext2,item.db_firedept_fax,item.db_firedept_created_dt,item.db_firedept_admin_id,item.db_firedept_lastmod_by,item.db_firedept_lastmod_dt,item.db_firedept_isactive,item.db_firedept_isuploaded,item.db_firedept_status);
		}

        /// <summary>
		/// Delete FireDeptMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireDeptMasterDataAccess.DeleteBydb_firedept_id"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int DeleteBydb_firedept_id(Int32 db_firedept_id)
		{
			FireDeptMasterDataAccess ia=new FireDeptMasterDataAccess();
			// The handler does no existence check of its own; the count comes straight from the
			// data access.
			return ia.DeleteBydb_firedept_id(db_firedept_id);
		}


	

		/// <summary>
		/// Get defualt FireDeptMaster value
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireDeptMaster</returns>
		private FireDeptMaster GetFireDeptMasterDefault(IDataReader reader)
		{
            // Each property is filled from the column of the same name, and the type argument must
            // match the property's type. A misspelled or missing column name compiles fine and
            // only shows up when a row is read.
            FireDeptMaster returnValue = new FireDeptMaster();
			returnValue.db_firedept_id=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_id");
			returnValue.db_firedept_name=DBHelper.GetColumnValue<String>(reader,"db_firedept_name");
			returnValue.db_firedept_addr=DBHelper.GetColumnValue<String>(reader,"db_firedept_addr");
			returnValue.db_firedept_addr2=DBHelper.GetColumnValue<String>(reader,"db_firedept_addr2");
			returnValue.db_firedept_city=DBHelper.GetColumnValue<String>(reader,"db_firedept_city");
			returnValue.db_firedept_state=DBHelper.GetColumnValue<String>(reader,"db_firedept_state");
			returnValue.db_firedept_zipcode=DBHelper.GetColumnValue<String>(reader,"db_firedept_zipcode");
			returnValue.db_firedept_phone1=DBHelper.GetColumnValue<String>(reader,"db_firedept_phone1");
			returnValue.db_firedept_ext1=DBHelper.GetColumnValue<String>(reader,"db_firedept_ext1");
			returnValue.db_firedept_phone2=DBHelper.GetColumnValue<String>(reader,"db_firedept_phone2");
			returnValue.db_firedept_ext2=DBHelper.GetColumnValue<String>(reader,"db_firedept_ext2");
			returnValue.db_firedept_fax=DBHelper.GetColumnValue<String>(reader,"db_firedept_fax");
			// The timestamp and user-id columns are read with non-nullable DateTime and Int32 type
			// arguments.
			returnValue.db_firedept_created_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firedept_created_dt");
			returnValue.db_firedept_admin_id=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_admin_id");
			returnValue.db_firedept_lastmod_by=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_lastmod_by");
			returnValue.db_firedept_lastmod_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firedept_lastmod_dt");
			returnValue.db_firedept_isactive=DBHelper.GetColumnValue<String>(reader,"db_firedept_isactive");
			returnValue.db_firedept_isuploaded=DBHelper.GetColumnValue<String>(reader,"db_firedept_isuploaded");
			returnValue.db_firedept_status=DBHelper.GetColumnValue<String>(reader,"db_firedept_status");

            return returnValue;
		}
	}
}
