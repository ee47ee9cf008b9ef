/*
 * Returns a fire department's pre-plan question set as an untyped ArrayList, fetched through a new
 * ResPrePlanQsDA on each call.
 */
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;
using System.Collections;

namespace ResidentialPrePlanHandler
{
   public class ResPrePlanQsHandler
    {
        public ResPrePlanQsHandler()
        {

        }

        public ArrayList GetQuestions(int FireDeptID)
        {
            ResPrePlanQsDA resp = new ResPrePlanQsDA();
            return (resp.GetQuestions(FireDeptID));
        }

    
    }
}
