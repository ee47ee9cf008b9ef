using System;
using System.Linq;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S4 pick lists, categories, messages and questions, as the department web site calls the 013
    // handlers. Departments 7030 to 7039.
    [Collection("SqlServer")]
    public class PickListTests
    {
        /// <summary>
        /// Shared timestamp, so values read back can be compared exactly with what was written.
        /// </summary>
        static readonly DateTime Now = AppUsersTests.Now;

        /// <summary>
        /// The table field name is passed in because items are looked up by table field name and
        /// department. Each test uses a name of its own so rows from other tests don't match.
        /// </summary>
        static ComboBoxFields NewField(int id, string tableField)
        {
            return new ComboBoxFields { db_combofield_id = id, db_combofield_name = "Roof " + id, db_tablefield_name = tableField, db_table_name = "Tbl_Bldg_Dtls", db_created_dt = "2024-05-06", db_lastmod_dt = "2024-05-06", db_isactive = "Y" };
        }

        /// <summary>
        /// active is stored as given, "Y" or "N"; only "Y" items count as active.
        /// </summary>
        static void AddItem(int serialNo, int field, string name, int department, string active)
        {
            new ComboBoxItemsHandler().Insert(new ComboBoxItems { db_sr_no = serialNo, db_combobox_Id = field, db_item_name = name, db_firedeptId = department, db_created_dt = Now, db_lastmod_on = Now, db_isactive = active });
        }

        [Fact]
        public void S4_KeepsPickListsCategoriesMessagesAndQuestions()
        {
            // Item 7030 is active in department 7030, item 7031 is inactive in the same
            // department, and item 7032 has the same name in department 7031.
            new ComboBoxFieldsHandler().Insert(NewField(7030, "db_bldgDtls_roof_type_7030"));
            AddItem(7030, 7030, "Flat", 7030, "Y");
            AddItem(7031, 7030, "Pitched", 7030, "N");
            AddItem(7032, 7030, "Flat", 7031, "Y");
            new CategoriesHandler().Insert(new Categories { db_Category_Id = 7030, db_Category_Name = "Hazards", db_Category_FireDept_id = 7030, db_Category_Created_On = Now, db_Category_LastModified_On = Now });
            var message = new Messages { db_Message_id = Guid.NewGuid(), db_Message_Category = 7030, db_Message = "Hydrant out of service", db_Message_Active = "Y", db_Message_Activated_On = Now, db_Message_FireDept_id = 7030, db_Message_LastModified_On = Now };
            new MessagesHandler().Insert(message);
            new QuestionsHandler().Insert(new Questions { db_question_id = 7030, db_firedept_id = 7030, db_question = "Is there a basement?", db_sequence = 1, db_created_dt = Now, db_lastmod_dt = Now });

            // The inactive item 7031 is left out, so exactly one item comes back.
            Assert.Equal("Flat", Assert.Single(new ComboBoxItemsHandler().GetActiveBydb_tablefield_namedb_firedeptId("db_bldgDtls_roof_type_7030", 7030)).db_item_name);
            // The result is keyed by serial number, so [7030] is the first item's name.
            Assert.Equal("Flat", new ComboBoxItemsHandler().GetCompanyComboBoxItems(7030)[7030]);
            // Item 7030's name also exists in department 7031, as item 7032.
            Assert.Equal(7032, new ComboBoxItemsHandler().GetMatchingComboBoxItemId(7030, 7031));
            // Item 7031 has no item of the same name in department 7031, so the answer is 0.
            Assert.Equal(0, new ComboBoxItemsHandler().GetMatchingComboBoxItemId(7031, 7031));
            Assert.Equal("Hazards", new CategoriesHandler().GetBydb_Category_Id(7030).db_Category_Name);
            message.db_Message_Active = "N";
            message.db_Message_DeActivated_On = Now;
            // A deactivation goes through Update, and exactly one row changes.
            Assert.Equal(1, new MessagesHandler().Update(message));
            Assert.Equal(Now, new MessagesHandler().GetBydb_Message_id(message.db_Message_id).db_Message_DeActivated_On);
            Assert.Equal("Is there a basement?", new QuestionsHandler().GetBydb_question_id(7030).db_question);
        }

        [Fact]
        public void AFieldUpdateChangesOnlyItsOwnDefinition()
        {
            var fields = new ComboBoxFieldsHandler();
            fields.Insert(NewField(7033, "db_bldgDtls_roof_cover_7033"));
            fields.Insert(NewField(7034, "db_bldgDtls_access_7034"));

            // A new object with the same id: the update is matched on the id, and field 7034 must
            // keep "Roof 7034".
            ComboBoxFields field = NewField(7033, "db_bldgDtls_roof_cover_7033");
            field.db_combofield_name = "Roof cover";
            Assert.Equal(1, fields.Update(field));

            Assert.Equal(new[] { "Roof cover", "Roof 7034" }, fields.GetAll().Where(f => f.db_combofield_id >= 7033 && f.db_combofield_id <= 7034)
                .OrderBy(f => f.db_combofield_id).Select(f => f.db_combofield_name));
        }
    }
}
