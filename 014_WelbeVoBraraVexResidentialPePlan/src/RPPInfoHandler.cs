/*
 * Forwards two owner-ID lookups to separate data-access classes, creating a new data-access object
 * on each call and returning its result unchanged.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client;

namespace WelbeVo.BraraVex.ResidentialPePlan.Handler.Client
{
  public class RPPInfoHandler
  {
    public RPPInfoHandler()
    {
    }

     public ResOwnersDO GetOwnerInformationByOwnerID(int intOwnerID)
    {
      try
      {
        ResidentialOwnerDA objResDA = new ResidentialOwnerDA();
        return objResDA.GetOwnerInformationByOwnerID(intOwnerID);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

     public System.Collections.ArrayList GetQAInformationByOwnerID(int intOwnerID)
     {
       // As in the owner lookup, exceptions from the data-access layer reach the caller, and the
       // untyped ArrayList is passed through as is.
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
