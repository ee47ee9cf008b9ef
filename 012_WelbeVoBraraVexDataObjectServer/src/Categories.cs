/*
 * Holds one category row: integer id, name, sequence number, owning department id, and audit and
 * status fields, all virtual and settable.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class Categories
    {
        public virtual int db_Category_Id { get; set; }

        public virtual string db_Category_Name { get; set; }

        /// <summary>
        /// Plain int, so an unset sequence reads 0, and ties between equal numbers are not resolved
        /// here.
        /// </summary>
        public virtual int db_Category_SeqNo { get; set; }

        public virtual int db_Category_FireDept_id { get; set; }

        public virtual int db_Category_Created_by { get; set; }

        public virtual DateTime db_Category_Created_On { get; set; }

        public virtual int db_Category_LastModified_By { get; set; }

        public virtual DateTime db_Category_LastModified_On { get; set; }

        public virtual string db_Category_IsActive { get; set; }

        public virtual string db_Category_UploadStatus { get; set; }

        public virtual string db_Category_Status { get; set; }
    }
}
