/*
 * Writes a building record, its details row and a ResOwners row together inside one
 * TransactionScope with a two-minute timeout, committing only if all three inserts succeed. Unlike
 * the commercial registration path, the objects are inserted exactly as passed, and no ids, audit
 * fields or passwords are set here. Any link between the three rows must already be present on the
 * objects the caller supplies.
 */
using System;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    public class NewUserWorkFlow
    {
        public void AddNewLocationAndUser(DataObject.Server.BldgInfo bldgInfo, DataObject.Server.BldgDtls bldgDtls, DataObject.Server.ResOwners resOwners)
        {
            System.Transactions.TransactionOptions scopeOptions = new System.Transactions.TransactionOptions();
            scopeOptions.Timeout = new TimeSpan(0, 2, 0);

            using (System.Transactions.TransactionScope tScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, scopeOptions))
            {
                Handler.Server.BldgInfoHandler bldgInfoHandler = new Handler.Server.BldgInfoHandler();
                bldgInfoHandler.Insert(bldgInfo);

                Handler.Server.BldgDtlsHandler bldgDtlsHandler = new Handler.Server.BldgDtlsHandler();
                bldgDtlsHandler.Insert(bldgDtls);

                Handler.Server.ResOwnersHandler resOwnersHandler = new Handler.Server.ResOwnersHandler();
                resOwnersHandler.Insert(resOwners);

                tScope.Complete();
            }
        }
    }
}
