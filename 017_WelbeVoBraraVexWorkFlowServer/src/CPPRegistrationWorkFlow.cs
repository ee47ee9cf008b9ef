/*
 * Registers commercial users and their buildings through the server handlers, and sends the mails
 * that go out about a registration. Each write method opens a TransactionScope with a two-minute
 * timeout, calls its handlers in a fixed order and calls Complete last, so an exception before
 * that leaves the transaction uncommitted when the scope is disposed. In AddNewLocationAndUser the
 * new user's id is read back by login name and then stamped on the building row and on every row
 * created after it. The read methods pass straight through to BldgInfoHandler, and the three Send
 * methods share one body layout and discard any exception.
 */
using System;
using System.Collections.Generic;
using Password;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    public class CPPRegistrationWorkFlow
    {
        /// <summary>
        /// Creates a building, its user, and the building's extended, details and layout rows in
        /// one transaction; comUsers.db_pwd is overwritten in place with the passEncrypted result,
        /// so the caller's object no longer holds the value it passed in.
        /// </summary>
        public void AddNewLocationAndUser(DataObject.Server.CommercialUsers comUsers, DataObject.Server.BldgInfo bldgInfo, DataObject.Server.BldgInfoExtended bldgInfoExtended)
        {
            System.Transactions.TransactionOptions scopeOptions = new System.Transactions.TransactionOptions();
            // TimeSpan(0, 2, 0) is hours, minutes, seconds, i.e. two minutes, after which the
            // transaction is aborted.
            scopeOptions.Timeout = new TimeSpan(0, 2, 0);

            // Required joins an ambient transaction if the caller already opened one; in that case
            // nothing commits until the outer scope completes too.
            using (System.Transactions.TransactionScope tScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, scopeOptions))
            {
                Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
                // The building row is written before the user exists, so its creator fields are
                // filled in by the second write further down.
                bldgInfoHandler.Insert(bldgInfo);

                PassBase64 pass = new PassBase64();
                comUsers.db_pwd = pass.passEncrypted(comUsers.db_pwd).ToString();
                Handler.Server.CommercialUsersHandler comUsersHandler = new Handler.Server.CommercialUsersHandler();
                comUsersHandler.Insert(comUsers);

                // The user's id comes from a query on login name rather than from comUsers; if the
                // lookup returns null, the next line throws and the scope is disposed without
                // Complete.
                DataObject.Server.CommercialUsers resultUser = comUsersHandler.GetBydb_loginName(comUsers.db_loginName);

                bldgInfo.db_bldginfo_created_by = resultUser.db_user_id;
                bldgInfo.db_bldginfo_lastmod_by = resultUser.db_user_id;
                // This is a second write to the same building row, needed because the creator id
                // only exists after the user insert.
                bldgInfoHandler.Update(bldgInfo);

                Handler.Server.BldgInfoExtendedHandler bldgInfoExtendedHandler = new Handler.Server.BldgInfoExtendedHandler();
                bldgInfoExtended.db_created_by = resultUser.db_user_id;
                bldgInfoExtended.db_lastmod_by = resultUser.db_user_id;
                // The extended row takes its fire department from the building, so both rows carry
                // the same department.
                bldgInfoExtended.db_firedept_id = bldgInfo.db_bldginfo_firedept_id;
                bldgInfoExtendedHandler.Insert(bldgInfoExtended);

                Handler.Server.BldgDtlsHandler bldgDtlsHandler = new Handler.Server.BldgDtlsHandler();
                DataObject.Server.BldgDtls bldgDtls = new DataObject.Server.BldgDtls();
                bldgDtls.db_bldgDtls_bldg_Id = bldgInfo.db_bldginfo_bldg_Id;
                // DateTime.Now is local time and is read separately for created and last-modified,
                // so the two stamps can differ by a few ticks.
                bldgDtls.db_bldgDtls_created_dt = DateTime.Now;
                // The creator ids are copied from bldgInfo, which already holds the new user id;
                // moving this block above that assignment would stamp the row with whatever
                // bldgInfo held on entry.
                bldgDtls.db_bldgDtls_created_by = bldgInfo.db_bldginfo_created_by;
                bldgDtls.db_bldgDtls_lastmod_dt = DateTime.Now;
                bldgDtls.db_bldgDtls_lastmod_by = bldgInfo.db_bldginfo_lastmod_by;
                bldgDtls.db_bldgDtls_firedept_id = bldgInfo.db_bldginfo_firedept_id;
                // The details row starts as active "Y", uploaded "Y" and status "A", the same
                // literals used for the layout row below.
                bldgDtls.db_bldgDtls_isactive = "Y";
                bldgDtls.db_bldgDtls_isuploaded = "Y";
                bldgDtls.db_bldgDtls_Status = "A";
                bldgDtlsHandler.Insert(bldgDtls);

                Handler.Server.BldgLayoutHandler bldgLayoutHandler = new Handler.Server.BldgLayoutHandler();
                DataObject.Server.BldgLayout bldgLayout = new DataObject.Server.BldgLayout();
                bldgLayout.db_bldginfo_bldg_Id = bldgInfo.db_bldginfo_bldg_Id;
                bldgLayout.db_bldg_layout_created_dt = DateTime.Now;
                bldgLayout.db_bldg_layout_created_by = bldgInfo.db_bldginfo_created_by;
                bldgLayout.db_bldg_layout_lastmod_dt = DateTime.Now;
                bldgLayout.db_bldg_layout_lastmod_by = bldgInfo.db_bldginfo_lastmod_by;
                bldgLayout.db_bldg_layout_firedept_id = bldgInfo.db_bldginfo_firedept_id;
                bldgLayout.db_bldg_layout_isactive = "Y";
                bldgLayout.db_bldg_layout_isuploaded = "Y";
                bldgLayout.db_bldg_layout_status = "A";
                bldgLayoutHandler.Insert(bldgLayout);

                // Complete is the last statement inside the scope; the commit itself happens when
                // the using block disposes the scope.
                tScope.Complete();
            }
        }

        /// <summary>
        /// Inserts one user in its own transaction, overwriting db_pwd as the location path does;
        /// the read-back by login name also runs inside the scope, so an exception from it also
        /// prevents the commit.
        /// </summary>
        public void AddNewUser(DataObject.Server.CommercialUsers comUsers)
        {
            System.Transactions.TransactionOptions scopeOptions = new System.Transactions.TransactionOptions();
            scopeOptions.Timeout = new TimeSpan(0, 2, 0);

            using (System.Transactions.TransactionScope tScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, scopeOptions))
            {

                PassBase64 pass = new PassBase64();
                comUsers.db_pwd = pass.passEncrypted(comUsers.db_pwd).ToString();
                Handler.Server.CommercialUsersHandler comUsersHandler = new Handler.Server.CommercialUsersHandler();
                comUsersHandler.Insert(comUsers);

                DataObject.Server.CommercialUsers resultUser = comUsersHandler.GetBydb_loginName(comUsers.db_loginName);

                tScope.Complete();
            }
        }

        public List<DataObject.Server.BldgInfo> GetPendingRegistrations(int fireDeptID)
        {
            Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
            return bldgInfoHandler.GetPendingRegistrations(fireDeptID);
        }

        /// <summary>
        /// Delegates to the overload with bldgInfo set to null; the handler decides what a null
        /// means.
        /// </summary>
        public List<DataObject.Server.BldgInfo> GetNotStartedPrePlans(int fireDeptID)
        {
            DataObject.Server.BldgInfo bldgInfo = null;
            return this.GetNotStartedPrePlans(fireDeptID, bldgInfo);
        }

        public List<DataObject.Server.BldgInfo> GetNotStartedPrePlans(int fireDeptID, DataObject.Server.BldgInfo bldgInfo)
        {
            Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
            return bldgInfoHandler.GetNotStartedPrePlans(fireDeptID, bldgInfo);
        }

        public List<DataObject.Server.BldgInfo> GetNotStartedPrePlansExp(int fireDeptID, DataObject.Server.BldgInfo bldgInfo)
        {
            Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
            return bldgInfoHandler.GetNotStartedPrePlansExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Updates the building, extended row and user in one scope; unlike the add path, no ids or
        /// audit fields are copied between the three objects, and each is written as passed.
        /// </summary>
        public void UpdateLocationAndUser(DataObject.Server.CommercialUsers comUsers, DataObject.Server.BldgInfo bldgInfo, DataObject.Server.BldgInfoExtended bldgInfoExtended)
        {
            System.Transactions.TransactionOptions scopeOptions = new System.Transactions.TransactionOptions();
            scopeOptions.Timeout = new TimeSpan(0, 2, 0);

            using (System.Transactions.TransactionScope tScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, scopeOptions))
            {
                Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
                bldgInfoHandler.Update(bldgInfo);

                Handler.Server.BldgInfoExtendedHandler bldgInfoExtendedHandler = new Handler.Server.BldgInfoExtendedHandler();
                bldgInfoExtendedHandler.Update(bldgInfoExtended);

                PassBase64 pass = new PassBase64();
                comUsers.db_pwd = pass.passEncrypted(comUsers.db_pwd).ToString();
                Handler.Server.CommercialUsersHandler comUsersHandler = new Handler.Server.CommercialUsersHandler();
                comUsersHandler.Update(comUsers);

                tScope.Complete();
            }
        }

        /// <summary>
        /// A single handler call is wrapped in a scope so that, under Required, it joins any
        /// transaction the caller already has open.
        /// </summary>
        public void UserUpdateNoPasssword(DataObject.Server.CommercialUsers comUsers)
        {
            System.Transactions.TransactionOptions scopeOptions = new System.Transactions.TransactionOptions();
            scopeOptions.Timeout = new TimeSpan(0, 2, 0);

            using (System.Transactions.TransactionScope tScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, scopeOptions))
            {
                Handler.Server.CommercialUsersHandler comUsersHandler = new Handler.Server.CommercialUsersHandler();
                comUsersHandler.UpdateNoPasssword(comUsers);
                tScope.Complete();
            }
        }

        /// <summary>
        /// Returns the state name for the building's state id, or an empty string when
        /// db_bldginfo_state is null.
        /// </summary>
        public string db_bldginfo_stateLookup(DataObject.Server.BldgInfo item)
        {
            string result = "";

            if (item.db_bldginfo_state != null)
            {
                Handler.Server.StateMasterHandler handler = new Handler.Server.StateMasterHandler();
                DataObject.Server.StateMaster stateMaster = handler.GetBydb_state_id((int)item.db_bldginfo_state);
                // If the handler returns null for an id with no matching record, this dereference
                // throws; inside the Send methods that exception is caught and no mail goes out.
                result = stateMaster.db_state_name;
            }

            return result;
        }

        /// <summary>
        /// Mails the user that the registration was denied; the body names the user and the
        /// building address.
        /// </summary>
        public void SendDenyEmail(DataObject.Server.BldgInfo bldgInfo, DataObject.Server.CommercialUsers comUser)
        {
            Handler.Server.MailLogHandler mailLogHandler;
            try
            {
                mailLogHandler = new Handler.Server.MailLogHandler();
                
                DataObject.Server.MailLog mailLog = new DataObject.Server.MailLog();
                // This layout is shared by all three Send methods: a name line, the building name,
                // the street address, then "city, state zip" and a blank line. For example, city
                // Springfield with zip 12345 gives "Springfield, <state name> 12345". Null fields
                // concatenate as empty strings.
                String body = "We are sorry. Your registraton was denied for: \n" +
                        comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                body = body + " \n";

                String to = comUser.db_email;
                // AppSettings.Get returns null when the Sender key is absent, so the mail then
                // carries a null sender and what happens is up to SendMail.
                mailLog.from = System.Configuration.ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                mailLog.subject = "BraraVex - Registration - Denied";
                mailLog.body = body;
                // SendMail runs inside the try, so any exception from the state lookup, the
                // settings or sending is discarded, and the caller cannot tell whether the mail
                // was sent.
                mailLogHandler.SendMail(mailLog);
            }
            catch (Exception)
            {}
            finally
            {
                mailLogHandler = null;
            }
        
        }

        /// <summary>
        /// Mails the user that the registration was approved, adding a login link built from
        /// settings.
        /// </summary>
        public void SendApprEmail(DataObject.Server.BldgInfo bldgInfo, DataObject.Server.CommercialUsers comUser)
        {
            Handler.Server.MailLogHandler mailLogHandler;
            try
            {
                mailLogHandler = new Handler.Server.MailLogHandler();

                DataObject.Server.MailLog mailLog = new DataObject.Server.MailLog();
                String body = "Congratulations. Your registraton was approved for: \n" +
                        comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                body = body + "Please use link below to login. \n";
                // The link is built as Protocol "://" Host "/"; a missing key adds an empty
                // string, so with only Host set the line reads "://host/".
                body = body + System.Configuration.ConfigurationSettings.AppSettings.Get("Protocol") + "://" + System.Configuration.ConfigurationSettings.AppSettings.Get("Host") + "/ \n \n";

                String to = comUser.db_email;
                mailLog.from = System.Configuration.ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                mailLog.subject = "BraraVex - Registration - Accepted";
                mailLog.body = body;
                mailLogHandler.SendMail(mailLog);
            }
            catch(Exception)
            {}
            finally
            {
                mailLogHandler = null;
            }
        }

        /// <summary>
        /// Acknowledges a new registration to the user; the body says a second mail follows on
        /// approval, which is the mail SendApprEmail builds.
        /// </summary>
        public void SendRegistEmail(DataObject.Server.BldgInfo bldgInfo, DataObject.Server.CommercialUsers comUser)
        {
            Handler.Server.MailLogHandler mailLogHandler;
            try
            {
                mailLogHandler = new Handler.Server.MailLogHandler();

                DataObject.Server.MailLog mailLog = new DataObject.Server.MailLog();
                String body = "We received new registraton for: \n" +
                        comUser.db_firstname + " " + comUser.db_lastname + " \n" +
                        bldgInfo.db_bldginfo_bldg_name + " \n" +
                        bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name + " \n" +
                        bldgInfo.db_bldginfo_city + ", " + db_bldginfo_stateLookup(bldgInfo) + " " + bldgInfo.db_bldginfo_zip_code + " \n \n";
                body = body + "You will receive another email once your registration is approved by fire deparment. \n \n";

                String to = comUser.db_email;
                mailLog.from = System.Configuration.ConfigurationSettings.AppSettings.Get("Sender");
                mailLog.to = to;
                mailLog.subject = "BraraVex - Registration";
                mailLog.body = body;
                mailLogHandler.SendMail(mailLog);
            }
            catch (Exception)
            { }
            finally
            {
                mailLogHandler = null;
            }
        }

    }
}
