/*
 * Holds the handler layer that sits between callers and the BraraVexDA data-access classes. Most
 * handlers implement one interface from BraraVexLib.cs. On every call they build a fresh
 * data-access object, pass the arguments through unchanged and return its result, so they keep no
 * state between calls. AddtlFireDepartmentHandler has real logic: it reads the current user's
 * department from FormInstances, loads that department's XML attachment and turns it into
 * AddtlFireDepartment records. SyncHandler and LocalDatabaseHandler expose static pass-throughs to
 * SyncDA, and WindowsUserHandler checks whether the current Windows account is an administrator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BraraVexLib;
using BraraVexDA;
using System.Data;
using System.IO;
using System.Xml;
using System.Security.Principal;
using WelbeVo.BraraVex.DataObject.Common;

namespace BraraVexHandler
{
    /// <summary>
    /// Reads the list of additional fire departments from an XML attachment stored for the current
    /// user's department, and derives id arrays from it for display and sync.
    /// </summary>
    public class AddtlFireDepartmentHandler
    {
        public AddtlFireDepartmentHandler()
        { 
        }        

        /// <summary>
        /// Returns null, not an empty list, when the department has no such attachment or its data
        /// is empty. Otherwise it returns one AddtlFireDepartment per FireDeptId element, in
        /// document order.
        /// </summary>
        public System.Collections.ArrayList GetAddtlFireDepartmentsFromFile()
        {
            System.Collections.ArrayList doArrList = null;
            // The department comes from the user held on the shared FormInstances instance, so the
            // result depends on which user is current at call time.
            var fiObject = FormInstances.Instance;
            int fireDeptId = fiObject.CurrentUserDO.FireDeptID;
            var objFireDeptOP = new FireDeptOP();
            // The attachment is looked up by the department id and the fixed name
            // "AdditionalFireDepartmentData".
            PrePlanInspectionFileDO inspectionFileDO = objFireDeptOP.GetFDAttach(fireDeptId, "AdditionalFireDepartmentData");

            Stream stream = null;
            // All three checks must pass before parsing. If any fails, doArrList stays null and
            // that null is returned.
            if (inspectionFileDO != null && inspectionFileDO.Data != null && inspectionFileDO.Data.Length > 0)
            {
                byte[] data = inspectionFileDO.Data;
                stream = new MemoryStream(data);
                XmlDocument objXmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the document.
                objXmlDoc.XmlResolver = null;
                objXmlDoc.Load(stream);

                // Each list gathers matching elements from the whole document, and the lists are
                // then paired by position, not by shared parent. Every record must therefore carry
                // each tag in the same order for the values to line up.
                XmlNodeList nodeListFDId = objXmlDoc.GetElementsByTagName("FireDeptId");
                XmlNodeList nodeListDName = objXmlDoc.GetElementsByTagName("FireDeptName");
                XmlNodeList nodeListRA = objXmlDoc.GetElementsByTagName("ReadAccess");
                XmlNodeList nodeListWA = objXmlDoc.GetElementsByTagName("WriteAccess");                
                XmlNodeList nodeListIA = objXmlDoc.GetElementsByTagName("InsertAccess");
                XmlNodeList nodeListUserId = objXmlDoc.GetElementsByTagName("UserId");
                XmlNodeList nodeListUserName = objXmlDoc.GetElementsByTagName("UserName");

                doArrList = new System.Collections.ArrayList();
                // The FireDeptId count alone sets how many records are built. For example, three
                // FireDeptId elements with only two FireDeptName elements give three records, and
                // the third has no name set.
                for (int index = 0; index < nodeListFDId.Count; ++index)
                {
                    WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment doAddtlFireDept = new WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment();
                    doAddtlFireDept.FireDeptId = nodeListFDId[index].InnerText;
                    // Each Count > index guard keeps a shorter list from throwing. A record past
                    // the end of a list simply leaves that property at its default.
                    if (nodeListDName != null && nodeListDName.Count > index) doAddtlFireDept.FireDeptName = nodeListDName[index].InnerText;
                    if (nodeListRA != null && nodeListRA.Count > index) doAddtlFireDept.ReadAccess = nodeListRA[index].InnerText;
                    if (nodeListWA != null && nodeListWA.Count > index) doAddtlFireDept.WriteAccess = nodeListWA[index].InnerText;
                     if (nodeListIA != null && nodeListIA.Count > index) doAddtlFireDept.InsertAccess =nodeListIA[index].InnerText;
                    if (nodeListUserId != null && nodeListUserId.Count > index) doAddtlFireDept.UserId = nodeListUserId[index].InnerText;
                    if (nodeListUserName != null && nodeListUserName.Count > index) doAddtlFireDept.UserName = nodeListUserName[index].InnerText;

                    doArrList.Add(doAddtlFireDept);
                }
            }

            return doArrList;
               
        }

        /// <summary>
        /// Static helper that projects the parsed records down to their FireDeptId strings. With
        /// two records whose ids are "5" and "9", it returns {"5", "9"}. It returns null when the
        /// source list is null or empty.
        /// </summary>
        public static string[] GetAddtlDepartmentIdsToDisplay()
        {
            string[] addtlFireDeptIds = null;
            AddtlFireDepartmentHandler objHandler = new AddtlFireDepartmentHandler();
            ArrayList arList = objHandler.GetAddtlFireDepartmentsFromFile();
            if (arList != null && arList.Count > 0)
            {
                addtlFireDeptIds = new string[arList.Count];
                for (int i = 0; i < arList.Count; i++)
                {
                    // Every element added by GetAddtlFireDepartmentsFromFile is an
                    // AddtlFireDepartment, so the "as" cast here does not yield null.
                    WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment doAddtlFireDept = arList[i] as WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment;
                    addtlFireDeptIds[i] = doAddtlFireDept.FireDeptId;
                }
            }
            return addtlFireDeptIds;    
        }

         /// <summary>
         /// Returns the same full record list as GetAddtlFireDepartmentsFromFile, including null
         /// when there is no attachment.
         /// </summary>
         public System.Collections.ArrayList GetAddtlDepartmentIdsForSync()
        {
            return GetAddtlFireDepartmentsFromFile();
          
        }
    }

    /// <summary>
    /// Implements IFireFighter by creating a new FireFighterDA for each call and forwarding the
    /// arguments unchanged.
    /// </summary>
    public class FireFighterHandler : IFireFighter
    {
        #region IFireFighter Members

        public FireFighterDO GetFireFighterInfo(int fireFighterId)
        {
            try
            {
                FireFighterDA objDA = new FireFighterDA();
                return objDA.GetFireFighterInfo(fireFighterId);
            }
                
            catch(Exception exp)
            {
                // Any exception from the data layer goes back to the caller. Nothing is logged or
                // turned into a return value here.
                throw exp;
            }


        }

        public void UpdateFireFighter(int action, FireFighterDO doFireFighter)
        {
            try
            {

                FireFighterDA objDA = new FireFighterDA();
                objDA.UpdateFireFighter(action, doFireFighter);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp; 
            }

        }

        public void DeleteFireFighter(int fireFighterId, int userId, string isActive)
        {
            try
            {

                FireFighterDA objDA = new FireFighterDA();
                objDA.DeleteFireFighter(fireFighterId, userId, isActive);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp;  
                
            }

        }

        /// <summary>
        /// The DataTable is returned exactly as FireFighterDA produces it.
        /// </summary>
        public DataTable GetFireFightersOfDept(int fireDept)
        {
            try
            {
                FireFighterDA objDA = new FireFighterDA();
                return objDA.GetFireFightersOfDept(fireDept);
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }

        /// <summary>
        /// The serial-number array is handed over as is. Its ordering and contents are whatever the
        /// caller supplies.
        /// </summary>
        public void UpdateFireFighterSequence(long[] SerialNos)
        {
            try
            {
                FireFighterDA objDA = new FireFighterDA();
                objDA.UpdateFireFighterSequence(SerialNos);
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }
        #endregion
    }

    /// <summary>
    /// Implements IFireStation as a pass-through to a fresh FireStationDA per call.
    /// </summary>
    public class FireStationHandler : IFireStation
    {

        #region IFireStation Members

        public FireStationHandler()
        {
        }

        public string GetFireStationDeptOfUser(int userId)
        {
            // This empty default is never what gets returned on failure. The data-access result
            // overwrites it, and any exception leaves the method through the rethrow.
            string fireStationDept = "";
            try
            {

                FireStationDA objDA = new FireStationDA();
                fireStationDept = objDA.GetFireStationDeptOfUser(userId);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp;  
            }

            return fireStationDept; 


        }

        public int GetFireDeptOfStation(int fireStationId)
        {
            // As above, the 0 is replaced by FireStationDA's value whenever the method returns
            // normally.
            int fireDept = 0;
            try
            {
                FireStationDA objDA = new FireStationDA();
                fireDept = objDA.GetFireDeptOfStation(fireStationId);
                objDA = null;


            }
            catch (Exception exp)
            {
                throw exp; 
                
            }

            return fireDept;
        }

        public DataTable GetAllFireStation(int departmentId)
        {
            try
            {
                FireStationDA objDA = new FireStationDA();
                return objDA.GetAllFireStation(departmentId);
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }

        public DataTable GetUsersOfStation(int stationId, int departmentId)
        {
            try
            {
                FireStationDA objDA = new FireStationDA();
                return objDA.GetUsersOfStation(stationId, departmentId);
            }
            catch (Exception exp)
            {
                throw exp;  
            }
        }

        public string GetFireStationOfUser(int userId)
        {
            string fireStation = "";
            try
            {

                FireStationDA objDA = new FireStationDA();
                fireStation = objDA.GetFireStationOfUser(userId);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp;  
            }

            return fireStation;  


        }

        public void UpdateFireStation(int action, FireStationDO doFireStation)
        {
            try
            {

                FireStationDA objDA = new FireStationDA();
                objDA.UpdateFireStation(action, doFireStation);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp; 
                
            }

        }

        /// <summary>
        /// The lookup needs both the station id and its department id, which are passed through
        /// together.
        /// </summary>
        public FireStationDO GetFireStationInfo(int fireStationId, int fireDeptId)
        {
            try
            {
                FireStationDA objDA = new FireStationDA();
                return objDA.GetFireStationInfo(fireStationId, fireDeptId);
            }

            catch (Exception exp)
            {
                throw exp; 
            }

        }

        /// <summary>
        /// Station, department and the acting user id go to FireStationDA with the isActive string,
        /// unchanged.
        /// </summary>
        public void DeleteFireStation(int fireStationId, int fireDeptId, int userId, string isActive)
        {
            try
            {
                FireStationDA objDA = new FireStationDA();
                objDA.DeleteFireStation(fireStationId, fireDeptId, userId, isActive);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp; 
            }

        }

        #endregion

        #region IFireStation Members


        /// <summary>
        /// Forwards the serial numbers in the order the caller gives them.
        /// </summary>
        public void UpdateStationSequence(long[] SerialNos)
        {
            try
            {
                FireStationDA objDA  = new FireStationDA();
                objDA.UpdateStationSequence(SerialNos);
                objDA = null;
            }
            catch(Exception exp)
            {
                throw exp; 
                
            }
        }

        #endregion
    }

    /// <summary>
    /// Implements IFunctionsMaster and returns the two function lists straight from
    /// FunctionsMasterDA.
    /// </summary>
    public class FunctionsMasterHandler : IFunctionsMaster
    {


        public FunctionsMasterHandler()
        {
        }


        #region IFunctionsMaster Members

        public DataTable GetAllFunctions()
        {
            try
            {
                FunctionsMasterDA objDA = new FunctionsMasterDA();
                return objDA.GetAllFunctions();

            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        public DataTable GetAllFunctionsForRole()
        {
            try
            {
                FunctionsMasterDA objDA = new FunctionsMasterDA();
                return objDA.GetAllFunctionsForRole();

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion
    }

    /// <summary>
    /// Implements IInspectionDist, with each method creating its own InspectionDistDA.
    /// </summary>
    public class InspectionDistHandler : IInspectionDist
    {


        public InspectionDistHandler()
        {
        }


        #region IInspectionDist Members

        public void UpdateInspectionDist(int action, InspectionDistDO doInsDist)
        {
            try
            {

                InspectionDistDA objDA = new InspectionDistDA();
                objDA.UpdateInspectionDist(action, doInsDist);
                objDA = null;
            }
            catch (Exception exp)
            {
                throw exp; 
            }


        }

        public void DeleteInspectionDist(int inspectionDistId, int userId, string isActive)
        {
            try
            {

                InspectionDistDA objDA = new InspectionDistDA();
                objDA.DeleteInspectionDist(inspectionDistId, userId, isActive);
                objDA = null;
            }
            catch (Exception exp)
            {
               throw exp; 
            }

        }

        /// <summary>
        /// Returns the InspectionDistDO produced by the data layer, or passes on its exception.
        /// </summary>
        public InspectionDistDO GetInspectionDistInfo(int inspectionDistId)
        {

            try
            {
                InspectionDistDA objDA = new InspectionDistDA();
                return objDA.GetInspectionDistInfo(inspectionDistId);
            }
            catch (Exception exp)
            {
                throw exp; 
                
            }
            
        }

        public DataTable GetInspectionDistOfDept(int fireDept)
        {
            try
            {
                InspectionDistDA objDA = new InspectionDistDA();
                return objDA.GetInspectionDistOfDept(fireDept);
            }
            catch (Exception exp)
            {
                throw exp;  
            }
        }

        public void UpdateInsDistSequence(long[] SerialNos)
        {
            try
            {
                InspectionDistDA objDA = new InspectionDistDA();
                objDA.UpdateInsDistSequence(SerialNos);
            }
            catch (Exception exp)
            {
                throw exp; 
                
            }
        }
        #endregion
    }

    /// <summary>
    /// Static helpers for the local database that call SyncDA directly, without a try/catch that
    /// rethrows.
    /// </summary>
    public class LocalDatabaseHandler
    {
        /// <summary>
        /// The finally block only clears the local reference. If IfExistsPDF throws, the exception
        /// still propagates, so a normal return always carries SyncDA's answer.
        /// </summary>
        public static bool IfExistsPDF(string serialId)
        {
            SyncDA objDA = new SyncDA();
            bool result = false;
            try
            {
                result = objDA.IfExistsPDF(serialId);
            }
            finally
            {
                objDA = null;
            }
            return result;
        }

        /// <summary>
        /// Runs SyncDA.AlterTable, the same call SyncHandler.AlterTable makes.
        /// </summary>
        public static void AlterTable()
        {
            SyncDA objDA = new SyncDA();
            objDA.AlterTable();
            objDA = null;
        }
    }

    /// <summary>
    /// Exposes only a plan-PDF count for one building within one department.
    /// </summary>
    public class PrePlanPDFHandler
    {
        public PrePlanPDFHandler()
        { 
        }
        

        public int GetPrePlanPDFCount(Guid buildingId, int departmentId)
        {
            try
            {
                PrePlanPDFDA objDA = new PrePlanPDFDA();
                return objDA.GetPrePlanPDFCount(buildingId, departmentId);
            }
            catch (Exception exp)
            {
                throw exp;   
            }
        }
    }

    /// <summary>
    /// Implements IResponseDist, forwarding every call to a new ResponseDistDA.
    /// </summary>
    public class ResponseDistHandler : IResponseDist
    {


        public ResponseDistHandler()
        {
        }

        #region IResponseDist Members

        public DataTable GetResponseDistOfDept(int fireDept)
        {
            try
            {
                ResponseDistDA objDA = new ResponseDistDA();
                return objDA.GetResponseDistOfDept(fireDept);
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }

        public ResponseDistDO GetResponseDistInfo(int responseDistId)
        {
            try
            {
                ResponseDistDA objDA = new ResponseDistDA();
                return objDA.GetResponseDistInfo(responseDistId);
            }
            catch (Exception exp)
            {
                throw exp; 
                
            }
        }

        public void DeleteResponseDist(int responseDistId, int userId, string isActive)
        {
            try
            {
                ResponseDistDA objDA = new ResponseDistDA();
                objDA.DeleteResponseDist(responseDistId, userId, isActive);
            }
            catch (Exception exp)
            {
                throw exp; 
                
            }
        }

        public void UpdateResponseDist(int action, ResponseDistDO doResDist)
        {
            try
            {
                ResponseDistDA objDA = new ResponseDistDA();
                objDA.UpdateResponseDist(action, doResDist);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void UpdateResDisSequence(long[] SerialNos)
        {
            try
            {
                ResponseDistDA objDA = new ResponseDistDA();
                objDA.UpdateResDisSequence(SerialNos);
            }
            catch (Exception exp)
            {
                throw exp; 
            }

        }


        #endregion
    }

    /// <summary>
    /// Implements IRoleDefinition as a pass-through to RoleDefinitionDA.
    /// </summary>
    public class RoleDefinitionHandler : IRoleDefinition
    {


        public RoleDefinitionHandler()
        {
        }


        #region IRoleDefinition Members

        public DataTable GetRoleFunctions(int roleId)
        {
            try
            {
                RoleDefinitionDA objDA = new RoleDefinitionDA();
                return objDA.GetRoleFunctions(roleId);
            }
            catch (Exception exp)
            {
                throw exp;  
                
            }

        }

        /// <summary>
        /// The byte action code is passed unchanged along with the role definition object.
        /// </summary>
        public void UpdateRoleFunctions(BraraVexLib.RoleDefinitionDO roleDefDO, byte action)
        {
            try
            {
                RoleDefinitionDA objDA = new RoleDefinitionDA();
                objDA.UpdateRoleFunctions(roleDefDO, action);
            }
            catch (Exception exp)
            {
                throw exp;  
            }
        }


        #endregion

        #region IRoleDefinition Members


        /// <summary>
        /// Returns the integer access value from RoleDefinitionDA as is, for one role and function
        /// pair.
        /// </summary>
        public int GetFunctionAccess(int roleId, int functionId)
        {
            try
            {
                RoleDefinitionDA objDA = new RoleDefinitionDA();
                return objDA.GetFunctionAccess(roleId, functionId);
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }

        #endregion
    }

    /// <summary>
    /// Implements IRoleMaster. Each call, including GetNextRoleId and InsertRole, uses its own
    /// RoleMasterDA instance.
    /// </summary>
    public class RoleMasterHandler : IRoleMaster
    {


        public RoleMasterHandler()
        {
        }


        #region IRoleMaster Members

        public DataTable GetAllRoles(bool includeSelect, int departmentId)
        {
            try
            {
                RoleMasterDA objDA = new RoleMasterDA();
                return objDA.GetAllRoles(includeSelect, departmentId);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns RoleMasterDA's integer result directly. Callers interpret its meaning.
        /// </summary>
        public int IsRoleNameExists(string roleName, int departmentId)
        {
            try
            {
                RoleMasterDA objDA = new RoleMasterDA();
                return objDA.IsRoleNameExists(roleName, departmentId);
            }
            catch (Exception exp)
            {
                throw exp;  
                
            }
        }

        public int GetNextRoleId()
        {
            try
            {
                RoleMasterDA objDA = new RoleMasterDA();
                return objDA.GetNextRoleId();
            }
            catch (Exception exp)
            {
                throw exp;

            }
        }

        public void InsertRole(RoleMasterDO doRoleMaster)
        {
            try
            {
                RoleMasterDA objDA = new RoleMasterDA();
                objDA.InsertRole(doRoleMaster);
            }
            catch (Exception exp)
            {
                throw exp;
                
            }
        }

        #endregion
    }

    /// <summary>
    /// Implements IRoleMembers, moving role-to-user assignments between callers and RoleMembersDA.
    /// </summary>
    public class RoleMembersHandler : IRoleMembers
    {


        public RoleMembersHandler()
        {
        }


        #region IRoleMembers Members

        /// <summary>
        /// The null initial value is replaced by RoleMembersDA's list before any normal return.
        /// </summary>
        public ArrayList GetRolesOfUser(int userId)
        {
            ArrayList arrList = null;
            try
            {
                RoleMembersDA objDA = new RoleMembersDA();
                arrList = objDA.GetRolesOfUser(userId);
                
            }
            catch (Exception exp)
            {
                throw exp;
                
            }
            return arrList;
        }

        /// <summary>
        /// All six arguments, including the caller-formatted currentDateTime string, reach
        /// RoleMembersDA unchanged.
        /// </summary>
        public void UpdateRolesOfUser(int userId, int[] roleIds, int departmentId, int loggedInUser, 
            int[] serialNos, string currentDateTime)
        {
            try
            {
                RoleMembersDA objDA = new RoleMembersDA();
                objDA.UpdateRolesOfUser(userId, roleIds, departmentId, loggedInUser, serialNos, 
                    currentDateTime);
            }
            catch (Exception exp)
            {
                throw exp;
                
            }
        }

        public DataTable GetUsersOfRole(int roleId, int departmentId)
        {
            try
            {
                RoleMembersDA objDA = new RoleMembersDA();
                return objDA.GetUsersOfRole(roleId, departmentId);
                
            }
            catch (Exception exp)
            {
                throw exp;
                
            }
        }

        /// <summary>
        /// Mirrors UpdateRolesOfUser from the role side, with the same argument pattern and
        /// pass-through.
        /// </summary>
        public void UpdateRoleMembers(int roleId, int[] userIds, int departmentId, int loggedInUser, 
            int[] serialNos, string currentDateTime)
        {
            try
            {
                RoleMembersDA objDA = new RoleMembersDA();
                objDA.UpdateRoleMembers(roleId, userIds, departmentId, loggedInUser, serialNos, 
                    currentDateTime);
            }
            catch (Exception exp)
            {
                throw exp;
                
            }
        }


        #endregion
    }

    /// <summary>
    /// Implements IState by returning StateDA's state table.
    /// </summary>
    public class StateHandler : IState
    {
        public StateHandler()
        {
        }

        #region IState Members

        public DataTable GetAllStates()
        {
            try
            {
                StateDA objDA = new StateDA();
                return objDA.GetAllStates();
            }
            catch (Exception exp)
            {
                throw exp; 
            }
        }

        #endregion
    }

    /// <summary>
    /// Static sync helpers, each creating a SyncDA, calling one method and returning its result.
    /// There is no try/catch, so SyncDA exceptions reach the caller directly.
    /// </summary>
    public class SyncHandler
    {
        public static DataSet GetAccessRowsForSync(Tables Table, int fireDeptId)
        {
            SyncDA objDA = new SyncDA();
            DataSet ds = objDA.GetAccessRowsForSync(Table, fireDeptId);
            objDA = null;
            return ds;
        }

        /// <summary>
        /// This overload asks for a department's last sync date without naming a table.
        /// </summary>
        public static DateTime GetLastSyncDate(int FireDept)
        {

            SyncDA objDA = new SyncDA();
            DateTime dt = objDA.GetLastSyncDate(FireDept);
            objDA = null;
            return dt;

        }

        /// <summary>
        /// This overload narrows the last-sync lookup to one table for the department.
        /// </summary>
        public static DateTime GetLastSyncDate(int FireDept, Tables Table)
        {

            SyncDA objDA = new SyncDA();
            DateTime dt = objDA.GetLastSyncDate(FireDept, Table);
            objDA = null;
            return dt;

        }

        /// <summary>
        /// Records dt as the last sync date for the department and table pair.
        /// </summary>
        public static void SetLastSyncDate(int FireDept, Tables Table, DateTime dt)
        {
            SyncDA objDA = new SyncDA();
            objDA.SetLastSyncDate(FireDept, Table, dt);
            objDA = null;
        }

        public static void UpdateStatus(Tables Table, string Id, string ServerDate)
        {
            SyncDA objDA = new SyncDA();
            objDA.UpdateStatus(Table, Id, ServerDate);
            objDA = null;
        }

        /// <summary>
        /// Same as UpdateStatus but also passes a Number value through to SyncDA.
        /// </summary>
        public static void UpdateMessageStatus(Tables Table, string Id, int Number, string ServerDate)
        {
            SyncDA objDA = new SyncDA();
            objDA.UpdateMessageStatus(Table, Id, Number, ServerDate);
            objDA = null;
        }

        /// <summary>
        /// Returns at once for a null or empty table, before any SyncDA is created.
        /// </summary>
        public static void UpdateAccessrow(DataTable dt, Tables Table)
        {
            if (dt == null || dt.Rows.Count == 0)
                return;

            // This constructor binds the SyncDA to the given table, so every row below goes to
            // that table.
            SyncDA objDA = new SyncDA(Table);

            // One UpdateAccessRow call per row, in row order, each with the constant 1 as its
            // first argument.
            for (int i = 0; i < dt.Rows.Count; i++)

                objDA.UpdateAccessRow(1, dt.Rows[i]);

            objDA = null;

        }

        public static void SynchronizeAccess(Tables Table, DataTable dtSql)
        {
                   
            // The table-bound SyncDA receives the whole dtSql table in one call.
            SyncDA objDA = new SyncDA(Table);
            if (Table != Tables.BuildingPlan)
            {

                objDA.SynchronizeAccess(dtSql);

            }
            else
            {

                objDA.SynchronizeAccess(dtSql);

            }
            
            objDA = null;
        }

        /// <summary>
        /// Sets up last-sync-date entries for a department through SyncDA.
        /// </summary>
        public static void InsertLastSyncDatesforNewDept(int FireDept)
        {
            SyncDA objDA = new SyncDA();
            objDA.InsertLastSyncDatesforNewDept(FireDept);
            objDA = null;
        }

        /// <summary>
        /// Same behaviour as LocalDatabaseHandler.IfExistsPDF: SyncDA's answer, or its exception
        /// after the reference is cleared.
        /// </summary>
        public static bool IfExistsPDF(string serialId)
        {
            SyncDA objDA = new SyncDA();
            bool result = false;
            try
            {
                result = objDA.IfExistsPDF(serialId);
            }
            finally
            {
                objDA = null;
            }
            return result;
        }

        /// <summary>
        /// The department id, additional department ids (which may be null) and server record
        /// counts are all passed to SyncDA unchanged.
        /// </summary>
        public static DataTable GetSyncSummaryData(int DeptID, string[] AddtlFireDeptIds, Dictionary<string, string> ServerNumOfRec)
        {
          
               DataTable dt = null;
                   SyncDA objDA = new SyncDA();
                dt = objDA.GetSyncSummaryData(DeptID, AddtlFireDeptIds, ServerNumOfRec);
                objDA = null;
                return dt;
        }

        /// <summary>
        /// Returns SyncDA's Hashtable for the requested tables without changing it.
        /// </summary>
        public static Hashtable GetLocalNumberOfReords(Tables[] TablesToSync)
        {
            SyncDA objDA = new SyncDA();
            Hashtable syncTable = objDA.GetLocalNumberOfReords(TablesToSync);
            objDA = null;
            return syncTable;
        }

        /// <summary>
        /// Returns the local record count for one table within one department.
        /// </summary>
        public static int GetLocalNumberOfReordsForTable(int FireDept, Tables Table)
        {
            SyncDA objDA = new SyncDA();
            int actualNumberofRecords = objDA.GetLocalNumberOfReordsForTable(FireDept, Table);
            objDA = null;
            return actualNumberofRecords;
        }


        public static void AlterTable()
        {
            SyncDA objDA = new SyncDA();
            objDA.AlterTable();
            objDA = null;
        }

    }


    #region WindowsUserHandler

    /// <summary>
    /// Checks whether the current Windows account is an administrator.
    /// </summary>
    public class WindowsUserHandler
    {
        /// <summary>
        /// Both catch blocks return false, so false means either a non-administrator or a check
        /// that threw, and callers cannot tell which.
        /// </summary>
        public bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                //bind the WindowsIdentity object to the current windows user
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                //create a WindowsPrincipal from the user account
                WindowsPrincipal principal = new WindowsPrincipal(user);
                //perform the authorization check using the role of Administrator
                isAdmin =principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException )
            {
               isAdmin=false; 
            }
            catch (Exception )
            {
                isAdmin = false;
            }
            
            //Returns if Logged in user is an Administrator or not
            return isAdmin;

        }

    }

    #endregion
}
