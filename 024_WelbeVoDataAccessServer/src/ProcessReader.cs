using System.Data;

namespace WelbeVo.DataAccess.Server
{
    /// <summary>
    /// Called by DBHelper once for each row of a result, with the reader positioned on that row.
    /// </summary>
    public delegate void ProcessReader(IDataReader reader);
}
