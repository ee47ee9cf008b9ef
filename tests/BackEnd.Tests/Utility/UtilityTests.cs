using System.Collections.Generic;
using WelbeVo.Utility;
using Xunit;

namespace BackEnd.Tests.Utility
{
    // X3: app settings, sorting by a sort expression, values read by reflected name (019).
    public class UtilityTests
    {
        /// <summary>
        /// A field, a property and a method, one for each kind of name the reflection helper must
        /// resolve.
        /// </summary>
        public class Item
        {
            public string Name;
            public int Age { get; set; }
            public string Label() { return Name + "/" + Age; }
        }

        [Fact]
        public void GetAppSettingsValueReadsTheSettingOrFallsBackToTheDefault()
        {
            // Needs ConnectionTimeout1 = 30 and ConnectionTimeout2 = 60 in the test project's app
            // settings.
            Assert.Equal(30, ConfigurationManager.GetAppSettingsValue<int>("ConnectionTimeout1", 0));
            Assert.Equal("60", ConfigurationManager.GetAppSettingsValue<string>("ConnectionTimeout2", null));
            // A missing key gives back the default passed in.
            Assert.Equal(7, ConfigurationManager.GetAppSettingsValue<int>("NoSuchSetting", 7));
        }

        [Fact]
        public void GenericComparerSortsByTwoFieldsWithTheirDirections()
        {
            var items = new List<Item> {
                new Item { Name = "b", Age = 1 }, new Item { Name = "a", Age = 2 },
                new Item { Name = "b", Age = 3 }, null, new Item { Name = null, Age = 4 } };

            // A null item sorts first. Under "desc", a null Name still sorts ahead of "b" and "a".
            // Age is ascending within equal names: b/1 before b/3.
            items.Sort(new GenericComparer<Item>("Name desc, Age"));

            Assert.Null(items[0]);
            Assert.Equal(new[] { "/4", "b/1", "b/3", "a/2" },
                items.GetRange(1, 4).ConvertAll(i => i.Label()).ToArray());
        }

        [Fact]
        public void GetValueByReflectedNameReadsFieldPropertyAndMethod()
        {
            var item = new Item { Name = "x", Age = 5 };

            Assert.Equal("x", ReflectionHelper.GetValueByReflectedName(item, "Name"));
            Assert.Equal(5, ReflectionHelper.GetValueByReflectedName(item, "Age"));
            Assert.Equal("x/5", ReflectionHelper.GetValueByReflectedName(item, "Label"));
            // Dotted names are followed step by step: "x".Length is 1.
            Assert.Equal(1, ReflectionHelper.GetValueByReflectedName(item, "Name.Length"));
        }

        [Fact]
        public void GetValueByReflectedNameRejectsAnUnknownName()
        {
            // Assert.Throws wants exactly System.Exception, not a subclass.
            Assert.Throws<System.Exception>(() => ReflectionHelper.GetValueByReflectedName(new Item(), "Missing"));
        }
    }
}
