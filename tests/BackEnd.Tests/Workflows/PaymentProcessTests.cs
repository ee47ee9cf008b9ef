using System;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.WorkFlow.Server;
using Xunit;

namespace BackEnd.Tests.Workflows
{
    // S12 the yearly CPP fee through 017 PaymentProcess as the owners' payment page calls it: a card
    // charge through the gateway stand-in (which declines), and the check, invoice and zero-fee paths.
    [Collection("SqlServer")]
    public class PaymentProcessTests : IClassFixture<MailReceiver>, IClassFixture<PaymentGatewayStandIn>
    {
        private readonly MailReceiver mail;
        private readonly int year = DateTime.Now.Year;

        /// <summary>
        /// The gateway fixture is taken only so it is running before the tests; it is not kept.
        /// </summary>
        public PaymentProcessTests(MailReceiver mail, PaymentGatewayStandIn gateway)
        {
            this.mail = mail;
            mail.Clear();
        }

        /// <summary>
        /// The current year's pre-plan row for the building; null means no payment was recorded.
        /// </summary>
        private static BldgPrePlan Year(BldgInfo building)
        {
            return new BldgPrePlanHandler().GetBydb_bldginfo_bldg_IdYear(building.db_bldginfo_bldg_Id, DateTime.Now.Year);
        }

        [Fact]
        public void S12_ACardChargeIsDeclinedByTheGatewayAndNothingIsMarkedPaid()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);
            var payment = new PaymentProcess();

            // An expiry two years ahead keeps the card date valid, so the refusal comes from the
            // gateway's decline.
            bool paid = payment.ProcessCard(25m, "4111111111111111", 12, year + 2, "Pat Owner", 123, year, "12 Main", "Springfield", "MA", "01101",
                owner, building, "Fee " + year, null);

            Assert.False(paid);
            Assert.Equal("This transaction has been declined.", payment.ResponseReasonText);
            // The department name is filled in even when the charge fails.
            Assert.Equal("District " + department.Id, payment.FireDepartmentName);
            // A declined charge leaves no row for the year.
            Assert.Null(Year(building));
        }

        [Fact]
        public void S12_ACheckIsRecordedAsACheckPayment()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);

            // The amount passed, 30, differs from the department's 25, and the row keeps the
            // amount passed.
            Assert.True(new PaymentProcess().ProcessCheck(30m, "1042", "Pat Owner", year, "12 Main", "Springfield", "MA", "01101", owner, building, "By mail", null));

            BldgPrePlan row = Year(building);
            // A check is marked "C", with the check number kept.
            Assert.Equal("C", row.PrePlanChargeStatus);
            Assert.Equal("1042", row.CheckNumber);
            Assert.Equal(30m, row.Amount);
        }

        [Fact]
        public void S12_AnInvoiceIsRecordedAsAnInvoicePayment()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);

            Assert.True(new PaymentProcess().ProcessInvoice(25m, "INV-7", "PO-9", year, "12 Main", "Springfield", "MA", "01101", owner, building, "Net 30", null));

            BldgPrePlan row = Year(building);
            // An invoice is marked "I", and the holder name is set to "INVOICE".
            Assert.Equal("I", row.PrePlanChargeStatus);
            Assert.Equal("INVOICE", row.HolderName);
        }

        [Fact]
        public void S12_AZeroFeeIsRecordedAsPaidAndTheAdminsAreMailed()
        {
            // A fee of 0 so the zero-charge path applies.
            var department = new Department(0m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);

            Assert.True(new PaymentProcess().ProcessZeroCharge(year, owner, building));

            BldgPrePlan row = Year(building);
            // A zero charge is marked "A" with amount 0, and exactly one mail goes to the
            // department administrator.
            Assert.Equal("A", row.PrePlanChargeStatus);
            Assert.Equal(0m, row.Amount);
            Assert.Equal(new[] { "CPP New PrePlan" }, mail.SubjectsTo(department.AdminEmail));
        }
    }
}
