/*
 * Passes calls about message categories, user-to-category assignments and user messages to static
 * CityStatusDA members. Each method forwards its arguments unchanged and returns the DA result
 * where there is one, with no validation, state or exception handling in this layer. Because
 * nothing is stored, calls can come in any order.
 */
using System;
using BraraVexDA;
using BraraVexLib;
using System.Data;
using System.Collections;
namespace BraraVexHandler
{
    public class CityStatusHandler
    {
        public static ArrayList GetActiveCategoriesforUser(int UserId,int FireDeptId)
        {
            return CityStatusDA.GetActiveCategoriesforUser(UserId, FireDeptId);
        }
        public static ArrayList GetMessageTabTagDOforUser()
        {
            return CityStatusDA.GetMessageTabTagDOforUser();
        }
        /// <summary>
        /// Returns nothing; the caller's DataTable is handed to the DA, so any results come back
        /// through that same object.
        /// </summary>
        public static void FillCategories(int FireDeptId, DataTable dtCategories)
        {
            CityStatusDA.FillCategories(FireDeptId, dtCategories);
        }
        public static void FillHistory(int UserId, DataTable dtHistory)
        {
            CityStatusDA.FillHistory(UserId, dtHistory);
        }
        public static string GetMessage(Guid MessageId)
        {
            return CityStatusDA.GetMessage(MessageId);
        }
        public static void DeactivateMessage(Guid RowId)
        {
            CityStatusDA.DeactivateMessage(RowId);
        }
        public static void AddCategory(int CategoryId, string CategoryName, int SeqNo, int FireDeptId,int UserId)
        {
            CityStatusDA.AddCategory(CategoryId, CategoryName,SeqNo, FireDeptId, UserId);
        }
        public static void UpdateCategory(int CategoryId, string CategoryName, int UserId)
        {
            CityStatusDA.UpdateCategory(CategoryId, CategoryName, UserId);
        }
        /// <summary>
        /// A single method covers both directions, with Activate choosing which.
        /// </summary>
        public static void ActivateCategory(int CategoryId, int UserId, bool Activate)
        {
            CityStatusDA.ActivateCategory(CategoryId, UserId, Activate);
        }
        /// <summary>
        /// Ids arrives as one string, not an array, and is forwarded without parsing.
        /// </summary>
        public static void UpdateCategorySeqNo(string Ids, int LastModifiedBy)
        {
            CityStatusDA.UpdateCategorySeqNo(Ids, LastModifiedBy);
        }
        public static void FillUsersforCategories(int CategoryId, int FireDeptId, DataTable dtUsers)
        {
            CityStatusDA.FillUsersforCategories(CategoryId, FireDeptId, dtUsers);
        }
        /// <summary>
        /// Id, CategoryId, UserId, FireDeptId and ModifiedBy are forwarded in that order; no check
        /// for an existing assignment happens here.
        /// </summary>
        public static void AddUserCategoryAssn(int Id, int CategoryId, int UserId, int FireDeptId, int ModifiedBy)
        {
            CityStatusDA.AddUserCategoryAssn(Id, CategoryId, UserId, FireDeptId, ModifiedBy);
        }
        public static void UpdateUserCategoryAssn(int Id, int ModifiedBy, bool Active)
        {
            CityStatusDA.UpdateUserCategoryAssn(Id, ModifiedBy, Active);
        }
        public static int GetTotalActiveMesgOfUser(int userId)
        {
            return CityStatusDA.GetTotalActiveMesgOfUser(userId);
        }
        /// <summary>
        /// action is an int whose meaning is decided by the DA; it is not checked here.
        /// </summary>
        public static void UpdateTblMesg(int action, MessageDO doMesg)
        {
            CityStatusDA.UpdateTblMesg(action, doMesg);
        }
    }
}
