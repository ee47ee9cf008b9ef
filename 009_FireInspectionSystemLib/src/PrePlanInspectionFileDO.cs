/*
 * Carries the metadata of one file attached to a building: the owning building and fire department
 * ids, uploader and modifier ids, title, path, type, size, upload time and a serial number. Every
 * property is a plain get/set over its own field, and only the Delete text gets a value at
 * construction. It lives in the FireInspectionSystemLib namespace and keeps its own CreatedBy and
 * ModifiedBy instead of deriving from PrePlanInspDO.
 */
using System;
using System.Data.SqlClient;
namespace FireInspectionSystemLib
{
    public class PrePlanInspectionFileDO
    {
        private int intBldgId;
        private int intCreatedBy;
        private int intDeptId;
        /// <summary>
        /// Decimal rather than int, so fractional sizes are held exactly; the unit is whatever the
        /// caller stores.
        /// </summary>
        private decimal decFileSize;
        private string strFilePath;
        private string strDocTitle;
        private int intModifiedBy;
        private int intSerialNo;
        /// <summary>
        /// A value type, so a record whose time was never set reports DateTime.MinValue, not null.
        /// </summary>
        private DateTime dtUploadedOn;
        private string strFileType;
        private string strDelBtn;
        /// <summary>
        /// Seeds Delete with the text "Delete", so every new record carries that string until the
        /// property is assigned. It plays no part in removing anything here.
        /// </summary>
        public PrePlanInspectionFileDO()
        {
            this.strDelBtn = "Delete";
        }
        public int BuildingId
        {
            get
            {
                return intBldgId;
            }
            set
            {
                intBldgId = value;
            }
        }
        public int CreatedBy
        {
            get
            {
                return intCreatedBy;
            }
            set
            {
                intCreatedBy = value;
            }
        }
        public string Delete
        {
            get
            {
                return strDelBtn;
            }
            set
            {
                strDelBtn = value;
            }
        }
        public string DocumentTitle
        {
            get
            {
                return strDocTitle;
            }
            set
            {
                strDocTitle = value;
            }
        }
        public string FilePath
        {
            get
            {
                return strFilePath;
            }
            set
            {
                strFilePath = value;
            }
        }
        public decimal FileSize
        {
            get
            {
                return decFileSize;
            }
            set
            {
                decFileSize = value;
            }
        }
        public string FileType
        {
            get
            {
                return strFileType;
            }
            set
            {
                strFileType = value;
            }
        }
        public int FireDeptID
        {
            get
            {
                return intDeptId;
            }
            set
            {
                intDeptId = value;
            }
        }
        public int ModifiedBy
        {
            get
            {
                return intModifiedBy;
            }
            set
            {
                intModifiedBy = value;
            }
        }
        /// <summary>
        /// Not assigned or incremented here; it stays 0 until set.
        /// </summary>
        public int SerialNo
        {
            get
            {
                return intSerialNo;
            }
            set
            {
                intSerialNo = value;
            }
        }
        public DateTime UploadedOn
        {
            get
            {
                return dtUploadedOn;
            }
            set
            {
                dtUploadedOn = value;
            }
        }
    }
}
