/*
 * Looks up one owner's details by ID through a newly created owner data-access object and returns
 * the resulting data object unchanged.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client;
using WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client;

namespace WelbeVo.BraraVex.ResidentialPePlan.Handler.Client
{
  public class ResidentialOwnerHandler
  {

    public ResidentialOwnerHandler()
    {

    }

    public ResOwnersDO GetOwnerInformationByOwnerID(int intOwnerID)
    {
      // Exceptions from creating the data-access object or from the lookup are passed on to the
      // caller.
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

  }
}
