/*
 * Turns combo-box item rows into ComboBoxItems objects and hands them back to callers. Each public
 * method builds its own ComboBoxItemsDataAccess and gives it a callback that maps the current
 * reader row through GetComboBoxItems into GetComboBoxItemsDefault. List queries add one object
 * per callback. Single-row lookups keep the last row they receive and return null when none comes.
 * Writes forward the item's fields in a fixed order. GetMatchingComboBoxItemId chains two lookups
 * to find the equivalent item in another department, and GetCompanyComboBoxItems reshapes the
 * active list into an id-to-name Hashtable.
 */
using System;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using System.Collections;
using System.Reflection;
using log4net;

namespace WelbeVo.BraraVex.Handler.Server
{
	/// <summary>
	/// Summary description for ComboBoxItemsHandler.
	/// </summary>
	public class ComboBoxItemsHandler
	{
		private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		public virtual List<ComboBoxItems> GetAll()
		{
			List<ComboBoxItems> returnValue = new List<ComboBoxItems>();
			ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
			// The callback appends one object each time it runs, so the list follows the order the
			// data access delivers rows in, and it is empty rather than null when no row arrives.
			dataAccess.GetAll
			(
				delegate(System.Data.IDataReader reader)
				{
                    returnValue.Add(GetComboBoxItems(reader));
				}
			);

			return returnValue;
		}
	
		public virtual ComboBoxItems GetBydb_sr_no(int db_sr_no)
		{
			ComboBoxItems returnValue = null;
			ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
			// Each callback run overwrites returnValue. With several rows the last one wins, and
			// with none the method returns null.
			dataAccess.GetBydb_sr_no
			(
				db_sr_no,
				delegate(System.Data.IDataReader reader)
				{
                    returnValue = GetComboBoxItems(reader);
				}
			);

			return returnValue;
		}
		
		
		public virtual void Insert(ComboBoxItems item)
		{
			ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
			// The arguments are positional, so this order must match the parameters of
			// ComboBoxItemsDataAccess.Insert. Unlike many inserts, the caller's db_sr_no is sent
			// along with the other fields.
			dataAccess.Insert(
			item.db_sr_no, item.db_combobox_Id, item.db_item_name, item.db_seq_no, item.db_firedeptId, item.db_lastmod_by, item.db_created_by, item.db_created_dt, item.db_lastmod_on, item.db_isactive, item.db_isuploaded, item.db_status            );
		}
		public virtual int Update(ComboBoxItems item)
		{
			ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
			// Uses the same field order as Insert and returns the data access's int result
			// unchanged.
			return dataAccess.Update(
			item.db_sr_no, item.db_combobox_Id, item.db_item_name, item.db_seq_no, item.db_firedeptId,  item.db_lastmod_by, item.db_created_by, item.db_created_dt, item.db_lastmod_on, item.db_isactive, item.db_isuploaded, item.db_status            );
		}

		public virtual int DeleteBydb_sr_no(int db_sr_no)
		{
			ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
			return dataAccess.DeleteBydb_sr_no(db_sr_no);
        }
		
		
        #region private methods
		/// <summary>
		/// Reads twelve columns by name from the current row into a new ComboBoxItems. The generic
		/// type given for each column (int, string or DateTime) decides how its value is read.
		/// </summary>
		private ComboBoxItems GetComboBoxItemsDefault( System.Data.IDataReader reader )
		{
			ComboBoxItems returnValue = new ComboBoxItems();
			returnValue.db_sr_no = DBHelper.GetColumnValue<int>(reader,"db_sr_no");
			returnValue.db_combobox_Id = DBHelper.GetColumnValue<int>(reader,"db_combobox_Id");
			returnValue.db_item_name = DBHelper.GetColumnValue<string>(reader,"db_item_name");
			returnValue.db_seq_no = DBHelper.GetColumnValue<int>(reader,"db_seq_no");
			returnValue.db_firedeptId = DBHelper.GetColumnValue<int>(reader,"db_firedeptId");
			returnValue.db_lastmod_by = DBHelper.GetColumnValue<int>(reader,"db_lastmod_by");
			returnValue.db_created_by = DBHelper.GetColumnValue<int>(reader,"db_created_by");
			returnValue.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader,"db_created_dt");
 			returnValue.db_lastmod_on = DBHelper.GetColumnValue<DateTime>(reader,"db_lastmod_on");
			returnValue.db_isactive = DBHelper.GetColumnValue<string>(reader,"db_isactive");
			returnValue.db_isuploaded = DBHelper.GetColumnValue<string>(reader,"db_isuploaded");
			returnValue.db_status = DBHelper.GetColumnValue<string>(reader,"db_status");

