/*
 * Holds the assessment record for one building: a Guid key, the owning fire department and user,
 * and many int-coded attributes for activity, construction, occupancy, protection systems, hazard
 * and loss ratings. Beside these sit public string fields for the key holder, the owner and four
 * hydrant slots. Each property is a plain pass-through to one private field, with no checks or
 * conversion. The int codes carry no meaning within this class. Unlike ApplUserDO, this class has
 * no Serializable attribute.
 */
using System;

namespace BraraVexLib
{
    public class BuildingDetailsDO
    {
        Guid mBuildingId;
        int mact_type;
        int mprop_ownshp;
        int mrevenue;
        /// <summary>
        /// mno_of_emp is the only field given a starting value. It begins at -1 rather than 0, so a
        /// freshly constructed object reports no_of_emp as -1 until it is set. A caller can
        /// therefore tell an unset count (-1) from a recorded count of 0, while every other int
        /// here starts at 0.
        /// </summary>
        int mno_of_emp = -1;
        string mother;
        string mNFIRS_no;
        int mstor_abv_grd;
        int mstor_belw_grd;
        int mprop_use;
        string mmix_use;
        int mstruct_type;
        int mbldg_stat;
        int mconstruct_type;
        int mroof_cover;
        int mbldg_class;
        int mexpo_sep;
        int mbldgDtls_access;
        /// <summary>
        /// Total floor area is held as a string, while footprint area is a double. Floor area
        /// therefore accepts any text and is neither parsed nor range-checked here.
        /// </summary>
        string mttl_flr_area;
        int mlightwt_conston;
        int mroof_type;
        int mlocation;
        /// <summary>
        /// The footprint area is the only floating-point value in the class and starts at 0.0.
        /// </summary>
        double mftprnt_area;
        int moccupant_load;
        int moccupant_mobil;
        int mwarn_alrm;
        int mexist_sys;
        int mreg_oversight;
        int mhuman_act;
        int mposs_res_occ;
        int mctrl_cap;
        int mhazard_idx;
        int mfire_load;
        int mfire_flw_avbl;
        int mfve_yrs_insp;
        int mstand_pipe;
        int msprinklers;
        int mper_fam_loss;
        int mbusloss_mincasual;
        int modeco_sevcasul;
        int msevecho_tx_job_loss;
        int mmaj_com_los;
        int mfiredept_id;
        int intUserId;
        string misuploaded;
        /// <summary>
        /// These public fields sit beside the properties but are not properties themselves. Code
        /// that reflects over properties alone, or binds only to properties, will not see them.
        /// </summary>
        public string KeyHolderName;
        public string KeyHolderPhone;
		public string KeyHolderAltPhone;
        public string OwnerName;
        public string OwnerPhone;
        public string OwnerAltPhone;
        public string FireFlow_reqd;
        public string FirePumpGPM;
        /// <summary>
        /// Each hydrant slot, numbered 1 to 4, repeats the same six text fields. Distance, flow and
        /// coordinates are strings, so no numeric format is enforced, and an unused slot leaves all
        /// six null.
        /// </summary>
        public string Hydrant1Id;
        public string Hydrant1Loc;
        public string Hydrant1Dist;
        public string Hydrant1GPM;
        public string Hydrant1Latitude;
        public string Hydrant1Longitude;
        public string Hydrant2Id;
        public string Hydrant2Loc;
        public string Hydrant2Dist;
        public string Hydrant2GPM;
        public string Hydrant2Latitude;
        public string Hydrant2Longitude;
        public string Hydrant3Id;
        public string Hydrant3Loc;
        public string Hydrant3Dist;
        public string Hydrant3GPM;
        public string Hydrant3Latitude;
        public string Hydrant3Longitude;
        public string Hydrant4Id;
        public string Hydrant4Loc;
        public string Hydrant4Dist;
        public string Hydrant4GPM;
        public string Hydrant4Latitude;
        public string Hydrant4Longitude;

        /// <summary>
        /// The two connection types are int codes like the properties below and default to 0.
        /// </summary>
        public int SprinklerConnType;
        public int StandPipeConnType;
		/// <summary>
		/// FiveYearLastInspDate is a DateTime that reads DateTime.MinValue when never set. It is
		/// stored separately from the int FiveYrsInspection property, and nothing here keeps the
		/// two consistent.
		/// </summary>
		public DateTime FiveYearLastInspDate;

        public BuildingDetailsDO()
        { }

        public Guid BuildingId
        {
            get { return mBuildingId; }
            set { mBuildingId = value; }
        }

        /// <summary>
        /// FireDepartmentId and UserId are plain ints, with no check that they refer to an existing
        /// department or user.
        /// </summary>
        public int FireDepartmentId
        {
            get { return mfiredept_id; }
            set { mfiredept_id = value; }
        }

