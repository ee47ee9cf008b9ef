using System;

namespace BraraVexLib
{
    /// <summary>
    /// One storage tank of a building. UserId is the user saving the tank; the flags are the
    /// row's own isactive, isuploaded and status values.
    /// </summary>
    public class BuildingTanksDO
    {
        public Guid TankSerId;
        public Guid BuildingId;
        public int FireDepartmentId;
        public string TankNo;
        public int TankGalCapacity;
        public string TankContent;
        public string SpecialNotes;
        public string TankType;
        public int SortOrder;
        public string isactive;
        public string isuploaded;
        public string status;
        public int CreatedBy;
        public int LastmodBy;
        public int UserId;
    }
}
