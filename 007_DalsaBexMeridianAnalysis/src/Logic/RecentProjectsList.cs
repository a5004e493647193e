using System;
using System.Collections.ObjectModel;
using System.Linq;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The project files opened last, newest first, kept in the user settings; at most
    /// HistoryLength entries.
    /// </summary>
    public class RecentProjectsList : ObservableCollection<string>
    {
        internal RecentProjectsList()
        {
            foreach (string url in Settings.Default.RecentProjects)
                Items.Add(url);
        }

        /// <summary>
        /// Puts the project at the top; an entry already listed moves there, and the oldest entries
        /// beyond the history length drop out.
        /// </summary>
        public new void Add(string url)
        {
            if (string.IsNullOrEmpty(url))
                return;

            string existing = this.FirstOrDefault(u => string.Equals(u, url, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
                base.Remove(existing);
            Insert(0, url);
            while (Count > Math.Max(1, Settings.Default.HistoryLength))
                RemoveAt(Count - 1);
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            Settings.Default.RecentProjects.Clear();
            Settings.Default.RecentProjects.AddRange(this.ToArray());
        }
    }
}
