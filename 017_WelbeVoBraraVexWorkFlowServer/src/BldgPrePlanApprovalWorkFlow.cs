/*
 * Runs three approval steps for a building: Approve copies submitted building data from the
 * user-side tables into the approved tables, clears the user-side rows and marks the current
 * year's pre-plan approved; ApproveCheck marks that plan's charge status approved; ApproveAddr
 * activates the building address record. Each public method writes its database changes first and
 * only then notifies the commercial users linked to the building. When none of those users has an
 * address containing "@", one copy goes instead to the application user identified by userId. Only
 * Approve groups its writes in a TransactionScope, and only Approve also mails the fire department
 * admin list. Every mail method catches and ignores its own exceptions, so a failed notification
 * never reverses an approval or reaches the caller.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Net.Mail;

using System.Transactions;
using System.Collections.Generic;

using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    /// <summary>
    /// Holds no fields; each method creates the handlers it needs, so an instance carries no state
    /// between calls.
    /// </summary>
    public class BldgPrePlanApprovalWorkFlow
    {
        /// <summary>
        /// The five building objects and the attachment table are written as given, so the caller
        /// must pass the complete submitted data. AllAttach may be null, and each of its values
        /// must be a BldgAttachments or null. The pre-plan for the current year is found or
        /// created, updated inside the transaction, and then used to build the notification mails.
        /// </summary>
        public void Approve(BldgInfo bldgInfo, BldgInfoExtended bldgInfoExtended, BldgDtls bldgDtls, BldgDtlsExtended bldgDtlsExtended,
                                        BldgLayout bldgLayout, String notes, Hashtable AllAttach, int userId)
        {
            // TimeSpan(0, 2, 0) is 0 hours, 2 minutes, 0 seconds, so the transaction below is
            // aborted if the move, delete and status update take longer than two minutes.
            TransactionOptions options = new TransactionOptions();
            options.Timeout = new TimeSpan(0, 2, 0);

            // One captured timestamp is stamped on every building and attachment object, so all
            // rows written by this approval carry the same last-modified value.
            DateTime thisDay = DateTime.Now;

            bldgInfo.db_bldginfo_lastmod_dt = thisDay;
            bldgInfoExtended.db_lastmod_dt = thisDay;
            bldgDtls.db_bldgDtls_lastmod_dt = thisDay;
            bldgDtlsExtended.db_lastmod_dt = thisDay;
            bldgLayout.db_bldg_layout_lastmod_dt = thisDay;

            // Null entries in the table are skipped here and again in MoveDataToApprovedTables.
            if (AllAttach != null)
            {
                foreach (var key in AllAttach.Keys)
                {
                    BldgAttachments bldgAttach = (BldgAttachments)AllAttach[key];
                    if (bldgAttach != null)
                    {
                        bldgAttach.db_bldgAttach_lastmod_dt = thisDay;
                    }
                }
            }

            BldgPrePlanHandler prePlanHandler = new BldgPrePlanHandler();

            // The lookup is keyed by building id plus the current calendar year, so a plan from an
            // earlier year is not reused; the first approval in a new year creates a fresh row
            // below.
            BldgPrePlan prePlan = prePlanHandler.GetBydb_bldginfo_bldg_IdYear(bldgInfo.db_bldginfo_bldg_Id, DateTime.Now.Year);

            // A missing plan is inserted at once with a zero amount, "N/A" billing fields and
            // PrePlanChargeStatus "N". Its PrePlanStatus of "S" is replaced with "A" by
            // SetBldgPrePlanStatusToApproved further down.
            if (prePlan == null)
            {
                prePlan = new BldgPrePlan();
                prePlan.db_bldginfo_bldg_Id = bldgInfo.db_bldginfo_bldg_Id;
                prePlan.Year = DateTime.Now.Year;
                prePlan.Amount = Decimal.Zero;
                prePlan.TransactionId = "N/A";
                prePlan.HolderName = "N/A";
                prePlan.BillingAddress = "N/A";
                prePlan.BillingCity = "N/A";
                prePlan.BillingState = "NA";
                prePlan.BillingZipCode = "N/A";
                prePlan.db_created_dt = DateTime.Now;
                prePlan.db_lastmod_dt = DateTime.Now;
                prePlan.db_isactive = "Y";
                prePlan.db_isuploaded = "Y";
                prePlan.db_status = "A";
                prePlan.PrePlanStatus = "S";
                prePlan.PrePlanChargeStatus = "N";
                prePlan.Notes = "Payment for: " + DateTime.Now.Year.ToString();
                prePlanHandler.Insert(prePlan);
            }

            // A null notes argument keeps the stored text, which for a newly created plan is
            // "Payment for: " plus the year. The change lives only in memory until the Update
            // inside the transaction saves it.
            if (notes != null)
                prePlan.Notes = notes;

            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts a new one. The move must run before the delete because
            // MoveDataToApprovedTables reads attachment data from the user tables that
            // DeleteFromUserTables then clears.
            using (System.Transactions.TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, options))
            {
                MoveDataToApprovedTables(bldgInfo, bldgInfoExtended, bldgDtls, bldgDtlsExtended, bldgLayout, AllAttach);
                DeleteFromUserTables(bldgInfo);
                SetBldgPrePlanStatusToApproved(bldgInfo, prePlan);

                // If any of the three steps throws, Complete is never reached and disposing the
                // scope rolls back all of their writes, and the exception leaves Approve before
                // any mail is sent.
                scope.Complete();
            }

            // Notifications run only after the transaction has committed. Any exception here, for
            // example from the user lookup, is caught and ignored and also skips the admin and
            // fire department mails that follow it.
            CommercialUsersHandler comUserHandler = null;

            try
            {
                comUserHandler = new CommercialUsersHandler();
                List<CommercialUsers> listComUsers = comUserHandler.GetListBydb_bldginfo_bldg_Id(prePlan.db_bldginfo_bldg_Id);

                bool emailFound = false;

                if (listComUsers != null && listComUsers.Count > 0)
                {
                    foreach (CommercialUsers user in listComUsers)
                    {
                        // A user counts as reachable when db_email is non-null and contains "@".
                        // For example "x@y" is mailed, while "none" and null are skipped.
                        // SendEmail catches its own errors, so a send attempt that fails still
                        // sets emailFound.
                        if ((user.db_email != null) && (user.db_email.IndexOf("@") != (-1)))
                        {
                            SendEmail(prePlan, bldgInfo, user);
                            emailFound = true;
                        }
                    }
                }

                // The fallback copy goes to the acting application user only when not one linked
                // user had a usable address, including when the list is null or empty.
                if (!emailFound)
                {
                    SendAdminEmail(prePlan, bldgInfo, userId);
                }

                // Fire department admins are mailed after every approval that gets this far,
                // whether or not any commercial user was reached.
                SendFDEmail(prePlan, bldgInfo);
            }
            catch (Exception) { } //Not to worry - avoid error for now

            finally
            {
                comUserHandler = null;
            }
        }

        /// <summary>
        /// Expects a plan row for this building and the current year to exist already, such as one
        /// created by Approve, because the lookup result is used directly. Only the plan row is
        /// written; there is no transaction around the single update.
        /// </summary>
        public void ApproveCheck(BldgInfo bldgInfo, String notes, int userId)
        {
            //Do not update building. It should already have been updated during other steps

            bldgInfo.db_bldginfo_lastmod_dt = DateTime.Now;

            BldgPrePlanHandler prePlanHandler = new BldgPrePlanHandler();
            BldgPrePlan prePlan = prePlanHandler.GetBydb_bldginfo_bldg_IdYear(bldgInfo.db_bldginfo_bldg_Id, DateTime.Now.Year);
            // Unlike Approve, notes replace the stored text even when null, so calling with null
            // clears the plan's Notes.
            prePlan.Notes = notes;

            // This saves the new notes and sets the charge status on the same object that the
            // charge mails read next. The certificate link then depends only on whether
            // PrePlanStatus is already "A".
            SetBldgPrePlanChargeStatusToApproved(bldgInfo, prePlan);

            CommercialUsersHandler comUserHandler = null;

            try
            {
                comUserHandler = new CommercialUsersHandler();
                List<CommercialUsers> listComUsers = comUserHandler.GetListBydb_bldginfo_bldg_Id(prePlan.db_bldginfo_bldg_Id);

                bool emailFound = false;

                if (listComUsers != null && listComUsers.Count > 0)
                {
                    foreach (CommercialUsers user in listComUsers)
                    {
                        // Uses the same "@" test and send-attempt counting as Approve.
                        if ((user.db_email != null) && (user.db_email.IndexOf("@") != (-1)))
                        {
                            SendChargeEmail(prePlan, bldgInfo, user);
                            emailFound = true;
                        }
                    }
                }

                // No fire department mail is sent for a charge approval, only the fallback to the
                // acting user.
                if (!emailFound)
                {
                    SendChargeAdminEmail(prePlan, bldgInfo, userId);
                }
            }
            catch (Exception) { } //Not to worry - avoid error for now

            finally
            {
                comUserHandler = null;
            }
        }

        /// <summary>
        /// Returns "" when the building has no state id. Otherwise it returns the state name looked
        /// up by that id, and every mail body uses the result in its city and state line.
        /// </summary>
        public string db_bldginfo_stateLookup(BldgInfo item)
        {
            string stateValue = "";

            if (item.db_bldginfo_state.HasValue)
            {
                StateMasterHandler sh = new StateMasterHandler();
                StateMaster st = sh.GetBydb_state_id(item.db_bldginfo_state.Value);
                stateValue = st.db_state_name;
            }

            return stateValue;
        }

        #region "SendAdminEmail"
        /// <summary>
        /// Mails the acting application user a notice that the building's contact address is
        /// unknown, followed by a copy of the approval text. If no user is found for userId,
        /// nothing is sent. The copy leaves out the commercial user's name line and the UD
        /// parameter that SendEmail adds.
        /// </summary>
        private void SendAdminEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, int userId)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                AppUsersHandler appUserHandler = new AppUsersHandler();
                AppUsers appUser = appUserHandler.GetBydb_app_user_id(userId);

                if (appUser != null)
                {
                    mailHandler = new MailLogHandler();

                    String body;
                    body = "Email address is unknow for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                            + "Congratulations, your pre-plan for property address below, has been approved for the calendar year of "
                            + bldgPrePlan.Year.ToString() + " by the Westbrook Emergency Services \n \n"
                            + bldgInfo.db_bldginfo_bldg_name + " \n"
                            + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n"
                            + bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                    // The certificate link is added only when both status fields equal "A". In
                    // Approve the plan status is already "A" by this point, so the charge status
                    // decides, and a plan just created with "N" gets no link.
                    if ((bldgPrePlan.PrePlanChargeStatus.Equals("A") && bldgPrePlan.PrePlanStatus.Equals("A")))
                    {
                        body = body + "Please click link below to retrieve your certificate for this calendar year. \n" +
                            ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") +
                            "/PrePlan/" +
                            "LicensePrint.aspx?ID=" + bldgPrePlan.db_bldginfo_bldg_Id.ToString() + " \n" +
                            "You can print it / post it as needed. \n\n";
                    }

                    body = body + "At any time if you need to update your information within this calendar year, please do so,"
                            + " you will not be charged, and it will keep your information as up to date as possible. \n \n";

                    // The recipient is the acting user's own address, not the building contact's.
                    string to = appUser.db_app_user_email;

                    MailLog mailMsg = new MailLog();

                    mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailMsg.to = to;

                    mailMsg.subject = "BraraVex - Pre-Plan - Accepted - Unknown Email";
                    mailMsg.body = body;
                    mailHandler.SendMail(mailMsg);
                }
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }
        #endregion

        #region "SendEmail"
        /// <summary>
        /// Sends one approval mail to a single commercial user and is called once for each user
        /// with a usable address. The body adds the user's first and last name above the building
        /// name and address.
        /// </summary>
        private void SendEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                mailHandler = new MailLogHandler();

                String body;
                body = "Congratulations, your pre-plan for property address below, has been approved for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " by the Westbrook Emergency Services \n" +
                        comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                // This uses the same two-status condition as SendAdminEmail, so the first approval
                // of a newly created plan goes out without a link.
                if ((bldgPrePlan.PrePlanChargeStatus.Equals("A") && bldgPrePlan.PrePlanStatus.Equals("A")))
                {
                    // The link adds the commercial user's id as UD. For example, building 42 and
                    // user 7 give LicensePrint.aspx?ID=42&UD=7.
                    body = body + "Please click link below to retrieve your certificate for this calendar year. \n" +
                        ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") +
                        "/PrePlan/" +
                        "LicensePrint.aspx?ID=" + bldgPrePlan.db_bldginfo_bldg_Id.ToString() + "&UD=" + comUser.db_user_id.ToString() + " \n" +
                        "You can print it / post it as needed. \n\n";
                }

                body = body + "At any time if you need to update your information within this calendar year, please do so,"
                        + " you will not be charged, and it will keep your information as up to date as possible. \n \n";

                // db_email was checked by the caller to be non-null and to contain "@".
                string to = comUser.db_email;

                MailLog mailMsg = new MailLog();

                mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailMsg.to = to;

                mailMsg.subject = "BraraVex - Pre-Plan - Accepted";
                mailMsg.body = body;
                mailHandler.SendMail(mailMsg);
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }

        /// <summary>
        /// Builds the same layout as SendEmail but with payment wording and its own subject. It is
        /// called after ApproveCheck has set the charge status to "A", so the link appears whenever
        /// PrePlanStatus is also "A".
        /// </summary>
        private void SendChargeEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                mailHandler = new MailLogHandler();

                String body;
                body = "Congratulations, your pre-plan check payment for property address below, has been approved for the calendar year of "
                        + bldgPrePlan.Year.ToString() + " by the Westbrook Emergency Services \n" +
                        comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                // For a plan whose PrePlanStatus is still "S", the mail goes out without the
                // certificate link even though the payment was accepted.
                if ((bldgPrePlan.PrePlanChargeStatus.Equals("A") && bldgPrePlan.PrePlanStatus.Equals("A")))
                {
                    body = body + "Please click link below to retrieve your certificate for this calendar year. \n" +
                        ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") +
                        "/PrePlan/" +
                        "LicensePrint.aspx?ID=" + bldgPrePlan.db_bldginfo_bldg_Id.ToString() + "&UD=" + comUser.db_user_id.ToString() + " \n" +
                        "You can print it / post it as required. \n\n";
                }

                body = body + "At any time if you need to update your information within this calendar year, please do so,"
                        + " you will not be charged, and it will keep your information as up to date as possible. \n \n";

                string to = comUser.db_email;

                MailLog mailMsg = new MailLog();

                mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailMsg.to = to;

                mailMsg.subject = "BraraVex - Pre-Plan Payment - Accepted";
                mailMsg.body = body;
                mailHandler.SendMail(mailMsg);
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }

        /// <summary>
        /// This is the charge-approval counterpart of SendAdminEmail: a notice that the address is
        /// unknown plus a copy of the payment mail, sent to the acting application user. Nothing is
        /// sent if userId matches no user, and the link carries no UD parameter.
        /// </summary>
        private void SendChargeAdminEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo, int userId)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                AppUsersHandler appUserHandler = new AppUsersHandler();
                AppUsers appUser = appUserHandler.GetBydb_app_user_id(userId);

                if (appUser != null)
                {
                    mailHandler = new MailLogHandler();

                    String body;
                    // The body has no commercial user name line because no user with a usable
                    // address was found.
                    body = "Email address is unknown for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                            + "Congratulations, your pre-plan check payment for property address below, has been approved for the calendar year of "
                            + bldgPrePlan.Year.ToString() + " by the Westbrook Emergency Services \n \n" +
                            bldgInfo.db_bldginfo_bldg_name + " \n" +
                            bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                            bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                    if ((bldgPrePlan.PrePlanChargeStatus.Equals("A") && bldgPrePlan.PrePlanStatus.Equals("A")))
                    {
                        body = body + "Please click link below to retrieve your certificate for this calendar year. \n" +
                            ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") +
                            "/PrePlan/" +
                            "LicensePrint.aspx?ID=" + bldgPrePlan.db_bldginfo_bldg_Id.ToString() + " \n" +
                            "You can print it / post it as required. \n\n";
                    }

                    body = body + "At any time if you need to update your information within this calendar year, please do so,"
                            + " you will not be charged, and it will keep your information as up to date as possible. \n \n";

                    // Sent to the acting application user's address.
                    string to = appUser.db_app_user_email;

                    MailLog mailMsg = new MailLog();

                    mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailMsg.to = to;

                    mailMsg.subject = "BraraVex - Pre-Plan Payment - Accepted - Unknown Email";
                    mailMsg.body = body;
                    mailHandler.SendMail(mailMsg);
                }
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }
        #endregion

        #region "DB Function calls"
        /// <summary>
        /// Changes the passed plan object itself before saving it, so the caller's later mail steps
        /// read PrePlanStatus "A" from the same instance.
        /// </summary>
        private static void SetBldgPrePlanStatusToApproved(BldgInfo bldgInfo, BldgPrePlan bldgPrePlan)
        {
            BldgPrePlanHandler bldgPrePlanHandler = new BldgPrePlanHandler();
            bldgPrePlan.PrePlanStatus = "A";

            bldgPrePlan.db_lastmod_dt = DateTime.Now;

            bldgPrePlanHandler.Update(bldgPrePlan);
        }

        /// <summary>
        /// Changes the passed plan object and saves it; ApproveCheck's mails rely on seeing the new
        /// charge status on that same instance.
        /// </summary>
        private static void SetBldgPrePlanChargeStatusToApproved(BldgInfo bldgInfo, BldgPrePlan bldgPrePlan)
        {
            BldgPrePlanHandler bldgPrePlanHandler = new BldgPrePlanHandler();
            bldgPrePlan.PrePlanChargeStatus = "A";

            bldgPrePlan.db_lastmod_dt = DateTime.Now;

            bldgPrePlanHandler.Update(bldgPrePlan);
        }

        /// <summary>
        /// Removes the submitted copy of the building from six user-side tables, all keyed by the
        /// building id. Approve runs this inside its transaction after the move, so a failure here
        /// also undoes the copy into the approved tables.
        /// </summary>
        private static void DeleteFromUserTables(BldgInfo bldgInfo)
        {
            BldgInfoUserHandler bldgInfoHandler = new BldgInfoUserHandler();
            bldgInfoHandler.DeleteBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

            BldgInfoExtendedUserHandler bldgInfoExtendedHandler = new BldgInfoExtendedUserHandler();
            bldgInfoExtendedHandler.DeleteBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

            BldgDtlsUserHandler bldgDtlsHandler = new BldgDtlsUserHandler();
            bldgDtlsHandler.DeleteBydb_bldgDtls_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

            BldgDtlsExtendedUserHandler bldgDtlsExtendedHandler = new BldgDtlsExtendedUserHandler();
            bldgDtlsExtendedHandler.DeleteBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

            BldgLayoutUserHandler bldgHandler = new BldgLayoutUserHandler();
            bldgHandler.DeleteBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

            BldgAttachmentsUserHandler bldgAttachHandler = new BldgAttachmentsUserHandler();
            bldgAttachHandler.DeleteBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);
        }

        /// <summary>
        /// Each approved table gets an upsert keyed by building id: an existing row is updated and
        /// a missing one is inserted. Attachments are matched by db_bldginfo_sr_no instead.
        /// </summary>
        private static void MoveDataToApprovedTables(BldgInfo bldgInfo, BldgInfoExtended bldgInfoExtended, BldgDtls bldgDtls, BldgDtlsExtended bldgDtlsExtended,
                                        BldgLayout bldgLayout, Hashtable AllAttach)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            // The main building row is only updated, never inserted, so an approved row for this
            // building id must already exist.
            bldgInfoHandler.Update(bldgInfo);

            BldgInfoExtendedHandler bldgInfoExtendedHandler = new BldgInfoExtendedHandler();

            if (bldgInfoExtendedHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
            {
                bldgInfoExtendedHandler.Insert(bldgInfoExtended);
            }
            else
            {
                bldgInfoExtendedHandler.Update(bldgInfoExtended);
            }

            BldgDtlsHandler bldgDtlsHandler = new BldgDtlsHandler();

            if (bldgDtlsHandler.GetBydb_bldgDtls_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
            {
                bldgDtlsHandler.Insert(bldgDtls);
            }
            else
            {
                bldgDtlsHandler.Update(bldgDtls);
            }

            BldgDtlsExtendedHandler bldgDtlsExtendedHandler = new BldgDtlsExtendedHandler();

            if (bldgDtlsExtendedHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
            {
                bldgDtlsExtendedHandler.Insert(bldgDtlsExtended);
            }
            else
            {
                bldgDtlsExtendedHandler.Update(bldgDtlsExtended);
            }

            BldgLayoutHandler bldgLayoutHandler = new BldgLayoutHandler();

            if (bldgLayoutHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
            {
                bldgLayoutHandler.Insert(bldgLayout);
            }
            else
            {
                bldgLayoutHandler.Update(bldgLayout);
            }

            // These two handlers are shared across the loop, while the lookup handlers are created
            // again for each attachment.
            BldgAttachmentsHandler bldgAttachHandler = new BldgAttachmentsHandler();
            BldgAttachmentsExtendedHandler bldgAttachExtendedHandler = new BldgAttachmentsExtendedHandler();

            if (AllAttach != null)
            {
                foreach (var key in AllAttach.Keys)
                {
                    // A value that is not a BldgAttachments makes the cast throw, which aborts the
                    // surrounding transaction.
                    BldgAttachments bldgAttach = (BldgAttachments)AllAttach[key];
                    // The extended record is built from the attachment before the data lookup, so
                    // it does not depend on whether attachment data is found below.
                    BldgAttachmentsExtended bldgAttachExtended = new BldgAttachmentsExtended(bldgAttach);

                    if (bldgAttach != null)
                    {
                        bool dataFound = false;

                        BldgAttachmentsUserHandler bldgAttachUserHandler = new BldgAttachmentsUserHandler();

                        // The attachment data is taken from the user-side row with the same sr_no
                        // first. Failing that, it comes from the approved row already stored, such
                        // as an attachment approved earlier and not submitted again. In that case
                        // the approved row is rewritten with its own data.
                        BldgAttachments bldgAttachUser = bldgAttachUserHandler.GetBydb_bldginfo_sr_no(bldgAttach.db_bldginfo_sr_no);
                        if (bldgAttachUser != null)
                        {
                            bldgAttach.db_bldgAttach_data = bldgAttachUser.db_bldgAttach_data;
                            dataFound = true;
                        }
                        else
                        {
                            // This handler reads the same approved table that bldgAttachHandler
                            // writes, so the fallback finds only attachments approved before.
                            BldgAttachmentsHandler bldgAttachTempHandler = new BldgAttachmentsHandler();

                            BldgAttachments bldgAttachTemp = bldgAttachTempHandler.GetBydb_bldginfo_sr_no(bldgAttach.db_bldginfo_sr_no);
                            if (bldgAttachTemp != null)
                            {
                                bldgAttach.db_bldgAttach_data = bldgAttachTemp.db_bldgAttach_data;
                                dataFound = true;
                            }

                            bldgAttachTemp = null;
                            bldgAttachTempHandler = null;
                        }

                        bldgAttachUser = null;
                        bldgAttachUserHandler = null;

                        // When neither table holds the sr_no, the attachment row is not written at
                        // all, but its extended record below still is.
                        if (dataFound)
                        {
                            if (bldgAttachHandler.GetBydb_bldginfo_sr_no(bldgAttach.db_bldginfo_sr_no) == null)
                            {
                                bldgAttachHandler.Insert(bldgAttach);
                            }
                            else
                            {
                                bldgAttachHandler.Update(bldgAttach);
                            }
                        }

                        // The extended record is upserted by sr_no for every non-null attachment,
                        // whether or not data was found.
                        if (bldgAttachExtendedHandler.GetBydb_bldginfo_sr_no(bldgAttachExtended.db_bldginfo_sr_no) == null)
                        {
                            bldgAttachExtendedHandler.Insert(bldgAttachExtended);
                        }
                        else
                        {
                            bldgAttachExtendedHandler.Update(bldgAttachExtended);
                        }
                    }
                }
            }
        }
        #endregion

        #region "SendFDEmail"
        /// <summary>
        /// Sends the approval notice to the admins of the building's fire department. Their
        /// addresses are joined into a single recipient string, and the body includes the plan
        /// notes and a link to the site root.
        /// </summary>
        private void SendFDEmail(BldgPrePlan bldgPrePlan, BldgInfo bldgInfo)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;
            AppUsersHandler appUserHandler = null;

            try
            {
                mailHandler = new MailLogHandler();
                appUserHandler = new AppUsersHandler();

                String body;
                body = "Pre-plan for the property address below, was approved by the Westbrook Emergency Services for the calendar year of "
                        + bldgPrePlan.Year.ToString() + ".\n \n";

                // For a plan created in Approve with no notes passed in, this prints the
                // placeholder "Payment for: " plus the year.
                if (bldgPrePlan.Notes != null)
                {
                    body = body + bldgPrePlan.Notes + " \n\n";
                }

                body = body + bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                // Links to the site root built from the Protocol and Host settings, not to the
                // certificate page.
                body = body + "\n" + ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") +
                        "/ \n \n";

                string to = "";

                // Admins are looked up by the building's fire department id.
                List<string> fireAdminList = appUserHandler.GetFireFigterAdminEmails(bldgInfo.db_bldginfo_firedept_id);

                if (fireAdminList != null)
                {
                    // Addresses are joined with ";" and no trailing separator. For example,
                    // ["a@x", "b@y"] gives "a@x;b@y". A null or empty list leaves to as "", which
                    // is still passed to SendMail.
                    for (int i = 0; i < fireAdminList.Count; i++ )
                    {
                        if (to.Equals(""))
                        {
                            to = fireAdminList[i];
                        } else
                        {
                            to = to + ";" + fireAdminList[i];
                        }
                    }
                }

                MailLog mailMsg = new MailLog();

                mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailMsg.to = to;

                mailMsg.subject = "BraraVex Admin - Pre-Plan - Approved";
                mailMsg.body = body;
                mailHandler.SendMail(mailMsg);
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
                appUserHandler = null;
            }
        }
        #endregion

        #region "ApproveAddr"
        /// <summary>
        /// Activates the building address rather than a pre-plan. The approved-table update runs
        /// first with no transaction, and an exception from it reaches the caller before any mail
        /// is sent. No fire department mail is sent here.
        /// </summary>
        public void ApproveAddr(BldgInfo bldgInfo, String notes, int userId)
        {
            // These three fields are set on the shared object, so the approved row and the
            // user-side row get the same values.
            bldgInfo.db_bldginfo_lastmod_dt = DateTime.Now;
            bldgInfo.db_bldginfo_isactive = "Y";
            bldgInfo.db_bldginfo_status = "A";

            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            bldgInfoHandler.Update(bldgInfo);
            bldgInfoHandler = null;

            //Change in user table too
            try
            {
                // A failure to update the user-side copy is ignored, leaving the approved row
                // changed even if this update fails.
                BldgInfoUserHandler bldgInfoUserHandler = new BldgInfoUserHandler();
                bldgInfoUserHandler.Update(bldgInfo);
                bldgInfoUserHandler = null;
            }
            catch (Exception) { } //Not to worry - avoid error for now

            CommercialUsersHandler comUserHandler = null;

            // Uses the same pattern as Approve: mail each linked user whose db_email contains "@",
            // and fall back to the acting user when none has one.
            try
            {
                comUserHandler = new CommercialUsersHandler();
                List<CommercialUsers> listComUsers = comUserHandler.GetListBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id);

                bool emailFound = false;

                if (listComUsers != null && listComUsers.Count > 0)
                {
                    foreach (CommercialUsers user in listComUsers)
                    {
                        if ((user.db_email != null) && (user.db_email.IndexOf("@") != (-1)))
                        {
                            SendAddrEmail(notes, bldgInfo, user);
                            emailFound = true;
                        }
                    }
                }

                if (!emailFound)
                {
                    SendAddrAdminEmail(notes, bldgInfo, userId);
                }
            }
            catch (Exception) { } //Not to worry - avoid error for now

            finally
            {
                comUserHandler = null;
            }
        }

        /// <summary>
        /// Tells a commercial user that the address was approved and that the pre-plan can now be
        /// created. There is no plan or certificate link at this stage, and non-null notes are
        /// placed above the name and address.
        /// </summary>
        private void SendAddrEmail(String notes, BldgInfo bldgInfo, CommercialUsers comUser)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                mailHandler = new MailLogHandler();

                String body;
                body = "Property address below, was approved by the Westbrook Emergency Services. Please continue with creating preplan. \n\n\n";

                // Null notes are left out, but an empty string still adds a blank line pair.
                if (notes != null)
                {
                    body = body + notes + " \n\n";
                }

                body = body + comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                body = body + "Please contact Westbrook Emergency Services if you have any questions. \n\n";

                string to = comUser.db_email;

                MailLog mailMsg = new MailLog();

                mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                mailMsg.to = to;

                mailMsg.subject = "BraraVex - New Address - Approved";
                mailMsg.body = body;
                mailHandler.SendMail(mailMsg);
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }

        /// <summary>
        /// Sends the address-approval text with an unknown-address notice to the acting application
        /// user, leaving out the commercial user's name line. Nothing is sent if userId matches no
        /// user.
        /// </summary>
        private void SendAddrAdminEmail(String notes, BldgInfo bldgInfo, int userId)
        {
            MailMessage mail = null;
            MailLogHandler mailHandler = null;

            try
            {
                AppUsersHandler appUserHandler = new AppUsersHandler();
                AppUsers appUser = appUserHandler.GetBydb_app_user_id(userId);

                if (appUser != null)
                {
                    mailHandler = new MailLogHandler();

                    String body;
                    body = "Email address is unknown for user responsible for this building. Below is a copy of the email that should be send to the user.\n\n -------------------------------------------------------------------------------------- \n"
                            + "Property address below, was approved by the Westbrook Emergency Services. Please continue with creating preplan. \n\n\n";

                    if (notes != null)
                    {
                        body = body + notes + " \n\n";
                    }

                    body = body + bldgInfo.db_bldginfo_bldg_name + " \n" 
                            + bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" 
                            + bldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";

                    body = body + "Please contact Westbrook Emergency Services if you have any questions. \n\n";

                    // Sent to the acting application user's address, not to the building contact.
                    string to = appUser.db_app_user_email;

                    MailLog mailMsg = new MailLog();

                    mailMsg.from = ConfigurationSettings.AppSettings.Get("Sender");
                    mailMsg.to = to;

                    mailMsg.subject = "BraraVex - New Address - Approved - Unknown Email";
                    mailMsg.body = body;
                    mailHandler.SendMail(mailMsg);
                }
            }
            catch (Exception) { /* Ignore all errors for now */ }
            finally
            {
                mail = null;
                mailHandler = null;
            }
        }
        #endregion
    }
}
