/*
 * Declares a lookup class that holds two stored-procedure names as private constants and has an
 * empty constructor.
 */
namespace WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client
{
	public class RPPLookupDA
	{
        private const string SP_GETRPPINFORMATION = "sp_getRppInformation";
        private const string SP_GETRPPINFOQALIST = "sp_getRppInfoQAList";
		public RPPLookupDA()
		{
		}
	}
}
