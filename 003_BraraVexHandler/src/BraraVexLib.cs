/*
 * Declares the service contracts for the handler layer, one interface per data area: states,
 * application users, departments, combo field values, fire fighters, stations, inspection and
 * response districts, functions, roles, building lookup, building plans, role members and role
 * definitions. Lists come back as DataTable and single records as data objects from BraraVexLib.
 * Many write methods take such an object together with an integer action code. The handler classes
 * in ServerHandler implement nine of these contracts, and each one forwards every call to a
 * matching data-access class.
 */
using System; 
using System.Collections;
using System.Data;
using System.Collections.Generic;

namespace BraraVexHandler 
{
     #region IState
	/// <summary>
	/// Implemented by StateHandler, which returns the table from StateDA unchanged.
	/// </summary>
	public interface IState 
	{
		DataTable GetAllStates(); 
	}	

	#endregion 

    #region IApplUser
	public interface IApplUser 
	{
        void UpdateTblAppUser(int daAction, BraraVexLib.ApplUserDO userDO);

        BraraVexLib.ApplUserDO GetUserInformation(int userId);

        BraraVexLib.ApplUserDO GetUserInformationByLoginName(string loginname);

        string IsUserNameExits(string userName);

        void DeactivateUser(int userId);

        int isLoginNameUsed(string loginName, int userId, int departmentId);

        string GetPasswordOfUser(int userId);

        void ChangePassword(int userId, string newPassword);

        DataTable GetAllUsers(int departmentId);

        List<BraraVexLib.UserRightsDO> GetUserRights(int userId);

        string IsUserEnabled(string loginName);

        void DeleteUserFromTable(int userId);
	}	

	#endregion 

    #region IFireDepartment
	public interface IFireDepartment 
	{
        DataTable GetUsersOfDept(int departmentId);

        DataTable GetStationsOfDept(int fireDeptId);
	}	

	#endregion 

    #region IFieldValues
	public interface IFieldValues 
	{
        DataTable GetFieldValues(int comboBoxId, int fireDeptId);

        void InsertFieldValue(int action, BraraVexLib.FieldValuesDO doFieldValues);

        /// <summary>
        /// Like the Delete methods of the district, station and fire-fighter contracts, it takes
        /// the modifying user and an isActive string along with the key.
        /// </summary>
        void DeleteFieldValue(int SerialNo, int LastModifiedBy, string isActive);

        DataTable GetAllComboFields();

        DataTable GetAffectedBuildings(string fieldName, string tableName, int comboItemId);

        /// <summary>
        /// The sequence methods of IFireFighter, IFireStation, IInspectionDist and IResponseDist
        /// share this shape: one array of long serial numbers and no other argument.
        /// </summary>
        void UpdateFieldSequenceNo(long[] SerialNos);


	}	

	#endregion 

    #region IFireFighter
	/// <summary>
	/// Implemented by FireFighterHandler, which passes each call to FireFighterDA.
	/// </summary>
	public interface IFireFighter 
	{
        BraraVexLib.FireFighterDO GetFireFighterInfo(int fireFighterId);

        void UpdateFireFighter(int action, BraraVexLib.FireFighterDO doFireFighter);

        void DeleteFireFighter(int fireFighterId, int userId, string isActive);

        DataTable GetFireFightersOfDept(int fireDept);

        void UpdateFireFighterSequence(long[] SerialNos);
	}

    #endregion 

    #region IFireStation
    /// <summary>
    /// Implemented by FireStationHandler. GetFireStationDeptOfUser and GetFireStationOfUser return
    /// strings, while GetFireDeptOfStation returns an int department id.
    /// </summary>
    public interface IFireStation
    {
        string GetFireStationDeptOfUser(int userId);

        DataTable GetAllFireStation(int departmentId);

        DataTable GetUsersOfStation(int stationId, int departmentId);

        string GetFireStationOfUser(int userId);

        int GetFireDeptOfStation(int fireStationId);

        void UpdateFireStation(int action, BraraVexLib.FireStationDO doFireStation);

        BraraVexLib.FireStationDO GetFireStationInfo(int fireStationId, int fireDeptId);

        void DeleteFireStation(int fireStationId, int fireDeptId, int userId, string isActive);

        void UpdateStationSequence(long[] SerialNos);

    }

     #endregion 

     #region IInspectionDist
    
     /// <summary>
     /// Implemented by InspectionDistHandler, which forwards each call to InspectionDistDA.
     /// </summary>
     public interface IInspectionDist
    {
        void UpdateInspectionDist(int action, BraraVexLib.InspectionDistDO doInsDist);

