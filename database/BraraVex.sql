-- Server database of the back end (SQL Server): every table and column that 011, 013, 017 and 020
-- read and write, and the procedure sp_getNextId that 020 calls for new owner and answer ids.
-- Names are spelled as the code's readers spell them; the code mixes case, so the database needs a
-- case-insensitive collation (SQL Server's default). Load it with the SQL Server stand-in's script
-- mode (see the README).
-- The password columns are nvarchar: 010 PassManipulation codes hold characters up to U+00E0 that
-- code page 1252 does not all hold.

CREATE TABLE Tbl_App_Users (
    db_app_user_id int NOT NULL PRIMARY KEY,
    db_firestat_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_app_login_name varchar(255) NULL,
    db_app_user_fname varchar(255) NULL,
    db_app_user_lname varchar(255) NULL,
    db_app_user_pwd nvarchar(255) NULL,
    db_app_user_title varchar(255) NULL,
    db_app_user_phone varchar(255) NULL,
    db_app_user_ext varchar(255) NULL,
    db_app_user_fax varchar(255) NULL,
    db_app_user_mobile varchar(255) NULL,
    db_app_user_email varchar(255) NULL,
    db_app_user_shift varchar(255) NULL,
    db_app_created_by int NOT NULL,
    db_app_created_dt datetime NOT NULL,
    db_app_lastmod_by int NOT NULL,
    db_app_lastmod_dt datetime NOT NULL,
    db_app_acctenabled char(1) NULL,
    db_app_isactive char(1) NULL,
    db_app_isuploaded char(1) NULL,
    db_app_user_Status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Attachments (
    db_bldginfo_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgAttach_doc_title varchar(255) NULL,
    db_bldgAttach_doc_type varchar(255) NULL,
    db_bldgAttach_doc_size float NULL,
    db_bldgAttach_data varbinary(max) NULL,
    db_firedept_id int NOT NULL,
    db_bldgAttach_created_by int NOT NULL,
    db_bldgAttach_created_dt datetime NOT NULL,
    db_bldgAttach_lastmod_by int NOT NULL,
    db_bldgAttach_lastmod_dt datetime NOT NULL,
    db_bldgAttach_isactive char(1) NULL,
    db_bldgAttach_isuploaded char(1) NULL,
    db_bldgAttach_status varchar(20) NULL
)
GO

CREATE TABLE BldgAttachmentsExtended (
    db_bldginfo_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgAttach_view1_ind char(1) NULL,
    db_bldgAttach_view2_ind char(1) NULL,
    db_bldgAttach_show_order int NOT NULL,
    db_bldgAttach_screen_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_bldgAttach_created_by int NOT NULL,
    db_bldgAttach_created_dt datetime NOT NULL,
    db_bldgAttach_lastmod_by int NOT NULL,
    db_bldgAttach_lastmod_dt datetime NOT NULL,
    db_bldgAttach_isactive char(1) NULL,
    db_bldgAttach_isuploaded char(1) NULL,
    db_bldgAttach_status varchar(20) NULL,
    db_bldgAttach_floor_no int NULL
)
GO

CREATE TABLE BldgAttachmentsUser (
    db_bldginfo_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgAttach_doc_title varchar(255) NULL,
    db_bldgAttach_doc_type varchar(255) NULL,
    db_bldgAttach_doc_size float NULL,
    db_bldgAttach_data varbinary(max) NULL,
    db_firedept_id int NOT NULL,
    db_bldgAttach_created_by int NOT NULL,
    db_bldgAttach_created_dt datetime NOT NULL,
    db_bldgAttach_lastmod_by int NOT NULL,
    db_bldgAttach_lastmod_dt datetime NOT NULL,
    db_bldgAttach_isactive char(1) NULL,
    db_bldgAttach_isuploaded char(1) NULL,
    db_bldgAttach_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Dtls (
    db_bldgDtls_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldgDtls_Keyholder_Name varchar(255) NULL,
    db_bldgDtls_Keyholder_Ph varchar(255) NULL,
    db_bldgDtls_Keyholder_AltPh varchar(255) NULL,
    db_bldgDtls_Owner_Name varchar(255) NULL,
    db_bldgDtls_Owner_Ph varchar(255) NULL,
    db_bldgDtls_Owner_AltPh varchar(255) NULL,
    db_bldgDtls_act_type int NULL,
    db_bldgDtls_prop_ownshp int NULL,
    db_bldgDtls_revenue int NULL,
    db_bldgDtls_no_of_emp int NULL,
    db_bldgDtls_other varchar(max) NULL,
    db_bldgDtls_NFIRS_no varchar(255) NULL,
    db_bldgDtls_stor_abv_grd int NULL,
    db_bldgDtls_stor_belw_grd int NULL,
    db_bldgDtls_prop_use int NULL,
    db_bldgDtls_mix_use varchar(max) NULL,
    db_bldgDtls_struct_type int NULL,
    db_bldgDtls_bldg_stat int NULL,
    db_bldgDtls_construct_type int NULL,
    db_bldgDtls_roof_cover int NULL,
    db_bldgDtls_bldg_class int NULL,
    db_bldgDtls_expo_sep int NULL,
    db_bldgDtls_access int NULL,
    db_bldgDtls_ttl_flr_area varchar(255) NULL,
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
    db_bldgDtls_FireFlow_rqd varchar(255) NULL,
    db_bldgDtls_FirePump_GPM varchar(255) NULL,
    db_bldgDtls_standpipe_conntype int NULL,
    db_bldgDtls_sprinkler_conntype int NULL,
    db_bldgDtls_Hyd1_Id varchar(255) NULL,
    db_bldgDtls_Hyd1_Loc varchar(255) NULL,
    db_bldgDtls_Hyd1_Dist varchar(255) NULL,
    db_bldgDtls_Hyd1_GPM varchar(255) NULL,
    db_bldgDtls_Hyd1_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd1_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd2_Id varchar(255) NULL,
    db_bldgDtls_Hyd2_Loc varchar(255) NULL,
    db_bldgDtls_Hyd2_Dist varchar(255) NULL,
    db_bldgDtls_Hyd2_GPM varchar(255) NULL,
    db_bldgDtls_Hyd2_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd2_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd3_Id varchar(255) NULL,
    db_bldgDtls_Hyd3_Loc varchar(255) NULL,
    db_bldgDtls_Hyd3_Dist varchar(255) NULL,
    db_bldgDtls_Hyd3_GPM varchar(255) NULL,
    db_bldgDtls_Hyd3_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd3_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd4_Id varchar(255) NULL,
    db_bldgDtls_Hyd4_Loc varchar(255) NULL,
    db_bldgDtls_Hyd4_Dist varchar(255) NULL,
    db_bldgDtls_Hyd4_GPM varchar(255) NULL,
    db_bldgDtls_Hyd4_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd4_Longitude varchar(255) NULL,
    db_bldgDtls_firedept_id int NOT NULL,
    db_bldgDtls_created_by int NOT NULL,
    db_bldgDtls_created_dt datetime NOT NULL,
    db_bldgDtls_lastmod_by int NOT NULL,
    db_bldgDtls_lastmod_dt datetime NOT NULL,
    db_bldgDtls_isactive char(1) NULL,
    db_bldgDtls_isuploaded char(1) NULL,
    db_bldgDtls_Status varchar(20) NULL
)
GO

CREATE TABLE BldgDtlsExtended (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    OwnerEmail varchar(255) NULL,
    KeyholderEmail varchar(255) NULL,
    Keyholder2Name varchar(255) NULL,
    Keyholder2Ph varchar(255) NULL,
    Keyholder2AltPh varchar(255) NULL,
    Keyholder2Email varchar(255) NULL,
    Keyholder3Name varchar(255) NULL,
    Keyholder3Ph varchar(255) NULL,
    Keyholder3AltPh varchar(255) NULL,
    Keyholder3Email varchar(255) NULL,
    AboveGrndTankQty int NOT NULL,
    AboveGrndTankContents varchar(max) NULL,
    BelowGrndTankQty int NOT NULL,
    BelowGrndTanksContents varchar(max) NULL,
    DeconShowersAvailable char(1) NULL,
    DeconShowersLocation varchar(255) NULL,
    DeconPoolAvailable char(1) NULL,
    DeconPoolLocation varchar(255) NULL,
    DeconFormalAvailable char(1) NULL,
    DeconFormalLocation varchar(255) NULL,
    DeconAll varchar(255) NULL,
    Owner_Title varchar(255) NULL,
    Keyholder_Title varchar(255) NULL,
    Keyholder2Title varchar(255) NULL,
    Keyholder3Title varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_firedept_id int NOT NULL,
    db_hazard_special_num int NULL,
    db_hazard_reactivity_num int NULL,
    db_hazard_health_num int NULL,
    db_hazard_fire_num int NULL,
    Addnl_hazard_material varchar(max) NULL,
    db_ftprnt_length int NULL,
    db_ftprnt_width int NULL
)
GO

CREATE TABLE BldgDtlsExtendedUser (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    OwnerEmail varchar(255) NULL,
    KeyholderEmail varchar(255) NULL,
    Keyholder2Name varchar(255) NULL,
    Keyholder2Ph varchar(255) NULL,
    Keyholder2AltPh varchar(255) NULL,
    Keyholder2Email varchar(255) NULL,
    Keyholder3Name varchar(255) NULL,
    Keyholder3Ph varchar(255) NULL,
    Keyholder3AltPh varchar(255) NULL,
    Keyholder3Email varchar(255) NULL,
    AboveGrndTankQty int NOT NULL,
    AboveGrndTankContents varchar(max) NULL,
    BelowGrndTankQty int NOT NULL,
    BelowGrndTanksContents varchar(max) NULL,
    DeconShowersAvailable char(1) NULL,
    DeconShowersLocation varchar(255) NULL,
    DeconPoolAvailable char(1) NULL,
    DeconPoolLocation varchar(255) NULL,
    DeconFormalAvailable char(1) NULL,
    DeconFormalLocation varchar(255) NULL,
    DeconAll varchar(255) NULL,
    Owner_Title varchar(255) NULL,
    Keyholder_Title varchar(255) NULL,
    Keyholder2Title varchar(255) NULL,
    Keyholder3Title varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_firedept_id int NOT NULL
)
GO

CREATE TABLE BldgDtlsUser (
    db_bldgDtls_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldgDtls_Keyholder_Name varchar(255) NULL,
    db_bldgDtls_Keyholder_Ph varchar(255) NULL,
    db_bldgDtls_Keyholder_AltPh varchar(255) NULL,
    db_bldgDtls_Owner_Name varchar(255) NULL,
    db_bldgDtls_Owner_Ph varchar(255) NULL,
    db_bldgDtls_Owner_AltPh varchar(255) NULL,
    db_bldgDtls_act_type int NULL,
    db_bldgDtls_prop_ownshp int NULL,
    db_bldgDtls_revenue int NULL,
    db_bldgDtls_no_of_emp int NULL,
    db_bldgDtls_other varchar(max) NULL,
    db_bldgDtls_NFIRS_no varchar(255) NULL,
    db_bldgDtls_stor_abv_grd int NULL,
    db_bldgDtls_stor_belw_grd int NULL,
    db_bldgDtls_prop_use int NULL,
    db_bldgDtls_mix_use varchar(max) NULL,
    db_bldgDtls_struct_type int NULL,
    db_bldgDtls_bldg_stat int NULL,
    db_bldgDtls_construct_type int NULL,
    db_bldgDtls_roof_cover int NULL,
    db_bldgDtls_bldg_class int NULL,
    db_bldgDtls_expo_sep int NULL,
    db_bldgDtls_access int NULL,
    db_bldgDtls_ttl_flr_area varchar(255) NULL,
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
    db_bldgDtls_FireFlow_rqd varchar(255) NULL,
    db_bldgDtls_FirePump_GPM varchar(255) NULL,
    db_bldgDtls_standpipe_conntype int NULL,
    db_bldgDtls_sprinkler_conntype int NULL,
    db_bldgDtls_Hyd1_Id varchar(255) NULL,
    db_bldgDtls_Hyd1_Loc varchar(255) NULL,
    db_bldgDtls_Hyd1_Dist varchar(255) NULL,
    db_bldgDtls_Hyd1_GPM varchar(255) NULL,
    db_bldgDtls_Hyd1_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd1_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd2_Id varchar(255) NULL,
    db_bldgDtls_Hyd2_Loc varchar(255) NULL,
    db_bldgDtls_Hyd2_Dist varchar(255) NULL,
    db_bldgDtls_Hyd2_GPM varchar(255) NULL,
    db_bldgDtls_Hyd2_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd2_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd3_Id varchar(255) NULL,
    db_bldgDtls_Hyd3_Loc varchar(255) NULL,
    db_bldgDtls_Hyd3_Dist varchar(255) NULL,
    db_bldgDtls_Hyd3_GPM varchar(255) NULL,
    db_bldgDtls_Hyd3_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd3_Longitude varchar(255) NULL,
    db_bldgDtls_Hyd4_Id varchar(255) NULL,
    db_bldgDtls_Hyd4_Loc varchar(255) NULL,
    db_bldgDtls_Hyd4_Dist varchar(255) NULL,
    db_bldgDtls_Hyd4_GPM varchar(255) NULL,
    db_bldgDtls_Hyd4_Latitude varchar(255) NULL,
    db_bldgDtls_Hyd4_Longitude varchar(255) NULL,
    db_bldgDtls_firedept_id int NOT NULL,
    db_bldgDtls_created_by int NOT NULL,
    db_bldgDtls_created_dt datetime NOT NULL,
    db_bldgDtls_lastmod_by int NOT NULL,
    db_bldgDtls_lastmod_dt datetime NOT NULL,
    db_bldgDtls_isactive char(1) NULL,
    db_bldgDtls_isuploaded char(1) NULL,
    db_bldgDtls_Status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Info (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_name varchar(255) NULL,
    db_bldginfo_addr_no varchar(255) NULL,
    db_bldginfo_street_pfx int NULL,
    db_bldginfo_street_name varchar(255) NULL,
    db_bldginfo_street_type int NULL,
    db_bldginfo_addr2 varchar(255) NULL,
    db_bldginfo_city varchar(255) NULL,
    db_bldginfo_state int NULL,
    db_bldginfo_zip_code varchar(255) NULL,
    db_bldginfo_parcel_no varchar(255) NULL,
    db_bldginfo_occu_id varchar(255) NULL,
    db_bldginfo_preplan_dt datetime NULL,
    db_bldginfo_firefighter int NULL,
    db_bldginfo_fire_station int NULL,
    db_bldginfo_insp_district int NULL,
    db_bldginfo_response_dist int NULL,
    db_bldginfo_suit varchar(255) NULL,
    db_bldginfo_Box int NULL,
    db_bldginfo_County varchar(255) NULL,
    db_bldginfo_Township varchar(255) NULL,
    db_bldginfo_firedept_id int NOT NULL,
    db_bldginfo_created_by int NOT NULL,
    db_bldginfo_created_dt datetime NOT NULL,
    db_bldginfo_lastmod_by int NOT NULL,
    db_bldginfo_lastmod_dt datetime NOT NULL,
    db_bldginfo_isactive char(1) NULL,
    db_bldginfo_isuploaded char(1) NULL,
    db_bldginfo_status varchar(20) NULL
)
GO

CREATE TABLE BldgInfoExtended (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    CorpName varchar(255) NULL,
    CorpPhone varchar(255) NULL,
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
    SunOpenAll varchar(255) NULL,
    SunCloseAll varchar(255) NULL,
    MonOpenAll varchar(255) NULL,
    MonCloseAll varchar(255) NULL,
    TueOpenAll varchar(255) NULL,
    TueCloseAll varchar(255) NULL,
    WedOpenAll varchar(255) NULL,
    WedCloseAll varchar(255) NULL,
    ThuOpenAll varchar(255) NULL,
    ThuCloseAll varchar(255) NULL,
    FriOpenAll varchar(255) NULL,
    FriCloseAll varchar(255) NULL,
    SatOpenAll varchar(255) NULL,
    SatCloseAll varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_firedept_id int NOT NULL,
    db_mailing_corp_name varchar(255) NULL,
    db_mailing_corp_phone varchar(255) NULL,
    db_mailing_name varchar(255) NULL,
    db_mailing_addr_no varchar(255) NULL,
    db_mailing_street_pfx int NULL,
    db_mailing_street_name varchar(255) NULL,
    db_mailing_street_type int NULL,
    db_mailing_addr2 varchar(255) NULL,
    db_mailing_suit varchar(255) NULL,
    db_mailing_Township varchar(255) NULL,
    db_mailing_city varchar(255) NULL,
    db_mailing_state int NULL,
    db_mailing_County varchar(255) NULL,
    db_mailing_zip_code varchar(255) NULL,
    db_bldginfo_isvacant char(1) NULL
)
GO

CREATE TABLE BldgInfoExtendedUser (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    CorpName varchar(255) NULL,
    CorpPhone varchar(255) NULL,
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
    SunOpenAll varchar(255) NULL,
    SunCloseAll varchar(255) NULL,
    MonOpenAll varchar(255) NULL,
    MonCloseAll varchar(255) NULL,
    TueOpenAll varchar(255) NULL,
    TueCloseAll varchar(255) NULL,
    WedOpenAll varchar(255) NULL,
    WedCloseAll varchar(255) NULL,
    ThuOpenAll varchar(255) NULL,
    ThuCloseAll varchar(255) NULL,
    FriOpenAll varchar(255) NULL,
    FriCloseAll varchar(255) NULL,
    SatOpenAll varchar(255) NULL,
    SatCloseAll varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_firedept_id int NOT NULL,
    db_mailing_corp_name varchar(255) NULL,
    db_mailing_corp_phone varchar(255) NULL,
    db_mailing_name varchar(255) NULL,
    db_mailing_addr_no varchar(255) NULL,
    db_mailing_street_pfx int NULL,
    db_mailing_street_name varchar(255) NULL,
    db_mailing_street_type int NULL,
    db_mailing_addr2 varchar(255) NULL,
    db_mailing_suit varchar(255) NULL,
    db_mailing_Township varchar(255) NULL,
    db_mailing_city varchar(255) NULL,
    db_mailing_state int NULL,
    db_mailing_County varchar(255) NULL,
    db_mailing_zip_code varchar(255) NULL,
    db_bldginfo_isvacant char(1) NULL
)
GO

CREATE TABLE BldgInfoUser (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_name varchar(255) NULL,
    db_bldginfo_addr_no varchar(255) NULL,
    db_bldginfo_street_pfx int NULL,
    db_bldginfo_street_name varchar(255) NULL,
    db_bldginfo_street_type int NULL,
    db_bldginfo_addr2 varchar(255) NULL,
    db_bldginfo_city varchar(255) NULL,
    db_bldginfo_state int NULL,
    db_bldginfo_zip_code varchar(255) NULL,
    db_bldginfo_parcel_no varchar(255) NULL,
    db_bldginfo_occu_id varchar(255) NULL,
    db_bldginfo_preplan_dt datetime NULL,
    db_bldginfo_firefighter int NULL,
    db_bldginfo_fire_station int NULL,
    db_bldginfo_insp_district int NULL,
    db_bldginfo_response_dist int NULL,
    db_bldginfo_suit varchar(255) NULL,
    db_bldginfo_Box int NULL,
    db_bldginfo_County varchar(255) NULL,
    db_bldginfo_Township varchar(255) NULL,
    db_bldginfo_firedept_id int NOT NULL,
    db_bldginfo_created_by int NOT NULL,
    db_bldginfo_created_dt datetime NOT NULL,
    db_bldginfo_lastmod_by int NOT NULL,
    db_bldginfo_lastmod_dt datetime NOT NULL,
    db_bldginfo_isactive char(1) NULL,
    db_bldginfo_isuploaded char(1) NULL,
    db_bldginfo_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Layout (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldg_layout_sprink_conn varchar(255) NULL,
    db_bldg_layout_annunciator varchar(255) NULL,
    db_bldg_layout_facp varchar(255) NULL,
    db_bldg_layout_roof varchar(255) NULL,
    db_bldg_layout_knox_box varchar(255) NULL,
    db_bldg_layout_floor varchar(255) NULL,
    db_bldg_layout_wtr_main_off varchar(255) NULL,
    db_bldg_layout_elect_off varchar(255) NULL,
    db_bldg_layout_gas_off varchar(255) NULL,
    db_bldg_layout_detect_presnt int NULL,
    db_bldg_layout_detect_type int NULL,
    db_bldg_layout_power_supp int NULL,
    db_bldg_layout_autoext_presnt int NULL,
    db_bldg_layout_autoext_type int NULL,
    db_bldg_layout_autoext_Loc varchar(255) NULL,
    db_bldg_layout_extrm_hazard varchar(max) NULL,
    db_bldg_layout_misc_note varchar(max) NULL,
    db_bldg_layout_FirePump_Loc varchar(255) NULL,
    db_bldg_layout_Exposures varchar(max) NULL,
    db_bldg_layout_standpipe_loc varchar(255) NULL,
    db_bldg_layout_firedept_id int NOT NULL,
    db_bldg_layout_created_by int NOT NULL,
    db_bldg_layout_created_dt datetime NOT NULL,
    db_bldg_layout_lastmod_by int NOT NULL,
    db_bldg_layout_lastmod_dt datetime NOT NULL,
    db_bldg_layout_isactive char(1) NULL,
    db_bldg_layout_isuploaded char(1) NULL,
    db_bldg_layout_status varchar(20) NULL
)
GO

CREATE TABLE BldgLayoutUser (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldg_layout_sprink_conn varchar(255) NULL,
    db_bldg_layout_annunciator varchar(255) NULL,
    db_bldg_layout_facp varchar(255) NULL,
    db_bldg_layout_roof varchar(255) NULL,
    db_bldg_layout_knox_box varchar(255) NULL,
    db_bldg_layout_floor varchar(255) NULL,
    db_bldg_layout_wtr_main_off varchar(255) NULL,
    db_bldg_layout_elect_off varchar(255) NULL,
    db_bldg_layout_gas_off varchar(255) NULL,
    db_bldg_layout_detect_presnt int NULL,
    db_bldg_layout_detect_type int NULL,
    db_bldg_layout_power_supp int NULL,
    db_bldg_layout_autoext_presnt int NULL,
    db_bldg_layout_autoext_type int NULL,
    db_bldg_layout_autoext_Loc varchar(255) NULL,
    db_bldg_layout_extrm_hazard varchar(max) NULL,
    db_bldg_layout_misc_note varchar(max) NULL,
    db_bldg_layout_FirePump_Loc varchar(255) NULL,
    db_bldg_layout_Exposures varchar(max) NULL,
    db_bldg_layout_standpipe_loc varchar(255) NULL,
    db_bldg_layout_firedept_id int NOT NULL,
    db_bldg_layout_created_by int NOT NULL,
    db_bldg_layout_created_dt datetime NOT NULL,
    db_bldg_layout_lastmod_by int NOT NULL,
    db_bldg_layout_lastmod_dt datetime NOT NULL,
    db_bldg_layout_isactive char(1) NULL,
    db_bldg_layout_isuploaded char(1) NULL,
    db_bldg_layout_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Bldg_Plan (
    db_bldgplan_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgplan_plan varbinary(max) NULL,
    db_bldgplan_sketch varbinary(max) NULL,
    db_bldgplan_name varchar(255) NULL,
    db_bldgplan_sketchname varchar(255) NULL,
    db_firedept_id int NOT NULL,
    db_bldgplan_created_by int NOT NULL,
    db_bldgplan_created_dt datetime NOT NULL,
    db_bldgplan_lastmod_by int NOT NULL,
    db_bldgplan_lastmod_dt datetime NOT NULL,
    db_bldgplan_isactive char(1) NULL,
    db_bldgplan_isuploaded char(1) NULL,
    db_bldgplan_status varchar(20) NULL
)
GO

CREATE TABLE BldgPlanUser (
    db_bldgplan_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgplan_plan varbinary(max) NULL,
    db_bldgplan_sketch varbinary(max) NULL,
    db_bldgplan_name varchar(255) NULL,
    db_bldgplan_sketchname varchar(255) NULL,
    db_firedept_id int NOT NULL,
    db_bldgplan_created_by int NOT NULL,
    db_bldgplan_created_dt datetime NOT NULL,
    db_bldgplan_lastmod_by int NOT NULL,
    db_bldgplan_lastmod_dt datetime NOT NULL,
    db_bldgplan_isactive char(1) NULL,
    db_bldgplan_isuploaded char(1) NULL,
    db_bldgplan_status varchar(20) NULL
)
GO

CREATE TABLE BldgPlanExtended (
    db_bldgplan_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_bldgplan_view1_ind char(1) NULL,
    db_bldgplan_view2_ind char(1) NULL,
    db_bldgplan_show_order int NOT NULL,
    db_bldgplan_screen_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_bldgplan_created_by int NOT NULL,
    db_bldgplan_created_dt datetime NOT NULL,
    db_bldgplan_lastmod_by int NOT NULL,
    db_bldgplan_lastmod_dt datetime NOT NULL,
    db_bldgplan_isactive char(1) NULL,
    db_bldgplan_isuploaded char(1) NULL,
    db_bldgplan_status varchar(20) NULL
)
GO

CREATE TABLE BldgPrePlan (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    Year int NOT NULL,
    Amount decimal(18,2) NOT NULL,
    TransactionId varchar(255) NULL,
    AuthorizationCode varchar(255) NULL,
    CreditCardLastFour varchar(255) NULL,
    CheckNumber varchar(255) NULL,
    HolderName varchar(255) NULL,
    BillingAddress varchar(255) NULL,
    BillingCity varchar(255) NULL,
    BillingState varchar(255) NULL,
    BillingZipCode varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    PrePlanStatus char(1) NULL,
    PrePlanChargeStatus char(1) NULL,
    Notes varchar(max) NULL,
    PRIMARY KEY (db_bldginfo_bldg_Id, Year)
)
GO

CREATE TABLE BldgPrePlanException (
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    Year int NOT NULL,
    ExeptFlag char(1) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    Notes varchar(max) NULL,
    PRIMARY KEY (db_bldginfo_bldg_Id, Year)
)
GO

CREATE TABLE BldgTanks (
    tank_ser_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_firedept_id int NOT NULL,
    tank_no varchar(255) NULL,
    tank_gal_capacity int NULL,
    tank_content varchar(max) NULL,
    special_notes varchar(max) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    tank_type varchar(255) NULL,
    sort_order int NULL
)
GO

CREATE TABLE Tbl_Categories (
    db_Category_Id int NOT NULL PRIMARY KEY,
    db_Category_Name varchar(255) NULL,
    db_Category_SeqNo int NOT NULL,
    db_Category_FireDept_id int NOT NULL,
    db_Category_Created_by int NOT NULL,
    db_Category_Created_On datetime NOT NULL,
    db_Category_LastModified_By int NOT NULL,
    db_Category_LastModified_On datetime NOT NULL,
    db_Category_IsActive char(1) NULL,
    db_Category_UploadStatus char(1) NULL,
    db_Category_Status varchar(20) NULL
)
GO

CREATE TABLE Tbl_ComboBox_Fields (
    db_combofield_id int NOT NULL PRIMARY KEY,
    db_combofield_name varchar(255) NULL,
    db_tablefield_name varchar(255) NULL,
    db_table_name varchar(255) NULL,
    db_preplan_section varchar(255) NULL,
    db_combofield_desc varchar(max) NULL,
    db_created_by int NULL,
    db_created_dt datetime NULL,
    db_lastmod_by int NULL,
    db_lastmod_dt datetime NULL,
    db_isactive char(1) NULL,
    db_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_ComboBox_Items (
    db_sr_no int NOT NULL PRIMARY KEY,
    db_combobox_Id int NOT NULL,
    db_item_name varchar(255) NULL,
    db_seq_no int NOT NULL,
    db_firedeptId int NOT NULL,
    db_lastmod_by int NOT NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_on datetime NOT NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL
)
GO

CREATE TABLE CommercialUsers (
    db_user_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_bldginfo_bldg_Id uniqueidentifier NOT NULL,
    db_loginName varchar(255) NULL,
    db_email varchar(255) NULL,
    db_pwd nvarchar(255) NULL,
    db_firstname varchar(255) NULL,
    db_midname varchar(255) NULL,
    db_lastname varchar(255) NULL,
    db_title varchar(255) NULL,
    db_phone varchar(255) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_isvalidated char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL
)
GO

CREATE TABLE Tbl_FireDept_Attachments (
    db_fdAttach_sr_no uniqueidentifier NOT NULL PRIMARY KEY,
    db_bldginfo_bldg_Id uniqueidentifier NULL,
    db_fdAttach_doc_title varchar(255) NULL,
    db_fdAttach_doc_type varchar(255) NULL,
    db_fdAttach_doc_size float NULL,
    db_fdAttach_data varbinary(max) NULL,
    db_fdAttach_view1_ind char(1) NULL,
    db_fdAttach_view2_ind char(1) NULL,
    db_fdAttach_show_order int NOT NULL,
    db_fdAttach_screen_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_fdAttach_created_by int NOT NULL,
    db_fdAttach_created_dt datetime NOT NULL,
    db_fdAttach_lastmod_by int NOT NULL,
    db_fdAttach_lastmod_dt datetime NOT NULL,
    db_fdAttach_isactive char(1) NULL,
    db_fdAttach_isuploaded char(1) NULL,
    db_fdAttach_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_PrePlan_PDF (
    db_preplanpdf_srno uniqueidentifier NOT NULL PRIMARY KEY,
    db_preplanpdf_bldg_Id uniqueidentifier NOT NULL,
    db_preplanpdf_title varchar(255) NULL,
    db_preplanpdf_type varchar(255) NULL,
    db_preplanpdf_size float NULL,
    db_preplanpdf_pdf varbinary(max) NULL,
    db_preplanpdf_version varchar(255) NULL,
    db_firedept_id int NOT NULL,
    db_preplanpdf_created_by int NOT NULL,
    db_preplanpdf_created_dt datetime NOT NULL,
    db_preplanpdf_lastmod_dt datetime NOT NULL,
    db_preplanpdf_isactive char(1) NULL,
    db_preplanpdf_isuploaded char(1) NULL,
    db_preplanpdf_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_ResPrePlan_Details (
    db_respreplandtl_id int NOT NULL PRIMARY KEY,
    db_owner_id int NOT NULL,
    db_question_id int NOT NULL,
    db_yesno char(1) NULL,
    db_comment varchar(max) NULL,
    db_firedept_id int NOT NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_ResPrePlan_Header (
    db_respreplan_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_owner_id int NOT NULL,
    db_preplan_staus varchar(20) NULL,
    db_remarks varchar(max) NULL,
    db_owner_comments varchar(max) NULL,
    db_firedept_id int NOT NULL,
    db_submission_dt varchar(max) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Res_Owners (
    db_owner_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_email varchar(255) NULL,
    db_pwd nvarchar(255) NULL,
    db_firstname varchar(255) NULL,
    db_midname varchar(255) NULL,
    db_lastname varchar(255) NULL,
    db_suffix varchar(255) NULL,
    db_prefix varchar(255) NULL,
    db_dob datetime NOT NULL,
    db_phydesc varchar(max) NULL,
    db_address1 varchar(255) NULL,
    db_address2 varchar(255) NULL,
    db_address3 varchar(255) NULL,
    db_city varchar(255) NULL,
    db_state int NOT NULL,
    db_zip varchar(255) NULL,
    db_phone varchar(255) NULL,
    db_ressize varchar(50) NULL,
    db_resdesc varchar(max) NULL,
    db_usageinfo varchar(max) NULL,
    db_stabove_grade int NULL,
    db_stbelow_grade int NULL,
    db_occup_count int NOT NULL,
    db_occup_names varchar(max) NULL,
    db_occup_desc varchar(max) NULL,
    db_occup_ages varchar(max) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_loginName varchar(255) NULL,
    IsCommercial char(1) NULL
)
GO

CREATE TABLE Tbl_Role_Members (
    db_rolembr_sr_no int NOT NULL PRIMARY KEY,
    db_app_user_id int NOT NULL,
    db_rolemast_role_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_rolembr_created_by int NOT NULL,
    db_rolembr_created_dt datetime NOT NULL,
    db_rolembr_lastmod_by int NOT NULL,
    db_rolembr_lastmod_dt datetime NOT NULL,
    db_rolembr_isactive char(1) NULL,
    db_rolembr_isuploaded char(1) NULL,
    db_rolembr_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Role_Master (
    db_rolemast_role_id int NOT NULL PRIMARY KEY,
    db_rolemast_role_name varchar(255) NULL,
    db_rolemast_role_desc varchar(max) NULL,
    db_firedept_id int NOT NULL,
    db_rolemast_created_by int NOT NULL,
    db_rolemast_created_dt datetime NOT NULL,
    db_rolemast_lastmod_by int NOT NULL,
    db_rolemast_lastmod_dt datetime NOT NULL,
    db_rolemast_isactive char(1) NULL,
    db_rolemast_isuploaded char(1) NULL,
    db_rolemast_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_RoleFunction_Access (
    db_rolemast_sr_no int NOT NULL PRIMARY KEY,
    db_rolemast_role_id int NOT NULL,
    db_function_id int NOT NULL,
    db_function_access int NOT NULL,
    db_firedept_id int NOT NULL,
    db_function_created_by int NOT NULL,
    db_function_created_dt datetime NOT NULL,
    db_function_lastmod_by int NOT NULL,
    db_function_lastmod_dt datetime NOT NULL,
    db_function_isactive char(1) NULL,
    db_function_isuploaded char(1) NULL,
    db_function_status varchar(20) NULL
)
GO

CREATE TABLE FireDeptConfig (
    db_firedept_id int NOT NULL PRIMARY KEY,
    UsesCpp char(1) NULL,
    CppYearlyFee decimal(18,2) NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    AddCheckFee decimal(18,2) NULL,
    AddLateYearlyFee decimal(18,2) NULL,
    AddOtherFee decimal(18,2) NULL,
    OtherFeeDesc varchar(max) NULL,
    CppStartYear int NOT NULL,
    AddInvoiceFee decimal(18,2) NULL
)
GO

CREATE TABLE FireDeptSyncCorrection (
    db_firedept_id int NOT NULL
)
GO

CREATE TABLE Tbl_Messages (
    db_Message_id uniqueidentifier NOT NULL PRIMARY KEY,
    db_Message_Category int NOT NULL,
    db_Message_Number int NOT NULL,
    db_Message varchar(max) NULL,
    db_Message_Active char(1) NULL,
    db_Message_Activated_by int NOT NULL,
    db_Message_Activated_On datetime NOT NULL,
    db_Message_DeActivated_by int NULL,
    db_Message_DeActivated_On datetime NULL,
    db_Message_FireDept_id int NOT NULL,
    db_Message_LastModified_On datetime NOT NULL,
    db_Message_UploadStatus char(1) NULL,
    db_Message_Status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Questions (
    db_question_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_question varchar(max) NULL,
    db_sequence int NOT NULL,
    db_created_by int NOT NULL,
    db_created_dt datetime NOT NULL,
    db_lastmod_by int NOT NULL,
    db_lastmod_dt datetime NOT NULL,
    db_isactive char(1) NULL,
    db_isuploaded char(1) NULL,
    db_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_User_Category_Assn (
    db_UserCat_id int NOT NULL PRIMARY KEY,
    db_UserCat_Category_id int NOT NULL,
    db_UserCat_User_id int NOT NULL,
    db_UserCat_FireDept_id int NOT NULL,
    db_UserCat_Created_by int NOT NULL,
    db_UserCat_Created_On datetime NOT NULL,
    db_UserCat_LastModified_By int NOT NULL,
    db_UserCat_LastModified_On datetime NOT NULL,
    db_UserCat_IsActive char(1) NULL,
    db_UserCat_UploadStatus char(1) NULL,
    db_UserCat_Status varchar(20) NULL
)
GO

CREATE TABLE Tbl_ResponseDist_Master (
    db_respdist_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_respdist_code varchar(255) NULL,
    db_respdist_name varchar(255) NULL,
    db_seq_no int NULL,
    db_repsdist_created_by int NOT NULL,
    db_repsdist_created_dt datetime NOT NULL,
    db_respdist_lastmod_by int NOT NULL,
    db_respdist_lastmod_dt datetime NOT NULL,
    db_respdist_isactive char(1) NULL,
    db_respdist_isuploaded char(1) NULL,
    db_respdist_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_InspectionDist_Master (
    db_inspdist_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_inspdist_code varchar(255) NULL,
    db_inspdist_name varchar(255) NULL,
    db_seq_no int NULL,
    db_inspdist_created_by int NOT NULL,
    db_inspdist_created_dt datetime NOT NULL,
    db_inspdist_lastmod_by int NOT NULL,
    db_inspdist_lastmod_dt datetime NOT NULL,
    db_inspdist_isactive char(1) NULL,
    db_inspdist_isuploaded char(1) NULL,
    db_inspdist_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_FireFighter_Master (
    db_firefighter_id int NOT NULL PRIMARY KEY,
    db_firestat_id int NOT NULL,
    db_firedept_id int NOT NULL,
    db_firefighter_fname varchar(255) NULL,
    db_firefighter_lname varchar(255) NULL,
    db_seq_no int NULL,
    db_firefighter_created_by int NOT NULL,
    db_firefighter_created_dt datetime NOT NULL,
    db_firefighter_lastmod_by int NOT NULL,
    db_firefighter_lastmod_dt datetime NOT NULL,
    db_firefighter_isactive char(1) NULL,
    db_firefighter_isuploaded char(1) NULL,
    db_firefighter_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_FireStation_Master (
    db_firestat_id int NOT NULL PRIMARY KEY,
    db_firedept_id int NOT NULL,
    db_firestat_code varchar(255) NULL,
    db_firestat_name varchar(255) NULL,
    db_firestat_addr varchar(255) NULL,
    db_firestat_addr2 varchar(255) NULL,
    db_firestat_city varchar(255) NULL,
    db_firestat_fire_city varchar(255) NULL,
    db_firestat_state varchar(255) NULL,
    db_firestat_zipcode varchar(255) NULL,
    db_firestat_phone varchar(255) NULL,
    db_firestat_ext varchar(255) NULL,
    db_firestat_fax varchar(255) NULL,
    db_seq_no int NULL,
    db_firestat_created_by int NOT NULL,
    db_firestat_created_dt datetime NOT NULL,
    db_firestat_lastmod_by int NOT NULL,
    db_firestat_lastmod_dt datetime NOT NULL,
    db_firestat_isactive char(1) NULL,
    db_firestat_isuploaded char(1) NULL,
    db_firestat_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_FireDept_Master (
    db_firedept_id int NOT NULL PRIMARY KEY,
    db_firedept_name varchar(255) NULL,
    db_firedept_addr varchar(255) NULL,
    db_firedept_addr2 varchar(255) NULL,
    db_firedept_city varchar(255) NULL,
    db_firedept_state varchar(255) NULL,
    db_firedept_zipcode varchar(255) NULL,
    db_firedept_phone1 varchar(255) NULL,
    db_firedept_ext1 varchar(255) NULL,
    db_firedept_phone2 varchar(255) NULL,
    db_firedept_ext2 varchar(255) NULL,
    db_firedept_fax varchar(255) NULL,
    db_firedept_created_dt datetime NOT NULL,
    db_firedept_admin_id int NOT NULL,
    db_firedept_lastmod_by int NOT NULL,
    db_firedept_lastmod_dt datetime NOT NULL,
    db_firedept_isactive char(1) NULL,
    db_firedept_isuploaded char(1) NULL,
    db_firedept_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Fucntions_Master (
    db_function_id int NOT NULL PRIMARY KEY,
    db_function_name varchar(255) NULL,
    db_function_desc varchar(max) NULL,
    db_associated_object varchar(255) NULL,
    db_associated_form varchar(255) NULL,
    db_typeof_access varchar(255) NULL,
    db_function_sequence int NULL,
    db_function_created_by int NOT NULL,
    db_function_created_dt datetime NOT NULL,
    db_function_lastmod_dt datetime NOT NULL,
    db_function_lastmod_by int NOT NULL,
    db_function_isactive char(1) NULL,
    db_function_uploaded char(1) NULL,
    db_function_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Next_Id (
    db_RowId int NOT NULL PRIMARY KEY,
    db_NextId int NOT NULL,
    [Desc] varchar(255) NULL
)
GO

CREATE TABLE Tbl_State_Master (
    db_state_id int NOT NULL PRIMARY KEY,
    db_state_name varchar(255) NULL,
    db_state_created_by int NOT NULL,
    db_state_created_dt datetime NOT NULL,
    db_state_lastmod_dt datetime NOT NULL,
    db_state_lastmod_by int NOT NULL,
    db_state_isactive char(1) NULL,
    db_state_isuploaded char(1) NULL,
    db_state_status varchar(20) NULL
)
GO

CREATE TABLE Tbl_Types (
    db_Type_Id int NOT NULL PRIMARY KEY,
    db_Type_Parent_Id int NOT NULL,
    db_Type_Name varchar(50) NULL,
    db_Type_SeqNo int NOT NULL,
    db_Type_Table_Name varchar(512) NULL,
    db_Type_Created_by int NOT NULL,
    db_Type_Created_On datetime NOT NULL,
    db_Type_LastModified_By int NOT NULL,
    db_Type_LastModified_On datetime NOT NULL,
    db_Type_IsActive char(1) NULL,
    db_Type_UploadStatus char(1) NULL,
    db_Type_Status varchar(20) NULL
)
GO

-- Hands out the next id of the counter row @WhichTable of Tbl_Next_Id (22: Tbl_Res_Owners,
-- 23: Tbl_ResPrePlan_Details) and moves the counter on: EXECUTE @id = sp_getNextId @WhichTable=22
CREATE PROCEDURE sp_getNextId @WhichTable int
AS
BEGIN
    DECLARE @NextId int
    SELECT @NextId = db_NextId FROM Tbl_Next_Id WHERE db_RowId = @WhichTable
    UPDATE Tbl_Next_Id SET db_NextId = db_NextId + 1 WHERE db_RowId = @WhichTable
    RETURN @NextId
END
GO

INSERT INTO Tbl_Next_Id (db_RowId, db_NextId, [Desc]) VALUES (22, 1, 'Tbl_Res_Owners')
INSERT INTO Tbl_Next_Id (db_RowId, db_NextId, [Desc]) VALUES (23, 1, 'Tbl_ResPrePlan_Details')
GO
