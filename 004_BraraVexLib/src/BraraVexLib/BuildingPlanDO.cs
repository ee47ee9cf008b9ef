using System;

namespace BraraVexLib
{
    /// <summary>
    /// One floor plan of a building with its sketch. Plan and sketch are held as the image column
    /// values (byte arrays) they are read from and written to.
    /// </summary>
    public class BuildingPlanDO : PrePlanInspDO
    {
        public Guid SerialNo;
        public Guid BuildingId;
        public object BuidlingPlan;
        public object BuidlingSketch;
        public string PlanName;
        public string SketchName;
        public string Status;
        public int DepartmentId;
    }
}
