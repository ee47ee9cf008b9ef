/*
 * Holds one application user's account and contact record as plain get/set properties over private
 * fields, adding these members to those it inherits from PrePlanInspDO. No property validates,
 * trims or converts its value, so a caller reads back exactly what it assigned. Every string reads
 * as null until it is set.
 */
using System;

namespace BraraVexLib
{
    /// <summary>
    /// The Serializable attribute lets .NET runtime serialization write out the private fields.
    /// Renaming or retyping a field therefore changes the serialized shape that saved or
    /// transmitted copies rely on.
    /// </summary>
    [Serializable]
    public class ApplUserDO:PrePlanInspDO
    {
        /// <summary>
        /// The three int identifiers start at 0 when never assigned, so this class alone cannot
        /// tell 0 apart from "not set".
        /// </summary>
        int intApplUserid;
        int intFireStId;
        int intFireDeptId;
        string strLoginName;
        string strFirstName;
        string strLastName;
        string strPwd;
        string strTitle;
        string strPhone;
        string strExt;
        string strFax;
        string strMobile;
        string strEmail;
        string strShift;
        /// <summary>
        /// The account-enabled state is a string rather than a bool, so this class enforces no
        /// particular encoding or set of allowed values.
        /// </summary>
        string strAcctEnabled;


        public ApplUserDO()
        { }

        public int ApplUserID
        {
            get { return intApplUserid; }
            set { intApplUserid = value; }
        }
        public int FireStationID
        {
            get { return intFireStId; }
            set { intFireStId = value; }
        }

        public int FireDeptID
        {
            get { return intFireDeptId; }
            set { intFireDeptId = value; }
        }

        public string LoginName
        {
            get { return strLoginName; }
            set { strLoginName = value; }
        }
        public string FirstName
        {
            get { return strFirstName; }
            set { strFirstName = value; }
        }
        public string LastName
        {
            get { return strLastName; }
            set { strLastName = value; }
        }
        public string Password
        {
            get { return strPwd; }
            set { strPwd = value; }
        }
        public string Title
        {
            get { return strTitle; }
            set { strTitle = value; }
        }
        public string Phone
        {
            get { return strPhone; }
            set { strPhone = value; }
        }
        public string Extension
        {
            get { return strExt; }
            set { strExt = value; }
        }
        public string Fax
        {
            get { return strFax; }
            set { strFax = value; }
        }
        public string AccountEnabled
        {
            get { return strAcctEnabled; }
            set { strAcctEnabled = value; }
        }
        public string Mobile
        {
            get { return strMobile; }
            set { strMobile = value; }
        }
        public string Email
        {
            get { return strEmail; }
            set { strEmail = value; }
        }
        public string Shift
        {
            get { return strShift; }
            set { strShift = value; }
        }
    }
}
