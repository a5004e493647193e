/*
 * Checks view-model rules on plain objects. The tests cover a location history loaded from and
 * written back to settings records, a details view that edits one attribute across several
 * selected elements, and a properties view that sets page number, numbering and style on every
 * element it was given.
 */
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Analysis;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using Xunit;

namespace DalsaBex.Tests
{
    /// <summary>
    /// View model rules of the WPF program (007) that touch no WPF type, so they run under Mono.
    /// </summary>
    public class AnalysisViewModelTests
    {
        /// <summary>
        /// Settings records name the location view model to build by its full type name; a record
        /// whose name matches no such type is skipped when the history loads.
        /// </summary>
        const string ComputerLocation = "DalsaBex.Meridian.Analysis.ViewModel.ComputerLocationViewModel";
        const string SharePointLocation = "DalsaBex.Meridian.Analysis.ViewModel.SharePointLocationViewModel";

        [Fact]
        public void ProjectLocationHistoryListsEachLocationOnceUpToItsLengthAndKeepsTheSettings()
        {
            var settings = new List<SettingsLocationHistory>
            {
                new SettingsLocationHistory { LocationTypeName = ComputerLocation, Title = "Bids", Url = @"C:\Bids" },
                new SettingsLocationHistory { LocationTypeName = "Unknown.Location", Title = "Lost", Url = "x" },
                new SettingsLocationHistory { LocationTypeName = SharePointLocation, Title = "Team", Url = "http://team" }
            };

            // The second argument caps the history at three locations.
            var history = new LocationHistoryCollection(settings, 3);

            // The record of type "Unknown.Location" is left out, so only two addresses remain.
            Assert.Equal(new[] { @"C:\Bids", "http://team" }, history.ToUrlCollection().Cast<string>());
            Assert.Equal("ComputerLocationViewModel", history[0].GetType().Name);

            // The same location (address and title, any case) moves to the end instead of standing twice.
            var again = history[0].Copy();
            // The title differs only in case, so the copy still counts as the listed location.
            again.Title = "BIDS";
            history.Add(again);
            // The Bids entry leaves its first place and is appended, which puts team first.
            Assert.Equal(new[] { "http://team", @"C:\Bids" }, history.Select(l => l.Url));

            // Beyond the length the oldest location goes.
            var second = history[1].Copy();
            second.Url = @"D:\Old";
            history.Add(second);
            var third = history[1].Copy();
            third.Url = @"E:\New";
            history.Add(third);
            // From [team, Bids], adding D:\Old gives three entries, and adding E:\New would make
            // four, so team, the oldest, is dropped.
            Assert.Equal(new[] { @"C:\Bids", @"D:\Old", @"E:\New" }, history.Select(l => l.Url));

            // A copy, as the location pages hold one, removes the listed location.
            Assert.True(history.Remove(history[1].Copy()));
            // The settings list passed in is rewritten to match the history, and the unknown
            // record is gone from it too.
            Assert.Equal(new[] { @"C:\Bids", @"E:\New" }, settings.Select(s => s.Url));
            // Both new locations were copied from the Bids computer location, so their records
            // keep its type name.
            Assert.Equal(ComputerLocation, settings[1].LocationTypeName);
            Assert.Equal(new[] { @"C:\Bids", @"E:\New" }, new LocationHistoryCollection(settings, 3).Select(l => l.Url));
        }

        [Fact]
        public void ElementDetailsEditAnAttributeOfAllSelectedElements()
        {
            var first = new RfpElement { Text = "The offeror shall deliver.", Type = "Requirement" };
            var second = new RfpElement { Text = "The offeror shall test.", Type = "Requirement" };
            foreach (var element in new[] { first, second })
                element.Attributes.Add(new ElementAttribute(DataTypeCategory.RfpElement) { Name = "Owner" });
            first.Attributes[0].Value = "Open";
            second.Attributes[0].Value = "Closed";
            var details = new ElementDetailsViewModel();

            details.ActiveElements = new List<RfpElement> { first, second };
            var owner = details.Attributes.Single();
            // The two elements disagree on the value, so the shared attribute shows null.
            Assert.Null(owner.Value);

            owner.Value = "Open";
            // One set writes the value into the attribute of each selected element.
            Assert.Equal(new[] { "Open", "Open" }, new[] { first, second }.Select(e => e.Attributes[0].Value));

            details.ActiveElements = new List<RfpElement>();
            // With no element selected there are no attributes to show.
            Assert.Null(details.Attributes);
        }

        [Fact]
        public void ElementPropertiesSetThePageNumberNumberingAndStyleOfAllSelectedElements()
        {
            var first = new ProjectElement { Text = "Introduction" };
            var second = new ProjectElement { Text = "Approach" };
            var properties = new ElementPropertiesViewModel(new List<ProjectElement> { first, second });

            // Each setter applies its value to every element given to the constructor.
            properties.PageNumber = 3;
            properties.Numbering = "1.1";
            properties.Style = "Heading 2";

            Assert.Equal(new[] { 3, 3 }, new[] { first, second }.Select(e => e.PageNum));
            Assert.Equal(new[] { "1.1", "1.1" }, new[] { first, second }.Select(e => e.Outline.Numbering));
            Assert.Equal(new[] { "Heading 2", "Heading 2" }, new[] { first, second }.Select(e => e.Outline.Style));
        }
    }
}
