/*
 * Carries extended building details, grouping extra key holder contacts, tank counts and contents,
 * decontamination options, hazard ratings, record status and audit stamps. All of these are public
 * fields except BuildingId, which is the only property.
 */
using System;

namespace BraraVexLib
{
    public class BuildingDetailExtendedDO
    {
        Guid mBuildingId;

        /// <summary>
        /// Each string field is explicitly initialized to null, which is also the default, so any
        /// unset text reads as null.
        /// </summary>
        public string KeyHolderEmail=null;
        public string KeyHolderTitle = null;
        public string OwnerEmail = null;
        public string OwnerTitle = null;
        public string KeyHolder2Name = null;
        public string KeyHolder2Phone = null;
        public string KeyHolder2AltPhone = null;
        public string KeyHolder2Email = null;
        public string KeyHolder2Title = null;
        public string KeyHolder3Name = null;
        public string KeyHolder3Phone = null;
        public string KeyHolder3AltPhone = null;
        public string KeyHolder3Email=null;
        public string KeyHolder3Title = null;
        /// <summary>
        /// The tank quantities, the hazard numbers and the other ints have no initializers and
        /// start at 0. The DateTime fields start at DateTime.MinValue.
        /// </summary>
        public int AboveGrndTankQty;
        public int BelowGrndTankQty;
        public string AboveGrndTankContents = null;
        public string BelowGrndTankContents = null;
        public string DeconShowersAvailable = null;
        public string DeconShowersLocation = null;
        public string DeconPoolAvailable = null;
        public string DeconPoolLocation = null;
        public string DeconFormalAvailable = null;
        public string DeconFormalLocation = null;
        public string DeconAll = null;
        public string AddnlHazardMaterial = null;
        public int HazardSpecialNum;
        public int HazardReactivityNum;
        public int HazardHealthNum;
        public int HazardFireNum;

        /// <summary>
        /// The active, uploaded and status flags are free-form strings, so no set of allowed values
        /// is enforced here.
        /// </summary>
        public string isactive = null;
        public string isuploaded = null;
        public string status = null;

        public int CreatedBy;
        public int LastmodBy;

        public int FireDepartmentId;
        public Guid BuildingId
        {
            get { return mBuildingId; }
            set { mBuildingId = value; }
        }

        public int Ftprnt_length;
        public int Ftprnt_width;
        public DateTime CreatedDate;
        public DateTime LastmodDate;
        public int UserId;
    }
}
