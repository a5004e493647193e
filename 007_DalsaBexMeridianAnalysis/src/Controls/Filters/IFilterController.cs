using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DalsaBex.Data.Filters
{
    /// <summary>
    /// Filters and sorts the rows a grid shows. FilterText holds conditions joined by AND, in the
    /// row filter form of a DataView ("Type = 'Requirement' AND Text LIKE '%pipe%'"), and at most
    /// one sort clause "(Text SORT Descending)".
    /// </summary>
    public interface IFilterController
    {
        string FilterText { get; set; }

        /// <summary>
        /// Raised after FilterText was applied to the rows.
        /// </summary>
        event EventHandler FilteringFinished;

        /// <summary>
        /// The rows of the grid, unfiltered.
        /// </summary>
        IEnumerable ItemsSource { get; }

        /// <summary>
        /// The sort the grid shows now, by property name.
        /// </summary>
        IDictionary<string, SortFilter> SortFilters { get; }
    }

    /// <summary>
    /// The sort of the rows by one property.
    /// </summary>
    public class SortFilter
    {
        public SortFilter(string propertyName, ListSortDirection sortDirection)
        {
            SortInfo = new SortInfo { PropertyName = propertyName };
            SortDirection = sortDirection;
        }

        public SortInfo SortInfo { get; private set; }

        public ListSortDirection SortDirection { get; private set; }
    }

    public class SortInfo
    {
        public string PropertyName { get; set; }
    }
}
