/*
 * Maps FireFighterMaster objects to and from rows, and routes every create, read, update and
 * delete through FireFighterMasterDataAccess. Reads pass the data access a callback, and the
 * callback turns each row into an object via GetFireFighterMaster. Writes spread the object's
 * properties into positional arguments. No field is shared between calls, because each method
 * makes a fresh data-access instance.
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
		/// Summary description for FireFighterMaster
		/// </summary>
		public  class FireFighterMasterHandler
		{

        /// <summary>
		/// Get single FireFighterMaster by reader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireFighterMaster</returns>
		private FireFighterMaster GetFireFighterMaster(IDataReader reader)
		{
			// This is the only path from a row to a FireFighterMaster, shared by GetAll and
			// GetBydb_firefighter_id, so mapping changes belong in GetFireFighterMasterDefault.
			return GetFireFighterMasterDefault(reader);		
		}

        /// <summary>
		/// Get all FireFighterMasters by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireFighterMasterDataAccess.GetAll(ProcessReader)"/>.
		/// </summary>
		/// <returns>All FireFighterMasters from database</returns>
        public virtual List<FireFighterMaster> GetAll()
		{
            // If the data access never invokes the callback, the result is an empty list rather
            // than null.
            List<FireFighterMaster> returnValue = new List<FireFighterMaster>();
			FireFighterMasterDataAccess ia=new FireFighterMasterDataAccess();
			// The delegate captures returnValue and adds one object for each invocation, in the
			// order the rows are delivered.
			ia.GetAll(delegate(IDataReader reader){
                returnValue.Add(GetFireFighterMaster(reader));
			});
            return returnValue;

		}

        /// <summary>
		/// Get single FireFighterMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireFighterMasterDataAccess.GetBydb_firefighter_id(Int32, ProcessReader)"/>.
		/// </summary>
		/// <returns>Single FireFighterMaster from database</returns>
		public virtual FireFighterMaster GetBydb_firefighter_id(Int32 db_firefighter_id)
		{
			// This stays null when no row is delivered, and callers must check for that. When
			// several rows are delivered, the last one wins.
			FireFighterMaster returnValue = null;
			FireFighterMasterDataAccess ia=new FireFighterMasterDataAccess();
			ia.GetBydb_firefighter_id(db_firefighter_id, delegate(IDataReader reader)
			{
                returnValue = GetFireFighterMaster(reader);
			});
            return returnValue;
		}

        /// <summary>
		/// Insert FireFighterMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireFighterMasterDataAccess.Insert"/>.
		/// </summary>
		public virtual void Insert(FireFighterMaster item)
		{
			FireFighterMasterDataAccess ia=new FireFighterMasterDataAccess();
			// The thirteen arguments are positional, and db_firestat_id and db_firedept_id sit
			// side by side as Int32. They must follow the parameter order of
			// FireFighterMasterDataAccess.Insert, because a swap compiles silently.
			ia.Insert(item.db_firefighter_id,item.db_firestat_id,item.db_firedept_id,item.db_firefighter_fname,item.db_firefighter_lname,item.db_seq_no,item.db_firefighter_created_by,item.db_firefighter_created_dt,item.db_firefighter_lastmod_by,item.db_firefighter_lastmod_dt,item.db_firefighter_isactive,item.db_firefighter_isuploaded,item.db_firefighter_status);
		}

        /// <summary>
		/// Update FireFighterMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireFighterMasterDataAccess.Update"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int Update(FireFighterMaster item)
		{
			FireFighterMasterDataAccess ia=new FireFighterMasterDataAccess();
			// This uses the same argument list and order as Insert, and the data access's integer
			// result is returned as is.
			return ia.Update(item.db_firefighter_id,item.db_firestat_id,item.db_firedept_id,item.db_firefighter_fname,item.db_firefighter_lname,item.db_seq_no,item.db_firefighter_created_by,item.db_firefighter_created_dt,item.db_firefighter_lastmod_by,item.db_firefighter_lastmod_dt,item.db_firefighter_isactive,item.db_firefighter_isuploaded,item.db_firefighter_status);
		}

        /// <summary>
		/// Delete FireFighterMaster by <see cref="WelbeVo.BraraVex.DataAccess.Server.FireFighterMasterDataAccess.DeleteBydb_firefighter_id"/>.
		/// </summary>
		/// <returns>Return affected record count.</returns>
		public virtual int DeleteBydb_firefighter_id(Int32 db_firefighter_id)
		{
			FireFighterMasterDataAccess ia=new FireFighterMasterDataAccess();
			// The data access's count is passed back without any check by the handler.
			return ia.DeleteBydb_firefighter_id(db_firefighter_id);
		}


	

		/// <summary>
		/// Get defualt FireFighterMaster value
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Single FireFighterMaster</returns>
		private FireFighterMaster GetFireFighterMasterDefault(IDataReader reader)
		{
            // Each property takes the column of the same name, and the type argument must agree
            // with the property type. Column-name typos are not caught until runtime.
            FireFighterMaster returnValue = new FireFighterMaster();
			returnValue.db_firefighter_id=DBHelper.GetColumnValue<Int32>(reader,"db_firefighter_id");
			returnValue.db_firestat_id=DBHelper.GetColumnValue<Int32>(reader,"db_firestat_id");
			returnValue.db_firedept_id=DBHelper.GetColumnValue<Int32>(reader,"db_firedept_id");
			returnValue.db_firefighter_fname=DBHelper.GetColumnValue<String>(reader,"db_firefighter_fname");
			returnValue.db_firefighter_lname=DBHelper.GetColumnValue<String>(reader,"db_firefighter_lname");
			// This is the only Nullable<Int32> in this mapping, so db_seq_no is the one integer
			// column read in a form that can carry null.
			returnValue.db_seq_no=DBHelper.GetColumnValue<Nullable<Int32>>(reader,"db_seq_no");
			returnValue.db_firefighter_created_by=DBHelper.GetColumnValue<Int32>(reader,"db_firefighter_created_by");
			returnValue.db_firefighter_created_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firefighter_created_dt");
			returnValue.db_firefighter_lastmod_by=DBHelper.GetColumnValue<Int32>(reader,"db_firefighter_lastmod_by");
			returnValue.db_firefighter_lastmod_dt=DBHelper.GetColumnValue<DateTime>(reader,"db_firefighter_lastmod_dt");
			returnValue.db_firefighter_isactive=DBHelper.GetColumnValue<String>(reader,"db_firefighter_isactive");
			returnValue.db_firefighter_isuploaded=DBHelper.GetColumnValue<String>(reader,"db_firefighter_isuploaded");
			returnValue.db_firefighter_status=DBHelper.GetColumnValue<String>(reader,"db_firefighter_status");

            return returnValue;
		}
	}
}
