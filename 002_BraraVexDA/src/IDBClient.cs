using System.Data.SqlServerCe;

namespace BraraVexDA
{
}
