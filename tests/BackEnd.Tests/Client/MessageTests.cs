using System;
using System.Collections;
using System.Data;
using BraraVexHandler;
using BraraVexLib;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C7: city status messages by category, through the 003 CityStatusHandler.
    [Collection("LocalDatabase")]
    public class MessageTests
    {
        [Fact]
        public void C7_MessagesAreShownByCategoryAndMoveToHistory()
        {
            // The station and user exist so the history row can show "Sam Diaz , ST9".
            new FireStationHandler().UpdateFireStation(0, new FireStationDO { FireStationID = 901, FireDeptID = 90, FireStationCode = "ST9", FireStationName = "", Address = "", Address2 = "", City = "", FireCity = "", State = "", ZipCode = "", Phone = "", Extension = "", Fax = "", CreatedBy = 1, LastModifiedBy = 1 });
            new ApplUserHandler().UpdateTblAppUser(0, new ApplUserDO { ApplUserID = 901, FireStationID = 901, FireDeptID = 90, LoginName = "chief", FirstName = "Sam", LastName = "Diaz", Password = "x", AccountEnabled = "Y", CreatedOn = DateTime.Now.ToString() });
            // The tab and history calls below take the user from here, not from an argument.
            FormInstances.Instance.CurrentUserDO = new ApplUserDO { ApplUserID = 901, FireDeptID = 90 };
            CityStatusHandler.AddCategory(91, "Road closures", 1, 90, 901);
            CityStatusHandler.AddCategory(92, "Hydrants", 2, 90, 901);
            // Links both categories to user 901. Categories the user is not linked to do not count
            // for that user.
            CityStatusHandler.AddUserCategoryAssn(91, 91, 901, 90, 901);
            CityStatusHandler.AddUserCategoryAssn(92, 92, 901, 90, 901);
            Guid closure = Guid.NewGuid();
            CityStatusHandler.UpdateTblMesg(0, new MessageDO { MessageId = closure, CategoryId = 91, Message = "Bridge closed", FireDeptId = 90, CreatedBy = 901 });
            CityStatusHandler.UpdateTblMesg(0, new MessageDO { MessageId = Guid.NewGuid(), CategoryId = 91, Message = "Detour on 5th", FireDeptId = 90, CreatedBy = 901 });

            // Expected in their sequence order: 1, then 2.
            Assert.Equal(new[] { "Road closures", "Hydrants" }, Descriptions(CityStatusHandler.GetActiveCategoriesforUser(901, 90)));
            ArrayList tabs = CityStatusHandler.GetMessageTabTagDOforUser();
            // Both active messages land in the first tab, and the other two tabs start empty.
            Assert.Equal(new[] { 2, 0, 0 }, new[] { ((MessageTabTagDO)tabs[0]).MessageCount, ((MessageTabTagDO)tabs[1]).MessageCount, ((MessageTabTagDO)tabs[2]).MessageCount });
            Assert.Equal("Bridge closed", CityStatusHandler.GetMessage(closure));
            Assert.Equal(2, CityStatusHandler.GetTotalActiveMesgOfUser(901));

            CityStatusHandler.DeactivateMessage(closure);
            // The deactivated message is expected in the third tab.
            Assert.Equal(1, ((MessageTabTagDO)CityStatusHandler.GetMessageTabTagDOforUser()[2]).MessageCount);
            // FillHistory fills the table by column position. Six columns are made so that column
            // 5, with the user and station, exists.
            var history = new DataTable();
            for (int i = 0; i < 6; i++)
                history.Columns.Add();
            CityStatusHandler.FillHistory(901, history);
            Assert.Equal(new object[] { closure.ToString(), "1", "Sam Diaz , ST9" }, new[] { ((DataRow)Assert.Single(history.Rows))[0], history.Rows[0][1], history.Rows[0][5] });
        }

        static string[] Descriptions(ArrayList items)
        {
            var descriptions = new string[items.Count];
            for (int i = 0; i < items.Count; i++)
                descriptions[i] = ((IdDesc)items[i]).Desc;
            return descriptions;
        }
    }
}
