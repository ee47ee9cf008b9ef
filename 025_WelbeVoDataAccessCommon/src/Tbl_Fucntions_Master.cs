namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Column names of Tbl_Fucntions_Master (the table's own spelling).
    /// </summary>
    public static class Tbl_Fucntions_Master
    {
        public const string db_function_id = "db_function_id";
        public const string db_function_name = "db_function_name";
        public const string db_typeof_access = "db_typeof_access";
    }
}
