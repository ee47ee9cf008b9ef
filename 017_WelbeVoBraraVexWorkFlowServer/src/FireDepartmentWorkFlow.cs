/*
 * Passes fire department calls straight to FireDeptMasterHandler: one method writes a record with
 * Update, and the other reads one by db_firedept_id. Neither opens a transaction scope, so each
 * call runs on its own or in the caller's ambient transaction.
 */
namespace WelbeVo.BraraVex.WorkFlow.Server
{
    public class FireDepartmentWorkFlow
    {
        public void updateFireDepartment(DataObject.Server.FireDeptMaster fireDeptMaster)
        {
            Handler.Server.FireDeptMasterHandler handler = new Handler.Server.FireDeptMasterHandler();
            handler.Update(fireDeptMaster);
        }

        public DataObject.Server.FireDeptMaster GetBydb_firedept_id(int db_firedept_id)
        {
            Handler.Server.FireDeptMasterHandler fireDeptMasterHandler = new Handler.Server.FireDeptMasterHandler();
            return fireDeptMasterHandler.GetBydb_firedept_id(db_firedept_id);
        }
    }
}
