using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client
{
    /// <summary>
    /// Adds no members; all state and behavior come from ResPrePLanDO.
    /// </summary>
    public class ResOwnersDO:ResPrePLanDO
    {
        public ResOwnersDO()
	  {
		
	  }
    }
}
