/*
 * Removes every row tied to one fire department, table by table, through a fixed sequence of
 * delete calls. Each public virtual method wraps one delete in FireDepartmentDeleteAccessData: it
 * creates a fresh data-access object per call and returns that object's int result unchanged, so
 * the class holds no state between calls. DeleteFireDepartmentData is the entry point. It chains
 * all the wrappers in one order, starting with building-related tables and finishing with the
 * department master row. The chain calls the wrappers through virtual dispatch, so a subclass that
 * overrides one of them changes what the full delete does.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// The class has no fields, so one instance can be reused or a new one created for each
    /// request. Every method builds its own data-access object.
    /// </summary>
    public class FireDepartmentDeleteHandler
    {
        /// <summary>
        /// Every wrapper below follows this pattern: construct a new
        /// FireDepartmentDeleteAccessData, forward db_firedept_id untouched, and return the
        /// data-access method's int as is. No validation happens here, so a zero or negative id
        /// goes straight to the data layer. This one runs first in DeleteFireDepartmentData.
        /// </summary>
        public virtual int BldgAttachmentsExtendedDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgAttachmentsExtendedDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Second step of DeleteFireDepartmentData, right after the extended attachment delete.
        /// </summary>
        public virtual int BldgAttachmentsUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgAttachmentsUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Starts the group of building detail deletes (extended, extended user, user) that the
        /// sequence runs before Tbl_Bldg_Dtls is cleared.
        /// </summary>
        public virtual int BldgDtlsExtendedDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgDtlsExtendedDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgDtlsExtendedUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgDtlsExtendedUserDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgDtlsUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgDtlsUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// These two building info deletes run early, but BldgInfoUser and Tbl_Bldg_Info wait until
        /// after the plan, tank, attachment and pre-plan tables.
        /// </summary>
        public virtual int BldgInfoExtendedDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgInfoExtendedDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgInfoExtendedUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgInfoExtendedUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Among these wrappers, layout has only a user variant; Tbl_Bldg_Layout is cleared later
        /// by its own method.
        /// </summary>
        public virtual int BldgLayoutUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgLayoutUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// The plan deletes, extended then user, run right before the tanks delete.
        /// </summary>
        public virtual int BldgPlanExtendedDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgPlanExtendedDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgPlanUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgPlanUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Called once, between the plan deletes and the commercial users delete.
        /// </summary>
        public virtual int BldgTanksDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgTanksDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Commercial users are removed after the tanks and before any Tbl_Bldg table.
        /// </summary>
        public virtual int CommercialUsersDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.CommercialUsersDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Begins the Tbl_ deletes for attachments, details, layout and plan. The sequence runs
        /// them after all the Bldg wrappers above.
        /// </summary>
        public virtual int Tbl_Bldg_AttachmentsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Bldg_AttachmentsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_Bldg_DtlsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Bldg_DtlsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_Bldg_LayoutDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Bldg_LayoutDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_Bldg_PlanDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Bldg_PlanDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Runs just before the two BldgPrePlan deletes in the sequence.
        /// </summary>
        public virtual int Tbl_PrePlan_PDFDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_PrePlan_PDFDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgPrePlanDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgPrePlanDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int BldgPrePlanExceptionDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgPrePlanExceptionDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Placed after every other building-level delete in DeleteFireDepartmentData and directly
        /// before Tbl_Bldg_InfoDeleteByFireDeptId.
        /// </summary>
        public virtual int BldgInfoUserDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.BldgInfoUserDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// The last building-level step in the chain; the pre-plan detail and header deletes follow
        /// it.
        /// </summary>
        public virtual int Tbl_Bldg_InfoDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Bldg_InfoDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Details are cleared one step before Tbl_ResPrePlan_Header in the sequence.
        /// </summary>
        public virtual int Tbl_ResPrePlan_DetailsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_ResPrePlan_DetailsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_ResPrePlan_HeaderDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_ResPrePlan_HeaderDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_Res_OwnersDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Res_OwnersDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Called before both Tbl_RoleFunction_Access and Tbl_Role_Master in the chain, even though
        /// the declarations here come in a different order.
        /// </summary>
        public virtual int Tbl_Role_MembersDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Role_MembersDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_Role_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_Role_MasterDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_RoleFunction_AccessDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_RoleFunction_AccessDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// The configuration and sync-correction deletes run right after the role tables.
        /// </summary>
        public virtual int FireDeptConfigDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.FireDeptConfigDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int FireDeptSyncCorrectionDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.FireDeptSyncCorrectionDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Categories, combo-box items, department attachments, messages and questions run in this
        /// declared order right after the sync-correction delete.
        /// </summary>
        public virtual int Tbl_CategoriesDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_CategoriesDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_ComboBox_ItemsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_ComboBox_ItemsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_FireDept_AttachmentsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_FireDept_AttachmentsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_MessagesDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_MessagesDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_QuestionsDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_QuestionsDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_User_Category_AssnDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_User_Category_AssnDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// The response and inspection distribution masters go after user-category assignments and
        /// before app users.
        /// </summary>
        public virtual int Tbl_ResponseDist_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_ResponseDist_MasterDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_InspectionDist_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_InspectionDist_MasterDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// App users, firefighters and stations are removed in that order near the end, just before
        /// the department master.
        /// </summary>
        public virtual int Tbl_App_UsersDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_App_UsersDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_FireFighter_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_FireFighter_MasterDeleteByFireDeptId(db_firedept_id);
        }

        public virtual int Tbl_FireStation_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_FireStation_MasterDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Runs last in DeleteFireDepartmentData, after every other table for the department has
        /// been cleared. Calling it alone leaves those other rows in place.
        /// </summary>
        public virtual int Tbl_FireDept_MasterDeleteByFireDeptId(int db_firedept_id)
        {
            FireDepartmentDeleteAccessData dataAccess = new FireDepartmentDeleteAccessData();
            return dataAccess.Tbl_FireDept_MasterDeleteByFireDeptId(db_firedept_id);
        }

        /// <summary>
        /// Calls each wrapper once with the same id, in the order below, and discards each call's
        /// int result, so no count of deleted rows reaches the caller. The method has no try/catch
        /// and opens no transaction, so an exception from any step stops the chain: the steps
        /// before it stay done and the later ones never run. Running it again for the same id
        /// repeats every delete from the top.
        /// </summary>
        public string DeleteFireDepartmentData(int db_firedept_id)
        {
            // ReturnValue is never reassigned below, so the caller gets back this starting value
            // whatever the deletes did.
            string ReturnValue = "";

            #region [ All Delete Functions ]
            
            // Keep the existing order when adding or moving steps. Rows deleted earlier may refer
            // to rows in tables cleared later; if the database enforces such references, deleting
            // a referenced row first would make that step fail and halt the chain.
            BldgAttachmentsExtendedDeleteByFireDeptId(db_firedept_id);

            BldgAttachmentsUserDeleteByFireDeptId(db_firedept_id);

            BldgDtlsExtendedDeleteByFireDeptId(db_firedept_id);

            BldgDtlsExtendedUserDeleteByFireDeptId(db_firedept_id);

            BldgDtlsUserDeleteByFireDeptId(db_firedept_id);

            BldgInfoExtendedDeleteByFireDeptId(db_firedept_id);

            BldgInfoExtendedUserDeleteByFireDeptId(db_firedept_id);

            BldgLayoutUserDeleteByFireDeptId(db_firedept_id);

            BldgPlanExtendedDeleteByFireDeptId(db_firedept_id);

            BldgPlanUserDeleteByFireDeptId(db_firedept_id);

            BldgTanksDeleteByFireDeptId(db_firedept_id);

            CommercialUsersDeleteByFireDeptId(db_firedept_id);

            Tbl_Bldg_AttachmentsDeleteByFireDeptId(db_firedept_id);

            Tbl_Bldg_DtlsDeleteByFireDeptId(db_firedept_id);

            Tbl_Bldg_LayoutDeleteByFireDeptId(db_firedept_id);

            Tbl_Bldg_PlanDeleteByFireDeptId(db_firedept_id);

            Tbl_PrePlan_PDFDeleteByFireDeptId(db_firedept_id);

            BldgPrePlanDeleteByFireDeptId(db_firedept_id);

            BldgPrePlanExceptionDeleteByFireDeptId(db_firedept_id);

            // Building info rows go only after every other building and pre-plan table above has
            // been cleared.
            BldgInfoUserDeleteByFireDeptId(db_firedept_id);
            
            Tbl_Bldg_InfoDeleteByFireDeptId(db_firedept_id);

            // Pre-plan details are removed one step ahead of the header.
            Tbl_ResPrePlan_DetailsDeleteByFireDeptId(db_firedept_id);

            Tbl_ResPrePlan_HeaderDeleteByFireDeptId(db_firedept_id);

            Tbl_Res_OwnersDeleteByFireDeptId(db_firedept_id);

            // Role members and function access rows go before the role master they refer to.
            Tbl_Role_MembersDeleteByFireDeptId(db_firedept_id);

            Tbl_RoleFunction_AccessDeleteByFireDeptId(db_firedept_id);

            Tbl_Role_MasterDeleteByFireDeptId(db_firedept_id);

            FireDeptConfigDeleteByFireDeptId(db_firedept_id);

            FireDeptSyncCorrectionDeleteByFireDeptId(db_firedept_id);

            Tbl_CategoriesDeleteByFireDeptId(db_firedept_id);

            Tbl_ComboBox_ItemsDeleteByFireDeptId(db_firedept_id);

            Tbl_FireDept_AttachmentsDeleteByFireDeptId(db_firedept_id);

            Tbl_MessagesDeleteByFireDeptId(db_firedept_id);

            Tbl_QuestionsDeleteByFireDeptId(db_firedept_id);

            Tbl_User_Category_AssnDeleteByFireDeptId(db_firedept_id);

            Tbl_ResponseDist_MasterDeleteByFireDeptId(db_firedept_id);

            Tbl_InspectionDist_MasterDeleteByFireDeptId(db_firedept_id);

            // Users, firefighters and stations follow the category, message and question deletes,
            // so anything in those earlier tables is gone first.
            Tbl_App_UsersDeleteByFireDeptId(db_firedept_id);

            Tbl_FireFighter_MasterDeleteByFireDeptId(db_firedept_id);

            Tbl_FireStation_MasterDeleteByFireDeptId(db_firedept_id);

            // Final step: the department master row goes only when every call above has returned
            // without throwing.
            Tbl_FireDept_MasterDeleteByFireDeptId(db_firedept_id);

            #endregion [ All Delete Functions ]

            // Reached only if no step threw; the value is the same one set at the start.
            return ReturnValue;
        }
    }
}
