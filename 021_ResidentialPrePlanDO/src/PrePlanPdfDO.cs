using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for PrePlanPdfDO.
	/// </summary>

	public class PrePlanPdfDO : PrePlanPdfPartialDO
	{
		/// <summary>
		/// Public field, not a property; holds the PDF bytes kept apart from the lighter base
		/// class.
		/// </summary>
		public byte[] db_preplanpdf_pdf;

	}
}
