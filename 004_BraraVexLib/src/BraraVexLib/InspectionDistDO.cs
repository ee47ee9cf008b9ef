namespace BraraVexLib
{
    /// <summary>
    /// One inspection district of a department, with the audit fields from PrePlanInspDO.
    /// </summary>
    public class InspectionDistDO : PrePlanInspDO
    {
        public int InspectionDistId;
        public int FireDeptId;
        public int SequenceNo;
        public string InspectionDistCode;
        public string InspectionDistName;
    }
}
