using System;

namespace BraraVexLib
{
    /// <summary>
    /// Display order of one building plan.
    /// </summary>
    public class BuildingPlanExtendedDO : PrePlanInspDO
    {
        public Guid SerialNo;
        public Guid BuildingId;
        public int ShowOrder;
        public int DepartmentId;
    }
}