        public int ActivityType
        {
            get { return mact_type; }
            set { mact_type = value; }
        }
        public int PropertyOwnership
        {
            get { return mprop_ownshp; }
            set { mprop_ownshp = value; }
        }
        public int Revenue
        {
            get { return mrevenue; }
            set { mrevenue = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this property keeps the lower-case name no_of_emp, so callers
        /// must use that exact name.
        /// </summary>
        public int no_of_emp
        {
            get { return mno_of_emp; }
            set { mno_of_emp = value; }
        }
        public string Other
        {
            get { return mother; }
            set { mother = value; }
        }
        public string NFIRS
        {
            get { return mNFIRS_no; }
            set { mNFIRS_no = value; }
        }
        public int StoreAboveGrade
        {
            get { return mstor_abv_grd; }
            set { mstor_abv_grd = value; }
        }
        public int StoreBelowGrade
        {
            get { return mstor_belw_grd; }
            set { mstor_belw_grd = value; }
        }
        public int PropertyUse
        {
            get { return mprop_use; }
            set { mprop_use = value; }
        }
        public string MixedUse
        {
            get { return mmix_use; }
            set { mmix_use = value; }
        }
        public int StructType
        {
            get { return mstruct_type; }
            set { mstruct_type = value; }
        }
        public int BuildingStatus
        {
            get { return mbldg_stat; }
            set { mbldg_stat = value; }
        }
        public int ConstructType
        {
            get { return mconstruct_type; }
            set { mconstruct_type = value; }
        }
        public int RoofCover
        {
            get { return mroof_cover; }
            set { mroof_cover = value; }
        }
        public int BuildingClass
        {
            get { return mbldg_class; }
            set { mbldg_class = value; }
        }
        public int ExposureSepration
        {
            get { return mexpo_sep; }
            set { mexpo_sep = value; }
        }
        public int Access
        {
            get { return mbldgDtls_access; }
            set { mbldgDtls_access = value; }
        }
        public string TotalFloorArea
        {
            get { return mttl_flr_area; }
            set { mttl_flr_area = value; }
        }
        public int LightWtConstruction
        {
            get { return mlightwt_conston; }
            set { mlightwt_conston = value; }
        }
        public int RoofType
        {
            get { return mroof_type; }
            set { mroof_type = value; }
        }
        public int Location
        {
            get { return mlocation; }
            set { mlocation = value; }
        }
        public double FootPrintArea
        {
            get { return mftprnt_area; }
            set { mftprnt_area = value; }
        }
        public int OccupantLoad
        {
            get { return moccupant_load; }
            set { moccupant_load = value; }
        }
        public int OccupantMobility
        {
            get { return moccupant_mobil; }
            set { moccupant_mobil = value; }
        }
        public int WarningAlrm
        {
            get { return mwarn_alrm; }
            set { mwarn_alrm = value; }
        }
        public int ExistSys
        {
            get { return mexist_sys; }
            set { mexist_sys = value; }
        }
        public int RegulatoryOversight
        {
            get { return mreg_oversight; }
            set { mreg_oversight = value; }
        }
        public int HumanActivity
        {
            get { return mhuman_act; }
            set { mhuman_act = value; }
        }
        public int PossibleResponseOccu
        {
            get { return mposs_res_occ; }
            set { mposs_res_occ = value; }
        }
        public int CapacityToControl
        {
            get { return mctrl_cap; }
            set { mctrl_cap = value; }
        }
        public int HazardIndex
        {
            get { return mhazard_idx; }
            set { mhazard_idx = value; }
        }
        public int FireLoad
        {
            get { return mfire_load; }
            set { mfire_load = value; }
        }
        public int FireFlowAvailable
        {
            get { return mfire_flw_avbl; }
            set { mfire_flw_avbl = value; }
        }
        public int FiveYrsInspection
        {
            get { return mfve_yrs_insp; }
            set { mfve_yrs_insp = value; }
        }
        public int StandPipe
        {
            get { return mstand_pipe; }
            set { mstand_pipe = value; }
        }
        public int Sprinklers
        {
            get { return msprinklers; }
            set { msprinklers = value; }
        }
        public int PersonalFamilyLoss
        {
            get { return mper_fam_loss; }
            set { mper_fam_loss = value; }
        }
        /// <summary>
        /// From here on, property names and backing field names differ: BusinessLoss stores
        /// mbusloss_mincasual, ModerateEconomicImpact stores modeco_sevcasul, and
        /// SevereEconomicImpact stores msevecho_tx_job_loss. Anyone searching by field name has to
        /// follow these pairs rather than the names.
        /// </summary>
        public int BusinessLoss
        {
            get { return mbusloss_mincasual; }
            set { mbusloss_mincasual = value; }
        }
        public int ModerateEconomicImpact
        {
            get { return modeco_sevcasul; }
            set { modeco_sevcasul = value; }
        }
        public int SevereEconomicImpact
        {
            get { return msevecho_tx_job_loss; }
            set { msevecho_tx_job_loss = value; }
        }
        public int MajorLoss
        {
            get { return mmaj_com_los; }
            set { mmaj_com_los = value; }
        }
        public int UserId
        {
            get { return intUserId; }
            set { intUserId = value; }
        }
        /// <summary>
        /// IsUploaded is a string flag rather than a bool, so any text may be stored and null means
        /// it was never set.
        /// </summary>
        public string IsUploaded
        {
            get { return misuploaded; }
            set{misuploaded=value;}
        }

     
    }
}
