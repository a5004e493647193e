using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DalsaBex.Data.Filters
{
    /// <summary>
    /// Applies a filter text to the default collection view of a DataGrid's items. A condition
    /// compares the text of a property path (such as "Type" or "Attributes[2]") with a quoted value
    /// by =, &lt;&gt; or LIKE (% stands for any text), ignoring case. Parts of the text that are not
    /// such a condition or sort clause are left out.
    /// </summary>
    public class DataGridFilterController : IFilterController
    {
        /// <summary>
        /// Matches, for example, "Name SORT Descending". The direction must name a
        /// ListSortDirection member in any case, or the clause is dropped.
        /// </summary>
        private static readonly Regex SortClause = new Regex(@"^\(?\s*(?<path>[\w.\[\]]+)\s+SORT\s+(?<direction>\w+)\s*\)?$", RegexOptions.IgnoreCase);
        /// <summary>
        /// The value is in single quotes, and '' inside stands for one quote. For example, "Name
        /// LIKE 'O''Brien%'" compares with O'Brien%.
        /// </summary>
        private static readonly Regex Condition = new Regex(@"^\(?\s*(?<path>[\w.\[\]]+)\s*(?<op>=|<>|LIKE)\s*'(?<value>(?:[^']|'')*)'\s*\)?$", RegexOptions.IgnoreCase);

        private readonly DataGrid dataGrid;
        private string filterText;

        public DataGridFilterController(DataGrid dataGrid)
        {
            this.dataGrid = dataGrid;
        }

        public event EventHandler FilteringFinished;

        public IEnumerable ItemsSource
        {
            get { return dataGrid.ItemsSource; }
        }

        public IDictionary<string, SortFilter> SortFilters
        {
            get
            {
                var view = CollectionViewSource.GetDefaultView(ItemsSource);
                var filters = new Dictionary<string, SortFilter>();
                // Where is evaluated while filters fills, so only the first sort of each property
                // is kept.
                if (view != null)
                    foreach (var sort in view.SortDescriptions.Where(s => !filters.ContainsKey(s.PropertyName)))
                        filters.Add(sort.PropertyName, new SortFilter(sort.PropertyName, sort.Direction));
                return filters;
            }
        }

        public string FilterText
        {
            get { return filterText; }
            set
            {
                filterText = value;
                ApplyFilter();
            }
        }

        private void ApplyFilter()
        {
            var view = CollectionViewSource.GetDefaultView(ItemsSource);
            if (view == null)
                return;

            var conditions = new List<Func<object, bool>>();
            var sorts = new List<SortDescription>();
            foreach (var clause in SplitClauses(filterText))
            {
                Match match = SortClause.Match(clause);
                if (match.Success)
                {
                    ListSortDirection direction;
                    if (Enum.TryParse(match.Groups["direction"].Value, true, out direction))
                        sorts.Add(new SortDescription(match.Groups["path"].Value, direction));
                    continue;
                }
                match = Condition.Match(clause);
                if (match.Success)
                    conditions.Add(CreateCondition(match.Groups["path"].Value, match.Groups["op"].Value,
                                                   match.Groups["value"].Value.Replace("''", "'")));
            }

            // An item must meet every condition. With no conditions the filter is cleared and all
            // items show.
            view.Filter = conditions.Count == 0 ? (Predicate<object>)null : item => conditions.All(c => c(item));
            // Sorting is replaced only when the text has a sort clause; otherwise the current sort
            // stays.
            if (sorts.Count > 0)
            {
                view.SortDescriptions.Clear();
                foreach (var sort in sorts)
                    view.SortDescriptions.Add(sort);
            }

            // Copied first, so a handler removed between the check and the call does not leave it
            // null.
            var handler = FilteringFinished;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private static IEnumerable<string> SplitClauses(string text)
        {
            if (string.IsNullOrEmpty(text))
                return Enumerable.Empty<string>();
            // Clauses are joined by AND with whitespace on both sides, in any case. Empty pieces
            // are skipped.
            return Regex.Split(text, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(c => c.Trim()).Where(c => c.Length > 0);
        }

        private static Func<object, bool> CreateCondition(string path, string op, string value)
        {
            switch (op.ToUpperInvariant())
            {
                case "LIKE":
                    // Escaping comes first and leaves % as it is, so only % becomes a wildcard:
                    // "Ab%" becomes ^Ab.*$. Singleline lets % span line breaks.
                    var pattern = new Regex("^" + Regex.Escape(value).Replace("%", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return item => pattern.IsMatch(GetText(item, path));
                case "<>":
                    // A path that ends early compares as empty text, so "X <> ''" drops only items
                    // whose text is empty.
                    return item => string.Compare(GetText(item, path), value, StringComparison.CurrentCultureIgnoreCase) != 0;
                // The pattern allows only =, <> and LIKE, so this case is =.
                default:
                    return item => string.Compare(GetText(item, path), value, StringComparison.CurrentCultureIgnoreCase) == 0;
            }
        }

        /// <summary>
        /// The text of the value at the property path, or an empty text where the path ends early.
        /// </summary>
        internal static string GetText(object item, string path)
        {
            object value = item;
            foreach (var part in path.Split('.'))
            {
                // A null along the path ends it, and the text is then empty.
                if (value == null)
                    break;
                var name = part;
                int index = -1;
                int bracket = part.IndexOf('[');
                if (bracket >= 0)
                {
                    // For example, "Attributes[2]" gives the name "Attributes" and the index 2.
                    index = int.Parse(part.Substring(bracket + 1, part.Length - bracket - 2));
                    name = part.Substring(0, bracket);
                }
                PropertyInfo property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // A property with index parameters gives null and ends the path.
                value = property == null || property.GetIndexParameters().Length > 0 ? null : property.GetValue(value, null);
                if (index >= 0)
                {
                    var list = value as IList;
                    // An index past the end, or a value that is not an IList, gives null.
                    value = list != null && index < list.Count ? list[index] : null;
                }
            }
            return value == null ? string.Empty : value.ToString();
        }
    }

    public static class DataGridFilterExtensions
    {
        private static readonly DependencyProperty FilterControllerProperty =
            DependencyProperty.RegisterAttached("FilterController", typeof(IFilterController), typeof(DataGridFilterExtensions));

        /// <summary>
        /// The filter controller of the grid, made on first use; null while the grid has no items
        /// source.
        /// </summary>
        public static IFilterController GetDataGridFilterController(this DataGrid dataGrid)
        {
            // There is no controller without an items source. Once made, the same controller is
            // returned for this grid.
            if (dataGrid.ItemsSource == null)
                return null;
            var controller = (IFilterController)dataGrid.GetValue(FilterControllerProperty);
            if (controller == null)
            {
                controller = new DataGridFilterController(dataGrid);
                dataGrid.SetValue(FilterControllerProperty, controller);
            }
            return controller;
        }
    }
}
