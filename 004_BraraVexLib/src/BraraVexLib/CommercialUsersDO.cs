using System;

namespace BraraVexLib
{
    /// <summary>
    /// Contact user of a commercial building. UserId is the user saving the record.
    /// </summary>
    public class CommercialUsersDO
    {
        public Guid BuildingId;
        public int CppUserId;
        public int UserId;
        public string UserEmail;
        public string UserFirstName;
        public string UserLastName;
        public string UserTitle;
        public string UserPhone;
    }
}
