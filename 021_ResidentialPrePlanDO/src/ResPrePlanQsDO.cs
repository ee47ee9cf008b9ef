/*
 * Carries one pre-plan question with its text, its fire department and a sequence number, on top
 * of ResPrePLanDO.
 */
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for ResPrePlanQsDO.
	/// </summary>

	public class ResPrePlanQsDO: ResPrePLanDO
	{
		public int QuestionId{get;set;}
		public string Question{get;set;}
		public int FireDeptId{get;set;}
		public int Sequence{get;set;}
    }
}
