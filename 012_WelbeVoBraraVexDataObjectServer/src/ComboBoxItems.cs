/*
 * Holds one entry of a combo box list: its text and sequence number, the combo box and fire
 * department it belongs to, audit stamps, and active, upload and status strings. It has plain get
 * and set properties and no logic.
 */
using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    public class ComboBoxItems
    {
        #region Mappings
        public virtual int db_sr_no { get; set; }
        public virtual int db_combobox_Id { get; set; }
        public virtual string db_item_name { get; set; }
        public virtual int db_seq_no { get; set; }
        public virtual int db_firedeptId { get; set; }
        public virtual int db_lastmod_by { get; set; }
        public virtual int db_created_by { get; set; }
        public virtual DateTime db_created_dt { get; set; }
        public virtual DateTime db_lastmod_on { get; set; }
        public virtual string db_isactive { get; set; }
        public virtual string db_isuploaded { get; set; }
        public virtual string db_status { get; set; }
        #endregion
    }
    
    
}
