namespace BraraVexLib
{
    /// <summary>
    /// Local table and column names used by the sync code, one row per Tables value in enum order
    /// (row k is table k + 1). The last-modified index is the position of that column in the
    /// table's rows, as the positional parameter mappers read them. State and functions master
    /// have no department column, so their department column name is "".
    /// </summary>
    public static class TableHelp
    {
        // table name, row id column, last-modified column, uploaded flag column, department column
        static readonly string[,] Columns = {
            { "Tbl_App_Users", "db_app_user_id", "db_app_lastmod_dt", "db_app_isuploaded", "db_firedept_id" },
            { "Tbl_FireDept_Master", "db_firedept_id", "db_firedept_lastmod_dt", "db_firedept_isuploaded", "db_firedept_id" },
            { "Tbl_FireFighter_Master", "db_firefighter_id", "db_firefighter_lastmod_dt", "db_firefighter_isuploaded", "db_firedept_id" },
            { "Tbl_FireStation_Master", "db_firestat_id", "db_firestat_lastmod_dt", "db_firestat_isuploaded", "db_firedept_id" },
            { "Tbl_Bldg_Info", "db_bldginfo_bldg_Id", "db_bldginfo_lastmod_dt", "db_bldginfo_isuploaded", "db_bldginfo_firedept_id" },
            { "Tbl_Bldg_Dtls", "db_bldgDtls_bldg_Id", "db_bldgDtls_lastmod_dt", "db_bldgDtls_isuploaded", "db_bldgDtls_firedept_id" },
            { "Tbl_Bldg_Attachments", "db_bldginfo_sr_no", "db_bldgAttach_lastmod_dt", "db_bldgAttach_isuploaded", "db_firedept_id" },
            { "Tbl_Bldg_Layout", "db_bldginfo_bldg_Id", "db_bldg_layout_lastmod_dt", "db_bldg_layout_isuploaded", "db_bldg_layout_firedept_id" },
            { "Tbl_State_Master", "db_state_id", "db_state_lastmod_dt", "db_state_isuploaded", "" },
            { "Tbl_InspectionDist_Master", "db_inspdist_id", "db_inspdist_lastmod_dt", "db_inspdist_isuploaded", "db_firedept_id" },
            { "Tbl_ResponseDist_Master", "db_respdist_id", "db_respdist_lastmod_dt", "db_respdist_isuploaded", "db_firedept_id" },
            { "Tbl_Fucntions_Master", "db_function_id", "db_function_lastmod_dt", "db_function_uploaded", "" },
            { "Tbl_RoleFunction_Access", "db_rolemast_sr_no", "db_function_lastmod_dt", "db_function_isuploaded", "db_firedept_id" },
            { "Tbl_Role_Master", "db_rolemast_role_id", "db_rolemast_lastmod_dt", "db_rolemast_isuploaded", "db_firedept_id" },
            { "Tbl_Role_Members", "db_rolembr_sr_no", "db_rolembr_lastmod_dt", "db_rolembr_isuploaded", "db_firedept_id" },
            { "Tbl_Bldg_Plan", "db_bldgplan_srno", "db_bldgplan_lastmod_dt", "db_bldgplan_isuploaded", "db_firedept_id" },
            { "Tbl_ComboBox_Items", "db_sr_no", "db_lastmod_on", "db_isuploaded", "db_firedeptId" },
            { "Tbl_Categories", "db_Category_Id", "db_Category_LastModified_On", "db_Category_UploadStatus", "db_Category_FireDept_id" },
            { "Tbl_User_Category_Assn", "db_UserCat_id", "db_UserCat_LastModified_On", "db_UserCat_UploadStatus", "db_UserCat_FireDept_id" },
            { "Tbl_Messages", "db_Message_id", "db_Message_LastModified_On", "db_Message_UploadStatus", "db_Message_FireDept_id" },
            { "Tbl_PrePlan_PDF", "db_preplanpdf_srno", "db_preplanpdf_lastmod_dt", "db_preplanpdf_isuploaded", "db_firedept_id" },
            { "Tbl_Res_Owners", "db_owner_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "Tbl_Questions", "db_question_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "Tbl_ResPrePlan_Header", "db_respreplan_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "Tbl_ResPrePlan_Details", "db_respreplandtl_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "BldgDtlsExtended", "db_bldginfo_bldg_Id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "BldgInfoExtended", "db_bldginfo_bldg_Id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "CommercialUsers", "db_user_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "BldgTanks", "tank_ser_id", "db_lastmod_dt", "db_isuploaded", "db_firedept_id" },
            { "BldgAttachmentsExtended", "db_bldginfo_sr_no", "db_bldgAttach_lastmod_dt", "db_bldgAttach_isuploaded", "db_firedept_id" },
            { "BldgPlanExtended", "db_bldgplan_srno", "db_bldgplan_lastmod_dt", "db_bldgplan_isuploaded", "db_firedept_id" },
            { "Tbl_FireDept_Attachments", "db_fdAttach_sr_no", "db_fdAttach_lastmod_dt", "db_fdAttach_isuploaded", "db_firedept_id" }
        };

        /// <summary>
        /// One entry per Columns row, in the same order, so both arrays must grow together. For
        /// example, Tables value 1 reads row 0, Tbl_App_Users, whose last-modified column is at
        /// position 17.
        /// </summary>
        static readonly int[] LastModOnIndexes = { 17, 15, 9, 17, 25, 81, 10, 25, 4, 8, 8, 9, 8, 7, 7, 10, 8, 7, 7, 10, 10, 30, 7, 10, 9, 27, 23, 18, 13, 10, 10, 14 };

        /// <summary>
        /// Tables values start at 1, so value k reads row k - 1. Zero, or a value past the last
        /// row, throws IndexOutOfRangeException.
        /// </summary>
        public static string GetTableName(Tables Table) { return Columns[(int)Table - 1, 0]; }
        public static string GetRowIdColName(Tables Table) { return Columns[(int)Table - 1, 1]; }
        public static string GetLastModOnColName(Tables Table) { return Columns[(int)Table - 1, 2]; }
        /// <summary>
        /// Flag column names differ between tables (isuploaded, uploaded, UploadStatus), so they
        /// are always looked up here.
        /// </summary>
        public static string GetUploadedColName(Tables Table) { return Columns[(int)Table - 1, 3]; }
        /// <summary>
        /// Returns "" for the rows with no department column, so the result cannot be used as a
        /// column name without checking.
        /// </summary>
        public static string GetFireDeptColName(Tables Table) { return Columns[(int)Table - 1, 4]; }
        public static int GetLastModOnIndex(Tables Table) { return LastModOnIndexes[(int)Table - 1]; }

        /// <summary>
        /// Every client table in enum order, starting with the application users.
        /// </summary>
        public static Tables[] GetClientTableList()
        {
            // Sized from LastModOnIndexes. A table missing from that array drops out of this list,
            // and one missing from Columns makes the name getters throw.
            Tables[] list = new Tables[LastModOnIndexes.Length];
            for (int i = 0; i < list.Length; i++)
                list[i] = (Tables)(i + 1);
            return list;
        }
    }
}
