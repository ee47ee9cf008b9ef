/*
 * Maps building-detail records between the database and BldgDtlsExtended objects for the handler
 * layer. Read methods create a BldgDtlsExtendedUserDataAccess and pass it an anonymous delegate;
 * each time the data access layer invokes that delegate with an IDataReader, the row is turned
 * into an object through GetBldgDtlsExtended and then GetBldgDtlsExtendedDefault. Write methods
 * unpack an item's properties into a long positional argument list for the matching data access
 * call. Every method builds its own data access object, so the class holds no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.DataAccess.Server;
using System.Runtime.Remoting.Messaging;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Provides user methods for managing data specific to the BldgDtlsExtended business object. 
    /// </summary>
    public class BldgDtlsExtendedUserHandler
    {
        /// <summary>
        /// Gets an object of type BldgDtlsExtended reading data from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader object</param>
        /// <returns>BldgDtlsExtended</returns>
        private BldgDtlsExtended GetBldgDtlsExtended(IDataReader reader)
        {
            // All readers go through this wrapper, so a change to how rows become objects made
            // here applies to GetAll and both lookups by id at once.
            return GetBldgDtlsExtendedDefault(reader);
        }

        /// <summary>
        /// Gets List of BldgDtlsExtended objects.
        /// </summary>
        /// <returns>List of BldgDtlsExtended</returns>
        public virtual List<BldgDtlsExtended> GetAll()
        {
            // The list is created before the query, so a query that produces no rows returns an
            // empty list, never null.
            List<BldgDtlsExtended> returnValue = new List<BldgDtlsExtended>();

            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            // The delegate closes over returnValue; each invocation by the data access layer
            // appends one mapped object, so the list keeps the order in which the delegate was
            // called.
            BldgDtlsExtendedUserDataAccessObject.GetAll(
               delegate(IDataReader reader)
               {
                   returnValue.Add(GetBldgDtlsExtended(reader));
               });

            return returnValue;
        }

        /// <summary>
        /// Gets BldgDtlsExtended object by db_bldginfo_bldg_Id.
        /// </summary>
        /// <returns>BldgDtlsExtended</returns>
        public virtual BldgDtlsExtended GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // Stays null if the delegate is never invoked, which is how callers can tell that no
            // record was found.
            BldgDtlsExtended returnValue = null;

            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            BldgDtlsExtendedUserDataAccessObject.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id,
               delegate(IDataReader reader)
               {
                   // Plain assignment rather than Add: if the delegate ran more than once, only
                   // the object from the last invocation would be returned.
                   returnValue = GetBldgDtlsExtended(reader);
               });


            return returnValue;

        }

        /// <summary>
        /// Gets List of BldgDtlsExtended objects.
        /// </summary>
        /// <returns>List of BldgDtlsExtended</returns>
        public virtual List<BldgDtlsExtended> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // Unlike GetBydb_bldginfo_bldg_Id, this gathers every object the delegate delivers for
            // the id and returns an empty list rather than null when there are none.
            List<BldgDtlsExtended> returnValue = new List<BldgDtlsExtended>();

            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            BldgDtlsExtendedUserDataAccessObject.GetListBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id,
                delegate(IDataReader reader)
                {
                    returnValue.Add(GetBldgDtlsExtended(reader));
                });


            return returnValue;

        }

        /// <summary>
        /// Inserts a new BldgDtlsExtended into the database.
        /// </summary>
        /// <param name="item">Object to be inserted</param>
        public virtual void Insert(BldgDtlsExtended item)
        {
            // A null item throws NullReferenceException when the first property is read, before
            // anything reaches the database.
            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            // The 34 values are passed by position, so their order must match the parameter order
            // of the data access Insert exactly; swapping two string fields such as Keyholder2Ph
            // and Keyholder2AltPh would still compile but store each value in the wrong column.
            BldgDtlsExtendedUserDataAccessObject.Insert(item.db_bldginfo_bldg_Id, item.OwnerEmail, item.KeyholderEmail, item.Keyholder2Name, item.Keyholder2Ph, item.Keyholder2AltPh, item.Keyholder2Email, item.Keyholder3Name, item.Keyholder3Ph, item.Keyholder3AltPh, item.Keyholder3Email, item.AboveGrndTankQty, item.AboveGrndTankContents, item.BelowGrndTankQty, item.BelowGrndTanksContents, item.DeconShowersAvailable, item.DeconShowersLocation, item.DeconPoolAvailable, item.DeconPoolLocation, item.DeconFormalAvailable, item.DeconFormalLocation, item.DeconAll, item.Owner_Title, item.Keyholder_Title, item.Keyholder2Title, item.Keyholder3Title, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id);
        }

        /// <summary>
        /// Updates the specified item in database.
        /// </summary>
        public virtual int Update(BldgDtlsExtended item)
        {
            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            // Sends the same 34 values in the same order as Insert, including db_bldginfo_bldg_Id
            // and the creation fields db_created_by and db_created_dt, and hands back the int
            // returned by the data access Update unchanged.
            return BldgDtlsExtendedUserDataAccessObject.Update(item.db_bldginfo_bldg_Id, item.OwnerEmail, item.KeyholderEmail, item.Keyholder2Name, item.Keyholder2Ph, item.Keyholder2AltPh, item.Keyholder2Email, item.Keyholder3Name, item.Keyholder3Ph, item.Keyholder3AltPh, item.Keyholder3Email, item.AboveGrndTankQty, item.AboveGrndTankContents, item.BelowGrndTankQty, item.BelowGrndTanksContents, item.DeconShowersAvailable, item.DeconShowersLocation, item.DeconPoolAvailable, item.DeconPoolLocation, item.DeconFormalAvailable, item.DeconFormalLocation, item.DeconAll, item.Owner_Title, item.Keyholder_Title, item.Keyholder2Title, item.Keyholder3Title, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id);
        }

        /// <summary>
        /// Deletes the BldgDtlsExtended from database by db_bldginfo_bldg_Id.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgDtlsExtendedUserDataAccess BldgDtlsExtendedUserDataAccessObject = new BldgDtlsExtendedUserDataAccess();
            // Returns the int from the data access delete as is; no mapping or lookup happens
            // here.
            return BldgDtlsExtendedUserDataAccessObject.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        /// <summary>
        /// Gets an object of type BldgDtlsExtended reading data from IDataReader.
        /// This is default reader and contains all columns present in database. Normally don't customize this method.
        /// </summary>
        /// <param name="reader">IDataReader object</param>
        /// <returns>BldgDtlsExtended</returns>
        private BldgDtlsExtended GetBldgDtlsExtendedDefault(IDataReader reader)
        {
            // Fills a new object from the reader's current row only; this method never calls Read,
            // so the caller must have positioned the reader on a row before invoking it.
            BldgDtlsExtended bldgDtlsExtended = new BldgDtlsExtended();
            // Each column is fetched by name, so every name here must match a column in the result
            // set the data access query returns, and the generic type must fit the property it is
            // assigned to.
            bldgDtlsExtended.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            bldgDtlsExtended.OwnerEmail = DBHelper.GetColumnValue<string>(reader, "OwnerEmail");
            bldgDtlsExtended.KeyholderEmail = DBHelper.GetColumnValue<string>(reader, "KeyholderEmail");
            bldgDtlsExtended.Keyholder2Name = DBHelper.GetColumnValue<string>(reader, "Keyholder2Name");
            bldgDtlsExtended.Keyholder2Ph = DBHelper.GetColumnValue<string>(reader, "Keyholder2Ph");
            bldgDtlsExtended.Keyholder2AltPh = DBHelper.GetColumnValue<string>(reader, "Keyholder2AltPh");
            bldgDtlsExtended.Keyholder2Email = DBHelper.GetColumnValue<string>(reader, "Keyholder2Email");
            bldgDtlsExtended.Keyholder3Name = DBHelper.GetColumnValue<string>(reader, "Keyholder3Name");
            bldgDtlsExtended.Keyholder3Ph = DBHelper.GetColumnValue<string>(reader, "Keyholder3Ph");
            bldgDtlsExtended.Keyholder3AltPh = DBHelper.GetColumnValue<string>(reader, "Keyholder3AltPh");
            bldgDtlsExtended.Keyholder3Email = DBHelper.GetColumnValue<string>(reader, "Keyholder3Email");
            // Tank quantities are read as int, while the contents that follow them are read as
            // free text.
            bldgDtlsExtended.AboveGrndTankQty = DBHelper.GetColumnValue<int>(reader, "AboveGrndTankQty");
            bldgDtlsExtended.AboveGrndTankContents = DBHelper.GetColumnValue<string>(reader, "AboveGrndTankContents");
            bldgDtlsExtended.BelowGrndTankQty = DBHelper.GetColumnValue<int>(reader, "BelowGrndTankQty");
            bldgDtlsExtended.BelowGrndTanksContents = DBHelper.GetColumnValue<string>(reader, "BelowGrndTanksContents");
            // The Decon availability fields are read as strings, not bools, so any yes or no
            // meaning they carry lives in the stored text.
            bldgDtlsExtended.DeconShowersAvailable = DBHelper.GetColumnValue<string>(reader, "DeconShowersAvailable");
            bldgDtlsExtended.DeconShowersLocation = DBHelper.GetColumnValue<string>(reader, "DeconShowersLocation");
            bldgDtlsExtended.DeconPoolAvailable = DBHelper.GetColumnValue<string>(reader, "DeconPoolAvailable");
            bldgDtlsExtended.DeconPoolLocation = DBHelper.GetColumnValue<string>(reader, "DeconPoolLocation");
            bldgDtlsExtended.DeconFormalAvailable = DBHelper.GetColumnValue<string>(reader, "DeconFormalAvailable");
            bldgDtlsExtended.DeconFormalLocation = DBHelper.GetColumnValue<string>(reader, "DeconFormalLocation");
            bldgDtlsExtended.DeconAll = DBHelper.GetColumnValue<string>(reader, "DeconAll");
            bldgDtlsExtended.Owner_Title = DBHelper.GetColumnValue<string>(reader, "Owner_Title");
            bldgDtlsExtended.Keyholder_Title = DBHelper.GetColumnValue<string>(reader, "Keyholder_Title");
            bldgDtlsExtended.Keyholder2Title = DBHelper.GetColumnValue<string>(reader, "Keyholder2Title");
            bldgDtlsExtended.Keyholder3Title = DBHelper.GetColumnValue<string>(reader, "Keyholder3Title");
            // db_isactive and db_isuploaded are also read as strings, in the same way as the Decon
            // availability fields.
            bldgDtlsExtended.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
            bldgDtlsExtended.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
            bldgDtlsExtended.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
            // The audit columns pair int user ids with DateTime timestamps; db_created_by and
            // db_lastmod_by are read as int, and their DateTime partners follow them.
            bldgDtlsExtended.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            bldgDtlsExtended.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            bldgDtlsExtended.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            bldgDtlsExtended.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
            // db_firedept_id is read last as an int; the new object is returned with no further
            // checks.
            bldgDtlsExtended.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            return bldgDtlsExtended;
        }
    }
}
