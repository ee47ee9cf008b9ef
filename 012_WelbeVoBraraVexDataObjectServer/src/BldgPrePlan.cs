/*
 * Holds one building's pre-plan charge record for a year: amount, payment references, billing
 * address, status strings and audit fields. The nested PrePlanStatusValues supplies single-letter
 * constants, but PrePlanStatus is a plain string, so nothing forces it to hold one of them.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgPrePlan
    {
        #region Status

        /// <summary>
        /// A struct used only to hold constants; it has no instance fields, so an instance carries
        /// no data.
        /// </summary>
        public struct PrePlanStatusValues
        {
            /// <summary>
            /// Case-sensitive single letters; string == compares ordinally, so "i" does not equal
            /// Invoice. Being const, each value is copied into referencing code at compile time, so
            /// changing one needs those callers rebuilt.
            /// </summary>
            public const string Invoice = @"I";

            public const string Check = @"C";

            public const string Submitted = @"S";

            public const string Approved = @"A";

            public const string ModifiedSinceApproval = @"M";

            public const string Denied = @"D";
        }

        #endregion

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual int Year { get; set; }

        public virtual string PrePlanChargeStatus { get; set; }

        /// <summary>
        /// decimal keeps cents exact, so 0.10 plus 0.20 gives exactly 0.30.
        /// </summary>
        public virtual decimal Amount { get; set; }

        public virtual string TransactionId { get; set; }

        public virtual string AuthorizationCode { get; set; }

        public virtual string CreditCardLastFour { get; set; }

        public virtual string CheckNumber { get; set; }

        public virtual string HolderName { get; set; }

        public virtual string BillingAddress { get; set; }

        public virtual string BillingCity { get; set; }

        public virtual string BillingState { get; set; }

        public virtual string BillingZipCode { get; set; }

        public virtual string db_isactive { get; set; }

        public virtual string db_isuploaded { get; set; }

        public virtual string db_status { get; set; }

        public virtual int db_created_by { get; set; }

        public virtual DateTime db_created_dt { get; set; }

        public virtual int db_lastmod_by { get; set; }

        public virtual DateTime db_lastmod_dt { get; set; }

        public virtual string PrePlanStatus { get; set; }

        public virtual string Notes { get; set; }
    }
}
