/*
 * Declares a handler class whose only member is an empty parameterless constructor.
 */
using WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client;

namespace WelbeVo.BraraVex.ResidentialPePlan.Handler.Client
{
  public class RPPLookupHandler
  {
    public RPPLookupHandler()
    {
    }

  }
}
