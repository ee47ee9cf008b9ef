/*
 * Fetches the pre-plan PDF record for a version Guid through a fresh PrePlanPdfDA, returning it
 * unchanged.
 */
using System;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;

namespace ResidentialPrePlanHandler
{
    public class PrePlanPdfHandler
    {
        public PrePlanPdfDO getPDF(Guid PDFVersionID)
        {

            PrePlanPdfDA objPrePlanPdfDA = new PrePlanPdfDA();

            return objPrePlanPdfDA.GetPDF(PDFVersionID);
        }
    }
}
