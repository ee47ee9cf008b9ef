/*
 * Seven settable strings pair a fire department's id and name with read, write and insert access
 * values and a user's id and name.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    public class AddtlFireDepartment
    {
        public string FireDeptId { get; set; }

        public string FireDeptName { get; set; }

        public string ReadAccess { get; set; }

        public string WriteAccess { get; set; }

        public string InsertAccess { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }
    }
}
