/*
 * Passes an owner ID to the plan-details data-access class and returns its ArrayList unchanged,
 * using a new data-access object per call; any exception reaches the caller.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client;

namespace WelbeVo.BraraVex.ResidentialPePlan.Handler.Client
{
  public class ResPrePlanDetailsHandler
  {
    public ResPrePlanDetailsHandler()
    {

    }

    public System.Collections.ArrayList GetQAInformationByOwnerID(int intOwnerID)
    {
      try
      {
        ResPrePlanDetailsDA objRPPDA = new ResPrePlanDetailsDA();
        return objRPPDA.GetQAInformationByOwnerID(intOwnerID);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
  }
}
