/*
 * Maps owner records, keyed by an Int32 owner id, to ResOwners objects. Writes pass each ResOwners
 * to ResOwnersDataAccess as thirty-six positional arguments. Reads hand a callback to the
 * data-access layer, and the callback maps the current row through GetResOwners and
 * GetResOwnersDefault, so every read path shares one column list. The handler has no fields, and
 * each method builds a new ResOwnersDataAccess, so no call depends on another having run first.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
	public class ResOwnersHandler
	{
		private ResOwners GetResOwners(IDataReader reader)
		{
			// This is the one point where rows become ResOwners, used by both GetAll and
			// GetBydb_owner_id.
			return GetResOwnersDefault(reader);
		}

		public virtual System.Collections.Generic.List<ResOwners> GetAll()
		{
			List<ResOwners> returnValue = new List<ResOwners>();
			ResOwnersDataAccess target = new ResOwnersDataAccess();
			target.GetAll(delegate(IDataReader reader)
				{
					// One ResOwners is appended per callback call, giving an empty list when
					// nothing is read.
					returnValue.Add(GetResOwners(reader));
				});
			return returnValue;
		}

		public virtual ResOwners GetBydb_owner_id(System.Int32 db_owner_id)
		{
			ResOwners returnValue = null;
			ResOwnersDataAccess target = new ResOwnersDataAccess();
			// The result stays null if no row is read. With several rows, only the last one
			// survives.
			target.GetBydb_owner_id(db_owner_id,  delegate(IDataReader reader)
				{
					returnValue = GetResOwners(reader);
				});
			return returnValue;
		}

		public virtual void Insert(ResOwners item)
		{
			ResOwnersDataAccess target = new ResOwnersDataAccess();
			// The thirty-six arguments follow the parameter order of ResOwnersDataAccess.Insert.
			// Many neighbours share a type, such as the run of String name and address fields or
			// created_by and lastmod_by. A swapped pair still compiles and silently stores data in
			// the wrong column.
			target.Insert(item.db_owner_id, item.db_firedept_id, item.db_email, item.db_pwd, item.db_firstname, item.db_midname, item.db_lastname, item.db_suffix, item.db_prefix, item.db_dob, item.db_phydesc, item.db_address1, item.db_address2, item.db_address3, item.db_city, item.db_state, item.db_zip, item.db_phone, item.db_ressize, item.db_resdesc, item.db_usageinfo, item.db_stabove_grade, item.db_stbelow_grade, item.db_occup_count, item.db_occup_names, item.db_occup_desc, item.db_occup_ages, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_isuploaded, item.db_status, item.db_loginName, item.IsCommercial);
		}
		public virtual int Update(ResOwners item)
		{
			ResOwnersDataAccess target = new ResOwnersDataAccess();
			// Update uses an identical argument list to Insert, and the int from the data-access
			// Update is returned unchanged.
			return target.Update(item.db_owner_id, item.db_firedept_id, item.db_email, item.db_pwd, item.db_firstname, item.db_midname, item.db_lastname, item.db_suffix, item.db_prefix, item.db_dob, item.db_phydesc, item.db_address1, item.db_address2, item.db_address3, item.db_city, item.db_state, item.db_zip, item.db_phone, item.db_ressize, item.db_resdesc, item.db_usageinfo, item.db_stabove_grade, item.db_stbelow_grade, item.db_occup_count, item.db_occup_names, item.db_occup_desc, item.db_occup_ages, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_isuploaded, item.db_status, item.db_loginName, item.IsCommercial);
		}


		public virtual int DeleteBydb_owner_id(System.Int32 db_owner_id)
		{
			ResOwnersDataAccess target = new ResOwnersDataAccess();
			return target.DeleteBydb_owner_id(db_owner_id);
		}

		#region "Helper Methods"
		/// <summary>
		/// Reads the same thirty-six properties that Insert and Update send. A property added to
		/// one of the three must be added to the other two.
		/// </summary>
		private ResOwners GetResOwnersDefault(System.Data.IDataReader reader)
		{
			ResOwners myResOwners = new ResOwners();
			myResOwners.db_owner_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_owner_id");
			myResOwners.db_firedept_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
			myResOwners.db_email= DBHelper.GetColumnValue<System.String>(reader, "db_email");
			myResOwners.db_pwd= DBHelper.GetColumnValue<System.String>(reader, "db_pwd");
			myResOwners.db_firstname= DBHelper.GetColumnValue<System.String>(reader, "db_firstname");
			myResOwners.db_midname= DBHelper.GetColumnValue<System.String>(reader, "db_midname");
			myResOwners.db_lastname= DBHelper.GetColumnValue<System.String>(reader, "db_lastname");
			myResOwners.db_suffix= DBHelper.GetColumnValue<System.String>(reader, "db_suffix");
			myResOwners.db_prefix= DBHelper.GetColumnValue<System.String>(reader, "db_prefix");
			myResOwners.db_dob= DBHelper.GetColumnValue<System.DateTime>(reader, "db_dob");
			myResOwners.db_phydesc= DBHelper.GetColumnValue<System.String>(reader, "db_phydesc");
			myResOwners.db_address1= DBHelper.GetColumnValue<System.String>(reader, "db_address1");
			myResOwners.db_address2= DBHelper.GetColumnValue<System.String>(reader, "db_address2");
			myResOwners.db_address3= DBHelper.GetColumnValue<System.String>(reader, "db_address3");
			myResOwners.db_city= DBHelper.GetColumnValue<System.String>(reader, "db_city");
			// db_state is read as Int32, while db_city and db_zip are strings. The state column
			// therefore holds a number, not text.
			myResOwners.db_state= DBHelper.GetColumnValue<System.Int32>(reader, "db_state");
			myResOwners.db_zip= DBHelper.GetColumnValue<System.String>(reader, "db_zip");
			myResOwners.db_phone= DBHelper.GetColumnValue<System.String>(reader, "db_phone");
			myResOwners.db_ressize= DBHelper.GetColumnValue<System.String>(reader, "db_ressize");
			myResOwners.db_resdesc= DBHelper.GetColumnValue<System.String>(reader, "db_resdesc");
			myResOwners.db_usageinfo= DBHelper.GetColumnValue<System.String>(reader, "db_usageinfo");
			// The two storey counts are read as Int32?, the only nullable reads here. They can be
			// null, while db_occup_count, read as plain Int32, cannot.
			myResOwners.db_stabove_grade= DBHelper.GetColumnValue<System.Int32?>(reader, "db_stabove_grade");
			myResOwners.db_stbelow_grade= DBHelper.GetColumnValue<System.Int32?>(reader, "db_stbelow_grade");
			myResOwners.db_occup_count= DBHelper.GetColumnValue<System.Int32>(reader, "db_occup_count");
			myResOwners.db_occup_names= DBHelper.GetColumnValue<System.String>(reader, "db_occup_names");
			myResOwners.db_occup_desc= DBHelper.GetColumnValue<System.String>(reader, "db_occup_desc");
			myResOwners.db_occup_ages= DBHelper.GetColumnValue<System.String>(reader, "db_occup_ages");
			myResOwners.db_created_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_created_by");
			myResOwners.db_created_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_created_dt");
			myResOwners.db_lastmod_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_lastmod_by");
			myResOwners.db_lastmod_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_lastmod_dt");
			myResOwners.db_isactive= DBHelper.GetColumnValue<System.String>(reader, "db_isactive");
			myResOwners.db_isuploaded= DBHelper.GetColumnValue<System.String>(reader, "db_isuploaded");
			myResOwners.db_status= DBHelper.GetColumnValue<System.String>(reader, "db_status");
			myResOwners.db_loginName= DBHelper.GetColumnValue<System.String>(reader, "db_loginName");
			// IsCommercial breaks the db_ naming pattern and is read as a String, not a bool. The
			// column string must keep this exact spelling.
			myResOwners.IsCommercial= DBHelper.GetColumnValue<System.String>(reader, "IsCommercial");
			return myResOwners;
		}
		#endregion

		#region Constructors & Destructors
		public ResOwnersHandler() {}
		#endregion
	}

}
