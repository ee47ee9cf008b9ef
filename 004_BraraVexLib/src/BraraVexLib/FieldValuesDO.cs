namespace BraraVexLib
{
    /// <summary>
    /// One item of a pick list (ComboId) for a department.
    /// </summary>
    public class FieldValuesDO : PrePlanInspDO
    {
        public int SerialNo;
        public int ComboId;
        public string ItemName;
        public int SequenceNo;
        public int FireDept;
    }
}
