/*
 * Pairs a role with one function and a byte access value for a department, plus a serial number.
 * It inherits the creator, modifier, timestamp and flag fields of PrePlanInspDO.
 */
namespace BraraVexLib
{
    public class RoleDefinitionDO : PrePlanInspDO
    {
        int intRoleId;
        public int RoleId
        {
            get { return intRoleId; }
            set { intRoleId = value; }
        }
        int intFunctionId;
        public int FunctionId
        {
            get { return intFunctionId; }
            set { intFunctionId = value; }
        }
        /// <summary>
        /// Stored as a byte, so access values are limited to 0 through 255.
        /// </summary>
        byte intFunctionAccess;
        public byte FunctionAccess
        {
            get { return intFunctionAccess; }
            set { intFunctionAccess = value; }
        }
        int intSrNo;

        public int SerialNo
        {
            get { return intSrNo; }
            set { intSrNo = value; }
        }
        int intDeptId;
        public int DepartmentId
        {
            get { return intDeptId; }
            set { intDeptId = value; }
        }
    }

}
