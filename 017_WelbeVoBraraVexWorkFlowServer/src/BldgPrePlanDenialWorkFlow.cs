/*
 * Records a denial of a building's current-year pre-plan, of its pre-plan check payment, or of a
 * newly submitted address, then tells people about it by email. Each public entry point (Deny,
 * DenyCheck, DenyAddr) first saves the status change through a handler. It then loads the
 * commercial users tied to the building and mails each one whose address contains "@"; when none
 * qualifies, a copy goes instead to the application user whose id the caller passed. Deny also
 * mails the fire department admins. Message bodies are plain concatenated strings built from the
 * pre-plan year, the caller's notes and the building's address fields, with the state name
 * resolved by db_bldginfo_stateLookup, and every mail goes through MailLogHandler.SendMail with
 * the "Sender" app setting as its from address. Exceptions raised while mailing are caught and
 * discarded, so a mail failure neither reaches the caller nor undoes the status change already
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    /// <summary>
    /// For managing Building Pre Plan Denial
    /// </summary>
    public class BldgPrePlanDenialWorkFlow
    {
        #region Method For Pre-Plan
        /// <summary>
        /// Deny Pre-Plan Data for provided Building id
        /// </summary>
        /// <param name="bldgInfo">BldgInfo</param>
        public void Deny(BldgInfo bldgInfo, String notes, int userId)
        {
            // Only the in-memory object is stamped; neither this method nor the helpers it calls
            // write bldgInfo back.
            bldgInfo.db_bldginfo_lastmod_dt = System.DateTime.Now;

            // The lookup is keyed on building id and the calendar year read from the server clock
            // at call time, so a denial issued on the first day of a new year targets that new
            // year's record.
            BldgPrePlanHandler bldgPrePlanHdlr = new BldgPrePlanHandler();
            // Get the Current Year Pre Plan
            BldgPrePlan bldgPrePlan = bldgPrePlanHdlr.GetBydb_bldginfo_bldg_IdYear(bldgInfo.db_bldginfo_bldg_Id, System.DateTime.Now.Year);

            // For the first time, no data may exist, create dummy data then!!
            if (bldgPrePlan == null)
            {
                // With no stored pre-plan for this year, a placeholder row is inserted so the
                // later Update in SetBldgPrePlanStatusToDenied has a record to change. Its
                // PrePlanStatus "S" is replaced by "D" before that Update, and its Notes text is
                // replaced by the caller's notes, so the stored row ends up holding the denial
                // values.
                bldgPrePlan = new BldgPrePlan();
                bldgPrePlan.db_bldginfo_bldg_Id = bldgInfo.db_bldginfo_bldg_Id;
                bldgPrePlan.Year = System.DateTime.Now.Year;
                // The placeholder carries a zero amount and, below, a "N" charge status, so it
                // represents no payment.
                bldgPrePlan.Amount = Decimal.Zero;

                // Billing fields get filler text; BillingState gets a two-character value while
                // the others get three.
                bldgPrePlan.TransactionId = "N/A";
                bldgPrePlan.HolderName = "N/A";
                bldgPrePlan.BillingAddress = "N/A";
                bldgPrePlan.BillingCity = "N/A";
                bldgPrePlan.BillingState = "NA";
                bldgPrePlan.BillingZipCode = "N/A";

                //db Fields
                bldgPrePlan.db_created_dt = System.DateTime.Now;
                bldgPrePlan.db_lastmod_dt = System.DateTime.Now;
                bldgPrePlan.db_isactive = "Y";
                bldgPrePlan.db_isuploaded = "Y";
                bldgPrePlan.db_status = "A";
                bldgPrePlan.PrePlanStatus = "S";

                bldgPrePlan.PrePlanChargeStatus = "N";// No cost

                bldgPrePlan.Notes = "Payment for: " + System.DateTime.Now.Year.ToString();

                bldgPrePlanHdlr.Insert(bldgPrePlan);
            }
            // Notes are set before the status Update so they are saved with the denial and also
            // read by every email builder. A null value leaves the reasons section of each message
            // empty, because each builder skips null notes.
            bldgPrePlan.Notes = notes;
            // The status change is saved before any mail is attempted and outside the try, so a
            // failed Update stops the method before anyone is mailed.
            SetBldgPrePlanStatusToDenied(bldgInfo, bldgPrePlan);
            //
            // To send email to the commercial user responsible for the building.
            //
            try
            {
                CommercialUsersHandler commercialUsersHandler = new CommercialUsersHandler();
                // Users are fetched by the pre-plan's building id, which equals bldgInfo's id
                // whether the pre-plan was loaded or just created.
                List<CommercialUsers> comUsers = commercialUsersHandler.GetListBydb_bldginfo_bldg_Id(bldgPrePlan.db_bldginfo_bldg_Id);
                bool emailSent = false;
                // Example: three linked users, two with an "@" in their address, give two user
                // emails and no admin copy. No users, or none with "@", give the admin copy.
                // Because SendEmail catches its own exceptions, a failed send still sets emailSent
                // to true, so the admin copy is skipped in that case too.
                if (comUsers != null && comUsers.Count > 0)
                {
                    foreach (CommercialUsers comUser in comUsers)
                    {
                        // The only address check is the presence of "@"; anything containing it is
                        // used as-is.
                        if (comUser.db_email != null && comUser.db_email.IndexOf("@") != -1)
                        {
                            SendEmail(bldgPrePlan, bldgInfo, comUser);
                            emailSent = true;
                        }
                    }
                }
                if (!emailSent)
                {
                    // The fallback copy goes to the application user identified by userId, not to
                    // a fixed admin address.
                    SendAdminEmail(bldgPrePlan, bldgInfo, userId);
                }
                // The fire department notice goes out on every path through the try, whether or
                // not a commercial user was mailed.
                SendFDEmail(bldgPrePlan, bldgInfo);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deny Pre-Plan Check Payment Data for provided Building id
        /// </summary>
        /// <param name="bldgInfo">BldgInfo</param>
        public void DenyCheck(BldgInfo bldgInfo, String notes, int userId)
        {
            // Same flow as Deny, but only the charge status changes, and no fire department email
            // follows.
            bldgInfo.db_bldginfo_lastmod_dt = System.DateTime.Now;

            BldgPrePlanHandler bldgPrePlanHdlr = new BldgPrePlanHandler();
            // Get the Current Year Pre Plan
            BldgPrePlan bldgPrePlan = bldgPrePlanHdlr.GetBydb_bldginfo_bldg_IdYear(bldgInfo.db_bldginfo_bldg_Id, System.DateTime.Now.Year);


            // There is no placeholder branch here, so a current-year pre-plan must already exist.
            // When the lookup returns null this line throws, and nothing is updated or mailed.
            bldgPrePlan.Notes = notes;

            // Only PrePlanChargeStatus changes; PrePlanStatus keeps whatever value it already had.
            SetBldgPrePlanChargeStatusToDenied(bldgInfo, bldgPrePlan);
            //
            // To send email to the commercial user responsible for the building.
            //
            try
            {
                CommercialUsersHandler commercialUsersHandler = new CommercialUsersHandler();
                List<CommercialUsers> comUsers = commercialUsersHandler.GetListBydb_bldginfo_bldg_Id(bldgPrePlan.db_bldginfo_bldg_Id);
                // The recipient selection matches Deny: every user with "@" in their address, or
                // the admin copy when none qualifies.
                bool emailSent = false;
                if (comUsers != null && comUsers.Count > 0)
                {
                    foreach (CommercialUsers comUser in comUsers)
                    {
                        if (comUser.db_email != null && comUser.db_email.IndexOf("@") != -1)
                        {
                            SendChargeEmail(bldgPrePlan, bldgInfo, comUser);
                            emailSent = true;
                        }
                    }
                }
                if (!emailSent)
                {
                    // The admin variant here uses the payment-specific text and a subject ending
                    // in "Unknown Email".
                    SendChargeAdminEmail(bldgPrePlan, bldgInfo, userId);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Set the status of the Building Pre Plan
        /// </summary>
        /// <param name="bldgInfo"></param>
        /// <param name="bldgPrePlan"></param>
        private static void SetBldgPrePlanStatusToDenied(BldgInfo bldgInfo, BldgPrePlan bldgPrePlan)
        {
            // The whole pre-plan object goes to Update after the status and timestamp change, so
            // any Notes the caller set beforehand travel with it.
            BldgPrePlanHandler bldgPrePlanHdlr = new BldgPrePlanHandler();
            // Change the status to Denied
            bldgPrePlan.PrePlanStatus = "D";
            bldgPrePlan.db_lastmod_dt = System.DateTime.Now;
            bldgPrePlanHdlr.Update(bldgPrePlan);
        }

        /// <summary>
        /// Set the charge status of the Building Pre Plan
        /// </summary>
        /// <param name="bldgInfo"></param>
        /// <param name="bldgPrePlan"></param>
        private static void SetBldgPrePlanChargeStatusToDenied(BldgInfo bldgInfo, BldgPrePlan bldgPrePlan)
        {
            // Mirrors SetBldgPrePlanStatusToDenied but writes PrePlanChargeStatus, leaving
            // PrePlanStatus as it was.
            BldgPrePlanHandler bldgPrePlanHdlr = new BldgPrePlanHandler();
            // Change the charge status to Denied
            bldgPrePlan.PrePlanChargeStatus = "C";
            bldgPrePlan.db_lastmod_dt = System.DateTime.Now;
            bldgPrePlanHdlr.Update(bldgPrePlan);
        }

        public String db_bldginfo_stateLookup(BldgInfo item)
        {
            String val = "";
            if (item.db_bldginfo_state.HasValue)
            {
                StateMasterHandler stateMstrHndlr = new StateMasterHandler();
                StateMaster stateMstr = stateMstrHndlr.GetBydb_state_id(item.db_bldginfo_state.Value);
                val = stateMstr.db_state_name;
            }
            return val;
        }

        /// <summary>
        /// Fallback used when no linked commercial user has a usable address. The admin is looked
        /// up by userId; when none is found, nothing is sent and nothing is reported.
        /// </summary>
        private void SendAdminEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, int userId)
        {
            MailLogHandler mlHndlr = null;
            try
            {
                // Get the Application User who is also the admin logged in
                AppUsersHandler appUsersHandler = new AppUsersHandler();
                AppUsers appUser = appUsersHandler.GetBydb_app_user_id(userId);
                if (appUser != null)
                {
                    mlHndlr = new MailLogHandler();
                    // The body opens with a notice and a divider, then copies the user-facing
                    // text. Unlike SendEmail, it puts the building name and address before the
                    // notes and omits the user's name, since no user was reachable.
                    String msg = "Email address is unknow for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                        + "Sorry, but your pre-plan for the property address below, was not approved by the Maple Valley Safety District for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " for the following reasons: \n \n"
                        + bldgInfo.db_bldginfo_bldg_name + " \n"
                        + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                        + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                    if (bldgPrePlan.Notes != null)
                    {
                        msg = msg + bldgPrePlan.Notes + " \n\n";
                    }
                    msg = msg + "Please log back into your account, and correct the above inconsistencies or discrepancies. \n" +
                        "At any time if you need to update your information within this calendar year, please do so, you will not be charged, and it will keep your information as up to date as possible. \n \n";


                    // The recipient is the admin's stored address, taken without the "@" check
                    // applied to commercial users.
                    String to = appUser.db_app_user_email;
                    MailLog mailLog = new MailLog();
                    // AppSettings.Get returns null when the "Sender" key is absent, and that null
                    // is passed on to SendMail unchanged.
                    mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailLog.to = to;
                    // This subject is the same as the user email's, unlike the payment and address
                    // admin variants, which append "Unknown Email".
                    mailLog.subject = "BraraVex - Pre-Plan - Denied";
                    mailLog.body = msg;

                    mlHndlr.SendMail(mailLog);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }

        /// <summary>
        /// Builds and sends one denial notice to a single commercial user. The order is: denial
        /// sentence with the year, the notes, the user's first and last name, the building name,
        /// then the address lines.
        /// </summary>
        private void SendEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            MailLogHandler mlHndlr = null;
            try
            {
                mlHndlr = new MailLogHandler();

                // The year comes from the pre-plan record, which for Deny is the current calendar
                // year.
                String msg = "Sorry, but your pre-plan for the property address below, was not approved by the Maple Valley Safety District for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " for the following reasons: \n \n";
                if (bldgPrePlan.Notes != null)
                {
                    msg = msg + bldgPrePlan.Notes + " \n\n";
                }
                // The state part comes from db_bldginfo_stateLookup, so a building without a state
                // id yields "City,  zip" with two spaces.
                msg = msg + comUser.db_firstname + " " + comUser.db_lastname + " \n"
                 + bldgInfo.db_bldginfo_bldg_name + " \n"
                 + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                 + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                // The closing asks the user to log in and correct the data, and says updates
                // within the year carry no charge.
                msg = msg + "Please log back into your account, and correct the above inconsistencies or discrepancies. \n" +
                    "At any time if you need to update your information within this calendar year, please do so, you will not be charged, and it will keep your information as up to date as possible. \n \n";

                String to = comUser.db_email;
                MailLog mailLog = new MailLog();
                mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                mailLog.subject = "BraraVex - Pre-Plan - Denied";
                mailLog.body = msg;

                // Any exception from SendMail is swallowed below, so the caller cannot tell that
                // this send failed.
                mlHndlr.SendMail(mailLog);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }

        /// <summary>
        /// Send the Email to the Commercial User
        /// </summary>
        /// <param name="bldgPrePlan"></param>
        /// <param name="bldgInfo"></param>
        /// <param name="comUser"></param>
        private void SendChargeEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            // Payment-denial notice to a single commercial user. It has the same layout as
            // SendEmail, but the wording refers to the check payment and the closing gives contact
            // details instead of asking the user to log in.
            MailLogHandler mlHndlr = null;
            try
            {
                mlHndlr = new MailLogHandler();

                String msg = "Sorry, but your pre-plan check payment for the property address below, was not approved by the Maple Valley Safety District for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " for the following reasons: \n\n\n";
                if (bldgPrePlan.Notes != null)
                {
                    msg = msg + bldgPrePlan.Notes + " \n\n";
                }
                msg = msg + comUser.db_firstname + " " + comUser.db_lastname + " \n"
                 + bldgInfo.db_bldginfo_bldg_name + " \n"
                 + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                 + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                // The closing is a fixed contact block, so changing the contact details means
                // editing this literal and the matching one in SendChargeAdminEmail.
                msg = msg + "Please contact WelbeVo to correct the above inconsistencies or discrepancies. \n\n" +
                    "Address: \n" +
                    "   WelbeVo LLC \n" +
                    "   Att: Account Receivable \n" +
                    "   100 Example Street, Suite 1 \n" +
                    "   Springfield, ST 00000 \n\n" +
                    "   Tel: +1 555 010 0100 \n" +
                    "   Fax:+1 555 010 0101 \n \n";

                String to = comUser.db_email;
                MailLog mailLog = new MailLog();
                mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                // The subject differs from the pre-plan denial so the two kinds of notice can be
                // told apart.
                mailLog.subject = "BraraVex - Pre-Plan Payment - Denied";
                mailLog.body = msg;

                mlHndlr.SendMail(mailLog);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }

        /// <summary>
        /// Send the Email to admin for the Commercial User
        /// </summary>
        /// <param name="bldgPrePlan"></param>
        /// <param name="bldgInfo"></param>
        /// <param name="userId"></param>
        private void SendChargeAdminEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, int userId)
        {
            // Payment-denial fallback to the admin identified by userId. When no admin record is
            // found, nothing is sent.
            MailLogHandler mlHndlr = null;
            try
            {
                // Get the Application User who is also the admin logged in
                AppUsersHandler appUsersHandler = new AppUsersHandler();
                AppUsers appUser = appUsersHandler.GetBydb_app_user_id(userId);
                if (appUser != null)
                {
                    mlHndlr = new MailLogHandler();
                    // The body puts a notice and a divider ahead of a copy of the payment-denial
                    // text, with the building name and address but no user name.
                    String msg = "Email address is unknown for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                        + "Sorry, but your pre-plan check payment for the property address below, was not approved by the Maple Valley Safety District for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " for the following reasons: \n\n \n";
                    if (bldgPrePlan.Notes != null)
                    {
                        msg = msg + bldgPrePlan.Notes + " \n\n";
                    }
                    msg = msg + bldgInfo.db_bldginfo_bldg_name + " \n"
                        + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                        + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                    msg = msg + "Please contact WelbeVo to correct the above inconsistencies or discrepancies. \n\n" +
                    "Address: \n" +
                    "   WelbeVo LLC \n" +
                    "   Att: Account Receivable \n" +
                    "   100 Example Street, Suite 1 \n" +
                    "   Springfield, ST 00000 \n\n" +
                    "   Tel: +1 555 010 0100 \n" +
                    "   Fax:+1 555 010 0101 \n \n";


                    String to = appUser.db_app_user_email;
                    MailLog mailLog = new MailLog();
                    mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailLog.to = to;
                    // The "Unknown Email" suffix marks this as a copy for a user who could not be
                    // reached.
                    mailLog.subject = "BraraVex - Pre-Plan Payment - Denied - Unknown Email";
                    mailLog.body = msg;

                    mlHndlr.SendMail(mailLog);
                }

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }

        /// <summary>
        /// Notifies the admins of the building's fire department; only Deny calls it. It has no
        /// user-facing instructions and adds a link to the application built from configuration.
        /// </summary>
        private void SendFDEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo)
        {
            MailLogHandler mlHndlr = null;
            AppUsersHandler appUsersHndlr = null;
            try
            {
                mlHndlr = new MailLogHandler();
                // Admin addresses are looked up by the building's fire department id.
                appUsersHndlr = new AppUsersHandler();

                String msg = "Pre-plan for the property address below, was not approved by the Maple Valley Safety District for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " for the following reasons: \n \n";
                if (bldgPrePlan.Notes != null)
                {
                    msg = msg + bldgPrePlan.Notes + " \n\n";
                }
                msg = msg + bldgInfo.db_bldginfo_bldg_name + " \n"
                 + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                 + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                // The link is the Protocol setting, "://", the Host setting and a trailing slash.
                // A missing key contributes an empty string, because Get returns null and
                // concatenation treats null as empty.
                msg = msg + "\nPlease note the user has been asked to log back into the account, and correct the above inconsistencies or discrepancies.\n\n" +
                    ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") + "/ \n \n";

                String to = "";
                // Addresses are joined with ";" into a single recipient string. For example, a
                // list of two addresses A and B gives "A;B".
                List<String> replyEmails = appUsersHndlr.GetFireFigterAdminEmails(bldgInfo.db_bldginfo_firedept_id);
                // A null or empty list leaves the recipient empty, and SendMail is still called
                // with that empty value.
                if (replyEmails != null)
                    for (int i = 0; i < replyEmails.Count; i++)
                    {
                        // Only the first address is assigned without a separator, so the joined
                        // string has no leading ";".
                        if (to.Equals(""))
                        {
                            to = replyEmails[i];
                        }
                        else
                        {
                            to = to + ";" + replyEmails[i];
                        }
                    }

                MailLog mailLog = new MailLog();
                mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                mailLog.subject = "BraraVex Admin - Pre-Plan - Denied";
                mailLog.body = msg;

                mlHndlr.SendMail(mailLog);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
                appUsersHndlr = null;
            }
        }
        #endregion
        #region Method for Address

        /// <summary>
        /// Deny the new address for provided Building
        /// </summary>
        /// <param name="bldgInfo">BldgInfo</param>
        public void DenyAddr(BldgInfo bldgInfo, String notes, int userId)
        {
            // Rejects a newly submitted address by marking the building inactive with status "D",
            // saving it through two handlers, and then mailing the same recipients Deny would,
            // without a fire department notice.
            bldgInfo.db_bldginfo_lastmod_dt = System.DateTime.Now;
            bldgInfo.db_bldginfo_isactive = "N";
            // Addr is removed.
            bldgInfo.db_bldginfo_status = "D";

            
            
            BldgInfoHandler bldgInfoHndlr = new BldgInfoHandler();
            // This Update runs outside any try, so a failure here reaches the caller and no mail
            // is sent.
            bldgInfoHndlr.Update(bldgInfo);
            bldgInfoHndlr = null;

            try
            {
                BldgInfoUserHandler bldgInfoUserHndlr = new BldgInfoUserHandler();
                bldgInfoUserHndlr.Update(bldgInfo);
                bldgInfoUserHndlr = null;
            }
            catch (Exception ex)
            {}

            
          

            //
            // To send email to the commercial user responsible for the building.
            //
            try
            {
                CommercialUsersHandler commercialUsersHandler = new CommercialUsersHandler();
                // There is no pre-plan in this flow, so users are fetched by the building id
                // directly.
                List<CommercialUsers> comUsers = commercialUsersHandler.GetListBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);
                bool emailSent = false;
                if (comUsers != null && comUsers.Count > 0)
                {
                    foreach (CommercialUsers comUser in comUsers)
                    {
                        if (comUser.db_email != null && comUser.db_email.IndexOf("@") != -1)
                        {
                            // The caller's notes are passed straight through, because no pre-plan
                            // record carries them here.
                            SendAddrEmail(notes, bldgInfo, comUser);
                            emailSent = true;
                        }
                    }
                }
                if (!emailSent)
                {
                    SendAddrAdminEmail(notes, bldgInfo, userId);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Send the Email to the Commercial User
        /// </summary>
        /// <param name="notes"></param>
        /// <param name="bldgInfo"></param>
        /// <param name="comUser"></param>
        private void SendAddrEmail(String notes, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            // Address-denial notice to a single commercial user. The text has no year, because the
            // denial is not tied to a calendar year, and the closing asks the user to make contact
            // instead of logging in.
            MailLogHandler mlHndlr = null;
            try
            {
                mlHndlr = new MailLogHandler();

                // The denial sentence ends with three newlines before the notes, one more than in
                // the pre-plan versions.
                String msg = "Sorry, but property address below, was not approved by the Maple Valley Safety District for the following reasons: \n\n\n";
                if (notes != null)
                {
                    msg = msg + notes + " \n\n";
                }
                msg = msg + comUser.db_firstname + " " + comUser.db_lastname + " \n"
                 + bldgInfo.db_bldginfo_bldg_name + " \n"
                 + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                 + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                msg = msg + "Please contact Maple Valley Safety District to correct the above inconsistencies or discrepancies. \n\n";


                String to = comUser.db_email;
                MailLog mailLog = new MailLog();
                mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                // The subject names the new address, keeping it apart from the pre-plan and
                // payment notices.
                mailLog.subject = "BraraVex - New Address - Denied";
                mailLog.body = msg;

                mlHndlr.SendMail(mailLog);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }


        /// <summary>
        /// Send the Email to admin for the Commercial User
        /// </summary>
        /// <param name="notes"></param>
        /// <param name="bldgInfo"></param>
        /// <param name="userId"></param>
        private void SendAddrAdminEmail(String notes, BldgInfo bldgInfo, int userId)
        {
            // Address-denial fallback to the admin identified by userId, used when no linked user
            // has an address containing "@". When no admin record is found, nothing is sent.
            MailLogHandler mlHndlr = null;
            try
            {
                // Get the Application User who is also the admin logged in
                AppUsersHandler appUsersHandler = new AppUsersHandler();
                AppUsers appUser = appUsersHandler.GetBydb_app_user_id(userId);
                if (appUser != null)
                {
                    mlHndlr = new MailLogHandler();
                    // The body is a notice and a divider, followed by the address-denial text with
                    // the notes, building name and address, and no user name.
                    String msg = "Email address is unknown for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                        + "Sorry, but property address below, was not approved by the Maple Valley Safety District for the following reasons: \n\n\n";
                    if (notes != null)
                    {
                        msg = msg + notes + " \n\n";
                    }
                    msg = msg + bldgInfo.db_bldginfo_bldg_name + " \n"
                        + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                        + bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                    msg = msg + "Please contact Maple Valley Safety District to correct the above inconsistencies or discrepancies. \n\n";


                    String to = appUser.db_app_user_email;
                    MailLog mailLog = new MailLog();
                    mailLog.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailLog.to = to;
                    // The "Unknown Email" suffix matches the payment fallback and marks this as a
                    // copy meant for an unreachable user.
                    mailLog.subject = "BraraVex - New Address - Denied - Unknown Email";
                    mailLog.body = msg;

                    mlHndlr.SendMail(mailLog);
                }

            }
            catch (Exception ex)
            {
            }
            finally
            {
                mlHndlr = null;
            }
        }
        #endregion
    }
}
