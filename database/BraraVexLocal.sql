-- Local database of the desktop client (the SQL Server Compact file that 002 BraraVexDA and
-- 015 reach through WelbeVo.DataAccess.Common.DBHelper). Column order matters: SyncDA inserts
-- rows with INSERT ... VALUES and no column list, filled by ParamDA's positional parameters.
-- Create the data file with the SQL Server stand-in's script mode (see the README).

CREATE TABLE Tbl_App_Config (
    db_conf_id int NOT NULL PRIMARY KEY,
    db_conf_par nvarchar(50) NULL,
    db_conf_val_str nvarchar(50) NULL,
    db_conf_val_dec float NULL,
    db_conf_lastmod_dt datetime NULL
)
GO

CREATE TABLE Tbl_LastSyncDate (
    db_tableId int NOT NULL,
    db_firedept_id int NOT NULL,
    db_last_sync_date datetime NULL,
    db_desc nvarchar(50) NULL,
    PRIMARY KEY (db_tableId, db_firedept_id)
)
GO

CREATE TABLE Tbl_App_Users (
    db_app_user_id int NOT NULL PRIMARY KEY,
    db_firestat_id int NULL,
    db_firedept_id int NULL,
    db_app_login_name nvarchar(60) NOT NULL,
    db_app_user_fname nvarchar(255) NULL,
    db_app_user_lname nvarchar(255) NULL,
    db_app_user_pwd nvarchar(255) NULL,
    db_app_user_title nvarchar(255) NULL,
    db_app_user_phone nvarchar(255) NULL,
    db_app_user_ext nvarchar(255) NULL,
    db_app_user_fax nvarchar(255) NULL,
    db_app_user_mobile nvarchar(255) NULL,
    db_app_user_email nvarchar(255) NULL,
    db_app_user_shift nvarchar(255) NULL,
    db_app_created_by int NULL,
    db_app_created_dt datetime NULL,
    db_app_lastmod_by int NULL,
    db_app_lastmod_dt datetime NULL,
    db_app_acctenabled nvarchar(1) NULL,
    db_app_isactive nvarchar(1) NULL,
    db_app_isuploaded nvarchar(1) NULL,
    db_app_user_Status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_FireDept_Master (
    db_firedept_id int NOT NULL PRIMARY KEY,
    db_firedept_name nvarchar(255) NULL,
    db_firedept_addr nvarchar(255) NULL,
    db_firedept_addr2 nvarchar(255) NULL,
    db_firedept_city nvarchar(255) NULL,
    db_firedept_state nvarchar(255) NULL,
    db_firedept_zipcode nvarchar(255) NULL,
    db_firedept_phone1 nvarchar(255) NULL,
    db_firedept_ext1 nvarchar(255) NULL,
    db_firedept_phone2 nvarchar(255) NULL,
    db_firedept_ext2 nvarchar(255) NULL,
    db_firedept_fax nvarchar(255) NULL,
    db_firedept_created_dt datetime NULL,
    db_firedept_admin_id int NULL,
    db_firedept_lastmod_by int NULL,
    db_firedept_lastmod_dt datetime NULL,
    db_firedept_isactive nvarchar(1) NULL,
    db_firedept_isuploaded nvarchar(1) NULL,
    db_firedept_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_FireFighter_Master (
    db_firefighter_id int NOT NULL PRIMARY KEY,
    db_firestat_id int NULL,
    db_firedept_id int NULL,
    db_firefighter_fname nvarchar(255) NULL,
    db_firefighter_lname nvarchar(255) NULL,
    db_seq_no int NULL,
    db_firefighter_created_by int NULL,
    db_firefighter_created_dt datetime NULL,
    db_firefighter_lastmod_by int NULL,
    db_firefighter_lastmod_dt datetime NULL,
    db_firefighter_isactive nvarchar(1) NULL,
    db_firefighter_isuploaded nvarchar(1) NULL,
    db_firefighter_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_FireStation_Master (
    db_firestat_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_firestat_code nvarchar(255) NULL,
    db_firestat_name nvarchar(255) NULL,
    db_firestat_addr nvarchar(255) NULL,
    db_firestat_addr2 nvarchar(255) NULL,
    db_firestat_city nvarchar(255) NULL,
    db_firestat_fire_city nvarchar(255) NULL,
    db_firestat_state nvarchar(255) NULL,
    db_firestat_zipcode nvarchar(255) NULL,
    db_firestat_phone nvarchar(255) NULL,
    db_firestat_ext nvarchar(255) NULL,
    db_firestat_fax nvarchar(255) NULL,
    db_seq_no int NULL,
    db_firestat_created_by int NULL,
    db_firestat_created_dt datetime NULL,
    db_firestat_lastmod_by int NULL,
    db_firestat_lastmod_dt datetime NULL,
    db_firestat_isactive nvarchar(1) NULL,
    db_firestat_isuploaded nvarchar(1) NULL,
    db_firestat_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Info (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_name nvarchar(255) NULL,
    db_bldginfo_addr_no nvarchar(255) NULL,
    db_bldginfo_street_pfx int NULL,
    db_bldginfo_street_name nvarchar(255) NULL,
    db_bldginfo_street_type int NULL,
    db_bldginfo_addr2 nvarchar(255) NULL,
    db_bldginfo_city nvarchar(255) NULL,
    db_bldginfo_state int NULL,
    db_bldginfo_zip_code nvarchar(255) NULL,
    db_bldginfo_parcel_no nvarchar(255) NULL,
    db_bldginfo_occu_id nvarchar(255) NULL,
    db_bldginfo_preplan_dt datetime NULL,
    db_bldginfo_firefighter int NULL,
    db_bldginfo_fire_station int NULL,
    db_bldginfo_insp_district int NULL,
    db_bldginfo_response_dist int NULL,
    db_bldginfo_suit nvarchar(255) NULL,
    db_bldginfo_Box int NULL,
    db_bldginfo_County nvarchar(255) NULL,
    db_bldginfo_Township nvarchar(255) NULL,
    db_bldginfo_firedept_id int NULL,
    db_bldginfo_created_by int NULL,
    db_bldginfo_created_dt datetime NULL,
    db_bldginfo_lastmod_by int NULL,
    db_bldginfo_lastmod_dt datetime NULL,
    db_bldginfo_isactive nvarchar(1) NULL,
    db_bldginfo_isuploaded nvarchar(1) NULL,
    db_bldginfo_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Dtls (
    db_bldgDtls_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldgDtls_Keyholder_Name nvarchar(255) NULL,
    db_bldgDtls_Keyholder_Ph nvarchar(255) NULL,
    db_bldgDtls_Keyholder_AltPh nvarchar(255) NULL,
    db_bldgDtls_Owner_Name nvarchar(255) NULL,
    db_bldgDtls_Owner_Ph nvarchar(255) NULL,
    db_bldgDtls_Owner_AltPh nvarchar(255) NULL,
    db_bldgDtls_act_type int NULL,
    db_bldgDtls_prop_ownshp int NULL,
    db_bldgDtls_revenue int NULL,
    db_bldgDtls_no_of_emp int NULL,
    db_bldgDtls_other nvarchar(max) NULL,
    db_bldgDtls_NFIRS_no nvarchar(255) NULL,
    db_bldgDtls_stor_abv_grd int NULL,
    db_bldgDtls_stor_belw_grd int NULL,
    db_bldgDtls_prop_use int NULL,
    db_bldgDtls_mix_use nvarchar(max) NULL,
    db_bldgDtls_struct_type int NULL,
    db_bldgDtls_bldg_stat int NULL,
    db_bldgDtls_construct_type int NULL,
    db_bldgDtls_roof_cover int NULL,
    db_bldgDtls_bldg_class int NULL,
    db_bldgDtls_expo_sep int NULL,
    db_bldgDtls_access int NULL,
    db_bldgDtls_ttl_flr_area nvarchar(255) NULL,
    db_bldgDtls_lightwt_conston int NULL,
    db_bldgDtls_roof_type int NULL,
    db_bldgDtls_location int NULL,
    db_bldgDtls_ftprnt_area float NULL,
    db_bldgDtls_occupant_load int NULL,
    db_bldgDtls_occupant_mobil int NULL,
    db_bldgDtls_warn_alrm int NULL,
    db_bldgDtls_exist_sys int NULL,
    db_bldgDtls_reg_oversight int NULL,
    db_bldgDtls_human_act int NULL,
    db_bldgDtls_poss_res_occ int NULL,
    db_bldgDtls_ctrl_cap int NULL,
    db_bldgDtls_hazard_idx int NULL,
    db_bldgDtls_fire_load int NULL,
    db_bldgDtls_fire_flw_avbl int NULL,
    db_bldgDtls_fve_yrs_insp int NULL,
    db_bldgDtls_fve_yrs_last_insp_Date datetime NULL,
    db_bldgDtls_stand_pipe int NULL,
    db_bldgDtls_sprinklers int NULL,
    db_bldgDtls_per_fam_loss int NULL,
    db_bldgDtls_busloss_mincasual int NULL,
    db_bldgDtls_modeco_sevcasul int NULL,
    db_bldgDtls_sevecho_tx_job_loss int NULL,
    db_bldgDtls_maj_com_los int NULL,
    db_bldgDtls_FireFlow_rqd nvarchar(255) NULL,
    db_bldgDtls_FirePump_GPM nvarchar(255) NULL,
    db_bldgDtls_standpipe_conntype int NULL,
    db_bldgDtls_sprinkler_conntype int NULL,
    db_bldgDtls_Hyd1_Id nvarchar(255) NULL,
    db_bldgDtls_Hyd1_Loc nvarchar(255) NULL,
    db_bldgDtls_Hyd1_Dist nvarchar(255) NULL,
    db_bldgDtls_Hyd1_GPM nvarchar(255) NULL,
    db_bldgDtls_Hyd1_Latitude nvarchar(255) NULL,
    db_bldgDtls_Hyd1_Longitude nvarchar(255) NULL,
    db_bldgDtls_Hyd2_Id nvarchar(255) NULL,
    db_bldgDtls_Hyd2_Loc nvarchar(255) NULL,
    db_bldgDtls_Hyd2_Dist nvarchar(255) NULL,
    db_bldgDtls_Hyd2_GPM nvarchar(255) NULL,
    db_bldgDtls_Hyd2_Latitude nvarchar(255) NULL,
    db_bldgDtls_Hyd2_Longitude nvarchar(255) NULL,
    db_bldgDtls_Hyd3_Id nvarchar(255) NULL,
    db_bldgDtls_Hyd3_Loc nvarchar(255) NULL,
    db_bldgDtls_Hyd3_Dist nvarchar(255) NULL,
    db_bldgDtls_Hyd3_GPM nvarchar(255) NULL,
    db_bldgDtls_Hyd3_Latitude nvarchar(255) NULL,
    db_bldgDtls_Hyd3_Longitude nvarchar(255) NULL,
    db_bldgDtls_Hyd4_Id nvarchar(255) NULL,
    db_bldgDtls_Hyd4_Loc nvarchar(255) NULL,
    db_bldgDtls_Hyd4_Dist nvarchar(255) NULL,
    db_bldgDtls_Hyd4_GPM nvarchar(255) NULL,
    db_bldgDtls_Hyd4_Latitude nvarchar(255) NULL,
    db_bldgDtls_Hyd4_Longitude nvarchar(255) NULL,
    db_bldgDtls_firedept_id int NULL,
    db_bldgDtls_created_by int NULL,
    db_bldgDtls_created_dt datetime NULL,
    db_bldgDtls_lastmod_by int NULL,
    db_bldgDtls_lastmod_dt datetime NULL,
    db_bldgDtls_isactive nvarchar(1) NULL,
    db_bldgDtls_isuploaded nvarchar(1) NULL,
    db_bldgDtls_Status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Attachments (
    db_bldginfo_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_bldgAttach_doc_title nvarchar(255) NULL,
    db_bldgAttach_doc_type nvarchar(255) NULL,
    db_bldgAttach_doc_size float NULL,
    db_bldgAttach_data image NULL,
    db_firedept_id int NULL,
    db_bldgAttach_created_by int NULL,
    db_bldgAttach_created_dt datetime NULL,
    db_bldgAttach_lastmod_by int NULL,
    db_bldgAttach_lastmod_dt datetime NULL,
    db_bldgAttach_isactive nvarchar(1) NULL,
    db_bldgAttach_isuploaded nvarchar(1) NULL,
    db_bldgAttach_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Layout (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldg_layout_sprink_conn nvarchar(255) NULL,
    db_bldg_layout_annunciator nvarchar(255) NULL,
    db_bldg_layout_facp nvarchar(255) NULL,
    db_bldg_layout_roof nvarchar(255) NULL,
    db_bldg_layout_knox_box nvarchar(255) NULL,
    db_bldg_layout_floor nvarchar(255) NULL,
    db_bldg_layout_wtr_main_off nvarchar(255) NULL,
    db_bldg_layout_elect_off nvarchar(255) NULL,
    db_bldg_layout_gas_off nvarchar(255) NULL,
    db_bldg_layout_detect_presnt int NULL,
    db_bldg_layout_detect_type int NULL,
    db_bldg_layout_power_supp int NULL,
    db_bldg_layout_autoext_presnt int NULL,
    db_bldg_layout_autoext_type int NULL,
    db_bldg_layout_autoext_Loc nvarchar(255) NULL,
    db_bldg_layout_extrm_hazard nvarchar(max) NULL,
    db_bldg_layout_misc_note nvarchar(max) NULL,
    db_bldg_layout_FirePump_Loc nvarchar(255) NULL,
    db_bldg_layout_Exposures nvarchar(max) NULL,
    db_bldg_layout_standpipe_loc nvarchar(255) NULL,
    db_bldg_layout_firedept_id int NULL,
    db_bldg_layout_created_by int NULL,
    db_bldg_layout_created_dt datetime NULL,
    db_bldg_layout_lastmod_by int NULL,
    db_bldg_layout_lastmod_dt datetime NULL,
    db_bldg_layout_isactive nvarchar(1) NULL,
    db_bldg_layout_isuploaded nvarchar(1) NULL,
    db_bldg_layout_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_InspectionDist_Master (
    db_inspdist_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_inspdist_code nvarchar(255) NULL,
    db_inspdist_name nvarchar(255) NULL,
    db_seq_no int NULL,
    db_inspdist_created_by int NULL,
    db_inspdist_created_dt datetime NULL,
    db_inspdist_lastmod_by int NULL,
    db_inspdist_lastmod_dt datetime NULL,
    db_inspdist_isactive nvarchar(1) NULL,
    db_inspdist_isuploaded nvarchar(1) NULL,
    db_inspdist_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_ResponseDist_Master (
    db_respdist_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_respdist_code nvarchar(255) NULL,
    db_respdist_name nvarchar(255) NULL,
    db_seq_no int NULL,
    db_repsdist_created_by int NULL,
    db_repsdist_created_dt datetime NULL,
    db_respdist_lastmod_by int NULL,
    db_respdist_lastmod_dt datetime NULL,
    db_respdist_isactive nvarchar(1) NULL,
    db_respdist_isuploaded nvarchar(1) NULL,
    db_respdist_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_RoleFunction_Access (
    db_rolemast_sr_no int NOT NULL PRIMARY KEY,
    db_rolemast_role_id int NULL,
    db_function_id int NULL,
    db_function_access int NULL,
    db_firedept_id int NULL,
    db_function_created_by int NULL,
    db_function_created_dt datetime NULL,
    db_function_lastmod_by int NULL,
    db_function_lastmod_dt datetime NULL,
    db_function_isactive nvarchar(1) NULL,
    db_function_isuploaded nvarchar(1) NULL,
    db_function_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Role_Master (
    db_rolemast_role_id int NOT NULL PRIMARY KEY,
    db_rolemast_role_name nvarchar(255) NULL,
    db_rolemast_role_desc nvarchar(max) NULL,
    db_firedept_id int NULL,
    db_rolemast_created_by int NULL,
    db_rolemast_created_dt datetime NULL,
    db_rolemast_lastmod_by int NULL,
    db_rolemast_lastmod_dt datetime NULL,
    db_rolemast_isactive nvarchar(1) NULL,
    db_rolemast_isuploaded nvarchar(1) NULL,
    db_rolemast_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Role_Members (
    db_rolembr_sr_no int NOT NULL PRIMARY KEY,
    db_app_user_id int NULL,
    db_rolemast_role_id int NULL,
    db_firedept_id int NULL,
    db_rolembr_created_by int NULL,
    db_rolembr_created_dt datetime NULL,
    db_rolembr_lastmod_by int NULL,
    db_rolembr_lastmod_dt datetime NULL,
    db_rolembr_isactive nvarchar(1) NULL,
    db_rolembr_isuploaded nvarchar(1) NULL,
    db_rolembr_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Plan (
    db_bldgplan_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_bldgplan_plan image NULL,
    db_bldgplan_sketch image NULL,
    db_bldgplan_name nvarchar(255) NULL,
    db_bldgplan_sketchname nvarchar(255) NULL,
    db_firedept_id int NULL,
    db_bldgplan_created_by int NULL,
    db_bldgplan_created_dt datetime NULL,
    db_bldgplan_lastmod_by int NULL,
    db_bldgplan_lastmod_dt datetime NULL,
    db_bldgplan_isactive nvarchar(1) NULL,
    db_bldgplan_isuploaded nvarchar(1) NULL,
    db_bldgplan_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_ComboBox_Items (
    db_sr_no int NOT NULL PRIMARY KEY,
    db_combobox_Id int NULL,
    db_item_name nvarchar(255) NULL,
    db_seq_no int NULL,
    db_firedeptId int NULL,
    db_lastmod_by int NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_on datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Categories (
    db_Category_Id int NOT NULL PRIMARY KEY,
    db_Category_Name nvarchar(255) NULL,
    db_Category_SeqNo int NULL,
    db_Category_FireDept_id int NULL,
    db_Category_Created_by int NULL,
    db_Category_Created_On datetime NULL,
    db_Category_LastModified_By int NULL,
    db_Category_LastModified_On datetime NULL,
    db_Category_IsActive nvarchar(1) NULL,
    db_Category_UploadStatus nvarchar(1) NULL,
    db_Category_Status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_User_Category_Assn (
    db_UserCat_id int NOT NULL PRIMARY KEY,
    db_UserCat_Category_id int NULL,
    db_UserCat_User_id int NULL,
    db_UserCat_FireDept_id int NULL,
    db_UserCat_Created_by int NULL,
    db_UserCat_Created_On datetime NULL,
    db_UserCat_LastModified_By int NULL,
    db_UserCat_LastModified_On datetime NULL,
    db_UserCat_IsActive nvarchar(1) NULL,
    db_UserCat_UploadStatus nvarchar(1) NULL,
    db_UserCat_Status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Messages (
    db_Message_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_Message_Category int NULL,
    db_Message_Number int NULL,
    db_Message nvarchar(max) NULL,
    db_Message_Active nvarchar(1) NULL,
    db_Message_Activated_by int NULL,
    db_Message_Activated_On datetime NULL,
    db_Message_DeActivated_by int NULL,
    db_Message_DeActivated_On datetime NULL,
    db_Message_FireDept_id int NULL,
    db_Message_LastModified_On datetime NULL,
    db_Message_UploadStatus nvarchar(1) NULL,
    db_Message_Status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_PrePlan_PDF (
    db_preplanpdf_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_preplanpdf_bldg_Id uniqueidentifier NULL,
    db_preplanpdf_title nvarchar(255) NULL,
    db_preplanpdf_type nvarchar(255) NULL,
    db_preplanpdf_size float NULL,
    db_preplanpdf_pdf image NULL,
    db_preplanpdf_version nvarchar(255) NULL,
    db_firedept_id int NULL,
    db_preplanpdf_created_by int NULL,
    db_preplanpdf_created_dt datetime NULL,
    db_preplanpdf_lastmod_dt datetime NULL,
    db_preplanpdf_isactive nvarchar(1) NULL,
    db_preplanpdf_isuploaded nvarchar(1) NULL,
    db_preplanpdf_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Res_Owners (
    db_owner_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_email nvarchar(255) NULL,
    db_pwd nvarchar(255) NULL,
    db_firstname nvarchar(255) NULL,
    db_midname nvarchar(255) NULL,
    db_lastname nvarchar(255) NULL,
    db_suffix nvarchar(255) NULL,
    db_prefix nvarchar(255) NULL,
    db_dob datetime NULL,
    db_phydesc nvarchar(max) NULL,
    db_address1 nvarchar(255) NULL,
    db_address2 nvarchar(255) NULL,
    db_address3 nvarchar(255) NULL,
    db_city nvarchar(255) NULL,
    db_state int NULL,
    db_zip nvarchar(255) NULL,
    db_phone nvarchar(255) NULL,
    db_ressize nvarchar(50) NULL,
    db_resdesc nvarchar(max) NULL,
    db_usageinfo nvarchar(max) NULL,
    db_stabove_grade int NULL,
    db_stbelow_grade int NULL,
    db_occup_count int NULL,
    db_occup_names nvarchar(max) NULL,
    db_occup_desc nvarchar(max) NULL,
    db_occup_ages nvarchar(max) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Questions (
    db_question_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_question nvarchar(max) NULL,
    db_sequence int NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_ResPrePlan_Header (
    db_respreplan_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_owner_id int NULL,
    db_preplan_staus nvarchar(1) NULL,
    db_remarks nvarchar(max) NULL,
    db_owner_comments nvarchar(max) NULL,
    db_firedept_id int NULL,
    db_submission_dt nvarchar(max) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_ResPrePlan_Details (
    db_respreplandtl_id int NOT NULL PRIMARY KEY,
    db_owner_id int NULL,
    db_question_id int NULL,
    db_yesno nvarchar(1) NULL,
    db_comment nvarchar(max) NULL,
    db_firedept_id int NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

CREATE TABLE BldgDtlsExtended (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    OwnerEmail nvarchar(255) NULL,
    KeyholderEmail nvarchar(255) NULL,
    Keyholder2Name nvarchar(255) NULL,
    Keyholder2Ph nvarchar(255) NULL,
    Keyholder2AltPh nvarchar(255) NULL,
    Keyholder2Email nvarchar(255) NULL,
    Keyholder3Name nvarchar(255) NULL,
    Keyholder3Ph nvarchar(255) NULL,
    Keyholder3AltPh nvarchar(255) NULL,
    Keyholder3Email nvarchar(255) NULL,
    AboveGrndTankQty int NULL,
    AboveGrndTankContents nvarchar(max) NULL,
    BelowGrndTankQty int NULL,
    BelowGrndTanksContents nvarchar(max) NULL,
    DeconShowersAvailable nvarchar(1) NULL,
    DeconShowersLocation nvarchar(255) NULL,
    DeconPoolAvailable nvarchar(1) NULL,
    DeconPoolLocation nvarchar(255) NULL,
    DeconFormalAvailable nvarchar(1) NULL,
    DeconFormalLocation nvarchar(255) NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    DeconAll nvarchar(255) NULL,
    Owner_Title nvarchar(255) NULL,
    Keyholder_Title nvarchar(255) NULL,
    Keyholder2Title nvarchar(255) NULL,
    Keyholder3Title nvarchar(255) NULL,
    db_firedept_id int NULL,
    db_hazard_special_num int NULL,
    db_hazard_reactivity_num int NULL,
    db_hazard_health_num int NULL,
    db_hazard_fire_num int NULL,
    Addnl_hazard_material nvarchar(max) NULL,
    db_ftprnt_length int NULL,
    db_ftprnt_width int NULL
)
GO

CREATE TABLE BldgInfoExtended (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    CorpName nvarchar(255) NULL,
    CorpPhone nvarchar(255) NULL,
    SunOpen int NULL,
    SunClose int NULL,
    MonOpen int NULL,
    MonClose int NULL,
    TueOpen int NULL,
    TueClose int NULL,
    WedOpen int NULL,
    WedClose int NULL,
    ThuOpen int NULL,
    ThuClose int NULL,
    FriOpen int NULL,
    FriClose int NULL,
    SatOpen int NULL,
    SatClose int NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    SunOpenAll nvarchar(255) NULL,
    SunCloseAll nvarchar(255) NULL,
    MonOpenAll nvarchar(255) NULL,
    MonCloseAll nvarchar(255) NULL,
    TueOpenAll nvarchar(255) NULL,
    TueCloseAll nvarchar(255) NULL,
    WedOpenAll nvarchar(255) NULL,
    WedCloseAll nvarchar(255) NULL,
    ThuOpenAll nvarchar(255) NULL,
    ThuCloseAll nvarchar(255) NULL,
    FriOpenAll nvarchar(255) NULL,
    FriCloseAll nvarchar(255) NULL,
    SatOpenAll nvarchar(255) NULL,
    SatCloseAll nvarchar(255) NULL,
    db_firedept_id int NULL,
    db_mailing_corp_name nvarchar(255) NULL,
    db_mailing_corp_phone nvarchar(255) NULL,
    db_mailing_name nvarchar(255) NULL,
    db_mailing_addr_no nvarchar(255) NULL,
    db_mailing_street_pfx int NULL,
    db_mailing_street_name nvarchar(255) NULL,
    db_mailing_street_type int NULL,
    db_mailing_addr2 nvarchar(255) NULL,
    db_mailing_city nvarchar(255) NULL,
    db_mailing_state int NULL,
    db_mailing_zip_code nvarchar(255) NULL,
    db_mailing_suit nvarchar(255) NULL,
    db_mailing_County nvarchar(255) NULL,
    db_mailing_Township nvarchar(255) NULL,
    db_bldginfo_isvacant nvarchar(1) NULL,
    db_bldginfo_preplan_type nvarchar(1) NULL,
    db_bldginfo_GPS nvarchar(40) NULL,
    db_bldginfo_color_code nvarchar(20) NULL
)
GO

CREATE TABLE CommercialUsers (
    db_user_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NULL,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_loginName nvarchar(255) NULL,
    db_email nvarchar(255) NULL,
    db_pwd nvarchar(255) NULL,
    db_firstname nvarchar(255) NULL,
    db_midname nvarchar(255) NULL,
    db_lastname nvarchar(255) NULL,
    db_title nvarchar(255) NULL,
    db_phone nvarchar(255) NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_isvalidated nvarchar(1) NULL,
    db_status nvarchar(20) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL
)
GO

CREATE TABLE BldgTanks (
    tank_ser_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_firedept_id int NULL,
    tank_no nvarchar(255) NULL,
    tank_gal_capacity int NULL,
    tank_content nvarchar(max) NULL,
    special_notes nvarchar(max) NULL,
    db_isactive nvarchar(1) NULL,
    db_isuploaded nvarchar(1) NULL,
    db_status nvarchar(20) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    tank_type nvarchar(255) NULL,
    sort_order int NULL
)
GO

CREATE TABLE BldgAttachmentsExtended (
    db_bldginfo_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_bldgAttach_view1_ind nvarchar(1) NULL,
    db_bldgAttach_view2_ind nvarchar(1) NULL,
    db_bldgAttach_show_order int NULL,
    db_bldgAttach_screen_id int NULL,
    db_firedept_id int NULL,
    db_bldgAttach_created_by int NULL,
    db_bldgAttach_created_dt datetime NULL,
    db_bldgAttach_lastmod_by int NULL,
    db_bldgAttach_lastmod_dt datetime NULL,
    db_bldgAttach_isactive nvarchar(1) NULL,
    db_bldgAttach_isuploaded nvarchar(1) NULL,
    db_bldgAttach_status nvarchar(20) NULL,
    db_bldgAttach_floor_no int NULL
)
GO

CREATE TABLE BldgPlanExtended (
    db_bldgplan_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_bldgplan_view1_ind nvarchar(1) NULL,
    db_bldgplan_view2_ind nvarchar(1) NULL,
    db_bldgplan_show_order int NULL,
    db_bldgplan_screen_id int NULL,
    db_firedept_id int NULL,
    db_bldgplan_created_by int NULL,
    db_bldgplan_created_dt datetime NULL,
    db_bldgplan_lastmod_by int NULL,
    db_bldgplan_lastmod_dt datetime NULL,
    db_bldgplan_isactive nvarchar(1) NULL,
    db_bldgplan_isuploaded nvarchar(1) NULL,
    db_bldgplan_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_FireDept_Attachments (
    db_fdAttach_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_fdAttach_doc_title nvarchar(255) NULL,
    db_fdAttach_doc_type nvarchar(255) NULL,
    db_fdAttach_doc_size float NULL,
    db_fdAttach_data image NULL,
    db_fdAttach_view1_ind nvarchar(1) NULL,
    db_fdAttach_view2_ind nvarchar(1) NULL,
    db_fdAttach_show_order int NULL,
    db_fdAttach_screen_id int NULL,
    db_firedept_id int NULL,
    db_fdAttach_created_by int NULL,
    db_fdAttach_created_dt datetime NULL,
    db_fdAttach_lastmod_by int NULL,
    db_fdAttach_lastmod_dt datetime NULL,
    db_fdAttach_isactive nvarchar(1) NULL,
    db_fdAttach_isuploaded nvarchar(1) NULL,
    db_fdAttach_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_State_Master (
    db_state_id int NOT NULL PRIMARY KEY,
    db_state_name nvarchar(255) NULL,
    db_state_created_by int NULL,
    db_state_created_dt datetime NULL,
    db_state_lastmod_dt datetime NULL,
    db_state_lastmod_by int NULL,
    db_state_isactive nvarchar(1) NULL,
    db_state_isuploaded nvarchar(1) NULL,
    db_state_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_Fucntions_Master (
    db_function_id int NOT NULL PRIMARY KEY,
    db_function_name nvarchar(255) NULL,
    db_function_desc nvarchar(max) NULL,
    db_associated_object nvarchar(255) NULL,
    db_associated_form nvarchar(255) NULL,
    db_typeof_access nvarchar(255) NULL,
    db_function_sequence int NULL,
    db_function_created_by int NULL,
    db_function_created_dt datetime NULL,
    db_function_lastmod_dt datetime NULL,
    db_function_lastmod_by int NULL,
    db_function_isactive nvarchar(1) NULL,
    db_function_uploaded nvarchar(1) NULL,
    db_function_status nvarchar(20) NULL
)
GO

CREATE TABLE Tbl_ComboBox_Fields (
    db_combofield_id int NOT NULL PRIMARY KEY,
    db_combofield_name nvarchar(255) NULL,
    db_tablefield_name nvarchar(255) NULL,
    db_table_name nvarchar(255) NULL,
    db_preplan_section nvarchar(255) NULL,
    db_combofield_desc nvarchar(max) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive nvarchar(1) NULL,
    db_status nvarchar(20) NULL
)
GO

INSERT INTO Tbl_App_Config VALUES (1, 'DB_VERSION', '1.0', 1.0, '2000-01-01')
GO
