using System;
using System.Collections;
using System.Text;
using Password;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S2 department master data, as the department web site calls the 013 handlers. Departments 7010 to 7019.
    [Collection("SqlServer")]
    public class DepartmentMasterTests
    {
        static readonly DateTime Now = AppUsersTests.Now;

        internal static CommercialUsers NewOwner(int department, Guid building, string login, string validated)
        {
            return new CommercialUsers
            {
                db_firedept_id = department, db_bldginfo_bldg_Id = building, db_loginName = login, db_email = login + "@example.org",
                db_pwd = (string)new PassBase64().passEncrypted("secret"), db_firstname = "Dana", db_lastname = "Owens", db_isactive = "Y", db_isvalidated = validated,
                db_created_by = 1, db_created_dt = Now, db_lastmod_by = 1, db_lastmod_dt = Now
            };
        }

        [Fact]
        public void S2_KeepsADepartmentWithItsStationsPeopleDistrictsListsConfigUsersAndAttachments()
        {
            var departments = new FireDeptMasterHandler();
            departments.Insert(new FireDeptMaster { db_firedept_id = 7010, db_firedept_name = "Lakeside Fire", db_firedept_city = "Lakeside", db_firedept_created_dt = Now, db_firedept_lastmod_dt = Now, db_firedept_isactive = "Y" });
            new FireStationMasterHandler().Insert(new FireStationMaster { db_firestat_id = 7010, db_firedept_id = 7010, db_firestat_name = "Station 1", db_seq_no = 1, db_firestat_created_dt = Now, db_firestat_lastmod_dt = Now });
            new FireFighterMasterHandler().Insert(new FireFighterMaster { db_firefighter_id = 7010, db_firestat_id = 7010, db_firedept_id = 7010, db_firefighter_lname = "Reyes", db_firefighter_created_dt = Now, db_firefighter_lastmod_dt = Now });
            new InspectionDistMasterHandler().Insert(new InspectionDistMaster { db_inspdist_id = 7010, db_firedept_id = 7010, db_inspdist_name = "North", db_inspdist_created_dt = Now, db_inspdist_lastmod_dt = Now });
            new ResponseDistMasterHandler().Insert(new ResponseDistMaster { db_respdist_id = 7010, db_firedept_id = 7010, db_respdist_name = "Zone A", db_repsdist_created_dt = Now, db_respdist_lastmod_dt = Now });
            new StateMasterHandler().Insert(new StateMaster { db_state_id = 7010, db_state_name = "Lake State", db_state_created_dt = Now, db_state_lastmod_dt = Now });
            var types = new TypesHandler();
            types.Insert(new Types { db_Type_Id = 7010, db_Type_Parent_Id = 0, db_Type_Name = "Occupancy", db_Type_Table_Name = "Occupancy7010", db_Type_Created_On = Now, db_Type_LastModified_On = Now });
            // Parent 0 marks the top type. The subtype list returns only children, keyed by id as
            // a string.
            types.Insert(new Types { db_Type_Id = 7011, db_Type_Parent_Id = 7010, db_Type_Name = "Warehouse", db_Type_Table_Name = "Occupancy7010", db_Type_Created_On = Now, db_Type_LastModified_On = Now });
            new FireDeptConfigHandler().Insert(new FireDeptConfig { db_firedept_id = 7010, UsesCpp = "Y", CppYearlyFee = 75.50m, CppStartYear = 2020, db_created_dt = Now, db_lastmod_dt = Now });
            new CommercialUsersHandler().Insert(NewOwner(7010, Guid.NewGuid(), "owner7010", "Y"));
            new NextIdHandler().Insert(new NextId { db_RowId = 7010, db_NextId = 5, Desc = "Lakeside counter" });
            // The attachment with this exact title is the file that
            // GetAddtlFireDepartmentsFromFile parses as XML.
            new FireDeptAttachmentsHandler().Insert(new FireDeptAttachments
            {
                db_fdAttach_sr_no = Guid.NewGuid(), db_fdAttach_doc_title = "AdditionalFireDepartmentData", db_firedept_id = 7010, db_fdAttach_isactive = "Y",
                db_fdAttach_data = Encoding.UTF8.GetBytes("<Depts><Dept><FireDeptId>7011</FireDeptId><FireDeptName>Hillside</FireDeptName><ReadAccess>Y</ReadAccess></Dept></Depts>"),
                db_fdAttach_created_dt = Now, db_fdAttach_lastmod_dt = Now
            });

            FireDeptMaster department = departments.GetBydb_firedept_id(7010);
            department.db_firedept_phone1 = "555-0110";
            Assert.Equal(1, departments.Update(department));
            Assert.Equal("555-0110", departments.GetBydb_firedept_id(7010).db_firedept_phone1);
            Assert.Equal("Station 1", new FireStationMasterHandler().GetBydb_firestat_id(7010).db_firestat_name);
            Assert.Equal("Reyes", new FireFighterMasterHandler().GetBydb_firefighter_id(7010).db_firefighter_lname);
            Assert.Equal("North", new InspectionDistMasterHandler().GetBydb_inspdist_id(7010).db_inspdist_name);
            Assert.Equal("Zone A", new ResponseDistMasterHandler().GetBydb_respdist_id(7010).db_respdist_name);
            // GetStateList is keyed by state id.
            Assert.Equal("Lake State", new StateMasterHandler().GetStateList()[7010]);
            Hashtable subTypes = types.GetSubTypesIdAndName("Occupancy7010");
            Assert.Equal("Warehouse", Assert.Single(subTypes.Values));
            Assert.Equal("7011", Assert.Single(subTypes.Keys));
            // The lookup by table name returns the parent and the child.
            Assert.Equal(2, types.GetBydb_Type_Table_Name("Occupancy7010").Count);
            Assert.Equal(75.50m, new FireDeptConfigHandler().GetBydb_firedept_id(7010).CppYearlyFee);
            // db_user_id is assigned on insert, so it is greater than zero.
            Assert.True(new CommercialUsersHandler().GetBydb_fireDeptId_loginName(7010, "owner7010").db_user_id > 0);
            Assert.Equal("Lakeside counter", new NextIdHandler().GetBydb_RowId(7010).Desc);
            var additional = (AddtlFireDepartment)Assert.Single(new FireDeptAttachmentsHandler().GetAddtlFireDepartmentsFromFile(7010));
            Assert.Equal(new[] { "7011", "Hillside", "Y" }, new[] { additional.FireDeptId, additional.FireDeptName, additional.ReadAccess });
        }

        [Fact]
        public void AnOwnersLoginIsPerDepartmentAndActiveOnlyOnceValidated()
        {
            var owners = new CommercialUsersHandler();
            owners.Insert(NewOwner(7012, Guid.NewGuid(), "owner7012", "N"));

            Assert.True(owners.LoginNameExists(7012, "owner7012"));
            Assert.False(owners.LoginNameExists(7013, "owner7012"));
            // An owner that is not validated is not returned by the active lookup.
            Assert.Null(owners.GetBydb_fireDeptId_loginNameActive(7012, "owner7012"));

            CommercialUsers owner = owners.GetBydb_fireDeptId_loginName(7012, "owner7012");
            string password = owner.db_pwd;
            owner.db_isvalidated = "Y";
            // UpdateNoPasssword leaves the stored password untouched even when db_pwd is null.
            owner.db_pwd = null;
            Assert.Equal(1, owners.UpdateNoPasssword(owner));
            Assert.Equal(password, owners.GetBydb_fireDeptId_loginNameActive(7012, "owner7012").db_pwd);
        }

        [Fact]
        public void ADepartmentWithoutTheAdditionalDepartmentsFileGivesNoList()
        {
            // A department without the file gives null, not an empty list.
            Assert.Null(new FireDeptAttachmentsHandler().GetAddtlFireDepartmentsFromFile(7014));
        }
    }
}
