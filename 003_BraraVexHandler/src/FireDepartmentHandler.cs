using System;
using BraraVexLib;
using BraraVexDA;
using System.Data;

namespace BraraVexHandler
{
    /// <summary>
    /// This calss is handler class that interacts with the 
    /// FireDeptDO object
    /// </summary>
    public class FireDepartmentHandler : IFireDepartment
    {
        /// <summary>
        /// Stateless; each method makes a new FireDepartmentDA.
        /// </summary>
        public FireDepartmentHandler()
        {
        }
        /// <summary>
        /// No try/catch, so DA errors propagate with their original trace.
        /// </summary>
        public string GetFireDeptName(int departmentId)
        {
            FireDepartmentDA fireDeptDA = new FireDepartmentDA();
            return fireDeptDA.GetFireDeptName(departmentId);
        } // End Public GetFireDeptName
        public DataTable GetUsersOfDept(int departmentId)
        {
            // Defaults the active flag to "Y", so only active users are listed.
            return GetUsersOfDept(departmentId, "Y");
        } // End Public GetUsersOfDept      	

        public DataTable GetUsersOfDept(int departmentId, string actvFl)
        {
            try
            {
                FireDepartmentDA fireDeptDA = new FireDepartmentDA();
                // actvFl goes through as given, letting callers ask for other flag values.
                return (fireDeptDA.GetUsersOfDept(departmentId, actvFl));
            }
            catch (Exception e)
            {
                throw (e);
            }

        } // End Public GetUsersOfDept(int departmentId, string actvFl)

        /// <summary>
        /// To get the fire stations list for a particular
        /// fire department
        /// </summary>
        /// <param name="fireDeptId">Id of the fire department </param>
        /// <returns></returns>
        public DataTable GetStationsOfDept(int fireDeptId)
        {
            try
            {
                FireDepartmentDA fireDeptDA = new FireDepartmentDA();
                // Returns the DA's table of stations unchanged.
                return (fireDeptDA.GetStationsOfDept(fireDeptId));
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

    }//End class FireDepartmentHandler
}
