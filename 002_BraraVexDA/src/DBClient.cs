/*
 * Defines how a data row becomes SQL Server Compact command parameters.
 */
using System.Data;
using System.Data.SqlServerCe;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
    /// <summary>
    /// One row can yield several parameters, hence the array.
    /// </summary>
    internal delegate SqlCeParameter[] GetParameters(DataRow dr);
}
