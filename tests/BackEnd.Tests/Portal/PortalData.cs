using System;
using System.Collections;
using System.Configuration;
using System.Data.SqlClient;
using Password;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace BackEnd.Tests.Portal
{
    // What the department side keeps for the owners' portal (departments, clerks and their roles,
    // questions, uploaded files), put in place with plain SQL on the SQL Server stand-in; and an owner
    // registered and a pre-plan submitted as the portal does. Departments 9101 to 9199.
    internal static class PortalData
    {
        internal static readonly DateTime Now = new DateTime(2024, 6, 3, 10, 15, 0);

        internal static void Execute(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["BraraVex"].ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        internal static void AddDepartment(int id, string state)
        {
            Execute("insert into Tbl_FireDept_Master (db_firedept_id, db_firedept_name, db_firedept_state, db_firedept_created_dt, db_firedept_admin_id, db_firedept_lastmod_by, db_firedept_lastmod_dt, db_firedept_isactive) values (@p0, @p1, @p2, @p3, 1, 1, @p3, 'Y')",
                id, "Station " + id, state, Now);
        }

        // A clerk of the department (an app user, password "clerkpass"); an admin clerk holds the department's
        // 'Residential PrePlan Admin' role, which may use function 21 with access 4.
        internal static void AddClerk(int id, int department, bool admin)
        {
            Execute("insert into Tbl_App_Users (db_app_user_id, db_firestat_id, db_firedept_id, db_app_login_name, db_app_user_fname, db_app_user_lname, db_app_user_email, db_app_user_pwd, db_app_created_by, db_app_created_dt, db_app_lastmod_by, db_app_lastmod_dt, db_app_isactive) values (@p0, 1, @p1, @p2, 'Cal', 'Clerk', @p3, @p4, 1, @p5, 1, @p5, 'Y')",
                id, department, "clerk" + id, "clerk" + id + "@example.org", new PassManipulation().passEncrypted("clerkpass"), Now);
            if (!admin)
                return;
            Execute("insert into Tbl_Role_Master (db_rolemast_role_id, db_rolemast_role_name, db_firedept_id, db_rolemast_created_by, db_rolemast_created_dt, db_rolemast_lastmod_by, db_rolemast_lastmod_dt, db_rolemast_isactive) values (@p0, 'Residential PrePlan Admin', @p1, 1, @p2, 1, @p2, 'Y')", id, department, Now);
            Execute("insert into Tbl_Role_Members (db_rolembr_sr_no, db_app_user_id, db_rolemast_role_id, db_firedept_id, db_rolembr_created_by, db_rolembr_created_dt, db_rolembr_lastmod_by, db_rolembr_lastmod_dt, db_rolembr_isactive) values (@p0, @p0, @p0, @p1, 1, @p2, 1, @p2, 'Y')", id, department, Now);
            Execute("insert into Tbl_RoleFunction_Access (db_rolemast_sr_no, db_rolemast_role_id, db_function_id, db_function_access, db_firedept_id, db_function_created_by, db_function_created_dt, db_function_lastmod_by, db_function_lastmod_dt, db_function_isactive) values (@p0, @p0, 21, 4, @p1, 1, @p2, 1, @p2, 'Y')", id, department, Now);
        }

        internal static void AddQuestion(int id, int department, int sequence, string question)
        {
            Execute("insert into Tbl_Questions (db_question_id, db_firedept_id, db_question, db_sequence, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt, db_isactive) values (@p0, @p1, @p2, @p3, 1, @p4, 1, @p4, 'Y')",
                id, department, question, sequence, Now);
        }

        // The owner signs up with the e-mail address as login name (isAdmin 'N'), or a clerk signs the
        // owner up (isAdmin 'Y', clerkId); blank form fields come as empty strings. Returns the owner id.
        internal static int Register(string login, int department, char isAdmin = 'N', int clerkId = 0)
        {
            var user = new WebUserDO { LoginName = login, Password = "secret", FireDeptID = department, UserID = clerkId, Email = login };
            var owner = new ResOwner
            {
                db_firstname = "Ann", db_midname = "", db_lastname = "Lee", db_suffix = "", db_prefix = "", db_phydesc = "",
                db_address1 = "12 Elm St", db_address2 = "", db_address3 = "", db_city = "Springfield", db_state = 36, db_zip = "45501",
                db_phone = "555-0100", db_ressize = 1800, db_resdesc = "", db_usageinfo = "", db_occup_count = 2,
                db_occup_names = "", db_occup_desc = "", db_occup_ages = ""
            };
            new ResOwnerHandler().CreateResOwnerAccount(user, owner, isAdmin);
            return new ResidentialOwnerHandler().GetOwnerID(login, department);
        }

        // The owner answers each of the department's questions and submits the pre-plan (status New).
        internal static void Submit(int ownerId, int department, string answer)
        {
            var answers = new ArrayList();
            foreach (ResPrePlanQsDO question in new ResPrePlanQsHandler().GetQuestions(department))
                answers.Add(new ResPrePlanDetailsDO { QuestionId = question.QuestionId, YesNo = answer, Comment = "" });
            var header = new ResPrePlanHeaderDO { OwnerId = ownerId, PrePlanStatus = PrePlanHeaderPrePlanStatus.New, ResOwnerRemarks = "Side door sticks" };
            new ResPrePlanDetailsHandler().SubmitPrePlanDetails(header, answers, ownerId, department);
        }
    }
}
