using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using netDumbster.smtp;
using Password;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.WorkFlow.Server;

namespace BackEnd.Tests.Workflows
{
    // An SMTP receiver on 127.0.0.1 at the relay port of the app config (system.net/mailSettings).
    public sealed class MailReceiver : IDisposable
    {
        /// <summary>
        /// new SmtpClient().Port is the port from system.net/mailSettings, so the receiver listens
        /// where the workflows send.
        /// </summary>
        private readonly SimpleSmtpServer server = SimpleSmtpServer.Start(new SmtpClient().Port);

        public void Clear()
        {
            server.ClearReceivedEmail();
        }

        // The subjects of the mails received for one address, in alphabetical order.
        public List<string> SubjectsTo(string address)
        {
            // Addresses match only exactly as written. Sorting keeps the assertions independent of
            // delivery order.
            return server.ReceivedEmail.Where(m => m.ToAddresses.Any(a => a.Address == address)).Select(m => m.Subject).OrderBy(s => s).ToList();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    // The card-payment gateway stand-in (bin/PaymentGateway.exe under mono) on the port of the configured
    // PaymentProcess/PaymentConfig Url.
    public sealed class PaymentGatewayStandIn : IDisposable
    {
        private readonly Process gateway;

        public PaymentGatewayStandIn()
        {
            var config = WelbeVo.Utility.ConfigurationManager.GetConfigSectionAsType<PaymentProcess.PaymentConfig>("PaymentProcess/PaymentConfig");
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the folder holding BackEnd.sln. If none is found,
            // folder becomes null and Path.Combine throws ArgumentNullException.
            while (!File.Exists(Path.Combine(folder, "BackEnd.sln")))
                folder = Path.GetDirectoryName(folder);
            // The gateway gets the port of the configured Url so PaymentProcess reaches it, and
            // the exe path is quoted in case it holds spaces.
            gateway = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(folder, "bin", "PaymentGateway.exe"), new Uri(config.Url).Port))
            {
                // Redirecting standard output requires UseShellExecute to be false.
                UseShellExecute = false, RedirectStandardOutput = true
            });
            // Blocks until the gateway writes its first line. Null means its output closed first,
            // so it exited without starting.
            if (gateway.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("bin/PaymentGateway.exe did not start.");
        }

        public void Dispose()
        {
            gateway.Kill();
            gateway.WaitForExit();
            gateway.Dispose();
        }
    }

    // The sections of a pre-plan as the owner's site submits them for a registered building, and a site
    // plan staged through FileUploadHandler to attach.
    internal sealed class PrePlanSections
    {
        /// <summary>
        /// These fixed bytes are compared with the stored attachment data after the workflows run.
        /// </summary>
        public static readonly byte[] SitePlan = Encoding.ASCII.GetBytes("hydrant at the north gate");

        public readonly BldgInfo Info;
        public readonly BldgInfoExtended InfoExtended;
        public readonly BldgDtls Details;
        public readonly BldgDtlsExtended DetailsExtended;
        public readonly BldgLayout Layout;
        /// <summary>
        /// Null until AttachSitePlan runs; tests that skip it submit an empty Attachments table.
        /// </summary>
        public BldgAttachments Attachment;
        /// <summary>
        /// Values are expected to be BldgAttachments. A second AttachSitePlan on one instance
        /// throws, since Hashtable.Add rejects the duplicate key "plan".
        /// </summary>
        public readonly Hashtable Attachments = new Hashtable();

        public PrePlanSections(BldgInfo info, string keyholder)
        {
            Guid id = info.db_bldginfo_bldg_Id;
            int department = info.db_bldginfo_firedept_id;
            // All sections carry the one timestamp Department takes once per test process.
            DateTime now = Department.Now;
            Info = info;
            InfoExtended = new BldgInfoExtended
            {
                db_bldginfo_bldg_Id = id, CorpName = "Hardware Inc", db_mailing_addr_no = "12", db_mailing_street_pfx = 0, db_mailing_street_name = "Main",
                db_mailing_street_type = 0, db_mailing_state = 0, db_firedept_id = department, db_created_dt = now
            };
            Details = new BldgDtls { db_bldgDtls_bldg_Id = id, db_bldgDtls_Keyholder_Name = keyholder, db_bldgDtls_firedept_id = department, db_bldgDtls_created_dt = now };
            DetailsExtended = new BldgDtlsExtended { db_bldginfo_bldg_Id = id, KeyholderEmail = "keys@localhost", db_firedept_id = department, db_created_dt = now };
            Layout = new BldgLayout { db_bldginfo_bldg_Id = id, db_bldg_layout_knox_box = "Front door", db_bldg_layout_firedept_id = department, db_bldg_layout_created_dt = now };
        }

        public void AttachSitePlan()
        {
            Attachment = new BldgAttachments
            {
                db_bldginfo_bldg_Id = Info.db_bldginfo_bldg_Id, db_firedept_id = Info.db_bldginfo_firedept_id, db_bldgAttach_doc_title = "Site plan",
                db_bldgAttach_file_name = "plan.txt", db_bldgAttach_file_path = new FileUploadHandler().SaveFile("plan.txt", SitePlan)
            };
            Attachments.Add("plan", Attachment);
        }
    }

    // A fire department as the workflows find it: its master row, its CPP fee settings and one admin
    // in the role 'Email' (login "chief", password "secret"). Departments 1701 and up.
    internal sealed class Department
    {
        /// <summary>
        /// Ids restart at 1701 in every test process. Both test classes sit in the "SqlServer"
        /// collection, so xUnit runs them one at a time and nothing races the counter.
        /// </summary>
        private static int lastId = 1700;
        internal static readonly DateTime Now = DateTime.Now;

