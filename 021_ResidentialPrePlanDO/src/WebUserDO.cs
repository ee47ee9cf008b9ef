/*
 * Holds a web user's login name, id, password, fire department and email. The empty constructor
 * behaves like the default one.
 */
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for WebUser.
	/// </summary>

	public class WebUserDO
	{
		public WebUserDO()
		{
		}
		public string LoginName{ get; set; }
		public int UserID{ get; set; }
		public string Password{ get; set; }
		public int FireDeptID{ get; set; }
		public string Email{ get; set; }
	}
}
