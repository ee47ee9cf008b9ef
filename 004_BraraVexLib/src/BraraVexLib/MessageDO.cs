using System;

namespace BraraVexLib
{
    /// <summary>
    /// One city status message in a category, with the audit fields from PrePlanInspDO.
    /// </summary>
    public class MessageDO : PrePlanInspDO
    {
        public Guid MessageId;
        public int CategoryId;
        public string Message;
        public int FireDeptId;
    }
}