        void DeleteInspectionDist(int inspectionDistId, int userId, string isActive);

        BraraVexLib.InspectionDistDO GetInspectionDistInfo(int inspectionDistId);

        DataTable GetInspectionDistOfDept(int fireDept);

        void UpdateInsDistSequence(long[] SerialNos);
    }

     #endregion 

     #region IResponseDist
    
     /// <summary>
     /// Implemented by ResponseDistHandler, which forwards each call to ResponseDistDA.
     /// </summary>
     public interface IResponseDist
    {
        DataTable GetResponseDistOfDept(int fireDept);

        BraraVexLib.ResponseDistDO GetResponseDistInfo(int responseDistId);

        void DeleteResponseDist(int responseDistId, int userId, string isActive);

        void UpdateResponseDist(int action, BraraVexLib.ResponseDistDO doResDist);

        void UpdateResDisSequence(long[] SerialNos);
    }

     #endregion 

     #region IFunctionsMaster
    
     /// <summary>
     /// Implemented by FunctionsMasterHandler. It offers two separate function lists, one general
     /// and one for role use.
     /// </summary>
     public interface IFunctionsMaster
    {
        DataTable GetAllFunctions();
        DataTable GetAllFunctionsForRole();
    }

     #endregion 

     #region IRoleMaster
    
     public interface IRoleMaster
    {
        /// <summary>
        /// RoleMasterHandler passes includeSelect to RoleMasterDA unchanged.
        /// </summary>
        DataTable GetAllRoles(bool includeSelect, int departmentId);

        int IsRoleNameExists(string roleName, int departmentId);

        int GetNextRoleId();

        void InsertRole(BraraVexLib.RoleMasterDO doRoleMaster);
    }

     #endregion

     #region IBuildingInfoLookup

    public interface IBuildingInfoLookup
    {

         DataTable GetBuildingInfoLookup(string[] criteria, string FilterName, int FireDeptID, 
             string searchFor);

        /// <summary>
        /// AddtlFireDeptIds has the string-array shape that
        /// AddtlFireDepartmentHandler.GetAddtlDepartmentIdsToDisplay returns, and that array can be
        /// null.
        /// </summary>
        DataTable GetAllBuildingData(int DeptID, string[] AddtlFireDeptIds);

        DataTable GetAllBuildingDataByAddress(string criteria, int DeptID, string[] AddtlFireDeptIds);


    }

     #endregion

     #region IBuildingPlan

    public interface IBuildingPlan
    {
        void UpdateBuildingPlan(BraraVexLib.BuildingPlanDO doBldgPlan, int daAction);

        /// <summary>
        /// Buildings and plans are keyed by Guid here, while the other contracts use int keys.
        /// </summary>
        Object[] GetBuildingPlan(Guid buildingId, Guid serialNo, int departmentId);

        DataTable GetPlansOfBuilding(Guid buildingId, int departmentId);

        int GetBuildingPlanCount(Guid buildingId, int departmentId);

        void DetachBuildingPlan(Guid buildingId, Guid serialNo, int lastModifiedBy);

        int IsPlanNameUsed(string planName, Guid bldgId, int fireDeptId);

        DataTable GetDefaultPlanofBldg(Guid BuildingId);

     }

     #endregion 

    #region IRoleMembers
    
     /// <summary>
     /// Implemented by RoleMembersHandler. UpdateRolesOfUser and UpdateRoleMembers mirror each
     /// other: one assigns roles to a user, the other assigns users to a role.
     /// </summary>
     public interface IRoleMembers
    {
        ArrayList GetRolesOfUser(int userId);
        void UpdateRolesOfUser(int userId, int[] roleIds, int departmentId, int loggedInUser, int[] serialNos, string currentDateTime);
        DataTable GetUsersOfRole(int roleId, int departmentId);
        void UpdateRoleMembers(int roleId, int[] userIds, int departmentId, int loggedInUser, int[] serialNos, string currentDateTime);
    }

    #endregion 

    #region IRoleDefinition
    
    public interface IRoleDefinition
    {
        DataTable GetRoleFunctions(int roleId);
        /// <summary>
        /// The action code here is a byte, not the int used by the other update contracts.
        /// </summary>
        void UpdateRoleFunctions(BraraVexLib.RoleDefinitionDO roleDefDO, byte action);
        int GetFunctionAccess(int roleId, int functionId);
   }

    #endregion 
}
