using System;
using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.WorkFlow.Server;
using Xunit;

namespace BackEnd.Tests.Workflows
{
    // The rules the workflows rest on: mail that cannot be delivered is logged, not thrown, and a
    // workflow that throws inside its transaction leaves nothing written. No SMTP receiver runs here.
    [Collection("SqlServer")]
    public class WorkflowRuleTests
    {
        // The log file of the app config's log4net section, configured as RPPLoggerr and PaymentProcess do.
        private static string LogText()
        {
            log4net.Config.XmlConfigurator.Configure();
            string file = LogManager.GetRepository().GetAppenders().OfType<FileAppender>().Single().File;
            // FileShare.ReadWrite lets the file open while the log4net appender still holds it for
            // writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        [Fact]
        public void AMailThatCannotBeDeliveredIsLoggedAndTheWorkflowGoesOn()
        {
            var building = new BldgInfo { db_bldginfo_bldg_name = "Undelivered Hall", db_bldginfo_city = "Springfield" };
            var owner = new CommercialUsers { db_firstname = "Pat", db_lastname = "Owner", db_email = "owner@localhost" };
            // The log file keeps what earlier runs wrote, so only text past this length belongs to
            // the call below.
            int logged = LogText().Length;

            // No receiver is listening, so the send fails. The test expects the call to return and
            // the failure to be logged.
            new CPPRegistrationWorkFlow().SendRegistEmail(building, owner);

            string log = LogText().Substring(logged);
            Assert.Contains("ResidentialPrePlanWorkFlow.RPPLoggerr", log);
            Assert.Contains("SmtpException", log);
        }

        [Fact]
        public void AWorkflowThatThrowsInsideItsTransactionLeavesNothingWritten()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);
            var sections = new PrePlanSections(building, "Sam Keys");
            // A string where a BldgAttachments is expected makes the update throw
            // InvalidCastException.
            sections.Attachments.Add("note", "not an attachment");
            owner.db_phone = "555-0100";

            Assert.Throws<InvalidCastException>(() => new UpdatePrePlanWorkFlow().Update(owner, sections.Info, sections.InfoExtended,
                sections.Details, sections.DetailsExtended, sections.Layout, sections.Attachments));

            Guid id = building.db_bldginfo_bldg_Id;
            // Register stored no phone, so null shows the owner's change was rolled back too.
            Assert.Null(new CommercialUsersHandler().GetBydb_user_id(owner.db_user_id).db_phone);
            Assert.Null(new BldgInfoUserHandler().GetBydb_bldginfo_bldg_Id(id));
            Assert.Null(new BldgDtlsUserHandler().GetBydb_bldgDtls_bldg_Id(id));
        }
    }
}
