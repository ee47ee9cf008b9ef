using System;
using System.Linq;
using netDumbster.smtp;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using ResidentialPrePlanWorkFlow;
using Xunit;

namespace BackEnd.Tests.Portal
{
    // R4 the residential workflow mails of 023 WorkFlowUtils, built from the templates that
    // config/BackEnd.config names and sent through System.Web.Mail to the SMTP host of
    // SmtpServer_MachineID (127.0.0.1), where an SMTP receiver listens on port 25, the port that
    // System.Web.Mail uses; against the SQL Server stand-in.
    [Collection("SqlServer")]
    public class WorkFlowMailTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, and Dispose stops the receiver, so port 25 is
        /// bound by one listener at a time. The shared collection keeps these tests from running in
        /// parallel with each other.
        /// </summary>
        private readonly SimpleSmtpServer smtp = SimpleSmtpServer.Start(25);

        public void Dispose()
        {
            smtp.Stop();
        }

        private SmtpMessage Mail()
        {
            // This fails when no mail or more than one mail arrived, so a second test in the same
            // method must clear the received mail first.
            return Assert.Single(smtp.ReceivedEmail);
        }

        private static void Review(int ownerId, int department, string status, string remarks)
        {
            var headers = new ResPrePlanHeaderHandler();
            ResPrePlanHeaderDO header = headers.GetPrePlanHeaderInfo(ownerId, department);
            header.PrePlanStatus = status;
            header.AdminRemarks = remarks;
            // Writes the review as the department with 'Y', the same way the admin review in
            // PrePlanAnswerTests does.
            headers.UpdatePrePlanStatus(header, department, 'Y', department, 'N');
        }

        [Fact]
        public void R4_TheSubmittedPrePlanIsMailedToTheAdminsAndTheApprovalToTheOwner()
        {
            PortalData.AddDepartment(9131, "Ohio");
            PortalData.AddClerk(9131, 9131, true);
            PortalData.AddQuestion(913101, 9131, 1, "Is there a basement?");
            int ownerId = PortalData.Register("jo9131@example.org", 9131);
            PortalData.Submit(ownerId, 9131, "Y");

            // SendMailForPrePlan reports success as the string "true", not as a bool.
            Assert.Equal("true", WorkFlowUtils.SendMailForPrePlan(ownerId, 9131));
            Assert.Equal("clerk9131@example.org", Mail().ToAddresses.Single().Address);
            Assert.Equal("A residential pre-plan is waiting for review", Mail().Headers["Subject"]);
            // The address parts are joined with an empty second part, which leaves two spaces
            // before the comma. This assertion breaks if that format changes.
            Assert.StartsWith("Dear Cal Clerk, Ann Lee of 12 Elm St  , Springfield, state 36, 45501 has submitted", Mail().MessageParts[0].BodyData);

            // Clearing here lets Mail() see only the approval mail.
            smtp.ClearReceivedEmail();
            // The same call now mails the owner instead of the admins, because the recipient and
            // template follow the plan's status.
            Review(ownerId, 9131, PrePlanHeaderPrePlanStatus.Approved, "");
            Assert.Equal("true", WorkFlowUtils.SendMailForPrePlan(ownerId, 9131));
            Assert.Equal("jo9131@example.org", Mail().ToAddresses.Single().Address);
            Assert.Equal("Your residential pre-plan is approved", Mail().Headers["Subject"]);
            Assert.Contains("Dear Ann Lee, your residential pre-plan was approved on ", Mail().MessageParts[0].BodyData);
            Assert.Contains(" by Cal Clerk.", Mail().MessageParts[0].BodyData);
        }

        [Fact]
        public void R4_ARejectionTellsTheAdminRemarksAndAPrePlanMadeByAClerkIsMailedToTheClerk()
        {
            PortalData.AddDepartment(9132, "Ohio");
            PortalData.AddClerk(9132, 9132, true);
            PortalData.AddClerk(9133, 9132, false);
            PortalData.AddQuestion(913201, 9132, 1, "Is there a basement?");
            // The owner is created by clerk 9133, so the denial goes to that clerk rather than to
            // the owner or to the admin clerk 9132.
            int ownerId = PortalData.Register("kim9132@example.org", 9132, 'Y', 9133);
            PortalData.Submit(ownerId, 9132, "N");
            Review(ownerId, 9132, PrePlanHeaderPrePlanStatus.Denied, "Add the basement exits");

            Assert.Equal("true", WorkFlowUtils.SendMailForPrePlan(ownerId, 9132));
            Assert.Equal("clerk9133@example.org", Mail().ToAddresses.Single().Address);
            Assert.Equal("Your residential pre-plan needs changes", Mail().Headers["Subject"]);
            Assert.Contains("Remarks: Add the basement exits.", Mail().MessageParts[0].BodyData);
        }

        [Fact]
        public void AnApprovedPrePlanTheOwnerChangedSendsNoMail()
        {
            PortalData.AddDepartment(9134, "Ohio");
            PortalData.AddClerk(9134, 9134, true);
            int ownerId = PortalData.Register("lu9134@example.org", 9134);
            PortalData.Submit(ownerId, 9134, "Y");
            Review(ownerId, 9134, PrePlanHeaderPrePlanStatus.Approved, "");
            new ResPrePlanHeaderHandler().UpdatePrePlanStatus(ownerId, 9134);

            // An approved plan that the owner changed still returns "true" but sends nothing.
            Assert.Equal("true", WorkFlowUtils.SendMailForPrePlan(ownerId, 9134));
            Assert.Empty(smtp.ReceivedEmail);
        }

        [Fact]
        public void R4_AForgottenPasswordIsResetAndMailedToTheOwner()
        {
            PortalData.AddDepartment(9135, "Ohio");
            int ownerId = PortalData.Register("mo9135@example.org", 9135);

            Assert.True(WorkFlowUtils.SendUserPassword("mo9135@example.org", 9135));
            Assert.Equal("mo9135@example.org", Mail().ToAddresses.Single().Address);
            Assert.Equal("Your residential pre-plan password", Mail().Headers["Subject"]);
            Assert.StartsWith("Dear Ann Lee, your password has been reset to welcome.", Mail().MessageParts[0].BodyData);
            Assert.Equal("welcome", new WebUserHandler().GetResidentUserInfo("mo9135@example.org", 9135).Password);

            // An unknown login returns false rather than throwing.
            Assert.False(WorkFlowUtils.SendUserPassword("nobody@example.org", 9135));
        }
    }
}
