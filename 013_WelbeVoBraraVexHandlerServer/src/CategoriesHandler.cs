/*
 * Maps category rows between CategoriesDataAccess and Categories objects, keyed by an integer
 * db_Category_Id. The read methods pass a callback that converts each row through GetCategories,
 * and the single-item lookup returns null when nothing comes back. Insert and Update hand over all
 * eleven fields by position. Each call uses a new data-access object and shares no state.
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

	public class CategoriesHandler
	{
		/// <summary>
		/// Every row is mapped and appended in the order the data access supplies it. No rows gives
		/// an empty list.
		/// </summary>
		public virtual List<Categories> GetAll()
		{
			List<Categories> returnValue = new List<Categories>();
			CategoriesDataAccess categoriesDataAccess = new CategoriesDataAccess();
			categoriesDataAccess.GetAll((reader) => returnValue.Add(GetCategories(reader)));
			return returnValue;
		}
		public virtual Categories GetBydb_Category_Id(int db_Category_Id)
		{
			// Stays null for an unknown id. If the callback runs more than once, each call
			// overwrites the value, so the last row is kept.
			Categories returnValue = null;
			CategoriesDataAccess categoriesDataAccess = new CategoriesDataAccess();
			categoriesDataAccess.GetBydb_Category_Id(db_Category_Id, (reader) => returnValue = GetCategories(reader));
			return returnValue;
		}
		public virtual void Insert(Categories item)
		{
			CategoriesDataAccess categoriesDataAccess = new CategoriesDataAccess();
			// The id is supplied by the caller here, not generated. The argument order must match
			// CategoriesDataAccess.Insert.
			categoriesDataAccess.Insert(item.db_Category_Id, item.db_Category_Name, item.db_Category_SeqNo, item.db_Category_FireDept_id, item.db_Category_Created_by, item.db_Category_Created_On, item.db_Category_LastModified_By, item.db_Category_LastModified_On, item.db_Category_IsActive, item.db_Category_UploadStatus, item.db_Category_Status);
		}
		public virtual int Update(Categories item)
		{
			CategoriesDataAccess categoriesDataAccess = new CategoriesDataAccess();
			// Passes the same eleven values in the same order as Insert and returns the
			// data-access int unchanged.
			return categoriesDataAccess.Update(item.db_Category_Id, item.db_Category_Name, item.db_Category_SeqNo, item.db_Category_FireDept_id, item.db_Category_Created_by, item.db_Category_Created_On, item.db_Category_LastModified_By, item.db_Category_LastModified_On, item.db_Category_IsActive, item.db_Category_UploadStatus, item.db_Category_Status);
		}
		public virtual int DeleteBydb_Category_Id(int db_Category_Id)
		{
			CategoriesDataAccess categoriesDataAccess = new CategoriesDataAccess();			
			return categoriesDataAccess.DeleteBydb_Category_Id(db_Category_Id);			
		}

		#region The following methods should change only if the methods in the CategoriesDataAccess class change.
	
		/// <summary>
		/// Reads columns by name. SeqNo, FireDept_id and the audit user ids are read as int, the
		/// two timestamps as DateTime, and the flag and status columns as string.
		/// </summary>
		private Categories GetCategoriesDefault(IDataReader reader)
		{
			Categories returnObject = new Categories();
			returnObject.db_Category_Id = DBHelper.GetColumnValue<int>(reader, "db_Category_Id");
			returnObject.db_Category_Name = DBHelper.GetColumnValue<string>(reader, "db_Category_Name");
			returnObject.db_Category_SeqNo = DBHelper.GetColumnValue<int>(reader, "db_Category_SeqNo");
			returnObject.db_Category_FireDept_id = DBHelper.GetColumnValue<int>(reader, "db_Category_FireDept_id");
			returnObject.db_Category_Created_by = DBHelper.GetColumnValue<int>(reader, "db_Category_Created_by");
			returnObject.db_Category_Created_On = DBHelper.GetColumnValue<DateTime>(reader, "db_Category_Created_On");
			returnObject.db_Category_LastModified_By = DBHelper.GetColumnValue<int>(reader, "db_Category_LastModified_By");
			returnObject.db_Category_LastModified_On = DBHelper.GetColumnValue<DateTime>(reader, "db_Category_LastModified_On");
			returnObject.db_Category_IsActive = DBHelper.GetColumnValue<string>(reader, "db_Category_IsActive");
			returnObject.db_Category_UploadStatus = DBHelper.GetColumnValue<string>(reader, "db_Category_UploadStatus");
			returnObject.db_Category_Status = DBHelper.GetColumnValue<string>(reader, "db_Category_Status");
			return returnObject;
		}

		/// <summary>
		/// Both read methods go through this method, so a change to the mapping only needs to be
		/// made once.
		/// </summary>
		private Categories GetCategories(IDataReader reader)
		{
			return GetCategoriesDefault(reader);
		}
		#endregion
	}
}
