/*
 * Moves FucntionsMaster records between the database and objects by delegating every create, read,
 * update and delete to FucntionsMasterDataAccess. Read methods pass the data access a callback,
 * and GetFucntionsMaster builds an object from each row handed to it. Write methods unpack the
 * object into positional arguments. No state is shared, because each call constructs its own
 * data-access instance.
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
		/// Summary description for FucntionsMaster
		/// </summary>
		public  class FucntionsMasterHandler
		{

        /// <summary>
		/// Get single FucntionsMaster by reader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FucntionsMaster</returns>
		private FucntionsMaster GetFucntionsMaster(IDataReader reader)
		{
			// GetAll and GetBydb_function_id both rely on this single mapping step.
			return GetFucntionsMasterDefault(reader);		
		}

        /// <summary>
		/// Get all FucntionsMasters by <see cref="WelbeVo.BraraVex.DataAccess.Server.FucntionsMasterDataAccess.GetAll(ProcessReader)"/>.
		/// </summary>
		/// <returns>All FucntionsMasters from database</returns>
        public virtual List<FucntionsMaster> GetAll()
		{
            // The caller receives an empty list rather than null when no rows come back.
            List<FucntionsMaster> returnValue = new List<FucntionsMaster>();
			FucntionsMasterDataAccess ia=new FucntionsMasterDataAccess();
			// Each callback invocation maps the current row and appends it, so the list keeps the
			// delivery order of the rows.
			ia.GetAll(delegate(IDataReader reader){
                returnValue.Add(GetFucntionsMaster(reader));
			});
            return returnValue;

		}

        /// <summary>
		/// Get single FucntionsMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FucntionsMasterDataAccess.GetBydb_function_id(Int32, ProcessReader)"/>.
		/// </summary>
		/// <returns>Single FucntionsMaster from database</returns>
		public virtual FucntionsMaster GetBydb_function_id(Int32 db_function_id)
		{
			// This is null when no row matches; if more than one row were delivered, only the last
			// would be kept.
			FucntionsMaster returnValue = null;
			FucntionsMasterDataAccess ia=new FucntionsMasterDataAccess();
			ia.GetBydb_function_id(db_function_id, delegate(IDataReader reader)
			{
                returnValue = GetFucntionsMaster(reader);
			});
            return returnValue;
		}

        /// <summary>
		/// Insert FucntionsMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FucntionsMasterDataAccess.Insert"/>.
		/// </summary>
		public virtual void Insert(FucntionsMaster item)
		{
			FucntionsMasterDataAccess ia=new FucntionsMasterDataAccess();
			// The fourteen arguments are positional. Unlike the other handlers, lastmod_dt
			// precedes lastmod_by here, and the flag field is db_function_uploaded, so the order
			// must track FucntionsMasterDataAccess.Insert exactly.
			ia.Insert(item.db_function_id,item.db_function_name,item.db_function_desc,item.db_associated_object,item.db_associated_form,item.db_typeof_access,item.db_function_sequence,item.db_function_created_by,item.db_function_created_dt,item.db_function_lastmod_dt,item.db_function_lastmod_by,item.db_function_isactive,item.db_function_uploaded,item.db_function_status);
		}

        /// <summary>
		/// Update FucntionsMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FucntionsMasterDataAccess.Update"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int Update(FucntionsMaster item)
		{
			FucntionsMasterDataAccess ia=new FucntionsMasterDataAccess();
			// This passes the same fourteen fields in the same order as Insert, including the
			// lastmod_dt-before-lastmod_by arrangement. The returned count is passed through
			// unchanged.
			return ia.Update(item.db_function_id,item.db_function_name,item.db_function_desc,item.db_associated_object,item.db_associated_form,item.db_typeof_access,item.db_function_sequence,item.db_function_created_by,item.db_function_created_dt,item.db_function_lastmod_dt,item.db_function_lastmod_by,item.db_function_isactive,item.db_function_uploaded,item.db_function_status);
		}

        /// <summary>
		/// Delete FucntionsMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FucntionsMasterDataAccess.DeleteBydb_function_id"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int DeleteBydb_function_id(Int32 db_function_id)
		{
			FucntionsMasterDataAccess ia=new FucntionsMasterDataAccess();
			// The handler forwards the id and returns the data access's count without any check of
			// its own.
			return ia.DeleteBydb_function_id(db_function_id);
		}


	

		/// <summary>
		/// Get defualt FucntionsMaster value
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FucntionsMaster</returns>
		private FucntionsMaster GetFucntionsMasterDefault(IDataReader reader)
		{
            // Each property is filled from the identically named column, with a type argument that
            // must match the property. A wrong column name is only detected when a row is read.
            FucntionsMaster returnValue = new FucntionsMaster();
			returnValue.db_function_id=DBHelper.GetColumnValue<Int32>(reader,"db_function_id");
			returnValue.db_function_name=DBHelper.GetColumnValue<String>(reader,"db_function_name");
			returnValue.db_function_desc=DBHelper.GetColumnValue<String>(reader,"db_function_desc");
			returnValue.db_associated_object=DBHelper.GetColumnValue<String>(reader,"db_associated_object");
			returnValue.db_associated_form=DBHelper.GetColumnValue<String>(reader,"db_associated_form");
			returnValue.db_typeof_access=DBHelper.GetColumnValue<String>(reader,"db_typeof_access");
			// db_function_sequence is the one integer column read as Nullable<Int32>, while the
			// user-id columns are plain Int32.
			returnValue.db_function_sequence=DBHelper.GetColumnValue<Nullable<Int32>>(reader,"db_function_sequence");
			returnValue.db_function_created_by=DBHelper.GetColumnValue<Int32>(reader,"db_function_created_by");
			returnValue.db_function_created_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_function_created_dt");
			returnValue.db_function_lastmod_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_function_lastmod_dt");
			returnValue.db_function_lastmod_by=DBHelper.GetColumnValue<Int32>(reader,"db_function_lastmod_by");
			returnValue.db_function_isactive=DBHelper.GetColumnValue<String>(reader,"db_function_isactive");
			returnValue.db_function_uploaded=DBHelper.GetColumnValue<String>(reader,"db_function_uploaded");
			returnValue.db_function_status=DBHelper.GetColumnValue<String>(reader,"db_function_status");

            return returnValue;
		}
	}
}
