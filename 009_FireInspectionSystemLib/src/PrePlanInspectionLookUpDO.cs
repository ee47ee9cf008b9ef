/*
 * Holds the address and identity fields used to look up a building. They are a string-only subset
 * of PrePlanInspectionDO's fields, with the same property names. Each property wraps one field,
 * values stay null until set, and nothing is trimmed or validated.
 */
namespace BraraVexLib
{
    public class PrePlanInspectionLookUpDO
    {
        private string strAddrNumber;
        private string strBldName;
        private string strCity;
        private string strOccupancyID;
        private string strParcel;
        private string strPrefix;
        private string strState;
        private string strStreet;
        private string strStreetType;
        public string AddressNumber
        {
            get { return strAddrNumber; }
            set { strAddrNumber = value; }
        }
        public string BuildingName
        {
            get { return strBldName; }
            set { strBldName = value; }
        }
        public string City
        {
            get { return strCity; }
            set { strCity = value; }
        }
        /// <summary>
        /// Held as text, so an identifier with leading zeros keeps them.
        /// </summary>
        public string OccupancyID
        {
            get { return strOccupancyID; }
            set { strOccupancyID = value; }
        }
        public string ParcelNumber
        {
            get { return strParcel; }
            set { strParcel = value; }
        }
        /// <summary>
        /// A string here, as in PrePlanInspectionDO, not the numeric code that GetAddressPrefixStr
        /// decodes.
        /// </summary>
        public string Prefix
        {
            get { return strPrefix; }
            set { strPrefix = value; }
        }
        public string State
        {
            get { return strState; }
            set { strState = value; }
        }
        public string Street
        {
            get { return strStreet; }
            set { strStreet = value; }
        }
        public string StreetType
        {
            get { return strStreetType; }
            set { strStreetType = value; }
        }
    }
}
