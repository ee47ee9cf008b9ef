/*
 * Maps rows of the messages store to Messages objects and passes writes back to
 * MessagesDataAccess. Reads hand a callback to the data-access layer. The callback turns the
 * current reader row into a Messages through GetMessages, so GetAll and GetBydb_Message_id share
 * one column mapping. Writes unpack every property into positional arguments. The handler keeps no
 * state, and each call builds its own MessagesDataAccess, so calls need no particular order.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
	public class MessagesHandler
	{
		/// <summary>
		/// This is the single mapping point for both read methods. Changing it, or
		/// GetMessagesDefault, changes what both of them return.
		/// </summary>
		private Messages GetMessages(IDataReader reader)
		{
			return GetMessagesDefault(reader);
		}

		public virtual System.Collections.Generic.List<Messages> GetAll()
		{
			List<Messages> returnValue = new List<Messages>();
			MessagesDataAccess target = new MessagesDataAccess();
			// The list is filled inside the callback, so it gets one item per callback call. It
			// stays empty, not null, when the callback never runs.
			target.GetAll(delegate(IDataReader reader)
				{
					returnValue.Add(GetMessages(reader));
				});
			return returnValue;
		}

		public virtual Messages GetBydb_Message_id(System.Guid db_Message_id)
		{
			Messages returnValue = null;
			MessagesDataAccess target = new MessagesDataAccess();
			// Each callback call overwrites returnValue, so if several rows arrive the last one
			// wins. If none arrive, the method returns null.
			target.GetBydb_Message_id(db_Message_id,  delegate(IDataReader reader)
				{
					returnValue = GetMessages(reader);
				});
			return returnValue;
		}

		public virtual void Insert(Messages item)
		{
			MessagesDataAccess target = new MessagesDataAccess();
			// The thirteen values are positional and must match the parameter order of
			// MessagesDataAccess.Insert. Swapping two same-typed fields, such as the Int32
			// category and number, still compiles but stores wrong data.
			target.Insert(item.db_Message_id, item.db_Message_Category, item.db_Message_Number, item.db_Message, item.db_Message_Active, item.db_Message_Activated_by, item.db_Message_Activated_On, item.db_Message_DeActivated_by, item.db_Message_DeActivated_On, item.db_Message_FireDept_id, item.db_Message_LastModified_On, item.db_Message_UploadStatus, item.db_Message_Status);
		}
		public virtual int Update(Messages item)
		{
			MessagesDataAccess target = new MessagesDataAccess();
			// Update uses the same field list and order as Insert, and returns the data-access int
			// unchanged.
			return target.Update(item.db_Message_id, item.db_Message_Category, item.db_Message_Number, item.db_Message, item.db_Message_Active, item.db_Message_Activated_by, item.db_Message_Activated_On, item.db_Message_DeActivated_by, item.db_Message_DeActivated_On, item.db_Message_FireDept_id, item.db_Message_LastModified_On, item.db_Message_UploadStatus, item.db_Message_Status);
		}


		public virtual int DeleteBydb_Message_id(System.Guid db_Message_id)
		{
			MessagesDataAccess target = new MessagesDataAccess();
			return target.DeleteBydb_Message_id(db_Message_id);
		}

		#region "Helper Methods"
		private Messages GetMessagesDefault(System.Data.IDataReader reader)
		{
			Messages myMessages = new Messages();
			myMessages.db_Message_id= DBHelper.GetColumnValue<System.Guid>(reader, "db_Message_id");
			myMessages.db_Message_Category= DBHelper.GetColumnValue<System.Int32>(reader, "db_Message_Category");
			myMessages.db_Message_Number= DBHelper.GetColumnValue<System.Int32>(reader, "db_Message_Number");
			myMessages.db_Message= DBHelper.GetColumnValue<System.String>(reader, "db_Message");
			myMessages.db_Message_Active= DBHelper.GetColumnValue<System.String>(reader, "db_Message_Active");
			myMessages.db_Message_Activated_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_Message_Activated_by");
			myMessages.db_Message_Activated_On= DBHelper.GetColumnValue<System.DateTime>(reader, "db_Message_Activated_On");
			// The deactivation pair is read as Int32? and DateTime?, unlike the activation pair.
			// So these two properties can hold null, while the activation ones cannot.
			myMessages.db_Message_DeActivated_by= DBHelper.GetColumnValue<System.Int32?>(reader, "db_Message_DeActivated_by");
			myMessages.db_Message_DeActivated_On= DBHelper.GetColumnValue<System.DateTime?>(reader, "db_Message_DeActivated_On");
			myMessages.db_Message_FireDept_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_Message_FireDept_id");
			myMessages.db_Message_LastModified_On= DBHelper.GetColumnValue<System.DateTime>(reader, "db_Message_LastModified_On");
			myMessages.db_Message_UploadStatus= DBHelper.GetColumnValue<System.String>(reader, "db_Message_UploadStatus");
			myMessages.db_Message_Status= DBHelper.GetColumnValue<System.String>(reader, "db_Message_Status");
			return myMessages;
		}
		#endregion

		#region Constructors & Destructors
		public MessagesHandler() {}
		#endregion
	}

}
