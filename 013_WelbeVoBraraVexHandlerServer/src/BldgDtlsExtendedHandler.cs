/*
 * Moves building detail records between the BldgDtlsExtendedDataAccess layer and BldgDtlsExtended
 * objects. Every public method creates its own BldgDtlsExtendedDataAccess, so no state carries
 * over from one call to the next. Reads pass an anonymous delegate that the data-access layer
 * calls with an IDataReader, and that delegate turns the current row into an object through one of
 * three private mappers: the basic columns, the basic columns plus hazard and footprint columns,
 * or hazard ratings only. Writes spread the object's properties out as positional arguments.
 * GetBldgHazmat filters hazard rows into a Hashtable that marks buildings with at least one real
 * hazard rating.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls.
    /// </summary>
    public class BldgDtlsExtendedHandler
    {
        /// <summary>
        /// The list is returned even when the delegate is never called, so callers get an empty
        /// list rather than null. Items appear in the order the data-access layer makes its
        /// callbacks.
        /// </summary>
        public virtual List<BldgDtlsExtended> GetAll()
        {
            List<BldgDtlsExtended> returnValue = new List<BldgDtlsExtended>();
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.GetAll(delegate (IDataReader reader)
            {
                returnValue.Add(GetBldgDtlsExtended(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Returns null if the delegate is never called. If it is called more than once, each call
        /// overwrites returnValue, so the last row wins. The default mapper leaves the hazard and
        /// footprint properties at whatever the BldgDtlsExtended constructor gives them.
        /// </summary>
        public virtual BldgDtlsExtended GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgDtlsExtended returnValue = null;
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate (IDataReader reader)
            {
                returnValue = GetBldgDtlsExtended(reader);
            });
            return returnValue;
        }

        /// <summary>
        /// Uses the same key as GetBydb_bldginfo_bldg_Id but keeps every row it is called back
        /// with, not just the last. It returns an empty list, not null, when no rows arrive.
        /// </summary>
        public virtual List<BldgDtlsExtended> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            List<BldgDtlsExtended> returnValue = new List<BldgDtlsExtended>();
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.GetListBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate (IDataReader reader)
            {
                returnValue.Add(GetBldgDtlsExtended(reader));
            });
            return returnValue;
        }

        /// <summary>
        /// Arguments are positional and must line up exactly with the data-access Insert signature.
        /// Most of them are adjacent strings, so swapping two of them still compiles and writes
        /// values into the wrong columns. Hazard ratings, additional hazard material and footprint
        /// size are not passed; InsertAll is the path that stores those.
        /// </summary>
        public virtual void Insert(BldgDtlsExtended item)
        {
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.Insert(item.db_bldginfo_bldg_Id, item.OwnerEmail, item.KeyholderEmail, item.Keyholder2Name, item.Keyholder2Ph, item.Keyholder2AltPh, item.Keyholder2Email, item.Keyholder3Name, item.Keyholder3Ph, item.Keyholder3AltPh, item.Keyholder3Email, item.AboveGrndTankQty, item.AboveGrndTankContents, item.BelowGrndTankQty, item.BelowGrndTanksContents, item.DeconShowersAvailable, item.DeconShowersLocation, item.DeconPoolAvailable, item.DeconPoolLocation, item.DeconFormalAvailable, item.DeconFormalLocation, item.DeconAll, item.Owner_Title, item.Keyholder_Title, item.Keyholder2Title, item.Keyholder3Title, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id );
        }

        /// <summary>
        /// The int comes straight from the data-access Update and is not interpreted here. The
        /// field list matches Insert, so this path never writes the hazard or footprint values.
        /// </summary>
        public virtual int Update(BldgDtlsExtended item)
        {
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            return dataAccessObj.Update(item.db_bldginfo_bldg_Id, item.OwnerEmail, item.KeyholderEmail, item.Keyholder2Name, item.Keyholder2Ph, item.Keyholder2AltPh, item.Keyholder2Email, item.Keyholder3Name, item.Keyholder3Ph, item.Keyholder3AltPh, item.Keyholder3Email, item.AboveGrndTankQty, item.AboveGrndTankContents, item.BelowGrndTankQty, item.BelowGrndTanksContents, item.DeconShowersAvailable, item.DeconShowersLocation, item.DeconPoolAvailable, item.DeconPoolLocation, item.DeconFormalAvailable, item.DeconFormalLocation, item.DeconAll, item.Owner_Title, item.Keyholder_Title, item.Keyholder2Title, item.Keyholder3Title, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id);
        }

        /// <summary>
        /// Passes the key through and returns the data-access result unchanged.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            return dataAccessObj.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        #region access methods
        /// <summary>
        /// Each property is read by column name with the type the property needs (Guid, String, int
        /// or DateTime). So a renamed or missing column in the result set shows up here, not in the
        /// data-access layer.
        /// </summary>
        private BldgDtlsExtended GetBldgDtlsExtendedDefault(IDataReader reader)
        {
            BldgDtlsExtended obj = new BldgDtlsExtended();
            obj.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            obj.OwnerEmail = DBHelper.GetColumnValue<String>(reader, "OwnerEmail");
            obj.KeyholderEmail = DBHelper.GetColumnValue<String>(reader, "KeyholderEmail");
            obj.Keyholder2Name = DBHelper.GetColumnValue<String>(reader, "Keyholder2Name");
            obj.Keyholder2Ph = DBHelper.GetColumnValue<String>(reader, "Keyholder2Ph");
            obj.Keyholder2AltPh = DBHelper.GetColumnValue<String>(reader, "Keyholder2AltPh");
            obj.Keyholder2Email = DBHelper.GetColumnValue<String>(reader, "Keyholder2Email");
            obj.Keyholder3Name = DBHelper.GetColumnValue<String>(reader, "Keyholder3Name");
            obj.Keyholder3Ph = DBHelper.GetColumnValue<String>(reader, "Keyholder3Ph");
            obj.Keyholder3AltPh = DBHelper.GetColumnValue<String>(reader, "Keyholder3AltPh");
            obj.Keyholder3Email = DBHelper.GetColumnValue<String>(reader, "Keyholder3Email");
            obj.AboveGrndTankQty = DBHelper.GetColumnValue<int>(reader, "AboveGrndTankQty");
            obj.AboveGrndTankContents = DBHelper.GetColumnValue<String>(reader, "AboveGrndTankContents");
            obj.BelowGrndTankQty = DBHelper.GetColumnValue<int>(reader, "BelowGrndTankQty");
            obj.BelowGrndTanksContents = DBHelper.GetColumnValue<String>(reader, "BelowGrndTanksContents");
            obj.DeconShowersAvailable = DBHelper.GetColumnValue<String>(reader, "DeconShowersAvailable");
            obj.DeconShowersLocation = DBHelper.GetColumnValue<String>(reader, "DeconShowersLocation");
            obj.DeconPoolAvailable = DBHelper.GetColumnValue<String>(reader, "DeconPoolAvailable");
            obj.DeconPoolLocation = DBHelper.GetColumnValue<String>(reader, "DeconPoolLocation");
            obj.DeconFormalAvailable = DBHelper.GetColumnValue<String>(reader, "DeconFormalAvailable");
            obj.DeconFormalLocation = DBHelper.GetColumnValue<String>(reader, "DeconFormalLocation");
            obj.DeconAll = DBHelper.GetColumnValue<String>(reader, "DeconAll");
            obj.Owner_Title = DBHelper.GetColumnValue<String>(reader, "Owner_Title");
            obj.Keyholder_Title = DBHelper.GetColumnValue<String>(reader, "Keyholder_Title");
            obj.Keyholder2Title = DBHelper.GetColumnValue<String>(reader, "Keyholder2Title");
            obj.Keyholder3Title = DBHelper.GetColumnValue<String>(reader, "Keyholder3Title");
            obj.db_isactive = DBHelper.GetColumnValue<String>(reader, "db_isactive");
            obj.db_isuploaded = DBHelper.GetColumnValue<String>(reader, "db_isuploaded");
            obj.db_status = DBHelper.GetColumnValue<String>(reader, "db_status");
            obj.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            obj.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            obj.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            obj.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
            obj.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            return obj;
        }

        

        /// <summary>
        /// GetAll, GetBydb_bldginfo_bldg_Id and GetListBydb_bldginfo_bldg_Id all map rows through
        /// this method. Switching it to another mapper changes what all three return.
        /// </summary>
        private BldgDtlsExtended GetBldgDtlsExtended(IDataReader reader)
        {
            return GetBldgDtlsExtendedDefault(reader);
        }

        #endregion
        /// <summary>
        /// Runs the same data-access query as GetBydb_bldginfo_bldg_Id but maps the row with
        /// GetBldgDtlsExtendedAll. So it relies on that query's rows also carrying the hazard and
        /// footprint columns. It returns null when no row is delivered, and the last row wins when
        /// several are.
        /// </summary>
        public virtual BldgDtlsExtended GetBydb_bldginfo_bldg_Id_ALL(Guid db_bldginfo_bldg_Id)
        {
            BldgDtlsExtended returnValue = null;
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate (IDataReader reader)
            {
                returnValue = GetBldgDtlsExtendedAll(reader);
            });
            return returnValue;
        }
        /// <summary>
        /// Reads the same basic columns as GetBldgDtlsExtendedDefault, then the hazard ratings, the
        /// additional hazard material text and the footprint size. Any column added to the default
        /// mapper has to be added here too, or the _ALL read will drop it.
        /// </summary>
        private BldgDtlsExtended GetBldgDtlsExtendedAll(IDataReader reader)
        {
            BldgDtlsExtended obj = new BldgDtlsExtended();
            obj.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            obj.OwnerEmail = DBHelper.GetColumnValue<String>(reader, "OwnerEmail");
            obj.KeyholderEmail = DBHelper.GetColumnValue<String>(reader, "KeyholderEmail");
            obj.Keyholder2Name = DBHelper.GetColumnValue<String>(reader, "Keyholder2Name");
            obj.Keyholder2Ph = DBHelper.GetColumnValue<String>(reader, "Keyholder2Ph");
            obj.Keyholder2AltPh = DBHelper.GetColumnValue<String>(reader, "Keyholder2AltPh");
            obj.Keyholder2Email = DBHelper.GetColumnValue<String>(reader, "Keyholder2Email");
            obj.Keyholder3Name = DBHelper.GetColumnValue<String>(reader, "Keyholder3Name");
            obj.Keyholder3Ph = DBHelper.GetColumnValue<String>(reader, "Keyholder3Ph");
            obj.Keyholder3AltPh = DBHelper.GetColumnValue<String>(reader, "Keyholder3AltPh");
            obj.Keyholder3Email = DBHelper.GetColumnValue<String>(reader, "Keyholder3Email");
            obj.AboveGrndTankQty = DBHelper.GetColumnValue<int>(reader, "AboveGrndTankQty");
            obj.AboveGrndTankContents = DBHelper.GetColumnValue<String>(reader, "AboveGrndTankContents");
            obj.BelowGrndTankQty = DBHelper.GetColumnValue<int>(reader, "BelowGrndTankQty");
            obj.BelowGrndTanksContents = DBHelper.GetColumnValue<String>(reader, "BelowGrndTanksContents");
            obj.DeconShowersAvailable = DBHelper.GetColumnValue<String>(reader, "DeconShowersAvailable");
            obj.DeconShowersLocation = DBHelper.GetColumnValue<String>(reader, "DeconShowersLocation");
            obj.DeconPoolAvailable = DBHelper.GetColumnValue<String>(reader, "DeconPoolAvailable");
            obj.DeconPoolLocation = DBHelper.GetColumnValue<String>(reader, "DeconPoolLocation");
            obj.DeconFormalAvailable = DBHelper.GetColumnValue<String>(reader, "DeconFormalAvailable");
            obj.DeconFormalLocation = DBHelper.GetColumnValue<String>(reader, "DeconFormalLocation");
            obj.DeconAll = DBHelper.GetColumnValue<String>(reader, "DeconAll");
            obj.Owner_Title = DBHelper.GetColumnValue<String>(reader, "Owner_Title");
            obj.Keyholder_Title = DBHelper.GetColumnValue<String>(reader, "Keyholder_Title");
            obj.Keyholder2Title = DBHelper.GetColumnValue<String>(reader, "Keyholder2Title");
            obj.Keyholder3Title = DBHelper.GetColumnValue<String>(reader, "Keyholder3Title");
            obj.db_isactive = DBHelper.GetColumnValue<String>(reader, "db_isactive");
            obj.db_isuploaded = DBHelper.GetColumnValue<String>(reader, "db_isuploaded");
            obj.db_status = DBHelper.GetColumnValue<String>(reader, "db_status");
            obj.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            obj.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            obj.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            obj.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
            obj.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");

            // The four ratings are read as int?, so a rating can come back as null. GetBldgHazmat
            // treats both null and -1 as "no rating".
            obj.db_hazard_special_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_special_num");
            obj.db_hazard_reactivity_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_reactivity_num");
            obj.db_hazard_health_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_health_num");
            obj.db_hazard_fire_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_fire_num");
            obj.Addnl_hazard_material = DBHelper.GetColumnValue<String>(reader, "Addnl_hazard_material");


            // Footprint length and width are nullable too; InsertAll passes them on without
            // converting them.
            obj.db_ftprnt_length = DBHelper.GetColumnValue<int?>(reader, "db_ftprnt_length");
            obj.db_ftprnt_width = DBHelper.GetColumnValue<int?>(reader, "db_ftprnt_width");

            return obj;
        }
        /// <summary>
        /// Fills only the building id and the four hazard ratings; every other property keeps its
        /// constructor default. GetBldgHazmat uses it so that its query only has to return these
        /// five columns.
        /// </summary>
        private BldgDtlsExtended GetBldgDtlsHazardInfo(IDataReader reader)
        {
            BldgDtlsExtended obj = new BldgDtlsExtended();
            obj.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            obj.db_hazard_special_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_special_num");
            obj.db_hazard_reactivity_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_reactivity_num");
            obj.db_hazard_health_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_health_num");
            obj.db_hazard_fire_num = DBHelper.GetColumnValue<int?>(reader, "db_hazard_fire_num");
            return obj;
        }

        /// <summary>
        /// The fire department id string goes to the data-access layer unchanged. The result maps a
        /// boxed building Guid to the string "Y", and only buildings that pass the rating test are
        /// added. Buildings that fail the test are simply absent, so callers test for key presence
        /// rather than for another value.
        /// </summary>
        public virtual Hashtable GetBldgHazmat(string db_firedept_ids)
        {
            Hashtable returnValue = new Hashtable();
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.GetBuildingsHazmat(db_firedept_ids, delegate (IDataReader reader)
            {
                BldgDtlsExtended bde = GetBldgDtlsHazardInfo(reader);
                // A building qualifies when any one of its four ratings is neither null nor -1.
                // For example, special -1, reactivity null, health 2 and fire -1 qualifies because
                // of health. Special null, reactivity -1, health -1 and fire null does not.
                // Convert.ToInt32 only runs once the null check has passed.
                if ((bde.db_hazard_special_num != null && Convert.ToInt32(bde.db_hazard_special_num) != -1) ||
                   (bde.db_hazard_reactivity_num != null && Convert.ToInt32(bde.db_hazard_reactivity_num) != -1) ||
                   (bde.db_hazard_health_num != null && Convert.ToInt32(bde.db_hazard_health_num) != -1) ||
                   (bde.db_hazard_fire_num != null && Convert.ToInt32(bde.db_hazard_fire_num) != -1))
                {
                    // Hashtable.Add throws ArgumentException on a duplicate key, so the whole call
                    // fails if the same building id qualifies in two rows.
                    returnValue.Add(bde.db_bldginfo_bldg_Id, "Y");
                }
            });
            return returnValue;
        }
        
        /// <summary>
        /// Passes the same basic values as Insert, in the same order. It then adds the four hazard
        /// ratings, the additional hazard material and the footprint length and width, in the order
        /// the data-access InsertAll expects. Nullable ratings and dimensions are handed over as
        /// they are, so null reaches the data-access layer unchanged.
        /// </summary>
        public virtual void InsertAll(BldgDtlsExtended item)
        {
            BldgDtlsExtendedDataAccess dataAccessObj = new BldgDtlsExtendedDataAccess();
            dataAccessObj.InsertAll(item.db_bldginfo_bldg_Id, item.OwnerEmail, item.KeyholderEmail, item.Keyholder2Name, item.Keyholder2Ph, item.Keyholder2AltPh, item.Keyholder2Email, item.Keyholder3Name, item.Keyholder3Ph, item.Keyholder3AltPh, item.Keyholder3Email, item.AboveGrndTankQty, item.AboveGrndTankContents, item.BelowGrndTankQty, item.BelowGrndTanksContents, item.DeconShowersAvailable, item.DeconShowersLocation, item.DeconPoolAvailable, item.DeconPoolLocation, item.DeconFormalAvailable, item.DeconFormalLocation, item.DeconAll, item.Owner_Title, item.Keyholder_Title, item.Keyholder2Title, item.Keyholder3Title, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_firedept_id,
            item.db_hazard_special_num, item.db_hazard_reactivity_num, item.db_hazard_health_num, item.db_hazard_fire_num, item.Addnl_hazard_material, item.db_ftprnt_length, item.db_ftprnt_width);
        }
    }
}
