using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Maps one dropdown field to the table column it fills; its items live in ComboBoxItems rows.
    /// The created and modified dates are strings here, so unlike the other records they are not
    /// parsed as dates by this class.
    /// </summary>
    public class ComboBoxFields
    {
        #region Mappings

        /// <summary>
        /// Unique Id for the combobox list field
        /// </summary>
        public virtual int? db_combofield_id { get; set; }

        /// <summary>
        /// Name of the combo box field ex; Vacant, Occupancy Type
        /// </summary>
        public virtual string db_combofield_name { get; set; }

        /// <summary>
        /// Table Field name that maps to the combo field
        /// </summary>
        public virtual string db_tablefield_name { get; set; }

        /// <summary>
        /// Datatables Table name
        /// </summary>
        public virtual string db_table_name { get; set; }

        /// <summary>
        /// Combo Filed like Building Structure
        /// </summary>
        public virtual string db_preplan_section { get; set; }

        /// <summary>
        /// Description of the combobox field
        /// </summary>
        public virtual string db_combofield_desc { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int? db_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual string db_created_dt { get; set; }//In DB Date and time Format but Changed to string for getting only date

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int? db_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual string db_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_isactive { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted
        /// </summary>
        public virtual string db_status { get; set; }

        #endregion
    }




}
