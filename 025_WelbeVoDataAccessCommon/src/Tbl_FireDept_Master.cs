namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Column names of Tbl_FireDept_Master.
    /// </summary>
    public static class Tbl_FireDept_Master
    {
        public const string db_firedept_id = "db_firedept_id";
    }
}
