/*
 * Holds a row id, a next-id value and a description as plain get and set properties.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    public class NextId
    {
        #region Mappings

        public virtual int db_RowId { get; set; }

        public virtual int db_NextId { get; set; }

        public virtual string Desc { get; set; }
        #endregion
    }




}
