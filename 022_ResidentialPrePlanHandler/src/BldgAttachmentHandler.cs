/*
 * Passes attachment lookups straight through to BldgAttachmentDA, creating a new data-access
 * object on every call and returning its lists unchanged. Nothing is kept between calls, so the
 * three methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;
using System.Transactions;


namespace ResidentialPrePlanHandler
{
    public class BldgAttachmentHandler
    {
        public List<BldgAttachmentPartial> getAttachmentData(int intOwnerId, int intFireDeptId)
        {

            BldgAttachmentDA objBldgAttachmentDA = new BldgAttachmentDA();

            return objBldgAttachmentDA.getAttachmentData( intOwnerId,  intFireDeptId);
        }

        public List<BldgAttachmentPartial> GetAttachedFilesByOwnerId(int ownerID)
        {
            BldgAttachmentDA objBldgAttachmentDA = new BldgAttachmentDA();
            return objBldgAttachmentDA.GetAttachedFilesByOwnerId(ownerID);
        }

        /// <summary>
        /// Returns full BldgAttachment records, unlike the two lookups above, which return
        /// BldgAttachmentPartial; the owner id and file Guid are passed on as given.
        /// </summary>
        public List<BldgAttachment> GetAttachedFiles(int intOwnerId,Guid fileguid)
        {
            BldgAttachmentDA objBldgAttachmentDA = new BldgAttachmentDA();
            return objBldgAttachmentDA.GetAttachedFiles(intOwnerId, fileguid);
        }
    }
}
