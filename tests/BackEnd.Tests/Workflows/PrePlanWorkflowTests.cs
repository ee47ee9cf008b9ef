using System;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.WorkFlow.Server;
using Xunit;

namespace BackEnd.Tests.Workflows
{
    // S7 update, S8 approval and S9 denial of a pre-plan: the 017 workflows as the owners' and the
    // department's sites call them, against the SQL Server stand-in and an SMTP receiver.
    [Collection("SqlServer")]
    public class PrePlanWorkflowTests : IClassFixture<MailReceiver>
    {
        private readonly MailReceiver mail;

        public PrePlanWorkflowTests(MailReceiver mail)
        {
            this.mail = mail;
            // xUnit builds a new instance of this class for every test but shares one MailReceiver
            // across the class, so mail from earlier tests is dropped here.
            mail.Clear();
        }

        private static void Submit(CommercialUsers owner, PrePlanSections sections)
        {
            new UpdatePrePlanWorkFlow().Update(owner, sections.Info, sections.InfoExtended, sections.Details, sections.DetailsExtended,
                sections.Layout, sections.Attachments);
        }

        private static void Approve(PrePlanSections sections, Department department)
        {
            new BldgPrePlanApprovalWorkFlow().Approve(sections.Info, sections.InfoExtended, sections.Details, sections.DetailsExtended,
                sections.Layout, "Looks good", sections.Attachments, department.AdminId);
        }

        [Fact]
        public void S7_UpdateWritesTheWorkingCopyMovesTheApprovedYearToModifiedAndMailsTheAdmins()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);
            // An approved year has to exist before the update, because the test expects the update
            // to turn it into "M".
            Department.AddYear(building.db_bldginfo_bldg_Id, "A", "A");
            var sections = new PrePlanSections(building, "Sam Keys");
            sections.AttachSitePlan();

            Submit(owner, sections);

            Guid id = building.db_bldginfo_bldg_Id;
            Assert.NotNull(new BldgInfoUserHandler().GetBydb_bldginfo_bldg_Id(id));
            Assert.Equal("Sam Keys", new BldgDtlsUserHandler().GetBydb_bldgDtls_bldg_Id(id).db_bldgDtls_Keyholder_Name);
            Assert.Equal("Front door", new BldgLayoutUserHandler().GetBydb_bldginfo_bldg_Id(id).db_bldg_layout_knox_box);
            Assert.Equal(PrePlanSections.SitePlan, new BldgAttachmentsUserHandler().GetBydb_bldginfo_sr_no(sections.Attachment.db_bldginfo_sr_no).db_bldgAttach_data);
            Assert.Equal("M", new BldgPrePlanHandler().GetBydb_bldginfo_bldg_IdYear(id, DateTime.Now.Year).PrePlanStatus);
            Assert.Equal(new[] { "CPP New PrePlan" }, mail.SubjectsTo(department.AdminEmail));
        }

        [Fact]
        public void S8_ApprovalMovesTheWorkingCopyToTheApprovedTablesAndMailsTheOwnerAndTheAdmins()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);
            var sections = new PrePlanSections(building, "Sam Keys");
            sections.AttachSitePlan();
            Submit(owner, sections);
            // Drops the "CPP New PrePlan" mail from the submission, so only the approval's mails
            // are compared below.
            mail.Clear();

            Approve(sections, department);

            Guid id = building.db_bldginfo_bldg_Id;
            Assert.Equal("Sam Keys", new BldgDtlsHandler().GetBydb_bldgDtls_bldg_Id(id).db_bldgDtls_Keyholder_Name);
            Assert.Equal("Front door", new BldgLayoutHandler().GetBydb_bldginfo_bldg_Id(id).db_bldg_layout_knox_box);
            Assert.Equal(PrePlanSections.SitePlan, new BldgAttachmentsHandler().GetBydb_bldginfo_sr_no(sections.Attachment.db_bldginfo_sr_no).db_bldgAttach_data);
            // After approval the working-copy rows are gone, and only the approved tables hold the
            // sections.
            Assert.Null(new BldgInfoUserHandler().GetBydb_bldginfo_bldg_Id(id));
            Assert.Null(new BldgDtlsUserHandler().GetBydb_bldgDtls_bldg_Id(id));
            Assert.Null(new BldgAttachmentsUserHandler().GetBydb_bldginfo_sr_no(sections.Attachment.db_bldginfo_sr_no));
            BldgPrePlan year = new BldgPrePlanHandler().GetBydb_bldginfo_bldg_IdYear(id, DateTime.Now.Year);
            Assert.Equal("A", year.PrePlanStatus);
            Assert.Equal("Looks good", year.Notes);
            Assert.Equal(new[] { "BraraVex - Pre-Plan - Accepted" }, mail.SubjectsTo("owner@localhost"));
            Assert.Equal(new[] { "BraraVex Admin - Pre-Plan - Approved" }, mail.SubjectsTo(department.AdminEmail));
        }

        [Fact]
        public void S8_WithoutAContactAddressTheActingAdminGetsTheOwnersCopy()
        {
            var department = new Department(25m);
            BldgInfo building;
            // "no address" is no mail address. The owner's mail is expected at the acting admin
            // instead, under the "Unknown Email" subject.
            department.Register("no address", out building);
            var sections = new PrePlanSections(building, "Sam Keys");

            // Approval runs here without a prior submission or an attached site plan.
            Approve(sections, department);

            // Both subjects arrive at one address and are listed in the sorted order SubjectsTo
            // returns.
            Assert.Equal(new[] { "BraraVex - Pre-Plan - Accepted - Unknown Email", "BraraVex Admin - Pre-Plan - Approved" },
                mail.SubjectsTo(department.AdminEmail));
        }

        [Fact]
        public void S9_DenialMarksTheYearDeniedAndMailsTheOwnerAndTheAdmins()
        {
            var department = new Department(25m);
            BldgInfo building;
            department.Register("owner@localhost", out building);

            // The test adds no year row before the denial, yet reads this year's row back
            // afterwards.
            new BldgPrePlanDenialWorkFlow().Deny(building, "Hydrant missing", department.AdminId);

            BldgPrePlan year = new BldgPrePlanHandler().GetBydb_bldginfo_bldg_IdYear(building.db_bldginfo_bldg_Id, DateTime.Now.Year);
            Assert.Equal("D", year.PrePlanStatus);
            Assert.Equal("Hydrant missing", year.Notes);
            Assert.Equal(new[] { "BraraVex - Pre-Plan - Denied" }, mail.SubjectsTo("owner@localhost"));
            Assert.Equal(new[] { "BraraVex Admin - Pre-Plan - Denied" }, mail.SubjectsTo(department.AdminEmail));
        }
    }
}
