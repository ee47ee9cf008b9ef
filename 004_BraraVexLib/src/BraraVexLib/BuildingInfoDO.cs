/*
 * Holds a building's identifying and address information: a Guid key, street address parts, city,
 * state, zip, and parcel and occupancy identifiers. It also records the preplan date, the assigned
 * firefighter, station and districts, and an active flag. Properties wrap private fields one to
 * one without checks, while Suit, County, Township and Box are public fields instead.
 */
using System;


namespace BraraVexLib
{
    public class BuildingInfoDO
    {
        Guid mBuildingId;
        string mBuildingName;
        string mAddressNumber;
        /// <summary>
        /// Street prefix, street type and state are int codes, while the address number is a
        /// string. An address number such as 12A therefore fits, but prefix, type and state are
        /// stored only as numbers.
        /// </summary>
        int mStreetPrefix;
        string mStreetName;
        int mStreetType;
        string mAddress2;
        string mCity;
        /// <summary>
        /// The class has two department ids: mDepartmentId behind DepartmentId and mfiredept_id
        /// behind FireDepartmentId. They are independent fields, and setting one leaves the other
        /// unchanged.
        /// </summary>
        int mDepartmentId;
        int mState;
        string mZipCode;
        string mParcelNo;
        string mOccupancyID;
        /// <summary>
        /// PreplanDate is a non-nullable DateTime, so an unset date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime mPreplanDate;
        int mFireFighter;
        int mFireStation;
        int mInspectorDistrict;
        int mResponseDistrict;
        /// <summary>
        /// The active flag is a string, so the class does not limit it to particular values.
        /// </summary>
        string mIsactive;
        int mfiredept_id;
        int intUserId;
        public string Suit;
        public string County;
        public string Township;
        /// <summary>
        /// Box is an int and starts at 0 when not assigned, while the three string fields before it
        /// start as null.
        /// </summary>
        public int Box;

        public BuildingInfoDO()
        { }

        public Guid BuildingId
        {
            get { return mBuildingId; }
            set { mBuildingId = value; }
        }

        public int FireDepartmentId
        {
            get { return mfiredept_id; }
            set { mfiredept_id = value; }
        }

        public string BuildingName
        {
            get { return mBuildingName; }
            set { mBuildingName = value; }
        }
        public string AddressNumber
        {
            get { return mAddressNumber; }
            set { mAddressNumber = value; }
        }
        public int StreetPrefix
        {
            get { return mStreetPrefix; }
            set { mStreetPrefix = value; }
        }
        public string StreetName
        {
            get { return mStreetName; }
            set { mStreetName = value; }
        }
        public int StreetType
        {
            get { return mStreetType; }
            set { mStreetType = value; }
        }
        public string Address2
        {
            get { return mAddress2; }
            set { mAddress2 = value; }
        }
        public string City
        {
            get { return mCity; }
            set { mCity = value; }
        }
        public int DepartmentId
        {
            get { return mDepartmentId; }
            set { mDepartmentId = value; }
        }
        public int State
        {
            get { return mState; }
            set { mState = value; }
        }
        public string ZipCode
        {
            get { return mZipCode; }
            set { mZipCode = value; }
        }
        public string ParcelNo
        {
            get { return mParcelNo; }
            set { mParcelNo = value; }
        }
        public string OccupancyID
        {
            get { return mOccupancyID; }
            set { mOccupancyID = value; }
        }
        public DateTime PreplanDate
        {
            get { return mPreplanDate; }
            set { mPreplanDate = value; }
        }
        public int FireFighter
        {
            get { return mFireFighter; }
            set { mFireFighter = value; }
        }
        public int FireStation
        {
            get { return mFireStation; }
            set { mFireStation = value; }
        }
        public int InspectorDistrict
        {
            get { return mInspectorDistrict; }
            set { mInspectorDistrict = value; }
        }
        public int ResponseDistrict
        {
            get { return mResponseDistrict; }
            set { mResponseDistrict = value; }
        }
        public int UserId
        {
            get { return intUserId; }
            set { intUserId = value; }
        }
        public string Isactive
        {
            get { return mIsactive; }
            set { mIsactive = value; }
        }
    }
}
