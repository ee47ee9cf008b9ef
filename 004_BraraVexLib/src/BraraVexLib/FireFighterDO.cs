namespace BraraVexLib
{
    /// <summary>
    /// One firefighter of a department, with the station and the audit fields from PrePlanInspDO.
    /// </summary>
    public class FireFighterDO : PrePlanInspDO
    {
        public int FireFighterId;
        public int FireStationId;
        public int FireDeptId;
        public int SequenceNo;
        public string FirstName;
        public string LastName;
    }
}
