/*
 * Describes a stored pre-plan PDF without its bytes, and PrePlanPdfDO extends it with the PDF
 * content. Unlike most classes here, it exposes public fields rather than properties.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for PrePlanPdfPartialDO.
	/// </summary>

	public class PrePlanPdfPartialDO
	{
		public System.Guid db_preplanpdf_srno;
		public System.Guid db_preplanpdf_bldg_Id;
		public string db_preplanpdf_title;
		public string db_preplanpdf_type;
		/// <summary>
		/// Nullable, so a record can carry no size at all, which is distinct from 0.
		/// </summary>
		public Nullable<double> db_preplanpdf_size;
		public string db_preplanpdf_version;
		public int db_firedept_id;
		public int db_preplanpdf_created_by;
		public DateTime db_preplanpdf_created_dt;
		public DateTime db_preplanpdf_lastmod_dt;
		public string db_preplanpdf_isactive;
		public string db_preplanpdf_isuploaded;
		public string db_preplanpdf_status;
	}
}
