/*
 * These xUnit tests subscribe a recording listener to GlobalVariables and expect that MinCarUrl
 * assignments report only real value changes, and that forced notifications report current values
 * for exact property names.
 */
using System.Collections.Generic;
using GlobalVariablesNamespace;
using Xunit;

namespace Tests
{
    public class GlobalVariablesTests
    {
        /// <summary>
        /// Records each notification as a flat name, value pair, so one list comparison checks both
        /// order and content.
        /// </summary>
        List<object> Listen()
        {
            var seen = new List<object>();
            GlobalVariables.SubscribeToPropertyChanged((name, value) => { seen.Add(name); seen.Add(value); });
            return seen;
        }

        [Fact]
        public void MinCarUrlTellsOnlyRealChanges()
        {
            // Set before subscribing so a value left by another test is neither recorded nor makes
            // the first assignment look unchanged.
            GlobalVariables.MinCarUrl = null;
            var seen = Listen();
            GlobalVariables.MinCarUrl = "http://a/";
            GlobalVariables.MinCarUrl = "http://a/";
            GlobalVariables.MinCarUrl = null;
            GlobalVariables.MinCarUrl = null;
            Assert.Equal(new object[] { "MinCarUrl", "http://a/", "MinCarUrl", null }, seen);
        }

        [Fact]
        public void ForceNotifyTellsCurrentValueOfPropertiesOnly()
        {
            GlobalVariables.MinCarUrl = "http://b/";
            var seen = Listen();
            GlobalVariables.ForceNotifyPropertyChanged("MinCarUrl");
            GlobalVariables.ForceNotifyPropertyChanged("minCarUrl");
            Assert.Equal(new object[] { "MinCarUrl", "http://b/" }, seen);
        }
    }
}