        public readonly int Id;
        public readonly int AdminId;
        public readonly string AdminEmail;

        public Department(decimal cppYearlyFee)
        {
            Id = ++lastId;
            // Ten times the department id, e.g. 1701 gives admin 17010. The role id and role
            // member number reuse the department id itself.
            AdminId = Id * 10;
            // One address per department, e.g. chief1701@localhost, so SubjectsTo keeps
            // departments apart.
            AdminEmail = "chief" + Id + "@localhost";
            new FireDeptMasterHandler().Insert(new FireDeptMaster
            {
                db_firedept_id = Id, db_firedept_name = "District " + Id, db_firedept_city = "Springfield",
                db_firedept_created_dt = Now, db_firedept_admin_id = AdminId, db_firedept_lastmod_by = AdminId, db_firedept_lastmod_dt = Now,
                db_firedept_isactive = "Y", db_firedept_isuploaded = "Y", db_firedept_status = "A"
            });
            new FireDeptConfigHandler().Insert(new FireDeptConfig
            {
                db_firedept_id = Id, UsesCpp = "Y", CppYearlyFee = cppYearlyFee, AddCheckFee = 5, AddLateYearlyFee = 10, AddOtherFee = 0,
                AddInvoiceFee = 0, CppStartYear = Now.Year, db_created_by = AdminId, db_created_dt = Now, db_lastmod_by = AdminId,
                db_lastmod_dt = Now, db_isactive = "Y", db_isuploaded = "Y", db_status = "A"
            });
            new AppUsersHandler().Insert(new AppUsers
            {
                db_app_user_id = AdminId, db_firestat_id = 1, db_firedept_id = Id, db_app_login_name = "chief",
                db_app_user_pwd = new PassManipulation().passEncrypted("secret"), db_app_user_email = AdminEmail,
                db_app_created_by = AdminId, db_app_created_dt = Now, db_app_lastmod_by = AdminId, db_app_lastmod_dt = Now,
                db_app_acctenabled = "Y", db_app_isactive = "Y", db_app_isuploaded = "Y", db_app_user_Status = "A"
            });
            new RoleMasterHandler().Insert(new RoleMaster
            {
                db_rolemast_role_id = Id, db_rolemast_role_name = "Email", db_firedept_id = Id, db_rolemast_created_by = AdminId,
                db_rolemast_created_dt = Now, db_rolemast_lastmod_by = AdminId, db_rolemast_lastmod_dt = Now, db_rolemast_isactive = "Y"
            });
            new RoleMembersHandler().Insert(new RoleMembers
            {
                db_rolembr_sr_no = Id, db_app_user_id = AdminId, db_rolemast_role_id = Id, db_firedept_id = Id, db_rolembr_created_by = AdminId,
                db_rolembr_created_dt = Now, db_rolembr_lastmod_by = AdminId, db_rolembr_lastmod_dt = Now, db_rolembr_isactive = "Y"
            });
        }

        // A building and its owner (login "owner<department>", password "pw"), registered as the CPP
        // site does it; the owner as stored.
        public CommercialUsers Register(string ownerEmail, out BldgInfo building)
        {
            building = new BldgInfo
            {
                db_bldginfo_bldg_Id = Guid.NewGuid(), db_bldginfo_bldg_name = "Hardware Store", db_bldginfo_addr_no = "12",
                db_bldginfo_street_name = "Main", db_bldginfo_city = "Springfield", db_bldginfo_zip_code = "01101",
                db_bldginfo_firedept_id = Id, db_bldginfo_created_dt = Now, db_bldginfo_lastmod_dt = Now,
                db_bldginfo_isactive = "Y", db_bldginfo_isuploaded = "Y", db_bldginfo_status = "A"
            };
            var owner = new CommercialUsers
            {
                db_firedept_id = Id, db_bldginfo_bldg_Id = building.db_bldginfo_bldg_Id, db_loginName = "owner" + Id, db_email = ownerEmail,
                db_pwd = "pw", db_firstname = "Pat", db_lastname = "Owner", db_isactive = "Y", db_isuploaded = "Y", db_isvalidated = "Y",
                db_status = "A", db_created_dt = Now, db_lastmod_dt = Now
            };
            var extended = new BldgInfoExtended
            {
                db_bldginfo_bldg_Id = building.db_bldginfo_bldg_Id, CorpName = "Hardware Inc", db_created_dt = Now, db_lastmod_dt = Now,
                db_isactive = "Y", db_isuploaded = "Y", db_status = "A"
            };
            new CPPRegistrationWorkFlow().AddNewLocationAndUser(owner, building, extended);
            // The stored owner is read back by department and login name rather than returning the
            // object passed in.
            return new CommercialUsersHandler().GetBydb_fireDeptId_loginName(Id, owner.db_loginName);
        }

        // This year's pre-plan row of a building, in the given status, as the payment and approval steps
        // leave it.
        public static void AddYear(Guid building, string preplanStatus, string chargeStatus)
        {
            new BldgPrePlanHandler().Insert(new BldgPrePlan
            {
                db_bldginfo_bldg_Id = building, Year = Now.Year, Amount = 25m, TransactionId = "T1", HolderName = "Pat Owner",
                PrePlanStatus = preplanStatus, PrePlanChargeStatus = chargeStatus, db_created_dt = Now, db_lastmod_dt = Now,
                db_isactive = "Y", db_isuploaded = "Y", db_status = "A"
            });
        }
    }
}
