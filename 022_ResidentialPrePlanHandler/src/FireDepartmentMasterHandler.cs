/*
 * Exposes fire department master lookups by state name, state id and department id, plus an
 * enrollment check. Each one forwards to a newly created FireDepartmentMasterDA and returns its
 * result as is. Nothing is kept between calls.
 */
using System.Collections.Generic;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;

namespace ResidentialPrePlanHandler
{
    public class FireDepartmentMasterHandler
    {
        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateName(string db_firedept_state)
        {
            FireDepartmentMasterDA objFireDepartmentMasterDA = new FireDepartmentMasterDA();
            return (objFireDepartmentMasterDA.GetFireDepartmentMasterListByStateName(db_firedept_state));

        }

        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateId(int db_state_id)
        {
            FireDepartmentMasterDA objFireDepartmentMasterDA = new FireDepartmentMasterDA();
            return (objFireDepartmentMasterDA.GetFireDepartmentMasterListByStateId(db_state_id));

        }

        /// <summary>
        /// Takes the same state id as GetFireDepartmentMasterListByStateId but calls a separate
        /// data-access query, so whatever differs between the two lists is decided in
        /// FireDepartmentMasterDA.
        /// </summary>
        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateIdAndUse(int db_state_id)
        {
            FireDepartmentMasterDA objFireDepartmentMasterDA = new FireDepartmentMasterDA();
            return (objFireDepartmentMasterDA.GetFireDepartmentMasterListByStateIdAndUse(db_state_id));

        }

        public bool IsFireDepartmentEnrolledToCppp(int db_firedept_id)
        {
            FireDepartmentMasterDA objFireDepartmentMasterDA = new FireDepartmentMasterDA();
            return (objFireDepartmentMasterDA.IsFireDepartmentEnrolledToCppp(db_firedept_id));
        }

        /// <summary>
        /// Returns a single FireDepartmentMaster from
        /// FireDepartmentMasterDA.GetFireDepartmentMasterListByFireDeptId, despite that method's
        /// list-style name.
        /// </summary>
        public FireDepartmentMaster GetFireDeparmentMasterByFireDeptId(int db_firedept_id)
        {
            FireDepartmentMasterDA objFireDepartmentMasterDA = new FireDepartmentMasterDA();
            return (objFireDepartmentMasterDA.GetFireDepartmentMasterListByFireDeptId(db_firedept_id));

        }
    }
}
