/*
 * Provides the full state list and a single-state lookup by id, each forwarding to a new
 * StateMasterDA and returning its result unchanged; nothing is cached here.
 */
using System.Collections.Generic;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;

namespace ResidentialPrePlanHandler
{
    public class StateMasterHandler
    {
        public List<StateMaster> GetStateMasterList()
        {
            StateMasterDA objStateMasterDA = new StateMasterDA();
            return (objStateMasterDA.GetStateMasterList());
        }

        public StateMaster GetStateMasterByStateId(int db_state_id)
        {
            StateMasterDA objStateMasterDA = new StateMasterDA();
            return (objStateMasterDA.GetStateMasterByStateId(db_state_id));
        }
    }
}
