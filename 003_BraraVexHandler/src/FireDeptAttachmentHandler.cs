using BraraVexDA;
using WelbeVo.BraraVex.DataObject.Common;
using System.Data.Odbc;
using BraraVexLib;

namespace BraraVexHandler
{
    /// <summary>
    /// Wraps FireDeptOP; each call makes a new instance.
    /// </summary>
    public class FireDeptAttachmentHandler
    {
        /// <summary>
        /// This method associates the DataLayer Method to this handler class
        /// </summary>
        public void DeleteFDAttach(int FireDeptID, int lastModifiedBy, string title)
        {
            FireDeptOP op = new FireDeptOP();
            op.DeleteFDAttach(FireDeptID, lastModifiedBy, title);
        }

        /// <summary>
        /// This method associates the DataLayer Method to this handler class
        /// </summary>
        public PrePlanInspectionFileDO GetFDAttach(int FireDeptID, string title)
        {
            FireDeptOP op = new FireDeptOP();
            return op.GetFDAttach(FireDeptID, title);
        }

        /// <summary>
        ///  Add the image into the database for given FireDeptId
        /// </summary>
        /// <param name="FireDeptID"></param>
        /// <param name="lastModifiedBy"></param>
        /// <param name="logoFileDO">LogoFileDO</param>
        public void AddLogo(int FireDeptID, int lastModifiedBy, PrePlanInspectionFileDO logoFileDO)
        {
            FireDeptOP op = new FireDeptOP();
            op.AddLogo(FireDeptID, lastModifiedBy, logoFileDO);
        }

        /// <summary>
        ///  Add the image into the database
        /// </summary>
        /// <param name="FireDeptID"></param>
        /// <param name="lastModifiedBy"></param>
        /// <param name="optionFileDO">The option file</param>
        public void AddOption(int FireDeptID, int lastModifiedBy, PrePlanInspectionFileDO optionFileDO)
        {
            FireDeptOP op = new FireDeptOP();
            op.AddOption(FireDeptID, lastModifiedBy, optionFileDO);
        }
    }


}
