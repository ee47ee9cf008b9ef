using System;

namespace BraraVexLib
{
    /// <summary>
    /// Layout section of a building pre-plan: locations of connections, shut-offs and panels as
    /// text, detector and extinguishing system answers as int codes.
    /// </summary>
    public class BuildingLayoutDO
    {
        public Guid BuildingId;
        public string SprinklerConnection;
        public string Annunciator;
        public string FACP;
        public string Roof;
        public string KnoxBox;
        public string Floor;
        public string WaterMainOff;
        public string ElectricOff;
        public string GasOff;
        public int DetectorPresence;
        public int DetectorType;
        public int PowerSupply;
        public int AutoExtPresence;
        public int AutoExtType;
        public string AutoExitLoc;
        public string Extrmhazard;
        public string MiscNote;
        public string firePumpLoc;
        public string Exposures;
        public string StandpipeLoc;
        public int FireDepartmentId;
        public int UserId;
    }
}
