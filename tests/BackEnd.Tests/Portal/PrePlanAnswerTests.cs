using System;
using System.Collections;
using System.Data;
using System.Linq;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using ResidentialPrePlanWorkFlow;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using Xunit;

namespace BackEnd.Tests.Portal
{
    // R2 questions and answers of a residential pre-plan (022 ResPrePlanQsHandler,
    // ResPrePlanDetailsHandler, ResPrePlanHeaderHandler; the review lists through 023
    // HeaderOwnerProcess) against the SQL Server stand-in.
    [Collection("SqlServer")]
    public class PrePlanAnswerTests
    {
        [Fact]
        public void R2_TheOwnerAnswersTheQuestionsAndTheDepartmentApprovesThePrePlan()
        {
            PortalData.AddDepartment(9111, "Ohio");
            // The questions are added out of order, so the order asserted below comes from the
            // sequence number (third argument), not from insertion order or question id.
            PortalData.AddQuestion(911102, 9111, 2, "Are there pets?");
            PortalData.AddQuestion(911101, 9111, 1, "Is there a basement?");
            int ownerId = PortalData.Register("ed9111@example.org", 9111);

            Assert.Equal(new[] { "Is there a basement?", "Are there pets?" },
                new ResPrePlanQsHandler().GetQuestions(9111).Cast<ResPrePlanQsDO>().Select(q => q.Question));
            // Submit answers every question of the department with the same value; both answers
            // read back as "Y" below.
            PortalData.Submit(ownerId, 9111, "Y");
            var details = new ResPrePlanDetailsHandler();
            ArrayList answers = details.GetPrePlanDetails(ownerId, 9111);
            Assert.Equal(new[] { "Y", "Y" }, answers.Cast<ResPrePlanDetailsDO>().Select(a => a.YesNo));
            var process = new HeaderOwnerProcess();
            // After the submit the plan is the only pending plan of the department, and it carries
            // the owner's login name.
            Assert.Equal("ed9111@example.org", Assert.Single(process.GetAllPendingPlans(9111)).ResOwner.db_loginName);

            ResPrePlanDetailsDO pets = answers.Cast<ResPrePlanDetailsDO>().Single(a => a.QuestionId == 911102);
            pets.YesNo = "N";
            pets.Comment = "Two dogs";
            var headers = new ResPrePlanHeaderHandler();
            ResPrePlanHeaderDO header = headers.GetPrePlanHeaderInfo(ownerId, 9111);
            details.UpdatePrePlanDetails(header, answers, ownerId, 9111, 'N');
            // Rows[1] is the pets question only because rows come back in sequence-number order.
            DataRow petsRow = details.getQuestionData(ownerId, 9111).Rows[1];
            Assert.Equal("N", petsRow["db_yesno"]);
            Assert.Equal("Two dogs", petsRow["db_comment"]);

            header.PrePlanStatus = PrePlanHeaderPrePlanStatus.Approved;
            header.AdminRemarks = "Looks complete";
            // The review call passes the department id where the owner's update passed ownerId,
            // and 'Y' where it passed 'N'. After it, the plan leaves the pending list and shows in
            // the approved lists.
            details.UpdatePrePlanDetails(header, answers, 9111, 9111, 'Y');
            Assert.Empty(process.GetAllPendingPlans(9111));
            // Springfield is the city that PortalData.Register gives every owner; the mail bodies
            // in WorkFlowMailTests show the same city.
            Assert.Equal(ownerId, Assert.Single(process.GetAllApprovedPlans("Springfield", 9111)).ResOwner.db_owner_id);
            Assert.Single(process.GetAllApprovedPlans(ownerId, 9111));
            DataRow comments = headers.getCommentData(ownerId, 9111).Rows[0];
            Assert.Equal("Looks complete", comments["db_remarks"]);
            // The submission date is stored as text. The cast throws if the column ever comes back
            // as another type.
            Assert.NotEmpty((string)comments["db_submission_dt"]);

            // Calling this on an approved plan moves it to ApprovedAndOwnerChanged.
            headers.UpdatePrePlanStatus(ownerId, 9111);
            Assert.Equal(PrePlanHeaderPrePlanStatus.ApprovedAndOwnerChanged, headers.GetPrePlanHeaderInfo(ownerId).PrePlanStatus);
        }

        [Fact]
        public void AQuestionNotYetAnsweredShowsWithoutAnAnswer()
        {
            PortalData.AddDepartment(9112, "Ohio");
            PortalData.AddQuestion(911201, 9112, 1, "Is there a basement?");
            int ownerId = PortalData.Register("fay9112@example.org", 9112);
            PortalData.Submit(ownerId, 9112, "Y");
            // This question is added after the submit, so it has no answer row.
            PortalData.AddQuestion(911202, 9112, 2, "Are there pets?");

            DataTable questions = new ResPrePlanDetailsHandler().getQuestionData(ownerId, 9112);
            Assert.Equal("Y", questions.Rows[0]["db_yesno"]);
            // The second question still comes back, with DBNull as its answer, so the query must
            // keep questions that have no answer.
            Assert.Equal(DBNull.Value, questions.Rows[1]["db_yesno"]);
        }

        [Fact]
        public void AClerkSubmittingForAnOwnerStartsTheSubmissionHistory()
        {
            PortalData.AddDepartment(9113, "Ohio");
            // The last two arguments register the owner as created by clerk 9113.
            int ownerId = PortalData.Register("gil9113@example.org", 9113, 'Y', 9113);
            var answers = new ArrayList { new ResPrePlanDetailsDO { QuestionId = 911301, YesNo = "N", Comment = "" } };
            var header = new ResPrePlanHeaderDO { OwnerId = ownerId, PrePlanStatus = PrePlanHeaderPrePlanStatus.New, ResOwnerRemarks = "" };

            // A submit made with the "Admin" role still writes the submission date.
            new ResPrePlanDetailsHandler().SubmitPrePlanDetails(header, answers, 9113, 9113, "Admin");
            Assert.NotEmpty((string)new ResPrePlanHeaderHandler().getCommentData(ownerId, 9113).Rows[0]["db_submission_dt"]);
        }

        [Fact]
        public void AFailedSubmitLeavesNoHeader()
        {
            PortalData.AddDepartment(9114, "Ohio");
            int ownerId = PortalData.Register("hal9114@example.org", 9114);
            // The second element is not a ResPrePlanDetailsDO, so the submit throws partway
            // through the list.
            var answers = new ArrayList { new ResPrePlanDetailsDO { QuestionId = 1, YesNo = "Y", Comment = "" }, "not an answer" };
            var header = new ResPrePlanHeaderDO { OwnerId = ownerId, PrePlanStatus = PrePlanHeaderPrePlanStatus.New, ResOwnerRemarks = "" };

            Assert.Throws<InvalidCastException>(() => new ResPrePlanDetailsHandler().SubmitPrePlanDetails(header, answers, ownerId, 9114));
            // The header written before the failing detail must not be kept.
            Assert.Null(new ResPrePlanHeaderHandler().GetPrePlanHeaderInfo(ownerId, 9114));
        }
    }
}
