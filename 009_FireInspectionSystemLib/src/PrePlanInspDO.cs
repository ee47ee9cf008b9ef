/*
 * Serves as the serializable base for records that need audit data. It holds the creator and last
 * modifier ids as ints, and the creation time, modification time, uploaded flag and active flag
 * all as strings. RoleDefinitionDO and RoleMasterDO derive from it. Properties pass values through
 * unchanged, so the date and flag text is neither parsed nor checked.
 */
using System;
using System.Data.SqlClient;
namespace BraraVexLib
{
    [Serializable]
    public class PrePlanInspDO
    {
        private int intCreatedBy;
        private int intLastModifiedBy;
        private string dtCreatedOn;
        private string dtModifiedOn;
        private string boolIsUpLoaded;
        private string boolIsActiveRecord;

        public int CreatedBy
        {
            get { return intCreatedBy; }
            set { intCreatedBy = value; }
        }
        public string CreatedOn
        {
            get { return dtCreatedOn; }
            set { dtCreatedOn = value; }
        }
        public string IsActiveRecord
        {
            get { return boolIsActiveRecord; }
            set { boolIsActiveRecord = value; }
        }
        public string IsUpLoaded
        {
            get { return boolIsUpLoaded; }
            set { boolIsUpLoaded = value; }
        }
        public int LastModifiedBy
        {
            get { return intLastModifiedBy; }
            set { intLastModifiedBy = value; }
        }
        public string ModifiedOn
        {
            get { return dtModifiedOn; }
            set { dtModifiedOn = value; }
        }
    }
}
