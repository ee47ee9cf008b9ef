using System.Data.SqlServerCe;
using BraraVexLib.Interfaces;
using BraraVexLib.DataObject;

namespace BraraVexDA
{
}
