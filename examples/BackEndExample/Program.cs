// An example caller of the back end, as a department web site would call it: creates a fire
// department, one of its stations and a user through the 013 handlers on the server database (the
// "BraraVex" connection string of config/BackEnd.config) and prints them back.
using System;
using System.Linq;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;

namespace BackEndExample
{
    public static class Program
    {
        public static void Main()
        {
            // One timestamp serves every created and last-modified date, so the three rows match.
            DateTime now = DateTime.Now;
            var departments = new FireDeptMasterHandler();
            var stations = new FireStationMasterHandler();
            var users = new AppUsersHandler();
            // Ids follow the highest one stored, so the example can run again on the same data.
            int departmentId = departments.GetAll().Select(d => d.db_firedept_id).DefaultIfEmpty().Max() + 1;
            // With no stations stored, DefaultIfEmpty yields 0, so the first id is 1. With stored
            // ids 3 and 7, the next id is 8.
            int stationId = stations.GetAll().Select(s => s.db_firestat_id).DefaultIfEmpty().Max() + 1;
            int userId = users.GetAll().Select(u => u.db_app_user_id).DefaultIfEmpty().Max() + 1;
            // Built from the department id, so each run gets a fresh login, which the lookup below
            // pairs with that department.
            string login = "chief" + departmentId;

            // The department goes in first, then the station that names its id, then the user that
            // names both.
            departments.Insert(new FireDeptMaster
            {
                db_firedept_id = departmentId, db_firedept_name = "Lakeside Fire Department", db_firedept_addr = "1 Harbor Rd", db_firedept_city = "Lakeside",
                db_firedept_zipcode = "01234", db_firedept_phone1 = "555-0100", db_firedept_created_dt = now, db_firedept_lastmod_dt = now, db_firedept_isactive = "Y", db_firedept_status = "A"
            });
            stations.Insert(new FireStationMaster
            {
                db_firestat_id = stationId, db_firedept_id = departmentId, db_firestat_code = "ST1", db_firestat_name = "Station 1", db_firestat_addr = "20 Mill St",
                db_firestat_city = "Lakeside", db_seq_no = 1, db_firestat_created_dt = now, db_firestat_lastmod_dt = now, db_firestat_isactive = "Y", db_firestat_status = "A"
            });
            users.Insert(new AppUsers
            {
                db_app_user_id = userId, db_firestat_id = stationId, db_firedept_id = departmentId, db_app_login_name = login, db_app_user_fname = "Pat",
                db_app_user_lname = "Quinn", db_app_user_title = "Chief", db_app_user_email = login + "@example.org", db_app_created_dt = now, db_app_lastmod_dt = now,
                db_app_acctenabled = "Y", db_app_isactive = "Y", db_app_user_Status = "A"
            });

            // Read back from the server, so the output shows what was stored, not the objects
            // built above.
            FireDeptMaster department = departments.GetBydb_firedept_id(departmentId);
            Console.WriteLine("Fire department {0}: {1}, {2}, {3}", department.db_firedept_id, department.db_firedept_name, department.db_firedept_addr, department.db_firedept_city);
            FireStationMaster station = stations.GetBydb_firestat_id(stationId);
            Console.WriteLine("Station {0}: {1} ({2}), {3}, department {4}", station.db_firestat_id, station.db_firestat_name, station.db_firestat_code, station.db_firestat_addr, station.db_firedept_id);
            AppUsers user = users.GetBydb_fireDeptId_app_login_name(departmentId, login);
            Console.WriteLine("User {0}: {1} {2}, {3}, login {4}, station {5}", user.db_app_user_id, user.db_app_user_fname, user.db_app_user_lname, user.db_app_user_title, user.db_app_login_name, user.db_firestat_id);
        }
    }
}
