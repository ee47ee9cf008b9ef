/*
 * Holds one application user as settable properties: integer ids, login and name strings, contact
 * fields, creator and modifier stamps, and string status markers. Every property is virtual, so a
 * derived class can override any accessor. No member validates or converts a value, so ints left
 * unset read 0 and DateTimes read DateTime.MinValue.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class AppUsers
    {
        public virtual int db_app_user_id { get; set; }

        public virtual int db_firestat_id { get; set; }

        public virtual int db_firedept_id { get; set; }

        public virtual string db_app_login_name { get; set; }

        public virtual string db_app_user_fname { get; set; }

        public virtual string db_app_user_lname { get; set; }

        public virtual string db_app_user_pwd { get; set; }

        public virtual string db_app_user_title { get; set; }

        public virtual string db_app_user_phone { get; set; }

        public virtual string db_app_user_ext { get; set; }

        public virtual string db_app_user_fax { get; set; }

        public virtual string db_app_user_mobile { get; set; }

        public virtual string db_app_user_email { get; set; }

        public virtual string db_app_user_shift { get; set; }

        public virtual int db_app_created_by { get; set; }

        public virtual DateTime db_app_created_dt { get; set; }

        public virtual int db_app_lastmod_by { get; set; }

        public virtual DateTime db_app_lastmod_dt { get; set; }

        /// <summary>
        /// Enabled, active, uploaded and status are strings rather than bools, so any text,
        /// including null, is accepted and readers and writers must agree on the values.
        /// </summary>
        public virtual string db_app_acctenabled { get; set; }

        public virtual string db_app_isactive { get; set; }

        public virtual string db_app_isuploaded { get; set; }

        public virtual string db_app_user_Status { get; set; }
    }
}
