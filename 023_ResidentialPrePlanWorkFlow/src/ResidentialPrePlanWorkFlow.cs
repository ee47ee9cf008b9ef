/*
 * Sends templated notification emails for residential pre-plans and password resets, and pairs
 * pre-plan headers with their owners for listing screens. SendMailForPrePlan loads the owner and
 * the plan header and picks a template file from app settings by the plan's status letter.
 * generateMail fills the template's placeholders, and the text is then split into a subject, taken
 * from the first "Subject" line, and a body made of every line after it. SendUserPassword applies
 * the same split to the password template, resets the password through WebUserHandler, then mails
 * the owner. Outcomes are logged through RPPLoggerr, and HeaderOwnerProcess wraps handler queries
 * into HeaderOwner pairs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using log4net;
using log4net.Config;
using System.Web.Mail;
using System.Data;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using System.Collections;

namespace ResidentialPrePlanWorkFlow
{
    public class WorkFlowUtils
    {
        /// <summary>
        /// Returns a status string rather than throwing: "true" when mail was sent, when the status
        /// is C, or when the owner or header lookup gives null; "false" when the template file is
        /// absent; a fixed message for an unknown status; and the exception message when anything
        /// throws. FireDeptID is used only for pending plans, to find the recipients.
        /// </summary>
        public static string SendMailForPrePlan(int intOwnerId,int FireDeptID)
        {
            // The reader is closed in the finally block, so every return path out of the try
            // releases the template file that was opened last.
            StreamReader sr = null;
            MailMessage message = null;
            ResOwner resOwner = null;
            ResPrePlanHeaderDO resPrePlanHeaderDO = null;
            DataTable dtAppUserInfo = null;
            DataTable dtAppUserPInfo = null;
            
            string file = null;

            try
            {
                ResOwnerHandler resOwnerHandler = new ResOwnerHandler();
                resOwner = resOwnerHandler.GetActiveResOwnerByOwnerId(intOwnerId);

                ResPrePlanHeaderHandler resPrePlanHeaderHandler = new ResPrePlanHeaderHandler();
                resPrePlanHeaderDO = resPrePlanHeaderHandler.GetPrePlanHeaderInfo(intOwnerId);
             
                // Both lookups must give a result; if either is null, nothing is read or sent and
                // the method still falls through to return "true".
                if (resOwner != null && resPrePlanHeaderDO != null)
                {
                    // Status letters are compared case-insensitively: A maps to approvedFile, D to
                    // rejectedFile and N to pendingFile, while C returns before any file is read,
                    // so no mail goes out.
                    if (resPrePlanHeaderDO.PrePlanStatus.Equals("A", StringComparison.OrdinalIgnoreCase))
                    {
                        file = System.Configuration.ConfigurationSettings.AppSettings["approvedFile"];
                    }
                    else if (resPrePlanHeaderDO.PrePlanStatus.Equals("D", StringComparison.OrdinalIgnoreCase))
                    {
                        file = System.Configuration.ConfigurationSettings.AppSettings["rejectedFile"];

                    }
                    else if (resPrePlanHeaderDO.PrePlanStatus.Equals("C", StringComparison.OrdinalIgnoreCase))
                    {
                        return "true";
                    }
                    else if (resPrePlanHeaderDO.PrePlanStatus.Equals("N", StringComparison.OrdinalIgnoreCase))
                    {
                        file = System.Configuration.ConfigurationSettings.AppSettings["pendingFile"];
                    }
                    else
                    {

                        RPPLoggerr.LogMessage("Error: -Invalid Preplan  Status Detected... ");
                        return "Invalid Pre Plan Status Detected...";
                    }


                    //File Exists or not
                    if (System.IO.File.Exists(file))
                    {
                        // SmtpServer is a static property of SmtpMail, so this host applies to
                        // every send in the process, including the one in SendUserPassword.
                        SmtpMail.SmtpServer = System.Configuration.ConfigurationSettings.AppSettings["SmtpServer_MachineID"];
                        sr = System.IO.File.OpenText(file);
                        // One MailMessage is reused; To, From, Subject and Body are overwritten
                        // for each pending recipient before it is sent.
                        message = new MailMessage();

                        /// Pending Mails
                        if (resPrePlanHeaderDO.PrePlanStatus.Equals("N", StringComparison.OrdinalIgnoreCase))
                        {


                            // Each row is a user of the given fire department; column 2 is the
                            // recipient address, and columns 0 and 1 supply the clerk first and
                            // last names inside generateMail.
                            dtAppUserPInfo = WorkFlowHandler.GenerateAppUserInfo_PendingMails(FireDeptID);
                            foreach (DataRow dr in dtAppUserPInfo.Rows)
                            {
                                // The template is reopened for every recipient because
                                // generateMail reads the stream to its end and closes it.
                                sr = System.IO.File.OpenText(file);
                                message.To = dr[2].ToString();
                                message.From = System.Configuration.ConfigurationSettings.AppSettings["sender_mail_id"];
                                string sMessage = generateMail(sr, resOwner, resPrePlanHeaderDO, null,dr);

                                // Placeholders are already substituted here, so the subject is cut
                                // from the filled text; for example the line "Subject: <Pre-plan
                                // pending review>" gives the subject "Pre-plan pending review".
                                String[] total = sMessage.Split('\n');
                                String subject = "";
                                String body = "";
                                int c = 0;
                                int d = 0;

                                while (c < total.Length)
                                {
                                    // Only the first line starting with "Subject" is used; every
                                    // character between each '<' and the next '>' on it is
                                    // appended, so "Subject: <Plan> <Ready>" yields "PlanReady".
                                    // With no such line, subject stays empty and d stays 0.
                                    if (total[c].StartsWith("Subject"))
                                    {

                                        int i = 0;
                                        d = c;
                                        for (i = 0; i < total[c].Length; i++)
                                        {
                                            if (total[c][i] == '<')
                                            {
                                                i++;
                                                for (; i < total[c].Length; i++)
                                                {
                                                    if (total[c][i] == '>')
                                                    {
                                                        break;
                                                    }
                                                    subject += total[c][i];
                                                }
                                            }
                                        }
                                        break;
                                    }
                                    c++;
                                }

                                message.Subject = subject;
                                // The body starts on the line after the subject line, or at the
                                // second line when no subject line was found, since d is 0 then.
                                d = d + 1;
                                while (d < total.Length)
                                {
                                    // Lines are joined with nothing between them, because Split
                                    // removed the '\n' separators; any '\r' from CRLF templates
                                    // stays at the end of each line.
                                    body = body + total[d++];
                                }

                                message.Body = body;
                                // A row with an empty address is logged and skipped, and the loop
                                // moves on to the next recipient.
                                if (message.To != "")
                                {
                                    SmtpMail.Send(message);
                                    RPPLoggerr.LogMessage("Info: -Mail successfully sent to " + message.To);
                                }
                                else
                                    RPPLoggerr.LogMessage("Error: -Mail Delivery Failed: The email address of the receiver is missing.");

                            }
                            dtAppUserPInfo.Dispose();
                        }
                            /// All other stauses use this approach
                        else
                        {

                            //get the details of user
                            dtAppUserInfo = WorkFlowHandler.GenerateAppUserInfo(resPrePlanHeaderDO.LastModifiedBy);
                            DataRow dr = dtAppUserInfo.Rows[0];

                            //to
                            if (intOwnerId == resOwner.db_created_by)
                            {
                                //message is going to pre-planner
                                message.To = resOwner.db_email;
                            }
                            else
                            {
                                // Recipient rule for approved and rejected plans: the owner's own
                                // email when the owner id equals the plan creator's id, otherwise
                                // column 3 of the creator's user row.
                                DataTable dtAppUserInfo1 = WorkFlowHandler.GenerateAppUserInfo(resOwner.db_created_by);
                                //message is going to Approver, who has created preplan
                                message.To = dtAppUserInfo1.Rows[0][3].ToString();
                                dtAppUserInfo1.Clear();
                                dtAppUserInfo1.Dispose();
                            }
                            //from
                            message.From = System.Configuration.ConfigurationSettings.AppSettings["sender_mail_id"];
                            // dtAppUserInfo holds the last modifier's user row; generateMail reads
                            // its columns 1 and 2 as the clerk names. sr is the reader opened
                            // before the pending check.
                            string strMessage = generateMail(sr, resOwner, resPrePlanHeaderDO, dtAppUserInfo, null);

                            // Same subject and body split as in the pending branch, applied once
                            // for the single recipient.
                            String[] total = strMessage.Split('\n');
                            String subject = "";
                            String body = "";
                            int i1 = 0;
                            int d1 = 0;

                            while (i1 < total.Length)
                            {
                                if (total[i1].StartsWith("Subject"))
                                {

                                    int i2 = 0;
                                    d1 = i1;
                                    for (i2 = 0; i2 < total[i1].Length; i2++)
                                    {
                                        if (total[i1][i2] == '<')
                                        {
                                            i2++;
                                            for (; i2 < total[i1].Length; i2++)
                                            {
                                                if (total[i1][i2] == '>')
                                                {
                                                    break;
                                                }
                                                subject += total[i1][i2];
                                            }
                                        }
                                    }
                                    break;
                                }
                                i1++;
                            }

                            message.Subject = subject;
                            d1 = d1 + 1;
                            while (d1 < total.Length)
                            {
                                body = body + total[d1++];
                            }
                            message.Body = body;
                            if (message.To != "")
                            {
                                SmtpMail.Send(message);
                                RPPLoggerr.LogMessage("Info: -Mail successfully sent to " + message.To);
                            }
                            else
                                RPPLoggerr.LogMessage("Error: -Mail Delivery Failed: The email address of the receiver is missing.");
                        }
                    }
                    else
                    {
                        // The configured path is logged, and "false" is returned without trying to
                        // send.
                        RPPLoggerr.LogMessage("Error: -Template File,  " + file + " Is Missing... ");

                        return "false";
                    }
                }
            }
            catch (Exception exp)
            {
                RPPLoggerr.LogMessage("Error: -" + exp.ToString());
                // Callers get only exp.Message; the full exception text, including the stack
                // trace, goes to the log.
                return exp.Message;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return "true";
        }
        /// <summary>
        /// Reads the whole template from sr, replaces each placeholder in keyword with the value at
        /// the same index in values, closes sr and returns the text. A and D need dtAppUserInfo
        /// with at least one row; N needs drAppUserInfoP. Any other status leaves both lists empty,
        /// so the template comes back unchanged.
        /// </summary>
        public static string generateMail(StreamReader sr, ResOwner resOwner, ResPrePlanHeaderDO resPrePlanHeaderDO, DataTable dtAppUserInfo, DataRow drAppUserInfoP)
        {
            string sMessage = null;
            // keyword and values are parallel lists; entry i of one pairs with entry i of the
            // other, so additions must keep the same order in both.
            ArrayList keyword = new ArrayList();
            ArrayList values = new ArrayList();
            //for approved abstract	
            if (resPrePlanHeaderDO.PrePlanStatus.Equals("A", StringComparison.OrdinalIgnoreCase))
            {
                // Columns 1 and 2 of the first row are the clerk's first and last names.
                DataRow dr = dtAppUserInfo.Rows[0];
                keyword.Add("<rofname>");
                keyword.Add("<rolname>");
                keyword.Add("<clerkLmodt>");
                keyword.Add("<clerkfname>");
                keyword.Add("<clerklname>");


                values.Add(resOwner.db_firstname);
                values.Add(resOwner.db_lastname);
                values.Add(resPrePlanHeaderDO.LastModifiedDt.ToString());
                values.Add(dr[1].ToString());
                values.Add(dr[2].ToString());

            }

                //for rejected preplan
            else if (resPrePlanHeaderDO.PrePlanStatus.Equals("D", StringComparison.OrdinalIgnoreCase))
            {

                DataRow dr = dtAppUserInfo.Rows[0];
                keyword.Add("<rofname>");
                keyword.Add("<rolname>");
                // Replace is ordinal and case-sensitive, so the rejected template must contain
                // "<clerklmodt>" exactly, while the approved template uses "<clerkLmodt>".
                keyword.Add("<clerklmodt>");
                keyword.Add("<clerkfname>");
                keyword.Add("<clerklname>");
                keyword.Add("<roremarks>");

                values.Add(resOwner.db_firstname);
                values.Add(resOwner.db_lastname);
                values.Add(resPrePlanHeaderDO.LastModifiedDt.ToString());
                values.Add(dr[1].ToString());
                values.Add(dr[2].ToString());
                // AdminRemarks fills "<roremarks>", the one placeholder only the rejected template
                // gets.
                values.Add(resPrePlanHeaderDO.AdminRemarks);

            }
            else if (resPrePlanHeaderDO.PrePlanStatus.Equals("N", StringComparison.OrdinalIgnoreCase))
            {
                keyword.Add("<clerkfname>");
                keyword.Add("<clerklname>");
                keyword.Add("<rofname>");
                keyword.Add("<rolname>");
                keyword.Add("<Address1>");
                keyword.Add("<Address2>");
                keyword.Add("<Address3>");
                keyword.Add("<City>");
                keyword.Add("<State>");
                keyword.Add("<Zip>");

                // Pending rows hold the clerk names in columns 0 and 1, unlike the approved and
                // rejected rows, which use columns 1 and 2.
                values.Add(drAppUserInfoP[0].ToString());
                values.Add(drAppUserInfoP[1].ToString());
                values.Add(resOwner.db_firstname);
                values.Add(resOwner.db_lastname);
                values.Add(resOwner.db_address1);
                values.Add(resOwner.db_address2);
                values.Add(resOwner.db_address3);
                values.Add(resOwner.db_city);
                values.Add(resOwner.db_state);
                values.Add(resOwner.db_zip);
            }

            sMessage = sr.ReadToEnd();
            int i = 0;
            while (i < keyword.Count)
            {
                // Each Replace swaps every occurrence, and pairs run in list order; for example,
                // with "<rofname>" mapped to "Ann", "Dear <rofname>" becomes "Dear Ann".
                sMessage = sMessage.Replace(keyword[i].ToString(), values[i].ToString());
                i++;
            }
            keyword.Clear();
            values.Clear();
            // Closing here is why SendMailForPrePlan opens a fresh reader for each pending
            // recipient.
            sr.Close();

            return sMessage;
        }


        /// <summary>
        /// Returns true only after the password is changed and the mail is handed to SMTP; returns
        /// false when the template is missing, the login has no active owner, or any step throws,
        /// logging the reason in each case.
        /// </summary>
        public static bool SendUserPassword(string loginName, int FireDeptID)
        {
            string file = System.Configuration.ConfigurationSettings.AppSettings["passwordFile"];
            StreamReader sr = null;

            try
            {
                if (System.IO.File.Exists(file))
                {
                    sr = System.IO.File.OpenText(file);
                    string sMessage = sr.ReadToEnd();

                    ResOwnerHandler resOwnerHandler = new ResOwnerHandler();
                    ResOwner resOwner = resOwnerHandler.GetActiveResOwnerByLoginName(loginName);

                    if (resOwner != null)
                    {
                        string ownerName = resOwner.db_firstname + " " + resOwner.db_lastname;

                        // Subject and body are split the same way as in SendMailForPrePlan, but
                        // from the raw template, so "<roname>" is replaced only in the body.
                        String[] total = sMessage.Split('\n');
                        String subject = "";
                        int c = 0;
                        int d = 0;

                        while (c < total.Length)
                        {
                            if (total[c].StartsWith("Subject"))
                            {

                                int i = 0;
                                d = c;
                                for (i = 0; i < total[c].Length; i++)
                                {
                                    if (total[c][i] == '<')
                                    {
                                        i++;
                                        for (; i < total[c].Length; i++)
                                        {
                                            if (total[c][i] == '>')
                                            {
                                                break;
                                            }

                                            subject += total[c][i];
                                        }
                                    }
                                }
                                break;
                            }
                            c++;
                        }

                        //for the purpose of body , just ignoring the first header and collecting rest as response
                        d = d + 1;
                        sMessage = "";
                        while (d < total.Length)
                        {
                            sMessage = sMessage + total[d++];
                        }


                        // "<roname>" becomes the first and last name joined by one space, for
                        // example "Ann Lee".
                        sMessage = sMessage.Replace("<roname>", ownerName);

                        SmtpMail.SmtpServer = System.Configuration.ConfigurationSettings.AppSettings["SmtpServer_MachineID"];
                        WebUserHandler webUserHandler = new WebUserHandler();
                        // The password is changed before sending, so if Send throws, the method
                        // returns false even though this call already changed it.
                        webUserHandler.ChangePassword(resOwner.db_owner_id,FireDeptID);

                        // This overload takes sender, recipient, subject and body directly, so no
                        // MailMessage is built here.
                        SmtpMail.Send(System.Configuration.ConfigurationSettings.AppSettings["sender_mail_id"], resOwner.db_email,
                            subject, sMessage);

                        RPPLoggerr.LogMessage("Info: -Password Reset Mail Send Successfully to user : " + resOwner.db_loginName);

                        return true;
                    }
                    else
                    {
                        RPPLoggerr.LogMessage("Error: -No Data Found For " + loginName);

                        return false;
                    }
                }
                else
                {
                    RPPLoggerr.LogMessage("Warn: -The Template File, " + System.Configuration.ConfigurationSettings.AppSettings["passwordFile"] + " is either missing or is renamed.");

                    return false;
                }
            }
            catch (Exception ex)
            {
                RPPLoggerr.LogMessage("Error: -" + ex.ToString());
                return false;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }
    }

    /// <summary>
    /// Static log4net wrapper used across the workflow; all three methods write at Error level, so
    /// the "Info:", "Warn:" and "Error:" prefixes in the text are the only severity marks.
    /// </summary>
    public class RPPLoggerr
    {
        public RPPLoggerr() { }

        /// <summary>
        /// The logger is named after the declaring type, RPPLoggerr, so log4net settings for that
        /// name govern all output from this code.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The static constructor runs once before the first member is used, loading log4net
        /// settings from the application configuration through XmlConfigurator.Configure.
        /// </summary>
        static RPPLoggerr()
        {
            XmlConfigurator.Configure();

        }

        public static void LogMessage(String message)
        {
            logger.Error(message);
        }

        public static void LogError(Object message)
        {
            logger.Error(message);
        }

        public static void LogException(Exception exception)
        {
            logger.Error(exception);
        }

    }

    /// <summary>
    /// Pairs one pre-plan header with the owner looked up from its OwnerId; both public fields are
    /// set by GetOwner.
    /// </summary>
    public class HeaderOwner
    {
        public ResPrePlanHeaderDO ResPrePlanHeaderDO;
        public ResOwner ResOwner;
    }

    /// Gets the Owners and ResHeaders based on the rolw of the logged in user
    public class HeaderOwnerProcess
    {
        /// GetAllPendingPlans
        public List<HeaderOwner> GetAllPendingPlans(int fireDeptId)
        {           
            ResPrePlanHeaderHandler resPrePlanHeaderHandler = new ResPrePlanHeaderHandler();
            // The handler filters pending plans by fire department; owners are then attached one
            // by one.
            List<ResPrePlanHeaderDO> headerList = resPrePlanHeaderHandler.GetListOfPendingPreplans(fireDeptId);
            return GetOwner(headerList);
        }
        /// GetAllApprovedPlans based on Search Criteria
        public List<HeaderOwner> GetAllApprovedPlans(string searchCriteria, int fireDeptId)
        {
            // One GetAllApprovedPlans overload filters approved plans by search text, the other by
            // creator id; both stay within a single fire department.
            ResPrePlanHeaderHandler resPrePlanHeaderHandler = new ResPrePlanHeaderHandler();
            List<ResPrePlanHeaderDO> headerList = resPrePlanHeaderHandler.GetListOfApprovedPreplans(searchCriteria, fireDeptId);
            return GetOwner(headerList);
        }
        /// GetAllApprovedPlans based on user's login id
        public List<HeaderOwner> GetAllApprovedPlans(int createdBy, int fireDeptId)
        {
            ResPrePlanHeaderHandler resPrePlanHeaderHandler = new ResPrePlanHeaderHandler();
            List<ResPrePlanHeaderDO> headerList = resPrePlanHeaderHandler.GetListOfApprovedPreplans(createdBy, fireDeptId);
            return GetOwner(headerList);
        }
        //Common function which gets the Owners
        private static List<HeaderOwner> GetOwner(List<ResPrePlanHeaderDO> headerList)
        {
            // Builds one HeaderOwner per header in the handler's order, with one owner lookup per
            // header, so the result has as many entries as headerList.
            List<HeaderOwner> headerOwnerList = new List<HeaderOwner>();
            ResOwnerHandler resOwnerHandler = new ResOwnerHandler();
            foreach (ResPrePlanHeaderDO resPrePlanHeaderDO in headerList)
            {
                HeaderOwner headerOwner = new HeaderOwner();
                headerOwner.ResPrePlanHeaderDO = resPrePlanHeaderDO;

                //There should not be any entry about previous Owner
                headerOwner.ResOwner = resOwnerHandler.GetActiveResOwnerByOwnerId(resPrePlanHeaderDO.OwnerId);

                headerOwnerList.Add(headerOwner);
            }
            return headerOwnerList;
        }
    }

}
