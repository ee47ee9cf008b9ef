using System;
using System.IO;
using System.Text;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S13 pre-plan PDFs and uploaded files, as the department web site calls the 013 handlers.
    // Departments 7060 to 7069.
    [Collection("SqlServer")]
    public class PrePlanPdfTests
    {
        static PrePlanPDF NewPdf(Guid building, string text, DateTime created)
        {
            // The bytes start with a PDF header, and the size below is taken from their length, so
            // the two always agree.
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 " + text);
            return new PrePlanPDF
            {
                db_preplanpdf_srno = Guid.NewGuid(), db_preplanpdf_bldg_Id = building, db_preplanpdf_title = "Pre-plan", db_preplanpdf_type = ".pdf",
                db_preplanpdf_size = pdf.Length, db_preplanpdf_pdf_byte = pdf, db_firedept_id = 7060, db_preplanpdf_created_dt = created, db_preplanpdf_lastmod_dt = created
            };
        }

        [Fact]
        public void S13_StoresPrePlanPdfsAndGivesBackTheLatest()
        {
            Guid building = Guid.NewGuid();
            var pdfs = new PrePlanPDFHandler();
            // Same building, created in January and then March. "Latest" goes by creation date, so
            // the second insert wins.
            pdfs.Insert(NewPdf(building, "first", new DateTime(2024, 1, 5)));
            PrePlanPDF latest = NewPdf(building, "second, longer", new DateTime(2024, 3, 5));
            pdfs.Insert(latest);

            Assert.Equal(latest.db_preplanpdf_pdf_byte, pdfs.GetLatestPrePlanPdf(building).db_preplanpdf_pdf_byte);
            Assert.Equal(latest.db_preplanpdf_size, pdfs.GetFDLatestPrePlanPdfSize(7060)[building]);
            // A comma-separated department list is also accepted. Department 7061 has no rows
            // here, so the answer is unchanged.
            Assert.Equal(latest.db_preplanpdf_size, pdfs.GetFDLatestPrePlanPdfSize("7060,7061")[building]);
            // Only the bytes change; the stored size keeps the value from the insert.
            latest.db_preplanpdf_pdf_byte = Encoding.ASCII.GetBytes("%PDF-1.4 corrected");
            Assert.Equal(1, pdfs.Update(latest));
            Assert.Equal(latest.db_preplanpdf_pdf_byte, pdfs.GetBydb_preplanpdf_srno(latest.db_preplanpdf_srno).db_preplanpdf_pdf_byte);
        }

        [Fact]
        public void S13_KeepsAnUploadedFileUntilItIsDeleted()
        {
            var files = new FileUploadHandler();
            // The returned path keeps the extension of the name passed in.
            string path = files.SaveFile(@"C:\Users\owner\floor plan.pdf", new byte[] { 37, 80, 68, 70 });

            Assert.EndsWith(".pdf", path);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, files.ReadFile(path));
            Assert.True(files.DeleteFile(path));
            Assert.False(File.Exists(path));
            // After deletion, reading returns null rather than throwing.
            Assert.Null(files.ReadFile(path));
        }
    }
}
