using System.Data;
using System.Data.SqlServerCe;
using BraraVexLib.Interfaces;
using BraraVexLib.Exceptions;
using BraraVexLib.DataObject;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
    /// <summary>
    /// Maps one table row to the parameters of a single command.
    /// </summary>
    internal delegate SqlCeParameter[] GetParameters(DataRow dr);
}
