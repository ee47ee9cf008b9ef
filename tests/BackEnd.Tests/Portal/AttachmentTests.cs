using System;
using System.Linq;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using Xunit;

namespace BackEnd.Tests.Portal
{
    // R3 attachments, PDFs, departments and states of the owners' portal (022 BldgAttachmentHandler,
    // PrePlanPdfHandler, WorkFlowHandler, FireDepartmentMasterHandler, StateMasterHandler) against the
    // SQL Server stand-in. Files are stored as the department side stores them, under the pre-plan's id.
    [Collection("SqlServer")]
    public class AttachmentTests
    {
        [Fact]
        public void R3_AnAttachmentAndAPdfOfThePrePlanAreReadBackAndTheAttachmentRemoved()
        {
            // Department, clerk and state ids of 9121 belong to this test alone.
            PortalData.AddDepartment(9121, "Ohio");
            // An admin clerk is needed; their name is what ApprovedBy shows below.
            PortalData.AddClerk(9121, 9121, true);
            int ownerId = PortalData.Register("ida9121@example.org", 9121);
            PortalData.Submit(ownerId, 9121, "Y");
            Guid prePlanId = new ResPrePlanHeaderHandler().GetPrePlanHeaderInfo(ownerId).ResPrePlanId;
            Guid fileId = Guid.NewGuid(), pdfId = Guid.NewGuid();
            byte[] file = { 1, 2, 3, 4 }, pdf = { 37, 80, 68, 70 };
            // The attachment is stored under the pre-plan id, active and uploaded, as the
            // department side stores it.
            PortalData.Execute("insert into Tbl_Bldg_Attachments (db_bldginfo_sr_no, db_bldginfo_bldg_Id, db_bldgAttach_doc_title, db_bldgAttach_doc_type, db_bldgAttach_doc_size, db_bldgAttach_data, db_firedept_id, db_bldgAttach_created_by, db_bldgAttach_created_dt, db_bldgAttach_lastmod_by, db_bldgAttach_lastmod_dt, db_bldgAttach_isactive, db_bldgAttach_isuploaded, db_bldgAttach_status) values (@p0, @p1, 'Floor plan', 'png', 4, @p2, 9121, @p3, @p4, @p3, @p4, 'Y', 'Y', 'A')",
                fileId, prePlanId, file, ownerId, PortalData.Now);
            PortalData.Execute("insert into Tbl_PrePlan_PDF (db_preplanpdf_srno, db_preplanpdf_bldg_Id, db_preplanpdf_title, db_preplanpdf_type, db_preplanpdf_size, db_preplanpdf_pdf, db_preplanpdf_version, db_firedept_id, db_preplanpdf_created_by, db_preplanpdf_created_dt, db_preplanpdf_lastmod_dt, db_preplanpdf_isactive, db_preplanpdf_isuploaded, db_preplanpdf_status) values (@p0, @p1, 'Pre-plan', 'pdf', 4, @p2, '1', 9121, 9121, @p3, @p3, 'Y', 'Y', 'A')",
                pdfId, prePlanId, pdf, PortalData.Now);
            var attachments = new BldgAttachmentHandler();

            Assert.Equal("Floor plan", Assert.Single(attachments.getAttachmentData(ownerId, 9121)).db_bldgAttach_doc_title);
            Assert.Equal(fileId, Assert.Single(attachments.GetAttachedFilesByOwnerId(ownerId)).db_bldginfo_sr_no);
            Assert.Equal(file, Assert.Single(attachments.GetAttachedFiles(ownerId, fileId)).db_bldgAttach_data);
            PrePlanPdfDO stored = new PrePlanPdfHandler().getPDF(pdfId);
            Assert.Equal(pdf, stored.db_preplanpdf_pdf);
            Assert.Equal(prePlanId, stored.db_preplanpdf_bldg_Id);
            var version = (ResPrePlanDetailsDO)Assert.Single(new ResPrePlanDetailsHandler().getPrePlanReportVersion(ownerId));
            // The GUID text may differ in case, so the comparison ignores it.
            Assert.Equal(pdfId.ToString(), version.PDFSrNo, StringComparer.OrdinalIgnoreCase);
            // The clerk's first and last names, with two spaces between them.
            Assert.Equal("Cal  Clerk", version.ApprovedBy);

            // Removal hides the attachment and clears its data but keeps the row, so
            // GetAttachedFiles still finds it with null data.
            Assert.True(WorkFlowHandler.RemoveAttachement(fileId.ToString(), ownerId, PortalData.Now.ToString()));
            Assert.Empty(attachments.getAttachmentData(ownerId, 9121));
            Assert.Null(Assert.Single(attachments.GetAttachedFiles(ownerId, fileId)).db_bldgAttach_data);
        }

        [Fact]
        public void R3_DepartmentsAreListedByStateAndCppEnrolmentAndStatesAreListed()
        {
            PortalData.Execute("insert into Tbl_State_Master (db_state_id, db_state_name, db_state_created_by, db_state_created_dt, db_state_lastmod_dt, db_state_lastmod_by, db_state_isactive) values (9122, 'Vermont', 1, @p0, @p0, 1, 'Y')", PortalData.Now);
            PortalData.AddDepartment(9122, "Vermont");
            PortalData.AddDepartment(9123, "Vermont");
            // Only 9122 uses Cpp, so only it is listed by ...AndUse and counts as enrolled.
            PortalData.Execute("insert into FireDeptConfig (db_firedept_id, UsesCpp, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt, CppStartYear) values (9122, 'Y', 1, @p0, 1, @p0, 2024)", PortalData.Now);
            var departments = new FireDepartmentMasterHandler();

            Assert.Equal(new[] { 9122, 9123 }, departments.GetFireDepartmentMasterListByStateName("Vermont").Select(d => d.db_firedept_id).OrderBy(id => id));
            // Looking up by 9122's state id lists every Vermont department, 9123 included.
            Assert.Equal(new[] { 9122, 9123 }, departments.GetFireDepartmentMasterListByStateId(9122).Select(d => d.db_firedept_id).OrderBy(id => id));
            Assert.Equal(9122, Assert.Single(departments.GetFireDepartmentMasterListByStateIdAndUse(9122)).db_firedept_id);
            Assert.True(departments.IsFireDepartmentEnrolledToCppp(9122));
            Assert.False(departments.IsFireDepartmentEnrolledToCppp(9123));
            Assert.Equal("Station 9123", departments.GetFireDeparmentMasterByFireDeptId(9123).db_firedept_name);

            var states = new StateMasterHandler();
            Assert.Contains(states.GetStateMasterList(), s => s.db_state_id == 9122 && s.db_state_name == "Vermont");
            Assert.Equal("Vermont", states.GetStateMasterByStateId(9122).db_state_name);
            // An unknown state id gives null, not an exception.
            Assert.Null(states.GetStateMasterByStateId(9199));
        }
    }
}
