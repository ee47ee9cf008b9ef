using System;
using BraraVexDA;
using BraraVexLib;
using System.Data;

namespace BraraVexHandler
{
    /// <summary>
    /// This is the handler class that interacts with the BuildingPlanDO
    /// </summary>
    public class BuildingPlanHandler : IBuildingPlan
    {
        /// <summary>
        /// Stateless; each method builds its own BuildingPlanDA, so calls do not share a connection
        /// or transaction.
        /// </summary>
        public BuildingPlanHandler()
        {
        }

        /// <summary>
        /// This fucntion base on the daAction specified will insert new records or update the 
        /// existing building plan information
        /// </summary>
        /// <param name="doBldgPlan">Data object of building plan</param>
        /// <param name="daAction">Action to be performed</param>
        public void UpdateBuildingPlan(BuildingPlanDO doBldgPlan,int daAction)
        {
            // The catch only rethrows, resetting the stack trace; failures still reach the caller.
            try
            {
                // daAction, passed through untouched, decides insert or update.
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                bldgPlanDA.UpdateBuildingPlan(doBldgPlan, daAction);
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public UpdateBuildingPlan

        /// <summary>
        /// Same insert-or-update rule, applied to the extended plan object.
        /// </summary>
        public void UpdateBuildingPlanExtended(BuildingPlanExtendedDO doBldgPlan, int daAction)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                bldgPlanDA.UpdateBuildingPlanExtended(doBldgPlan, daAction);
            }
            catch (Exception e)
            {
                throw (e);
            }


        }

        /// <summary>
        /// Renames one plan identified by building id and serial number; lastModifiedBy is recorded
        /// by the DA.
        /// </summary>
        public void UpdateBuildingPlanName(Guid buildingId, Guid serialNo, int lastModifiedBy, string sketchname)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                bldgPlanDA.UpdateBuildingPlanName(buildingId, serialNo, lastModifiedBy, sketchname);
                bldgPlanDA = null;
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Sets currentPlan's default state for the building; status and flag pass through for the
        /// DA to interpret.
        /// </summary>
        public void UpdateDefaultBuildingPlan(Guid buildingID, int deptID, int lastModifiedBy, Guid currentPlan, string status, bool flag)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                bldgPlanDA.UpdateDefaultBuildingPlan(buildingID, deptID, lastModifiedBy, currentPlan, status, flag);
                bldgPlanDA = null;
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// This function receives the buildingId, serialNo and the deptId as input parameters and returns all
        /// the information of the building that correpond to the input parameters
        /// </summary>
        /// <param name="buildingId">Building Id</param>
        /// <param name="serialNo">Serial number of the building plan</param>
        /// <param name="departmentId">Department Id</param>
        /// <returns>An array of objects</returns>
        public object[] GetBuildingPlan(Guid buildingId, Guid serialNo, int departmentId)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                // Returns an untyped array; callers must know the DA's element order.
                return (bldgPlanDA.GetBuildingPlan(buildingId, serialNo, departmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Typed form of GetBuildingPlan for the same key of building, serial number and
        /// department.
        /// </summary>
        public BuildingPlanDO GetBuildingPlanObj(Guid buildingId, Guid serialNo, int deparmentId)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                return (bldgPlanDA.GetBuildingPlanObj(buildingId, serialNo, deparmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        public object [] GetBuildingPlanExtended(Guid buildingId, Guid serialNo, int departmentId)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                return (bldgPlanDA.GetBuildingPlanExtended(buildingId, serialNo, departmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Retrives a Plan Name that given building Id contains
        /// which matches the sketchName
        /// </summary>
        /// <param name="buildingId"></param>
        /// <param name="departmentId"></param>
        /// <param name="sketchName"></param>
        /// <returns></returns>
        public object[] GetDuplicateBuildingPlanName(Guid buildingId, int departmentId, string sketchName)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                // Used to detect a sketch name already taken within the building.
                return (bldgPlanDA.GetDuplicateBuildingPlanName(buildingId, departmentId, sketchName));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Returns all the plans of the building
        /// </summary>
        /// <param name="buildingId">Id of the building</param>
        /// <param name="departmentId">Department Id </param>
        /// <returns></returns>
        public DataTable GetPlansOfBuilding(Guid buildingId, int departmentId)
        {
            // -1 is the showOrder passed when the caller gives none; how it filters is set by the
            // DA.
            return GetPlansOfBuilding(buildingId, departmentId, -1);
        }

        /// <summary>
        /// Returns all the plans of the buiding, deptId and showOrder passed as parameters.
        /// </summary>
        /// <param name="buildingId"></param>
        /// <param name="departmentId"></param>
        /// <param name="showOrder"></param>
        /// <returns></returns>
        public DataTable GetPlansOfBuilding(Guid buildingId, int departmentId, int showOrder)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                return (bldgPlanDA.GetPlansOfBuilding(buildingId, departmentId, showOrder));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        public int GetBuildingPlanCount(Guid buildingId, int departmentId)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                return (bldgPlanDA.GetBuildingPlanCount(buildingId, departmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Detaching goes through the DA with the modifier id, not as a delete here.
        /// </summary>
        public void DetachBuildingPlan(Guid buildingId, Guid serialNo,int lastModifiedBy)
        {
            try
            {
                BuildingPlanDA bldgPlanDA = new BuildingPlanDA();
                bldgPlanDA.DetachBuildingPlan(buildingId, serialNo,lastModifiedBy);
                bldgPlanDA = null;
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Returns the DA's int unchanged, scoped to one building and department.
        /// </summary>
        public int IsPlanNameUsed(string planName, Guid bldgId, int fireDeptId)
        {
            try
            {
                BuildingPlanDA planDA = new BuildingPlanDA();
                return (planDA.IsPlanNameUsed(planName, bldgId, fireDeptId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        ///  This function will get the active default plan of the building
        /// </summary>
        /// <param name="BuildingId">Accepts an building Id </param>
        /// <returns>Returns the Active Default Plan Of the particular Building </returns>
        public DataTable GetDefaultPlanofBldg(Guid BuildingId)
        {
            try
            {
                BuildingPlanDA planDA = new BuildingPlanDA();
                return (planDA.GetDefaultPlanofBldg(BuildingId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// To get the default plan
        /// </summary>
        /// <param name="BuildingId">The ID of the building</param>
        /// <returns>The serial number</returns>
        public Guid GetDefaultPlanSrNo(Guid BuildingId)
        {
            // No try/catch here, unlike the other methods, so DA errors propagate with their
            // original trace.
            BuildingPlanDA planDA = new BuildingPlanDA();
            Guid srNo = planDA.GetDefaultPlanSrNo(BuildingId);
            planDA = null;
            return srNo;
        }

    }//End public class BuildingPlanHandler


}
