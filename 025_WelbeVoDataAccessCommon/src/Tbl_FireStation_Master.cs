namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Column names of Tbl_FireStation_Master, used both as "@" + name parameter names and as row
    /// indexers.
    /// </summary>
    public static class Tbl_FireStation_Master
    {
        /// <summary>
        /// Also a column of Tbl_App_Users, where it holds the user's station.
        /// </summary>
        public const string db_firestat_id = "db_firestat_id";
        /// <summary>
        /// Holds the owning department's id; the example sets it to the new department's
        /// db_firedept_id.
        /// </summary>
        public const string db_firedept_id = "db_firedept_id";
        public const string db_firestat_code = "db_firestat_code";
        public const string db_firestat_name = "db_firestat_name";
        public const string db_firestat_addr = "db_firestat_addr";
        public const string db_firestat_addr2 = "db_firestat_addr2";
        public const string db_firestat_city = "db_firestat_city";
        public const string db_firestat_fire_city = "db_firestat_fire_city";
        public const string db_firestat_state = "db_firestat_state";
        public const string db_firestat_zipcode = "db_firestat_zipcode";
        public const string db_firestat_phone = "db_firestat_phone";
        public const string db_firestat_ext = "db_firestat_ext";
        public const string db_firestat_fax = "db_firestat_fax";
        public const string db_seq_no = "db_seq_no";
        public const string db_firestat_created_by = "db_firestat_created_by";
        public const string db_firestat_created_dt = "db_firestat_created_dt";
        public const string db_firestat_lastmod_by = "db_firestat_lastmod_by";
        /// <summary>
        /// The example stores "Y" here for an active station.
        /// </summary>
        public const string db_firestat_isactive = "db_firestat_isactive";
    }
}
