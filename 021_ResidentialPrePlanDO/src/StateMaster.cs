using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for StateMaster.
	/// </summary>

	public class StateMaster
	{
		/// <summary>
		/// Id stored in ResOwner.db_state.
		/// </summary>
		public int db_state_id{get;set;}
		public string db_state_name{get;set;}
    }
}
