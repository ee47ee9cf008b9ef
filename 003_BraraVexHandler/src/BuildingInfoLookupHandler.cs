/*
 * Forwards building lookup, location, activation, export and import calls to BuildingInfoLookupDA,
 * adding no checks, caching or exception handling of its own. Instance methods, several belonging
 * to IBuildingInfoLookup, create a new BuildingInfoLookupDA on each call, while the static methods
 * call static DA members directly. The only logic here is in the overloads:
 * GetAllBuildingDataByAddress and GetBuildingLocation fill in default arguments before delegating.
 * No state is held between calls, so methods may be called in any order.
 */
using System;
using BraraVexDA;
using BraraVexLib;
using System.Data;
using System.Collections;

namespace BraraVexHandler
{
    public class BuildingInfoLookupHandler : IBuildingInfoLookup
    {
        public BuildingInfoLookupHandler()
        {
        }
        /// <summary>
        /// This method associates the DataLayer Method to this handler class
        /// </summary>
        /// <param name="criteria">
        /// criteria specified in a string[] in the order FireSt, FireStNo, FireStDir,Building name
        /// </param>
        /// <param name="FilterName">"Alphabetical/FireStreet/BuildingUse/BuildingName"</param>
        /// <param name="FireDeptID">Fire Department Id</param>
        /// <param name="searchFor">Type to perform search on</param>
        public DataTable GetBuildingInfoLookup(string[] criteria, string FilterName, int FireDeptID,
            string searchFor)
        {
            // A fresh DA object per call means nothing carries over from earlier searches;
            // criteria and FilterName reach the DA exactly as given.
            BuildingInfoLookupDA op = new BuildingInfoLookupDA();
            return op.GetBuildingInfoLookup(criteria, FilterName, FireDeptID, searchFor);
        }

        public DataTable GetAllBuildingData(int DeptID, string[] addtlFireDeptId)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetAllBuildingData(DeptID, addtlFireDeptId);
        }

