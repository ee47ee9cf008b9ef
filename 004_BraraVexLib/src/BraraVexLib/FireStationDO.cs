namespace BraraVexLib
{
    /// <summary>
    /// One fire station of a department, with the audit fields from PrePlanInspDO.
    /// </summary>
    public class FireStationDO : PrePlanInspDO
    {
        public int FireStationID;
        public int FireDeptID;
        public int SequenceNo;
        public string FireStationCode;
        public string FireStationName;
        public string Address;
        public string Address2;
        public string City;
        public string FireCity;
        public string State;
        public string ZipCode;
        public string Phone;
        public string Extension;
        public string Fax;
    }
}
