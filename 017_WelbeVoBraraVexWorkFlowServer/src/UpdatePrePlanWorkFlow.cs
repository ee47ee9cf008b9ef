/*
 * Saves a building pre-plan submission and answers pre-plan list queries for a fire department.
 * Update stamps the commercial user and five building records with the current time and user id.
 * Inside one transaction it updates the user, inserts or updates each building record, and inserts
 * attachments read from staged files. It then moves the current year's pre-plan to a new status or
 * handles the zero-fee case, and mails the department's fire admins. Staged files are deleted only
 * after the scope ends without an exception. The query methods pass a fire department id and an
 * optional filter building straight to BldgInfoHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using System.Configuration;
using System.Transactions;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    /// <summary>
    /// Holds no fields, and every method creates the handlers it needs, so calls on one instance
    /// share no state.
    /// </summary>
    public class UpdatePrePlanWorkFlow
    {
        /// <summary>
        /// Takes the six records of one submission plus an optional table of attachments, and
        /// writes them in one transaction. Any handler exception skips the Complete call, so the
        /// scope rolls back every database write and the staged files are not deleted.
        /// </summary>
        public void Update(CommercialUsers comUser, BldgInfo bldgInfo, 
            BldgInfoExtended bldgInfoExtended, BldgDtls bldgDtls, BldgDtlsExtended bldgDtlsExtended,BldgLayout bldgLayout,
            Hashtable AllAttach)
        {
            TransactionOptions transOptions = new TransactionOptions();
            // Gives the whole scope two minutes, covering file reads, all inserts and updates, and
            // the mail call. A longer run aborts the transaction.
            transOptions.Timeout = new TimeSpan(0, 2, 0);

            // Each record gets its own DateTime.Now, so the stamps can differ by a few ticks. New
            // rows below copy their created date from these values, so created and last-modified
            // match on insert.
            comUser.db_lastmod_dt = DateTime.Now;
            bldgInfo.db_bldginfo_lastmod_dt = DateTime.Now;
            bldgInfoExtended.db_lastmod_dt = DateTime.Now;
            bldgDtls.db_bldgDtls_lastmod_dt = DateTime.Now;
            bldgDtlsExtended.db_lastmod_dt = DateTime.Now;
            bldgLayout.db_bldg_layout_lastmod_dt = DateTime.Now;

            // Only the building records get a last-modified-by value; the commercial user record
            // gets a time stamp only.
            bldgInfo.db_bldginfo_lastmod_by = comUser.db_user_id;
            bldgInfoExtended.db_lastmod_by = comUser.db_user_id;
            bldgDtls.db_bldgDtls_lastmod_by = comUser.db_user_id;
            bldgDtlsExtended.db_lastmod_by = comUser.db_user_id;
            bldgLayout.db_bldg_layout_lastmod_by = comUser.db_user_id;

            // Paths are collected inside the scope and used only after it is disposed.
            List<string> stagedFiles = new List<string>();

            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            // Disposing the scope without Complete rolls back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, transOptions))
            {
                CommercialUsersHandler objCommercialUsersHandler = new CommercialUsersHandler();
                // The commercial user is always updated and never inserted, so its row must
                // already exist.
                objCommercialUsersHandler.Update(comUser);

                BldgInfoUserHandler objBldgInfoHandler = new BldgInfoUserHandler();                                             
                // A null lookup means the building is new, so it is inserted. Unlike the other
                // records, it gets no active, uploaded or status flags before the insert.
                if (objBldgInfoHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
                {
                    objBldgInfoHandler.Insert(bldgInfo);
                }
                else
                {
                    objBldgInfoHandler.Update(bldgInfo);
                }

                BldgInfoExtendedUserHandler objBldgInfoExtendedHandler = new BldgInfoExtendedUserHandler();
                // The lookup uses bldgInfo's building id, not an id on bldgInfoExtended. The two
                // must name the same building for the insert-or-update choice to be correct.
                if (objBldgInfoExtendedHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
                {
                    // New extended rows start with active "Y", uploaded "Y" and status "A".
                    // Existing rows keep whatever flags the caller's object holds.
                    bldgInfoExtended.db_isactive = "Y";
                    bldgInfoExtended.db_isuploaded = "Y";
                    bldgInfoExtended.db_status = "A";
                    bldgInfoExtended.db_created_dt = bldgInfoExtended.db_lastmod_dt;
                    objBldgInfoExtendedHandler.Insert(bldgInfoExtended);
                }
                else
                {
                    objBldgInfoExtendedHandler.Update(bldgInfoExtended);
                }

                BldgDtlsUserHandler objBldgDtlsHandler = new BldgDtlsUserHandler();
                // The lookup uses bldgDtls' own building id field.
                if (objBldgDtlsHandler.GetBydb_bldgDtls_bldg_Id(bldgDtls.db_bldgDtls_bldg_Id) == null)
                {
                    // The same three default flags and the created date are set only on insert.
                    bldgDtls.db_bldgDtls_isactive = "Y";
                    bldgDtls.db_bldgDtls_isuploaded = "Y";
                    bldgDtls.db_bldgDtls_Status = "A";
                    bldgDtls.db_bldgDtls_created_dt = bldgDtls.db_bldgDtls_lastmod_dt;
                    objBldgDtlsHandler.Insert(bldgDtls);
                }
                else
                {
                    objBldgDtlsHandler.Update(bldgDtls);
                }

                BldgDtlsExtendedUserHandler objBldgDtlsExtendedHandler = new BldgDtlsExtendedUserHandler();
                // Like the extended building info, the existence check uses bldgInfo's building id
                // rather than a field of bldgDtlsExtended.
                if (objBldgDtlsExtendedHandler.GetBydb_bldginfo_bldg_Id(bldgInfo.db_bldginfo_bldg_Id) == null)
                {
                    bldgDtlsExtended.db_isactive = "Y";
                    bldgDtlsExtended.db_isuploaded = "Y";
                    bldgDtlsExtended.db_status = "A";
                    bldgDtlsExtended.db_created_dt = bldgDtlsExtended.db_lastmod_dt;
                    objBldgDtlsExtendedHandler.Insert(bldgDtlsExtended);
                }
                else
                {
                    objBldgDtlsExtendedHandler.Update(bldgDtlsExtended);
                }


                BldgLayoutUserHandler objBldgLayoutHandler = new BldgLayoutUserHandler();
                // The layout lookup uses the layout object's own db_bldginfo_bldg_Id.
                if (objBldgLayoutHandler.GetBydb_bldginfo_bldg_Id(bldgLayout.db_bldginfo_bldg_Id) == null)
                {
                    bldgLayout.db_bldg_layout_isactive = "Y";
                    bldgLayout.db_bldg_layout_isuploaded = "Y";
                    bldgLayout.db_bldg_layout_status = "A";
                    bldgLayout.db_bldg_layout_created_dt = bldgLayout.db_bldg_layout_lastmod_dt;
                    objBldgLayoutHandler.Insert(bldgLayout);
                }
                else
                {
                    objBldgLayoutHandler.Update(bldgLayout);
                }


                BldgAttachmentsUserHandler objBldgAttachmentsHandler = new BldgAttachmentsUserHandler();
                #region "Attachment Insertion"
                // A null table skips attachment handling, and the pre-plan and mail steps still
                // run.
                if (AllAttach != null)
                {

                    FileUploadHandler objFileUploadHandler = new FileUploadHandler();

                    int totAttach = AllAttach.Count;
                    // Hashtable keys come back in no set order, so attachments are inserted in an
                    // unpredictable order. Values must be BldgAttachments, or the cast throws and
                    // the transaction rolls back.
                    foreach (object akey in AllAttach.Keys)
                    {
                        BldgAttachments tmpAttachments = (BldgAttachments)AllAttach[akey];
                        // Entries that are null, or that have no document title, are skipped
                        // without error. Their staged files are not added to the delete list.
                        if (tmpAttachments != null && tmpAttachments.db_bldgAttach_doc_title != null)
                        {                           
                            // The file's bytes are stored in the record, so the row carries the
                            // content itself, not only the path.
                            byte[] myFile =  objFileUploadHandler.ReadFile(tmpAttachments.db_bldgAttach_file_path);
                            tmpAttachments.db_bldgAttach_data = myFile;
                            // Each attachment gets a fresh Guid, so the same file sent twice
                            // becomes two rows.
                            tmpAttachments.db_bldginfo_sr_no = Guid.NewGuid();
                            // Created and last-modified by and dates are both set to the
                            // submitting user and the current time, and the default flags match
                            // the other new rows.
                            tmpAttachments.db_bldgAttach_created_dt = DateTime.Now;
                            tmpAttachments.db_bldgAttach_lastmod_dt = DateTime.Now;
                            tmpAttachments.db_bldgAttach_created_by = comUser.db_user_id;
                            tmpAttachments.db_bldgAttach_lastmod_by = comUser.db_user_id;
                            tmpAttachments.db_bldgAttach_isactive = "Y";
                            tmpAttachments.db_bldgAttach_isuploaded = "Y";
                            tmpAttachments.db_bldgAttach_status = "A";
                            objBldgAttachmentsHandler.Insert(tmpAttachments);
                            // The staged file is remembered here and deleted only after the
                            // transaction has committed, so a rollback leaves it in place.
                            stagedFiles.Add(tmpAttachments.db_bldgAttach_file_path);
                        }
                    }
                }
                #endregion

                #region "Fire Dept Bldg Approval Logic"
                BldgPrePlanHandler objBldgPrePlanHandler = new BldgPrePlanHandler();
                // Looks up the pre-plan for this building and the current calendar year only. A
                // pre-plan from an earlier year counts as missing.
                BldgPrePlan objBldgPrePlan = objBldgPrePlanHandler.GetBydb_bldginfo_bldg_IdYear(bldgInfo.db_bldginfo_bldg_Id, DateTime.Now.Year);
                FireDeptConfigHandler objFireDeptConfigHandler = new FireDeptConfigHandler();
                // The fee configuration comes from the submitting user's fire department, not from
                // the building.
                FireDeptConfig objFireDeptConfig = objFireDeptConfigHandler.GetBydb_firedept_id(comUser.db_firedept_id);
                // With a pre-plan this year, its status may change. Without one, only the zero-fee
                // path below can act.
                if (objBldgPrePlan != null)
                {
                    if (objFireDeptConfig != null)
                    {
                        // The charge status is set on the object here, but it is saved only by the
                        // Update calls below. So it reaches the database only when PrePlanStatus
                        // is "A" or "D".
                        if (objFireDeptConfig.CppYearlyFee == 0)
                        {
                            objBldgPrePlan.PrePlanChargeStatus = "A";
                        }
                    }
                    // Status "A" becomes "M" and "D" becomes "S". Any other status leaves the row
                    // unwritten by this method.
                    if (objBldgPrePlan.PrePlanStatus == "A")
                    {
                        objBldgPrePlan.PrePlanStatus = "M";
                        objBldgPrePlan.db_lastmod_dt = DateTime.Now;
                        objBldgPrePlanHandler.Update(objBldgPrePlan);
                    }
                    else if (objBldgPrePlan.PrePlanStatus == "D")
                    {
                        objBldgPrePlan.PrePlanStatus = "S";
                        objBldgPrePlan.db_lastmod_dt = DateTime.Now;
                        objBldgPrePlanHandler.Update(objBldgPrePlan);
                    }
                }
                else
                {
                    // A missing config, or a non-zero yearly fee, leaves the building with no
                    // pre-plan record from this method.
                    if (objFireDeptConfig != null)
                    {
                        if (objFireDeptConfig.CppYearlyFee == 0)
                        {
                            PaymentProcess objPaymentProcess = new PaymentProcess();

                            // With a zero fee, the payment step gets the current year, the user
                            // and the building.
                            objPaymentProcess.ProcessZeroCharge(DateTime.Now.Year, comUser, bldgInfo);
                        }
                    }
                }
                #endregion

                // Mail is sent before Complete, so it goes out even though the commit has not
                // happened yet. SendEmail catches its own exceptions, so a mail failure cannot
                // roll back the saved data.
                SendEmail(comUser);
                // Complete marks the work to commit, and the commit happens when the using block
                // disposes the scope.
                ts.Complete();
            }

            // Staged files are removed only once the transaction has committed.
            if (stagedFiles.Count > 0)
            {
                // A new handler is used here because the attachment one is scoped inside the
                // transaction block.
                FileUploadHandler objStagedFileHandler = new FileUploadHandler();
                foreach (string stagedPath in stagedFiles)
                {
                    // Deletion runs once per inserted attachment path. A path listed twice in the
                    // table is deleted twice.
                    objStagedFileHandler.DeleteFile(stagedPath);
                }
            }
        }

        /// <summary>
        /// Returns the state name for the building's state id, or an empty string when the nullable
        /// id has no value. The id is resolved through StateMasterHandler.
        /// </summary>
        public string db_bldginfo_stateLookup(BldgInfo item)
        {
            string state = "";
            if (item.db_bldginfo_state.HasValue)
            {
                StateMasterHandler objStateMasterHandler = new StateMasterHandler();
                StateMaster objStateMaster = objStateMasterHandler.GetBydb_state_id(item.db_bldginfo_state.Value);
                // The name is read straight from the lookup result, so an id with no matching row
                // throws here.
                state = objStateMaster.db_state_name;
            }
            return state;
        }

        /// <summary>
        /// Builds a plain-text notice about the submission and sends it to every fire admin address
        /// of the user's department. A null user sends nothing, and any exception is caught and
        /// dropped.
        /// </summary>
        private void SendEmail(CommercialUsers objCommercialUsersDO)
        {
            try
            {
                if (objCommercialUsersDO != null)
                {
                    BldgInfoHandler objBldgInfoHandler = new BldgInfoHandler();
                    MailLogHandler objMailLogHandler = new MailLogHandler();
                    AppUsersHandler objAppUsersHandler = new AppUsersHandler();
                    
                    // The building is reloaded by the user's db_bldginfo_bldg_Id, not taken from
                    // the bldgInfo passed to Update. Inside the transaction, it sees the rows
                    // Update has just written.
                    BldgInfo objBldgInfo = objBldgInfoHandler.GetBydb_bldginfo_bldg_Id(objCommercialUsersDO.db_bldginfo_bldg_Id);

                    String bodyText =
                        "New preplan submitted: " + "\n" +
                        objCommercialUsersDO.db_firstname + " " + objCommercialUsersDO.db_lastname + "\n" +
                        objBldgInfo.db_bldginfo_bldg_name + "\n" +
                        objBldgInfo.db_bldginfo_addr_no + " " + objBldgInfo.db_bldginfo_street_name + "\n" +
                        objBldgInfo.db_bldginfo_city + ", " + this.db_bldginfo_stateLookup(objBldgInfo) + " " + objBldgInfo.db_bldginfo_zip_code + "\n\n" +
                        ConfigurationSettings.AppSettings.Get("Protocol") + "://" + ConfigurationSettings.AppSettings.Get("Host") + "/" + " " + "\n";

                    String to = "";
                    // Admin addresses are fetched for the user's fire department. A null list
                    // leaves the recipient string empty.
                    List<string> fireAdminEmails = objAppUsersHandler.GetFireFigterAdminEmails(objCommercialUsersDO.db_firedept_id);
                    if (fireAdminEmails != null)
                    {
                        for (int i = 0; i < fireAdminEmails.Count; i++)
                        {
                            // Joins the addresses with semicolons and no trailing separator. For
                            // example ["a@x", "b@x", "c@x"] gives "a@x;b@x;c@x".
                            if (to.Equals(""))
                            {
                                to = fireAdminEmails[i];
                            }
                            else
                            {
                                to = to + ";" + fireAdminEmails[i];
                            }
                        }
                    }

                    MailLog objMailDO = new MailLog();

                    // Sender comes from the Sender app setting read through
                    // ConfigurationSettings.AppSettings, and the subject is fixed.
                    objMailDO.from = ConfigurationSettings.AppSettings.Get("Sender");
                    objMailDO.to = to;
                    objMailDO.subject = "CPP New PrePlan";
                    objMailDO.body = bodyText;

                    // Sending goes through MailLogHandler with the MailLog record, which carries
                    // from, to, subject and body.
                    objMailLogHandler.SendMail(objMailDO);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                objCommercialUsersDO = null;
            }
        }

        #region "Query Logic"

        /// <summary>
        /// The one-argument query overloads pass a null building, which asks the handler for the
        /// department's list with no building filter.
        /// </summary>
        public List<BldgInfo> GetConflictingPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetConflictingPrePlans(fireDeptID, objBldgInfo);
        }


        /// <summary>
        /// Conflict lookup is done entirely by BldgInfoHandler.GetBldgConflicts, and the optional
        /// building narrows the query.
        /// </summary>
        public List<BldgInfo> GetConflictingPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetBldgConflicts(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetConflictingPrePlansDtl(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetConflictingPrePlansDtl(fireDeptID, objBldgInfo);
        }


        /// <summary>
        /// Detail form of the conflict list, passed unchanged to the handler method of the same
        /// name.
        /// </summary>
        public List<BldgInfo> GetConflictingPrePlansDtl(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetConflictingPrePlansDtl(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetTotalPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetTotalPrePlans(fireDeptID, objBldgInfo);
        }

       /// <summary>
       /// Passes a null building to the two-argument Exp overload further down.
       /// </summary>
       public List<BldgInfo> GetTotalPrePlansExp(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetTotalPrePlansExp(fireDeptID, objBldgInfo);
        }
 


        /// <summary>
        /// Total list for the department, delegated with the optional building filter.
        /// </summary>
        public List<BldgInfo> GetTotalPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetTotalPrePlans(fireDeptID, bldgInfo);
        }


        public List<BldgInfo> GetAllPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetAllPrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// The activeStr value is passed through untouched, and its meaning is set by the handler.
        /// </summary>
        public List<BldgInfo> GetAllPrePlansForPdf(int fireDeptID, BldgInfo bldgInfo,string activeStr)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetAllPrePlansForPdf(fireDeptID, bldgInfo,activeStr);
        }

        /// <summary>
        /// Returns the handler's count as a 16-bit integer, which holds at most 32767.
        /// </summary>
        public Int16 GetPrePlansCount(int fireDeptID, string activeStr)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetPrePlanCount(fireDeptID, activeStr);
        }

        public List<BldgInfo> GetTotalPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetTotalPrePlansExp(fireDeptID, bldgInfo);
        }
        

        public List<BldgInfo> GetConflictingPrePlansDtlExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetConflictingPrePlansDtlExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Pending, Approved and Completed non-Exp queries add the current calendar year to the
        /// handler call. Their Exp forms pass no year.
        /// </summary>
        public List<BldgInfo> GetPendingPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetPendingPrePlans(fireDeptID, objBldgInfo);
        }

        public List<BldgInfo> GetPendingPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            // DateTime.Now.Year is read on each call, so results change when the year rolls over.
            return bldgInfoHandler.GetPendingPrePlans(fireDeptID, DateTime.Now.Year, bldgInfo);
        }

        public List<BldgInfo> GetPendingPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetPendingPrePlansExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetApprovedPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetApprovedPrePlans(fireDeptID, objBldgInfo);
        }

        public List<BldgInfo> GetApprovedPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            // Approved list for the current year, with the same year rule as the pending query.
            return bldgInfoHandler.GetApprovedPrePlans(fireDeptID,DateTime.Now.Year, bldgInfo);
        }

        public List<BldgInfo> GetApprovedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetApprovedPrePlansExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Vacant and the following status lists each call one BldgInfoHandler method with the same
        /// department id and optional building.
        /// </summary>
        public List<BldgInfo> GetVacantPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetVacantPrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetVacantPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetVacantPrePlansExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Lists the department's buildings as the handler defines them for those without a
        /// commercial user, with the optional building filter.
        /// </summary>
        public List<BldgInfo> GetBuildingsWithoutCommUser(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetBuildingsWithoutCommUser(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetInactivePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetInactivePrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetInactivePrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetInactivePrePlansExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// New-address queries follow the same pass-through pattern, with an Exp form beside the
        /// plain one.
        /// </summary>
        public List<BldgInfo> GetNewAddresses(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetNewAddresses(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetNewAddressesExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetNewAddressesExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetActivePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetActivePrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetActivePrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetActivePrePlansExp(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// Passes null straight to the two-argument overload instead of a typed local, and the call
        /// resolves the same.
        /// </summary>
        public List<BldgInfo> GetUniqueAddr(int fireDeptID)
        {
            return GetUniqueAddr(fireDeptID, null);
        }


        public List<BldgInfo> GetUniqueAddr(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetUniqueAddr(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetUniquePrePlans(int fireDeptID )
        {
            return GetUniquePrePlans(fireDeptID, null);
        }

        public List<BldgInfo> GetUniquePrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetUniquePrePlans(fireDeptID, bldgInfo);
        }

        /// <summary>
        /// The one-argument active-list overloads sit here apart from their two-argument forms, but
        /// delegate the same way.
        /// </summary>
        public List<BldgInfo> GetActivePrePlans(int fireDeptID)
        {
            return GetActivePrePlans(fireDeptID, null);
        }

        public List<BldgInfo> GetActivePrePlansExp(int fireDeptID)
        {
            return GetActivePrePlansExp(fireDeptID, null);
        }

        public List<BldgInfo> GetCompletedPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetCompletedPrePlans(fireDeptID, objBldgInfo);
        }

        public List<BldgInfo> GetCompletedPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            // Completed list for the current calendar year, following the same year rule as
            // pending and approved.
            return bldgInfoHandler.GetCompletedPrePlans(fireDeptID, DateTime.Now.Year, bldgInfo);
        }

        public List<BldgInfo> GetCompletedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetCompletedPrePlansExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetDeniedPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetDeniedPrePlans(fireDeptID, objBldgInfo);
        }

        /// <summary>
        /// The denied list passes no year, unlike pending, approved and completed.
        /// </summary>
        public List<BldgInfo> GetDeniedPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetDeniedPrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetDeniedPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetDeniedPrePlansExp(fireDeptID, bldgInfo);
        }


        public List<BldgInfo> GetNotPaidPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetNotPaidPrePlans(fireDeptID, objBldgInfo);
        }

        /// <summary>
        /// The not-paid list is delegated with the optional building and no year.
        /// </summary>
        public List<BldgInfo> GetNotPaidPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetNotPaidPrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetNotPaidPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetNotPaidPrePlansExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetCheckPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetCheckPrePlans(fireDeptID, objBldgInfo);
        }


        /// <summary>
        /// The check and check-approved lists and their Exp forms each delegate to the matching
        /// BldgInfoHandler method.
        /// </summary>
        public List<BldgInfo> GetCheckPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetCheckPrePlans(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetCheckPrePlansExp(int fireDeptID, BldgInfo  bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetCheckPrePlansExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetCheckApprPrePlansExp(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetCheckApprPrePlansExp(fireDeptID, bldgInfo);
        }

        public List<BldgInfo> GetCheckApprPrePlans(int fireDeptID)
        {
            BldgInfo objBldgInfo = null;
            return GetCheckApprPrePlans(fireDeptID, objBldgInfo);
        }

        /// <summary>
        /// The check-approved list is delegated the same way, with no year.
        /// </summary>
        public List<BldgInfo> GetCheckApprPrePlans(int fireDeptID, BldgInfo bldgInfo)
        {
            BldgInfoHandler bldgInfoHandler = new BldgInfoHandler();
            return bldgInfoHandler.GetCheckApprPrePlans(fireDeptID, bldgInfo);
        }

        #endregion

    }
}
