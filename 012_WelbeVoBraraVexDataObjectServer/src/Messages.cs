/*
 * Holds one message for a fire department: category and number, text, an active flag, who
 * activated or deactivated it and when, the last-modified time, and upload and status strings. It
 * has plain get and set properties and no logic.
 */
using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    public class Messages
    {
        #region "Mappings"

        #region "Public Properties"
        public virtual Guid db_Message_id { get; set; }
        public virtual int db_Message_Category { get; set; }
        public virtual int db_Message_Number { get; set; }
        public virtual string db_Message { get; set; }
        /// <summary>
        /// The active flag is a string, not a bool, and nothing here checks its value.
        /// </summary>
        public virtual string db_Message_Active { get; set; }
        public virtual int db_Message_Activated_by { get; set; }
        public virtual DateTime db_Message_Activated_On { get; set; }
        /// <summary>
        /// Unlike the activation pair, both deactivation fields are nullable, so a message that was
        /// never deactivated can hold null in them.
        /// </summary>
        public virtual int? db_Message_DeActivated_by { get; set; }
        public virtual DateTime? db_Message_DeActivated_On { get; set; }
        public virtual int db_Message_FireDept_id { get; set; }
        public virtual DateTime db_Message_LastModified_On { get; set; }

        #region MobileRelated
        public virtual string db_Message_UploadStatus { get; set; }
        public virtual string db_Message_Status { get; set; }
        #endregion
        #endregion
        #endregion
    }




}
