/*
 * Defines two role records. RoleMasterDO carries id, name, description and department along with
 * the audit fields inherited from PrePlanInspDO, while RolesDO holds only id, name and
 * description. The description property is called RoleDesc in one and RoleDescription in the
 * other, so code that maps between them must use both names.
 */
namespace BraraVexLib
{
    public class RoleMasterDO : PrePlanInspDO
    {
        int intRoleID;

        public int RoleID
        {
            get { return intRoleID; }
            set { intRoleID = value; }
        }
        string strRoleName;

        public string RoleName
        {
            get { return strRoleName; }
            set { strRoleName = value; }
        }
        string strRoleDesc;

        public string RoleDesc
        {
            get { return strRoleDesc; }
            set { strRoleDesc = value; }
        }
        int intDeptId;

        public int DepartmentId
        {
            get { return intDeptId; }
            set { intDeptId = value; }
        }
    }

    public class RolesDO
    {
        int intRoleId;
        string strRoleName;
        string strRoleDesc;
        public int RoleID
        {
            get { return intRoleId; }
            set { intRoleId = value; }
        }

        public string RoleName
        {
            get { return strRoleName; }
            set { strRoleName = value; }
        }

        public string RoleDescription
        {
            get { return strRoleDesc; }
            set { strRoleDesc = value; }
        }
    }

}
