namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Column names of Tbl_App_Users, used both as "@" + name parameter names and as row indexers.
    /// </summary>
    public static class Tbl_App_Users
    {
        public const string db_app_user_id = "db_app_user_id";
        public const string db_app_login_name = "db_app_login_name";
        public const string db_firestat_id = "db_firestat_id";
        public const string db_firedept_id = "db_firedept_id";
    }
}
