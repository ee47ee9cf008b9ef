/*
 * Reads and writes next-id rows through NextIdDataAccess. Each reader row is mapped to a NextId by
 * GetNextIdDefault, and for writes a NextId is unpacked into three positional arguments. The
 * handler holds no state between calls.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
	public class NextIdHandler
	{
		private NextId GetNextId(IDataReader reader)
		{
			return GetNextIdDefault(reader);
		}

		public virtual System.Collections.Generic.List<NextId> GetAll()
		{
			List<NextId> returnValue = new List<NextId>();
			NextIdDataAccess target = new NextIdDataAccess();
			target.GetAll(delegate(IDataReader reader)
				{
					// One NextId is appended per callback call, so with no rows the result is an
					// empty list.
					returnValue.Add(GetNextId(reader));
				});
			return returnValue;
		}

		public virtual NextId GetBydb_RowId(System.Int32 db_RowId)
		{
			NextId returnValue = null;
			NextIdDataAccess target = new NextIdDataAccess();
			// The result stays null if the callback never runs. When several rows arrive, the last
			// one read is kept.
			target.GetBydb_RowId(db_RowId,  delegate(IDataReader reader)
				{
					returnValue = GetNextId(reader);
				});
			return returnValue;
		}

		public virtual void Insert(NextId item)
		{
			NextIdDataAccess target = new NextIdDataAccess();
			// The argument order must match NextIdDataAccess.Insert: row id, then next id, then
			// Desc.
			target.Insert(item.db_RowId, item.db_NextId, item.Desc);
		}
		public virtual int Update(NextId item)
		{
			NextIdDataAccess target = new NextIdDataAccess();
			return target.Update(item.db_RowId, item.db_NextId, item.Desc);
		}


		public virtual int DeleteBydb_RowId(System.Int32 db_RowId)
		{
			NextIdDataAccess target = new NextIdDataAccess();
			return target.DeleteBydb_RowId(db_RowId);
		}

		#region "Helper Methods"
		private NextId GetNextIdDefault(System.Data.IDataReader reader)
		{
			NextId myNextId = new NextId();
			myNextId.db_RowId= DBHelper.GetColumnValue<System.Int32>(reader, "db_RowId");
			myNextId.db_NextId= DBHelper.GetColumnValue<System.Int32>(reader, "db_NextId");
			// Desc is read from a column named exactly "Desc", without the db_ prefix the other
			// two columns use.
			myNextId.Desc= DBHelper.GetColumnValue<System.String>(reader, "Desc");
			return myNextId;
		}
		#endregion

		#region Constructors & Destructors
		public NextIdHandler() {}
		#endregion
	}

}
