using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The project locations the user added, oldest first, kept in step with the settings list it
    /// was built from. A location stands once (same address and title, ignoring case); beyond the
    /// maximum length the oldest ones are dropped.
    /// </summary>
    public class LocationHistoryCollection : ObservableCollection<LocationViewModel>
    {
        private readonly IList<SettingsLocationHistory> settings;
        private readonly int maxLength;

        public LocationHistoryCollection(IList<SettingsLocationHistory> settings, int maxLength)
        {
            this.settings = settings;
            this.maxLength = maxLength;
            // Entries of an unknown location type are left out.
            foreach (var location in settings.Select(s => LocationViewModel.Create(s)).Where(l => l != null))
                Items.Add(location);
        }

        /// <summary>
        /// Removes the entry that has the address and title of location, which may be a copy of
        /// the listed one.
        /// </summary>
        public new bool Remove(LocationViewModel location)
        {
            var listed = this.FirstOrDefault(l => IsSameLocation(l, location));
            return listed != null && base.Remove(listed);
        }

        public StringCollection ToUrlCollection()
        {
            var urls = new StringCollection();
            urls.AddRange(this.Select(l => l.Url).ToArray());
            return urls;
        }

        protected override void InsertItem(int index, LocationViewModel item)
        {
            // An entry for the same location is replaced by the new one.
            var listed = this.FirstOrDefault(l => IsSameLocation(l, item));
            if (listed != null)
            {
                if (IndexOf(listed) < index)
                    index--;
                base.RemoveItem(IndexOf(listed));
            }
            base.InsertItem(index, item);
            while (maxLength > 0 && Count > maxLength)
                base.RemoveItem(0);
            SaveSettings();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            SaveSettings();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            SaveSettings();
        }

        private static bool IsSameLocation(LocationViewModel a, LocationViewModel b)
        {
            return string.Compare(a.Url, b.Url, StringComparison.InvariantCultureIgnoreCase) == 0 &&
                   string.Compare(a.Title, b.Title, StringComparison.InvariantCultureIgnoreCase) == 0;
        }

        private void SaveSettings()
        {
            settings.Clear();
            foreach (var location in this)
                settings.Add(new SettingsLocationHistory { LocationType = location.GetType(), Title = location.Title, Url = location.Url });
        }
    }
}
