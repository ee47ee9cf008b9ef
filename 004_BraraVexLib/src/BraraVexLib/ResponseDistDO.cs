namespace BraraVexLib
{
    /// <summary>
    /// One response district of a department, with the audit fields from PrePlanInspDO. The id is
    /// spelt ReponseDistId, as its callers spell it.
    /// </summary>
    public class ResponseDistDO : PrePlanInspDO
    {
        public int ReponseDistId;
        public int FireDeptId;
        public int SequenceNo;
        public string ResponseDistCode;
        public string ResponseDistName;
    }
}
