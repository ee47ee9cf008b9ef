using System;
using System.Collections.Generic;
using BraraVexLib;
using BraraVexDA;
using System.Data;
using System.Collections;

namespace BraraVexHandler
{
    /// <summary>
    /// This is the Handler Class the interacts with The field values data object FieldValuesDO
    /// </summary>
    public class FieldValuesHandler:IFieldValues
    {
        /// <summary>
        /// Stateless; instance methods make a new FieldValuesDA per call, static ones call static
        /// DA methods.
        /// </summary>
        public FieldValuesHandler()
        {
        }

        public FieldDO GetField(int db_combofield_id)
        {
            // Stays null only if the DA throws, and then the rethrow skips the return, so null
            // comes back only when the DA returns it.
            FieldDO doField = null;

            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                doField = fieldValuesDA.GetField(db_combofield_id);
            }
            catch (Exception e)
            {
                // Rethrowing as "throw (e)" resets the stack trace; the exception still reaches
                // the caller.
                throw (e);

            }
            return doField;


        } // End Public GetField

        public void InsertField(FieldDO doField)
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                fieldValuesDA.InsertField(doField);
            }
            catch (Exception e)
            {
                throw (e);

            }
        }

        public DataTable GetFieldValues(int comboBoxId, int fireDeptId)
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                return (fieldValuesDA.GetFieldValues(comboBoxId, fireDeptId));
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public GetFieldValues

        /// <summary>
        /// action picks the DA operation for the field value.
        /// </summary>
        public void InsertFieldValue(int action, FieldValuesDO doFieldValues)
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                fieldValuesDA.InsertFieldValue(action, doFieldValues);
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public InsertFieldValue

        /// <summary>
        /// isActive goes to the DA with the serial number, so this call may set a flag rather than
        /// remove the row.
        /// </summary>
        public void DeleteFieldValue(int SerialNo, int LastModifiedBy, string isActive)
        {
            try
            {
                FieldValuesDA fieldValueDA = new FieldValuesDA();
                fieldValueDA.DeleteFieldValue(SerialNo, LastModifiedBy, isActive);
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public DeleteFieldValue

        public DataTable GetAllComboFields()
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                return (fieldValuesDA.GetAllComboFields());
            }
            catch (Exception e)
            {
                throw (e);
            }

        }	// end GetAllComboFields

        /// <summary>
        /// fieldName and tableName name the column and table to search; both pass to the DA
        /// unchecked.
        /// </summary>
        public DataTable GetAffectedBuildings(string fieldName, string tableName, int comboItemId)
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                return (fieldValuesDA.GetAffectedBuildings(fieldName, tableName, comboItemId));
            }
            catch (Exception e)
            {
                throw (e);
            }


        }// GetAffectedBuildings()

        /// <summary>
        /// The array order sets the new sequence of the field values.
        /// </summary>
        public void UpdateFieldSequenceNo(long[] SerialNos)
        {
            try
            {
                FieldValuesDA fieldValuesDA = new FieldValuesDA();
                fieldValuesDA.UpdateFieldSequenceNo(SerialNos);
            }
            catch (Exception e)
            {
                throw (e);
            }
        } // End Public UpdateFieldSequenceNo

		/// <summary>
		/// This function will give all the fields available for the combo item passed.
		/// Each string will be a misc combo box name on any particular java page and it will
		/// give a combo box for it from the different field_values table.
		/// </summary>
		/// <param name="combo">Combo Item</param>
		/// <param name="fd">Fire Department Id</param>
		/// <returns>Arranged by resource type and id type (resource type #, id type#, value name, serial number)</returns>
        public static ArrayList GetItems(Combo combo, int fd)
        {
            // Static; results cover only department fd.
            return FieldValuesDA.GetItems(combo, fd);
        }

        /// <summary>
        /// This function will give all the fields available for the combo item passed.
        /// Each string will be a misc combo box name on any particular java page and it will
        /// give a combo box for it from the different field_values table.
        /// </summary>
        /// <param name="combo">Combo Item</param>
        /// <param name="fd">Fire Department Id</param>
        /// <returns>Arranged by resource type and id type (resource type #, id type#, value name, serial number)</returns>
        public static ArrayList GetItems(Combo combo, int fd, string[] addtlFireDept)
        {
            // Adds the extra departments' values to fd's.
            return FieldValuesDA.GetItems(combo, fd, addtlFireDept);
        }

		/// <summary>
		/// This function will give all the fields available for the combo item passed.
		/// Each string will be a misc combo box name on any particular java page and it will
		/// give a combo box for it from the different field_values table.
		/// </summary>
		/// <param name="combo">Combo Item</param>
		/// <param name="Ids">map IDs typically from getMapIDs()</param>
		/// <returns>Arranged by resource type and id type (resource type #, id type#, value name, serial number)</returns>
        public static ArrayList GetItems(Combo combo, string Ids)
        {
            // Ids is one string of map ids; its format is set by the DA.
            return FieldValuesDA.GetItems(combo, Ids);
        }

        public static Hashtable GetComboBoxItems(BraraVexLib.Combo combo)
        {
            return FieldValuesDA.GetComboBoxItems(combo);
        }

        /// <summary>
        /// Maps each item name to its int id for the department.
        /// </summary>
        public static Dictionary<String, int> GetAccountAllComboBoxItems(int FireDeptId)
        {
            return FieldValuesDA.GetAccountAllComboBoxItems(FireDeptId);
        }

        /// <summary>
        /// Same name-to-id map, limited to one combo.
        /// </summary>
        public static Dictionary<string, int> GetOtherComboItems(Combo combo, int FireDeptId)
        {
            return FieldValuesDA.GetOtherComboItems(combo,  FireDeptId);
        }
    }//End class FieldValuesHandler
}
