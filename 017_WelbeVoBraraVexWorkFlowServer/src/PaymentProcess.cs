/*
 * Records yearly pre-plan payments for a building, by card, check, invoice or zero charge, and
 * works out the fees owed for past years left unpaid. A caller can run calculateLateFee first,
 * read the unpaid years from getLateFeeYears, and pass them as lateYears to a Process method. Card
 * payments are posted as a form to the configured gateway URL and are stored only when the
 * pipe-delimited reply reports success; the other payment methods store their records directly.
 * Each Process method upserts one BldgPrePlan row per year through BldgPrePlanHandler. Its results
 * stay in instance fields, read through the properties, and the next call overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using System.Net;
using System.IO;
using System.Configuration;
using System.Security.Cryptography;
using WelbeVo.Utility;
using log4net;
using WelbeVo.BraraVex.WorkFlow.Server;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    public class PaymentProcess
    {
        private static readonly ILog logger =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Unpaid years found by the latest calculateLateFee call; null until that method has run.
        /// </summary>
        private List<int> lateFeeYears;
        /// <summary>
        /// Record built by the latest Process call and exposed by BuildingPrePlan; the same object
        /// is reused to write every late year.
        /// </summary>
        BldgPrePlan bldgPrePlan = null;
        /// <summary>
        /// Loaded once in the static constructor and shared by all instances.
        /// </summary>
        private static PaymentConfig config = null;
        private string fireDeptName = "";
        /// <summary>
        /// Set only by ProcessCard, from the fourth field of a gateway reply that has enough
        /// fields.
        /// </summary>
        private string responseReasonText = "";

        /// <summary>
        /// Runs once, before the type is first used, so config is ready before any ProcessCard call
        /// builds its post.
        /// </summary>
        static PaymentProcess()
        {
            config = WelbeVo.Utility.ConfigurationManager.GetConfigSectionAsType<PaymentConfig>("PaymentProcess/PaymentConfig");
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// Returns the list built by the last calculateLateFee call; each call to that method
        /// replaces it with a new list.
        /// </summary>
        public List<int> getLateFeeYears()
        {
            return lateFeeYears;
        }

        /// <summary>
        /// Sums a fee for each past year, from CppStartYear up to the year before the current one,
        /// that has no active payment and no exemption. Example: start year Y-3, lateFeeYearly 25,
        /// cppYearlyFee 50, AddCheckFee 5, with Y-2 and Y-1 unpaid and checkFl true gives 2 × (25 +
        /// 50 + 5) = 160, and lateFeeYears becomes [Y-2, Y-1]. The result is 0, with an empty list,
        /// when both yearly fees are 0 or less.
        /// </summary>
        public decimal calculateLateFee(CommercialUsers commercialUser, BldgInfo bldgInfo, bool checkFl)
        {
            decimal lateFeeAmount = 0;
            lateFeeYears = new List<int>();
            FireDeptConfigHandler fdConHandler = new FireDeptConfigHandler();
            FireDeptConfig fireDeptConfig = fdConHandler.GetBydb_firedept_id(commercialUser.db_firedept_id);

            decimal lateFeeYearly = fireDeptConfig.AddLateYearlyFee.Value;
            decimal cppYearlyFee = fireDeptConfig.CppYearlyFee.Value;
            if (lateFeeYearly > 0 || cppYearlyFee > 0)
            {
                // If the program starts this year or later, there is no past year to charge.
                if (fireDeptConfig.CppStartYear < DateTime.Now.Year)
                {
                    // A building created in the current year owes nothing for earlier years.
                    if (bldgInfo.db_bldginfo_created_dt.Year < DateTime.Now.Year)
                    {
                        BldgPrePlanExceptionHandler exceptionHandler = new BldgPrePlanExceptionHandler();
                        BldgPrePlanHandler handler = new BldgPrePlanHandler();
                        for (int i = fireDeptConfig.CppStartYear; i < DateTime.Now.Year; i++)
                        {
                            // A year counts as paid when a record exists for it with charge status
                            // "A".
                            BldgPrePlan prePlan = handler.GetByIdYearChargeStaus(bldgInfo.db_bldginfo_bldg_Id, i, "A");
                            if (prePlan == null)
                            {
                                BldgPrePlanException exception = exceptionHandler.GetByIdYear(bldgInfo.db_bldginfo_bldg_Id, i);
                                // An exception record exempts the year only when its flag is set
                                // to something other than "N".
                                if (exception == null || exception.ExeptFlag == null || exception.ExeptFlag.Equals("N"))
                                {
                                    lateFeeYears.Add(i);
                                    // Paying by check adds AddCheckFee once for each late year,
                                    // not once for the whole total.
                                    if (checkFl)
                                    {
                                        lateFeeAmount = lateFeeAmount + lateFeeYearly + cppYearlyFee + fireDeptConfig.AddCheckFee.Value;
                                    }
                                    else
                                    {
                                        lateFeeAmount = lateFeeAmount + lateFeeYearly + cppYearlyFee;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return lateFeeAmount;
        }

        /// <summary>
        /// Charges the card through the gateway and returns true only when the reply's first field
        /// is "1". On success it upserts the record for paymentForYear and a zero-amount record for
        /// each year in lateYears. On failure it logs the reply codes and writes nothing.
        /// </summary>
        public bool ProcessCard(decimal amount, string creditCardNumber, int expireMonth, int expireYear, string holderName, int creditCardCVCode, int paymentForYear
                                , string billingAddress, string billingCity, string billingState, string billingZipCode, CommercialUsers commercialUser, BldgInfo bldgInfo, string notes, List<int> lateYears)
        {
            bool status = false;

            //Break up the first and last name
            string firstName = "";
            string lastName = "";
            // The last space splits the name, so "Mary Ann Smith" gives first name "Mary Ann" and
            // last name "Smith"; a name with no space fills both parts.
            int spaceIndex = holderName.LastIndexOf(' ');
            if (spaceIndex != -1)
            {
                firstName = holderName.Substring(0, spaceIndex);
                lastName = holderName.Substring(spaceIndex + 1);
            }
            else
            {
                //No spaces found therefore put the name in both the first and the last name
                firstName = holderName;
                lastName = holderName;
            }

            fireDeptName = GetFireDepartmentName(commercialUser.db_firedept_id);
            string returnString = "";
            // The format specifiers shape the fields: amount 12.5 becomes "12.50", expiry month 3
            // becomes "03" followed by the year padded to four digits, and card code 7 becomes
            // "007".
            string post_format = "x_login={0}&x_tran_key={1}&x_method=CC&x_type=AUTH_CAPTURE&x_amount={2:#0.00}&x_duplicate_window=900&x_delim_data=TRUE&x_delim_char=|&x_relay_response=FALSE&x_card_num={3}&x_exp_date={4:00}{5:0000}&x_version=3.1&x_card_code={6:000}&x_description={7}&x_zip={8}&x_test_request={9}&x_first_name={10}&x_last_name={11}&x_address={12}&x_city={13}&x_state={14}&x_company={15}&x_cust_id={16}&x_email={17}";
            // InvoiceDescription is itself a format string that receives the fire department name
            // as {0} and the notes as {1}. The company field comes from GetCorpName and the
            // customer id comes from the user id.
            string post_values = string.Format(post_format
                , config.Login, config.TransactionKey, amount, creditCardNumber, expireMonth, expireYear, creditCardCVCode
                , string.Format(config.InvoiceDescription, fireDeptName, notes)
                , billingZipCode, config.TestRequest, firstName, lastName, billingAddress, billingCity, billingState, GetCorpName(bldgInfo.db_bldginfo_bldg_Id), commercialUser.db_user_id.ToString() ?? "", commercialUser.db_email);

            StreamWriter myWriter = null;

            HttpWebRequest objRequest = (HttpWebRequest) System.Net.WebRequest.Create(config.Url);
            objRequest.Method = "POST";
            objRequest.ContentLength = post_values.Length;
            objRequest.ContentType = "application/x-www-form-urlencoded";

            // A failure while writing the body is only logged; the method still goes on to
            // GetResponse.
            try
            {
                myWriter = new StreamWriter(objRequest.GetRequestStream());
                myWriter.Write(post_values);
            }
            catch (Exception e)
            {
                logger.Error("Error posting credit card transaction to " + objRequest.RequestUri.ToString(), e);
            }
            finally
            {
                if (myWriter != null)
                    myWriter.Close();
            }

            HttpWebResponse objResponse = (HttpWebResponse) objRequest.GetResponse();
            using (StreamReader sr = new StreamReader(objResponse.GetResponseStream()))
            {
                returnString = sr.ReadToEnd();
                sr.Close();

            }

            if (returnString != null && returnString.Length > 0)
            {
                // The reply is a list of fields separated by '|': field 0 is the response code, 1
                // the sub code, 2 the reason code, 3 the reason text, 4 the authorization code and
                // 6 the transaction id.
                string[] results = returnString.Split('|');
                // More than seven fields are needed because index 6 is read on success. A shorter
                // or empty reply leaves status false and logs nothing.
                if (results != null && results.Length > 7)
                {
                    responseReasonText = results[3];
                    if (results[0] == "1")
                    {
                        status = true;

                        bldgPrePlan = new BldgPrePlan();
                        bldgPrePlan.db_bldginfo_bldg_Id = commercialUser.db_bldginfo_bldg_Id;
                        bldgPrePlan.Year = paymentForYear;
                        bldgPrePlan.Amount = amount;
                        bldgPrePlan.AuthorizationCode = results[4];
                        bldgPrePlan.TransactionId = results[6];
                        // Only the last four card digits are stored, so creditCardNumber must have
                        // at least four characters.
                        bldgPrePlan.CreditCardLastFour = creditCardNumber.Substring(creditCardNumber.Length - 4, 4);
                        bldgPrePlan.HolderName = holderName;
                        bldgPrePlan.BillingAddress = billingAddress;
                        bldgPrePlan.BillingCity = billingCity;
                        bldgPrePlan.BillingState = billingState;
                        bldgPrePlan.BillingZipCode = billingZipCode;
                        bldgPrePlan.db_created_dt = DateTime.Now;
                        bldgPrePlan.db_created_by = commercialUser.db_user_id;
                        bldgPrePlan.db_lastmod_dt = DateTime.Now;
                        bldgPrePlan.db_lastmod_by = commercialUser.db_user_id;
                        bldgPrePlan.db_isactive = "Y";
                        bldgPrePlan.db_isuploaded = "Y";
                        bldgPrePlan.db_status = "A";
                        // New card payments start with PrePlanStatus "S" and charge status "A";
                        // calculateLateFee treats "A" as paid.
                        bldgPrePlan.PrePlanStatus = "S";
                        bldgPrePlan.PrePlanChargeStatus = "A";
                        bldgPrePlan.Notes = notes;

                        BldgPrePlanHandler bldgHandler = new BldgPrePlanHandler();
                        // Upsert on building and year: insert when no row exists, otherwise update
                        // the row.
                        BldgPrePlan bldgPrePlanDb =
                            bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id, bldgPrePlan.Year);
                        if (bldgPrePlanDb == null)
                            bldgHandler.Insert(bldgPrePlan);
                        else
                        {
                            // An existing row's PrePlanStatus of "A" is kept instead of being
                            // replaced by "S". Because the object is reused, it also stays "A" for
                            // the later late-year writes.
                            if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                                bldgPrePlan.PrePlanStatus = "A";

                            bldgHandler.Update(bldgPrePlan);
                        }
                        // Each late year is written with amount 0 and a "Paid in" note, so the
                        // whole charge stays on the paymentForYear row.
                        if (lateYears != null)
                        {
                            for (int i = 0; i < lateYears.Count; i++)
                            {
                                bldgPrePlan.Year = lateYears[i];
                                bldgPrePlan.Notes = "Paid in " + DateTime.Now.Year.ToString() + ".";
                                bldgPrePlan.Amount = 0;
                                bldgPrePlanDb = bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id,
                                                                                         bldgPrePlan.Year);
                                if (bldgPrePlanDb == null)
                                    bldgHandler.Insert(bldgPrePlan);
                                else
                                {
                                    if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                                        bldgPrePlan.PrePlanStatus = "A";

                                    bldgHandler.Update(bldgPrePlan);
                                }
                            }
                        }

                        // Year, Notes and Amount are put back so BuildingPrePlan describes the
                        // main payment after the loop.
                        bldgPrePlan.Year = paymentForYear;
                        bldgPrePlan.Notes = notes;
                        bldgPrePlan.Amount = amount;
                    }
                    else
                    {
                        // A declined or failed charge is logged with the reply codes; nothing is
                        // stored and the method returns false.
                        logger.Error("Error returned from credit card transaction (BldgId=" +
                                     commercialUser.db_bldginfo_bldg_Id.ToString() + ";CardHolderName=" + holderName +
                                     ";ResponseCode=" + results[0] + ";ResponseSubCode=" + results[1] +
                                     ";ResponseReasonCode=" + results[2] + ";ResponseReasonText=" + responseReasonText +
                                     ")");
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Returns null when no fire department matches the id.
        /// </summary>
        private string GetFireDepartmentName(int fireDeptId)
        {
            string firedeptName = null;
            FireDeptMasterHandler fdmHandler = new FireDeptMasterHandler();
            FireDeptMaster fd = fdmHandler.GetBydb_firedept_id(fireDeptId);
            if (fd != null)
            {
                firedeptName = fd.db_firedept_name;
            }
            return firedeptName;
        }

        /// <summary>
        /// Uses the extended corporate name first, then the building name, and "Not Found" when
        /// both are missing or empty.
        /// </summary>
        private string GetCorpName(Guid bldgId)
        {
            String corpName = null;
            BldgInfoHandler bldgHandler = new BldgInfoHandler();
            BldgInfoExtendedHandler bldgExtHandler = new BldgInfoExtendedHandler();
            BldgInfoExtended bldgExt = bldgExtHandler.GetBydb_bldginfo_bldg_Id(bldgId);
            BldgInfo bldg = bldgHandler.GetBydb_bldginfo_bldg_Id(bldgId);
            if (bldgExt != null)
                corpName = bldgExt.CorpName;

            //use building nme if corp name not available
            if (corpName == null || corpName.Equals(""))
            {
                if (bldg != null)
                    corpName = bldg.db_bldginfo_bldg_name;
            }

            if (corpName == null || corpName.Equals(""))
                corpName = "Not Found";

            return corpName;
        }

        /// <summary>
        /// Records a check payment without any outside call, so it returns true unless a handler
        /// throws. The main year is stored with charge status "C" and each late year with "A".
        /// </summary>
        public bool ProcessCheck(decimal amount, string checkNumber, string holderName, int paymentForYear
            , string billingAddress, string billingCity, string billingState, string billingZipCode, CommercialUsers commercialUser, BldgInfo bldgInfo, string notes, List<int> lateYears)
        {
            bool status = false;

            //Break up the first and last name
            int spaceIndex = holderName.LastIndexOf(' ');
            string firstName = null;
            string lastName = null;
            // Unlike ProcessCard, a name with no space leaves the first name empty.
            if (spaceIndex != -1)
            {
                firstName = holderName.Substring(0, spaceIndex);
                lastName = holderName.Substring(spaceIndex + 1);
            }
            else
            {
                //No spaces found therefore just put the name in the last name only
                firstName = "";
                lastName = holderName;
            }
            fireDeptName = GetFireDepartmentName(commercialUser.db_firedept_id);
            status = true;
            bldgPrePlan = new BldgPrePlan();
            bldgPrePlan.db_bldginfo_bldg_Id = commercialUser.db_bldginfo_bldg_Id;
            bldgPrePlan.Year = paymentForYear;
            bldgPrePlan.Amount = amount;
            bldgPrePlan.AuthorizationCode = null;
            // No gateway issues an id for checks, so a random 12-letter uppercase id is stored as
            // the transaction id.
            bldgPrePlan.TransactionId = RandomString(12, false);
            bldgPrePlan.CreditCardLastFour = null;
            bldgPrePlan.CheckNumber = checkNumber;
            bldgPrePlan.HolderName = holderName;
            bldgPrePlan.BillingAddress = billingAddress;
            bldgPrePlan.BillingCity = billingCity;
            bldgPrePlan.BillingState = billingState;
            bldgPrePlan.BillingZipCode = billingZipCode;
            bldgPrePlan.db_created_dt = DateTime.Now;
            bldgPrePlan.db_created_by = commercialUser.db_user_id;
            bldgPrePlan.db_lastmod_dt = DateTime.Now;
            bldgPrePlan.db_lastmod_by = commercialUser.db_user_id;
            bldgPrePlan.db_isactive = "Y";
            bldgPrePlan.db_isuploaded = "Y";
            bldgPrePlan.db_status = "A";
            bldgPrePlan.PrePlanStatus = "S";
            bldgPrePlan.PrePlanChargeStatus = "C";
            bldgPrePlan.Notes = notes;

            BldgPrePlanHandler bldgHandler = new BldgPrePlanHandler();
            BldgPrePlan bldgPrePlanDb =
                bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id, bldgPrePlan.Year);
            if (bldgPrePlanDb == null)
                bldgHandler.Insert(bldgPrePlan);
            else
            {
                if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                    bldgPrePlan.PrePlanStatus = "A";

                bldgHandler.Update(bldgPrePlan);
            }

            if (lateYears != null)
            {
                for (int i = 0; i < lateYears.Count; i++)
                {
                    bldgPrePlan.Year = lateYears[i];
                    bldgPrePlan.Notes = "Paid in " + DateTime.Now.Year.ToString() + ".";
                    bldgPrePlan.Amount = 0;
                    // Late years get charge status "A" so that calculateLateFee sees them as paid.
                    // This value is not reset after the loop, so BuildingPrePlan keeps "A" when
                    // lateYears is not empty.
                    bldgPrePlan.PrePlanChargeStatus = "A";
                    bldgPrePlanDb = bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id,
                                                                             bldgPrePlan.Year);
                    if (bldgPrePlanDb == null)
                        bldgHandler.Insert(bldgPrePlan);
                    else
                    {
                        if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                            bldgPrePlan.PrePlanStatus = "A";

                        bldgHandler.Update(bldgPrePlan);
                    }
                }
            }

            bldgPrePlan.Year = paymentForYear;
            bldgPrePlan.Notes = notes;
            bldgPrePlan.Amount = amount;

            return status;
        }

        /// <summary>
        /// Records a free pre-plan for one year from the user's and building's own details, then
        /// emails the department's admins. It handles no late years and always returns true, unless
        /// a handler throws.
        /// </summary>
        public bool ProcessZeroCharge(int paymentForYear, CommercialUsers commercialUser, BldgInfo bldgInfo)
        {
            bool status = false;
            fireDeptName = GetFireDepartmentName(commercialUser.db_firedept_id);
            bldgPrePlan = new BldgPrePlan();
            bldgPrePlan.db_bldginfo_bldg_Id = commercialUser.db_bldginfo_bldg_Id;
            bldgPrePlan.Year = paymentForYear;
            bldgPrePlan.Amount = 0.00m;
            bldgPrePlan.AuthorizationCode = null;
            bldgPrePlan.TransactionId = RandomString(12, false);
            bldgPrePlan.CreditCardLastFour = null;
            // "0000" is stored as the check number for zero-charge records.
            bldgPrePlan.CheckNumber = "0000";
            bldgPrePlan.HolderName = commercialUser.db_firstname + " " + commercialUser.db_lastname;
            // The billing fields come from the building's street address, not from caller input.
            bldgPrePlan.BillingAddress = bldgInfo.db_bldginfo_addr_no + " " + bldgInfo.db_bldginfo_street_name;
            bldgPrePlan.BillingCity = bldgInfo.db_bldginfo_city;
            bldgPrePlan.BillingState = Convert.ToString(bldgInfo.db_bldginfo_state);
            bldgPrePlan.BillingZipCode = bldgInfo.db_bldginfo_zip_code;
            bldgPrePlan.db_created_dt = DateTime.Now;
            bldgPrePlan.db_created_by = commercialUser.db_user_id;
            bldgPrePlan.db_lastmod_dt = DateTime.Now;
            bldgPrePlan.db_lastmod_by = commercialUser.db_user_id;
            bldgPrePlan.db_isactive = "Y";
            bldgPrePlan.db_isuploaded = "Y";
            bldgPrePlan.db_status = "A";
            bldgPrePlan.PrePlanStatus = "S";
            bldgPrePlan.PrePlanChargeStatus = "A";

            BldgPrePlanHandler bldgHandler = new BldgPrePlanHandler();
            BldgPrePlan bldgPrePlanDb =
                bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id, bldgPrePlan.Year);
            if (bldgPrePlanDb == null)
                bldgHandler.Insert(bldgPrePlan);
            else
            {
                if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                    bldgPrePlan.PrePlanStatus = "A";

                bldgHandler.Update(bldgPrePlan);
            }

            // SendEmail catches and logs its own exceptions, so a mail failure does not change the
            // result.
            SendEmail(commercialUser);

            status = true;

            return status;
        }

        /// <summary>
        /// Records an invoiced payment like ProcessCheck, but with charge status "I" and holder
        /// name "INVOICE".
        /// </summary>
        public bool ProcessInvoice(decimal amount, string checkNumber, string po, int paymentForYear
            , string billingAddress, string billingCity, string billingState, string billingZipCode, CommercialUsers commercialUser, BldgInfo bldgInfo, string notes, List<int> lateYears)
        {
            bool status = false;

            fireDeptName = GetFireDepartmentName(commercialUser.db_firedept_id);
            status = true;
            bldgPrePlan = new BldgPrePlan();
            bldgPrePlan.db_bldginfo_bldg_Id = commercialUser.db_bldginfo_bldg_Id;
            bldgPrePlan.Year = paymentForYear;
            bldgPrePlan.Amount = amount;
            bldgPrePlan.AuthorizationCode = null;
            // The checkNumber argument is stored as TransactionId, and po is stored as
            // CheckNumber.
            bldgPrePlan.TransactionId = checkNumber;
            bldgPrePlan.CreditCardLastFour = null;
            bldgPrePlan.CheckNumber = po;
            bldgPrePlan.HolderName = "INVOICE";
            bldgPrePlan.BillingAddress = billingAddress;
            bldgPrePlan.BillingCity = billingCity;
            bldgPrePlan.BillingState = billingState;
            bldgPrePlan.BillingZipCode = billingZipCode;
            bldgPrePlan.db_created_dt = DateTime.Now;
            bldgPrePlan.db_created_by = commercialUser.db_user_id;
            bldgPrePlan.db_lastmod_dt = DateTime.Now;
            bldgPrePlan.db_lastmod_by = commercialUser.db_user_id;
            bldgPrePlan.db_isactive = "Y";
            bldgPrePlan.db_isuploaded = "Y";
            bldgPrePlan.db_status = "A";
            bldgPrePlan.PrePlanStatus = "S";
            bldgPrePlan.PrePlanChargeStatus = "I";
            bldgPrePlan.Notes = notes;

            BldgPrePlanHandler bldgHandler = new BldgPrePlanHandler();
            BldgPrePlan bldgPrePlanDb =
                bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id, bldgPrePlan.Year);
            if (bldgPrePlanDb == null)
                bldgHandler.Insert(bldgPrePlan);
            else
            {
                if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                    bldgPrePlan.PrePlanStatus = "A";

                bldgHandler.Update(bldgPrePlan);
            }

            if (lateYears != null)
            {
                for (int i = 0; i < lateYears.Count; i++)
                {
                    bldgPrePlan.Year = lateYears[i];
                    bldgPrePlan.Notes = "Paid in " + DateTime.Now.Year.ToString() + ".";
                    bldgPrePlan.Amount = 0;
                    bldgPrePlan.PrePlanChargeStatus = "A";
                    bldgPrePlanDb = bldgHandler.GetBydb_bldginfo_bldg_IdYear(bldgPrePlan.db_bldginfo_bldg_Id,
                                                                             bldgPrePlan.Year);
                    if (bldgPrePlanDb == null)
                        bldgHandler.Insert(bldgPrePlan);
                    else
                    {
                        if (bldgPrePlanDb.PrePlanStatus.Equals("A"))
                            bldgPrePlan.PrePlanStatus = "A";

                        bldgHandler.Update(bldgPrePlan);
                    }
                }
            }

            bldgPrePlan.Year = paymentForYear;
            bldgPrePlan.Notes = notes;
            bldgPrePlan.Amount = amount;

            return status;
        }

        /**
     * Generates a random string of the specified length
     */

        public string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            char ch;
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < size; i++)
                {
                    random.GetBytes(buffer);
                    // Four random bytes form an unsigned integer; its remainder after dividing by
                    // 26 is added to 65, giving 'A' to 'Z'. For example, 30 % 26 = 4 gives 69,
                    // which is 'E'.
                    ch = Convert.ToChar(65 + (int)(BitConverter.ToUInt32(buffer, 0) % 26));
                    builder.Append(ch);
                }
            }

            // With lowerCase true the same letters come back in lowercase.
            if (lowerCase)
                return builder.ToString().ToLower();

            return builder.ToString();
        }

        /// <summary>
        /// Returns the state name for the building's state id, or "" when the building has no
        /// state.
        /// </summary>
        public static string db_bldginfo_stateLookup(BldgInfo item)
        {
            string stateName = "";

            if (item.db_bldginfo_state.HasValue)
            {
                StateMasterHandler handler = new StateMasterHandler();
                StateMaster stateMaster = handler.GetBydb_state_id(item.db_bldginfo_state.Value);

                stateName = stateMaster.db_state_name;
            }

            return stateName;
        }

        /// <summary>
        /// Emails the fire department's admins the user's name and the building's name and address.
        /// The recipients are joined with ";" and the sender comes from the "Sender" app setting.
        /// Any exception is logged, not rethrown.
        /// </summary>
        private void SendEmail(CommercialUsers objCommercialUsersDO)
        {
            System.Net.Mail.MailMessage objMailMessage = null;
            BldgInfoHandler objBldgInfoHandler = null;
            BldgInfo objBldgInfoDO = null;
            BldgInfoExtended objBldgInfoExtendedDO = null;
            MailLogHandler objMailLogHandler = null;
            MailLog objMailLogDO = null;
            AppUsersHandler objAppUsersHandler = null;

            try
            {
                if (objCommercialUsersDO != null)
                {
                    objBldgInfoHandler = new BldgInfoHandler();
                    objMailLogHandler = new MailLogHandler();
                    objAppUsersHandler = new AppUsersHandler();

                    objBldgInfoDO = objBldgInfoHandler.GetBydb_bldginfo_bldg_Id(objCommercialUsersDO.db_bldginfo_bldg_Id);

                    string Body = "New Preplan: \n" + objCommercialUsersDO.db_firstname +
                                  " " + objCommercialUsersDO.db_lastname + "\n" +
                                  objBldgInfoDO.db_bldginfo_bldg_name + "\n" +
                                  objBldgInfoDO.db_bldginfo_addr_no + " " +
                                  objBldgInfoDO.db_bldginfo_street_name + "\n" +
                                  objBldgInfoDO.db_bldginfo_city + ", " +
                                  db_bldginfo_stateLookup(objBldgInfoDO) + " " +
                                  objBldgInfoDO.db_bldginfo_zip_code + "\n";

                    string strAdminEmail = "";

                    List<string> lstEmail = objAppUsersHandler.GetFireFigterAdminEmails(objCommercialUsersDO.db_firedept_id);

                    if (lstEmail != null)
                    {
                        for (int i = 0; i < lstEmail.Count; i++)
                        {
                            // The first address is taken as it is; each later one is added after a
                            // ";" separator.
                            if (strAdminEmail.Equals(""))
                            {
                                strAdminEmail = lstEmail[i];
                            }
                            else
                            {
                                strAdminEmail = strAdminEmail + ";" + lstEmail[i];
                            }
                        }
                    }

                    objMailLogDO = new MailLog();
                    objMailLogDO.from = ConfigurationSettings.AppSettings.Get("Sender");
                    objMailLogDO.to = strAdminEmail;
                    objMailLogDO.subject = "CPP New PrePlan";
                    objMailLogDO.body = Body;

                    objMailLogHandler.SendMail(objMailLogDO);
                }
            }
            catch (Exception ex)
            {
                ResidentialPrePlanWorkFlow.RPPLoggerr.LogException(ex);
            }
            finally
            {
                objMailMessage = null;
                objBldgInfoHandler = null;
                objCommercialUsersDO = null;
                objBldgInfoDO = null;
                objMailLogHandler = null;
                objAppUsersHandler = null;
            }
        }

        #region Public Properties
        /// <summary>
        /// Results of the last Process call; BuildingPrePlan is null and FireDepartmentName is ""
        /// until one runs.
        /// </summary>
        public BldgPrePlan BuildingPrePlan
        {
            get { return bldgPrePlan; }
        }

        public string FireDepartmentName
        {
            get { return fireDeptName; }
        }

        public string ResponseReasonText
        {
            get { return responseReasonText; }
        }

        #endregion Public Properties


        #region Local Classes
        /// <summary>
        /// Filled from the "PaymentProcess/PaymentConfig" section. Url is the endpoint the card
        /// post goes to, Login and TransactionKey fill x_login and x_tran_key, InvoiceDescription
        /// is the description format, and TestRequest fills x_test_request.
        /// </summary>
        public class PaymentConfig
        {
            public string Url;
            public string Login;
            public string TransactionKey;
            public string InvoiceDescription;
            public string TestRequest;
        }
        #endregion Local Classes
    }
}
