/*
 * Maps combo-box field definitions between ComboBoxFieldsDataAccess and ComboBoxFields objects.
 * Only listing, Insert and Update are offered, with no lookup by id and no delete. GetAll sends
 * each row through GetComboBoxFields, and the writes pass twelve fields by position in the order
 * the data access expects.
 */
using System.Collections.Generic;
using System.Data;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using log4net;




namespace WelbeVo.BraraVex.Handler.Server
{
	public class ComboBoxFieldsHandler
	{
		/// <summary>
		/// Returns an empty list when no rows come back, otherwise one object per row in
		/// data-access order.
		/// </summary>
		public virtual List<ComboBoxFields> GetAll()
		{
			List<ComboBoxFields> returnValue = new List<ComboBoxFields>();
			ComboBoxFieldsDataAccess comboBoxFieldsDataAccess = new ComboBoxFieldsDataAccess();
			comboBoxFieldsDataAccess.GetAll((reader) => returnValue.Add(GetComboBoxFields(reader)));
			return returnValue;
		}
		public virtual void Insert(ComboBoxFields item)
		{
			ComboBoxFieldsDataAccess comboBoxFieldsDataAccess = new ComboBoxFieldsDataAccess();
			// db_combofield_id is taken from the item, so the caller sets the id value. The
			// argument order must match ComboBoxFieldsDataAccess.Insert.
			comboBoxFieldsDataAccess.Insert(item.db_combofield_id, item.db_combofield_name, item.db_tablefield_name, item.db_table_name, item.db_preplan_section, item.db_combofield_desc, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_status);
		}
		public virtual int Update(ComboBoxFields item)
		{
			ComboBoxFieldsDataAccess comboBoxFieldsDataAccess = new ComboBoxFieldsDataAccess();
			// Passes the same twelve values in the same order as Insert. The int comes straight
			// back from the data access.
			return comboBoxFieldsDataAccess.Update(item.db_combofield_id, item.db_combofield_name, item.db_tablefield_name, item.db_table_name, item.db_preplan_section, item.db_combofield_desc, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_status);
		}

		#region The following methods should change only if the methods in the ComboBoxFieldsDataAccess class change.
	
		private ComboBoxFields GetComboBoxFieldsDefault(IDataReader reader)
		{
			ComboBoxFields returnObject = new ComboBoxFields();
			// The id and audit user ids are read as int? so NULL columns stay null.
			returnObject.db_combofield_id = DBHelper.GetColumnValue<int?>(reader, "db_combofield_id");
			returnObject.db_combofield_name = DBHelper.GetColumnValue<string>(reader, "db_combofield_name");
			returnObject.db_tablefield_name = DBHelper.GetColumnValue<string>(reader, "db_tablefield_name");
            returnObject.db_table_name = DBHelper.GetColumnValue<string>(reader, "db_table_name");
            returnObject.db_preplan_section = DBHelper.GetColumnValue<string>(reader, "db_preplan_section");
			returnObject.db_combofield_desc = DBHelper.GetColumnValue<string>(reader, "db_combofield_desc");
			returnObject.db_created_by = DBHelper.GetColumnValue<int?>(reader, "db_created_by");
            // The created and last-modified timestamps are read as string, not DateTime as in the
            // other handlers, so any date parsing is left to whoever uses the object.
            returnObject.db_created_dt = DBHelper.GetColumnValue<string>(reader, "db_created_dt");
			returnObject.db_lastmod_by = DBHelper.GetColumnValue<int?>(reader, "db_lastmod_by");
            returnObject.db_lastmod_dt = DBHelper.GetColumnValue<string>(reader, "db_lastmod_dt");
			returnObject.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
			returnObject.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
			return returnObject;
		}

		/// <summary>
		/// GetAll reads every row through this method.
		/// </summary>
		private ComboBoxFields GetComboBoxFields(IDataReader reader)
		{
			return GetComboBoxFieldsDefault(reader);
		}
		#endregion
	}
}