			return returnValue;
		}

		#endregion

        /// <summary>
        /// Sends the field name and the department to the data access and collects one object per
        /// returned row. Which rows count as active is decided by that query.
        /// </summary>
        public List<ComboBoxItems> GetActiveBydb_tablefield_namedb_firedeptId(string db_tablefield_name, int db_firedeptId)
        {
            List<ComboBoxItems> returnValue = new List<ComboBoxItems>();
            ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
            dataAccess.GetActiveBydb_tablefield_namedb_firedeptId
            (
                db_tablefield_name,
                db_firedeptId,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetComboBoxItems(reader));
                }
            );

            return returnValue;
        }

        public List<ComboBoxItems> GetActiveBydb_firedeptId(int db_firedeptId)
        {
            List<ComboBoxItems> returnValue = new List<ComboBoxItems>();
            ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
            dataAccess.GetActiveBydb_firedeptId
            (
                db_firedeptId,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetComboBoxItems(reader));
                }
            );

            return returnValue;
        }
        /// <summary>
        /// Every callback in this class maps rows through here, so changing this method or
        /// GetComboBoxItemsDefault changes the result of every query.
        /// </summary>
        private ComboBoxItems GetComboBoxItems(System.Data.IDataReader reader)
        {
            return GetComboBoxItemsDefault(reader);
        }
        #region GetMatchingComboBoxItemId
        /// <summary>
        /// Loads the copied item by its id, then looks in fireDeptId_Matching for an item with the
        /// same name and combo-box id, and returns that item's db_sr_no. For example, if copied
        /// item 42 is 'Brick' in box 7 and department 5 holds 'Brick' in box 7 with id 88, the
        /// result is 88. A missing source item, no match or any exception all give 0.
        /// </summary>
        public int GetMatchingComboBoxItemId(int comboBoxItemIdCopied, int fireDeptId_Matching)
        {
            int matchingItemId = 0;
            try
            {
                ComboBoxItems copiedItem = GetBydb_sr_no(comboBoxItemIdCopied);
                if (copiedItem != null)
                {
                    //find item with same name and comboboxId
                    ComboBoxItems matchingItem = GetComboBoxItemsByNameBoxId(fireDeptId_Matching, copiedItem.db_item_name, copiedItem.db_combobox_Id);
                    if (matchingItem != null)
                        matchingItemId = matchingItem.db_sr_no;
                }
            }
            catch (Exception)
            { }
            return matchingItemId;
        }

        /// <summary>
        /// Single-row search: the last row the callback receives wins, and null means nothing
        /// matched.
        /// </summary>
        private ComboBoxItems GetComboBoxItemsByNameBoxId(int fireDeptId, string itemName, int comboBoxId)
        {
            ComboBoxItems returnValue = null;
            ComboBoxItemsDataAccess dataAccess = new ComboBoxItemsDataAccess();
            dataAccess.GetComboBoxItemsByNameBoxId
            (
                fireDeptId,
                itemName,
                comboBoxId,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetComboBoxItems(reader);
                }
            );

            return returnValue;
        }
        #endregion
        #region GetCompanyComboBoxItems
        /// <summary>
        /// Builds a table from db_sr_no to db_item_name over the department's active items.
        /// GetActiveBydb_firedeptId always returns a list, so the method returns a Hashtable, empty
        /// when no rows match. Hashtable.Add throws ArgumentException if two rows share a db_sr_no.
        /// </summary>
        public System.Collections.Hashtable GetCompanyComboBoxItems(int db_firedeptId)
        {
            Hashtable hTable = null;
            List<ComboBoxItems> comboBoxItemsList = GetActiveBydb_firedeptId(db_firedeptId);
            if (comboBoxItemsList != null)
            {
                hTable = new System.Collections.Hashtable();
                foreach (ComboBoxItems cbItem in comboBoxItemsList)
                {
                    hTable.Add(cbItem.db_sr_no, cbItem.db_item_name);
                }
            }
            return hTable;
        }
        #endregion
    }
}