        /// <summary>
        /// Static, so callers need no handler instance; the string comes straight from the DA, and
        /// clearing the local adds nothing to the result.
        /// </summary>
        public static string GetAllActivePrePlanPDF(Guid BuildingId, int FireDept)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            string pdfIds = da.GetAllActivePrePlanPDF(BuildingId, FireDept);
            da = null;
            return pdfIds;
        }

        public DataSet GetBuildingIDs(int DeptID)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetBuildingIDs(DeptID);
        }

        public ArrayList GetActiveBuildingIds(int DeptID, string[] AddtlFireDeptIds)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetActiveBuildingIds(DeptID, AddtlFireDeptIds);
        }

        /// <summary>
        /// Same as the two-argument overload but also passes filter, which the DA receives
        /// untouched.
        /// </summary>
        public ArrayList GetActiveBuildingIds(int DeptID, string[] AddtlFireDeptIds, string filter)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetActiveBuildingIds(DeptID, AddtlFireDeptIds, filter);
        }

        public ArrayList GetActiveRPPOwnerIds(int DeptID, string[] AddtlFireDeptIds, string filter)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetActiveRPPOwnerIds(DeptID, AddtlFireDeptIds, filter);
        }

        /// <summary>
        /// Shortest overload: it fills actvFl with "Y" and joinTblBldgDtlsFlag with "N", so a call
        /// (c, 5, ids) ends up as (c, 5, "Y", ids, "N") in the DA.
        /// </summary>
        public DataTable GetAllBuildingDataByAddress(string criteria, int DeptID, string[] AddltFireDeptIds)
        {
            return GetAllBuildingDataByAddress(criteria, DeptID, "Y", AddltFireDeptIds, "N");
        }

        /// <summary>
        /// Keeps the caller's actvFl but still fixes joinTblBldgDtlsFlag to "N"; only the
        /// five-argument overload lets a caller choose the join flag.
        /// </summary>
        public DataTable GetAllBuildingDataByAddress(string criteria, int DeptID, string actvFl, string[] AddltFireDeptIds)
        {
            return GetAllBuildingDataByAddress(criteria, DeptID, actvFl, AddltFireDeptIds, "N");
        }

        /// <summary>
        /// All GetAllBuildingDataByAddress overloads end here, so this is the only one that reaches
        /// the DA.
        /// </summary>
        public DataTable GetAllBuildingDataByAddress(string criteria, int DeptID, string actvFl, string[] AddltFireDeptIds, string joinTblBldgDtlsFlag)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetAllBuildingDataByAddress(criteria, DeptID, actvFl, AddltFireDeptIds, joinTblBldgDtlsFlag);
        }

        /// <summary>
        /// The handler method name differs from the DA method it calls, GetAllRPPDataByAddress;
        /// isRPPSearch is passed through unchanged.
        /// </summary>
        public DataTable GetAllRPPBuildingDataByAddress(string criteria, int DeptID, string[] AddtlFireDeptIds, bool isRPPSearch)
        {
            BuildingInfoLookupDA da = new BuildingInfoLookupDA();
            return da.GetAllRPPDataByAddress(criteria, DeptID, AddtlFireDeptIds, isRPPSearch);
        }

        /// <summary>
        /// Defaults allowInactv to false, so it takes the one-argument DA lookup.
        /// </summary>
        public static BuildingInfoDO GetBuildingLocation(Guid BuildingID)
        {
            return GetBuildingLocation(BuildingID, false);
        }

        public static BuildingInfoDO GetBuildingLocation(Guid BuildingID, bool allowInactv)
        {
            // allowInactv chooses the DA overload: true passes "%" as a second argument, false
            // calls the one-argument form.
            if (allowInactv)
            {
                return BuildingInfoLookupDA.GetBuildingLocation(BuildingID, "%");
            }
            else
            {
                return BuildingInfoLookupDA.GetBuildingLocation(BuildingID);
            }
        }

        /// <summary>
        /// actvFl and userId go to the DA as given; no value checks happen here.
        /// </summary>
        public static void ActivateBldg(Guid BuildingID, string actvFl, int userId)
        {
            BuildingInfoLookupDA.ActivateBldg(BuildingID, actvFl, userId);
        }

        // This method saves the location values in the DB
        public static void SaveBuildingLocation(bool Add, BuildingInfoDO Do)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingInfoLookupDA.SaveBuildingLocation(Add, Do);
        }

        /// <summary>
        /// Creates a throwaway DA instance inline, since the DA export methods are instance
        /// members.
        /// </summary>
        public static DataTable ExportGetBuildingInfoData(int fireDeptId)
        {
            return new BuildingInfoLookupDA().ExportGetBuildingInfoData(fireDeptId);
        }

        public static DataTable ExportGetBuildingData()
        {
            return new BuildingInfoLookupDA().ExportGetBuildingData();
        }

        /// <summary>
        /// ids is one string handed to the DA as is; the Hashtable is returned without changes.
        /// </summary>
        public static Hashtable GetBuildingNames(string ids)
        {
            return BuildingInfoLookupDA.GetBuildingNames(ids);
        }

        /// <summary>
        /// str and i1 are forwarded unchanged; the same pattern applies to ImportBuildingDetails
        /// and ImportBuildingLayout.
        /// </summary>
        public static void ImportBuildingInfo(string[] str, int i1)
        {
            BuildingInfoLookupDA.ImportBuildingInfo(str, i1);
        }

        public static void ImportBuildingDetails(string[] str, int i1)
        {
            BuildingInfoLookupDA.ImportBuildingDetails(str, i1);
        }

        public static void ImportBuildingLayout(string[] str, int i1)
        {
            BuildingInfoLookupDA.ImportBuildingLayout(str, i1);
        }

        /// <summary>
        /// Returns the DA's bool as is; the field list, value list and Do are all passed down
        /// together.
        /// </summary>
        public static bool InsertBuildingInfoRecord(string insertFields, string insertValues,
            BuildingInfoDO Do)
        {

            return BuildingInfoLookupDA.InsertBuildingInfoRecord(insertFields, insertValues, Do);
        }

    }
}
