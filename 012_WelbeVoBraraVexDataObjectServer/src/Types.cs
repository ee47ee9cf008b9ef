/*
 * Holds one entry of a type list: its id, parent id, name, sequence number and table name, audit
 * stamps, and active, upload and status strings. It has plain get and set properties and no logic.
 */
using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    public class Types
    {
        #region "Mappings"

        #region "Public Properties"
        public virtual int db_Type_Id { get; set; }
        /// <summary>
        /// The parent id is a non-nullable int, so an entry with no parent assigned still holds 0,
        /// the default.
        /// </summary>
        public virtual int db_Type_Parent_Id { get; set; }
        public virtual string db_Type_Name { get; set; }
        public virtual int db_Type_SeqNo { get; set; }
        public virtual string db_Type_Table_Name { get; set; }
        public virtual int db_Type_Created_by { get; set; }
        public virtual DateTime db_Type_Created_On { get; set; }
        public virtual int db_Type_LastModified_By { get; set; }
        public virtual DateTime db_Type_LastModified_On { get; set; }
        public virtual string db_Type_IsActive { get; set; }

        #region MobileRelated
        public virtual string db_Type_UploadStatus { get; set; }
        public virtual string db_Type_Status { get; set; }
        #endregion

        #endregion
        #endregion
    }




}
