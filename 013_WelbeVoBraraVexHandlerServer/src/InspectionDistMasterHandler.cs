/*
 * Translates between InspectionDistMaster objects and database rows, delegating each create, read,
 * update and delete to InspectionDistMasterDataAccess. Reads supply the data access with a
 * callback, and GetInspectionDistMaster maps each row passed to it. Writes spread the object into
 * twelve positional arguments. Each method creates its own data-access instance, and the handler
 * holds no fields.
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
		/// Summary description for InspectionDistMaster
		/// </summary>
		public  class InspectionDistMasterHandler
		{

        /// <summary>
		/// Get single InspectionDistMaster by reader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single InspectionDistMaster</returns>
		private InspectionDistMaster GetInspectionDistMaster(IDataReader reader)
		{
			// This is the common mapping point for GetAll and GetBydb_inspdist_id, so column
			// changes go in GetInspectionDistMasterDefault.
			return GetInspectionDistMasterDefault(reader);		
		}

        /// <summary>
		/// Get all InspectionDistMasters by <see cref="WelbeVo.BraraVex.DataAccess.Server.InspectionDistMasterDataAccess.GetAll(ProcessReader)"/>.
		/// </summary>
		/// <returns>All InspectionDistMasters from database</returns>
        public virtual List<InspectionDistMaster> GetAll()
		{
            // The list is created up front, so a query with no rows returns an empty list, not
            // null.
            List<InspectionDistMaster> returnValue = new List<InspectionDistMaster>();
			InspectionDistMasterDataAccess ia=new InspectionDistMasterDataAccess();
			// Each callback invocation appends one mapped object, preserving the order in which
			// the rows arrive.
			ia.GetAll(delegate(IDataReader reader){
                returnValue.Add(GetInspectionDistMaster(reader));
			});
            return returnValue;

		}

        /// <summary>
		/// Get single InspectionDistMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.InspectionDistMasterDataAccess.GetBydb_inspdist_id(Int32, ProcessReader)"/>.
		/// </summary>
		/// <returns>Single InspectionDistMaster from database</returns>
		public virtual InspectionDistMaster GetBydb_inspdist_id(Int32 db_inspdist_id)
		{
			// This remains null if no row is delivered; with several rows, the last assignment
			// wins.
			InspectionDistMaster returnValue = null;
			InspectionDistMasterDataAccess ia=new InspectionDistMasterDataAccess();
			ia.GetBydb_inspdist_id(db_inspdist_id, delegate(IDataReader reader)
			{
                returnValue = GetInspectionDistMaster(reader);
			});
            return returnValue;
		}

        /// <summary>
		/// Insert InspectionDistMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.InspectionDistMasterDataAccess.Insert"/>.
		/// </summary>
		public virtual void Insert(InspectionDistMaster item)
		{
			InspectionDistMasterDataAccess ia=new InspectionDistMasterDataAccess();
			// db_inspdist_id and db_firedept_id are adjacent Int32 arguments, and code and name
			// are adjacent Strings. The order must match InspectionDistMasterDataAccess.Insert,
			// because a swap still compiles.
			ia.Insert(item.db_inspdist_id,item.db_firedept_id,item.db_inspdist_code,item.db_inspdist_name,item.db_seq_no,item.db_inspdist_created_by,item.db_inspdist_created_dt,item.db_inspdist_lastmod_by,item.db_inspdist_lastmod_dt,item.db_inspdist_isactive,item.db_inspdist_isuploaded,item.db_inspdist_status);
		}

        /// <summary>
		/// Update InspectionDistMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.InspectionDistMasterDataAccess.Update"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int Update(InspectionDistMaster item)
		{
			InspectionDistMasterDataAccess ia=new InspectionDistMasterDataAccess();
			// This uses the same twelve arguments and order as Insert, and the count from the data
			// access is returned directly.
			return ia.Update(item.db_inspdist_id,item.db_firedept_id,item.db_inspdist_code,item.db_inspdist_name,item.db_seq_no,item.db_inspdist_created_by,item.db_inspdist_created_dt,item.db_inspdist_lastmod_by,item.db_inspdist_lastmod_dt,item.db_inspdist_isactive,item.db_inspdist_isuploaded,item.db_inspdist_status);
		}

        /// <summary>
		/// Delete InspectionDistMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.InspectionDistMasterDataAccess.DeleteBydb_inspdist_id"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int DeleteBydb_inspdist_id(Int32 db_inspdist_id)
		{
			InspectionDistMasterDataAccess ia=new InspectionDistMasterDataAccess();
			// The id is forwarded unchanged, with no existence check in the handler.
			return ia.DeleteBydb_inspdist_id(db_inspdist_id);
		}


	

		/// <summary>
		/// Get defualt InspectionDistMaster value
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single InspectionDistMaster</returns>
		private InspectionDistMaster GetInspectionDistMasterDefault(IDataReader reader)
		{
            // Properties are read from same-named columns with type arguments matching the
            // property types. Misspelled names fail only at runtime.
            InspectionDistMaster returnValue = new InspectionDistMaster();
			returnValue.db_inspdist_id=DBHelper.GetColumnValue<Int32>(reader,"db_inspdist_id");
			returnValue.db_firedept_id=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_id");
			returnValue.db_inspdist_code=DBHelper.GetColumnValue<String>(reader,"db_inspdist_code");
			returnValue.db_inspdist_name=DBHelper.GetColumnValue<String>(reader,"db_inspdist_name");
			// db_seq_no is the only nullable integer read in this mapping.
			returnValue.db_seq_no=DBHelper.GetColumnValue<Nullable<Int32>>(reader,"db_seq_no");
			returnValue.db_inspdist_created_by=DBHelper.GetColumnValue<Int32>(reader,"db_inspdist_created_by");
			returnValue.db_inspdist_created_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_inspdist_created_dt");
			returnValue.db_inspdist_lastmod_by=DBHelper.GetColumnValue<Int32>(reader,"db_inspdist_lastmod_by");
			returnValue.db_inspdist_lastmod_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_inspdist_lastmod_dt");
			returnValue.db_inspdist_isactive=DBHelper.GetColumnValue<String>(reader,"db_inspdist_isactive");
			returnValue.db_inspdist_isuploaded=DBHelper.GetColumnValue<String>(reader,"db_inspdist_isuploaded");
			returnValue.db_inspdist_status=DBHelper.GetColumnValue<String>(reader,"db_inspdist_status");

            return returnValue;
		}
	}
}
