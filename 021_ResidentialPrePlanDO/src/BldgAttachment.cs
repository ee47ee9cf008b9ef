using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for BldgAttachment.
	/// </summary>

	public class BldgAttachment : BldgAttachmentPartial
	{
		/// <summary>
		/// Holds the raw file bytes; the base class carries only the metadata, so lists can omit
		/// this payload.
		/// </summary>
		public byte[] db_bldgAttach_data{get;set;}
	}
}
