/*
 * Shows the audit events recorded for the active elements. Assigning a different ActiveElements
 * sequence rebuilds Events from the project's audit log, one element at a time.
 */
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class AuditHistoryViewModel : ViewModelBase
    {
        private IEnumerable<IElementBase> elements;
        private IEnumerable<AuditEvent> events;
        
        public IEnumerable<IElementBase> ActiveElements
        {
            get => elements;
            set
            {
                // This compares references, so assigning the same sequence object again does not
                // rebuild Events, even if its contents changed.
                if (elements == value)
                    return;
                elements = value;
                OnPropertyChanged(() => ActiveElements);
                OnActiveElementsChanged();
            }
        }

        public IEnumerable<AuditEvent> Events
        {
            get { return events; }
            set { events = value; OnPropertyChanged(() => Events); }
        }

        protected void OnActiveElementsChanged()
        {
            var result = new List<AuditEvent>();
            if (elements.IsNullOrEmpty() == false)
            {
                foreach (var element in elements)
                {
                    // Events are grouped by element in the order the elements are given. An
                    // element listed twice contributes its events twice.
                    result.AddRange(App.Current.Project.Data.AuditLog.Where(e => e.ElementId == element.ID));
                }
            }

            // Null when there are no elements. A non-empty selection with no logged events gives
            // an empty list.
            this.Events = elements.IsNullOrEmpty() ? null : result;
        }
    }
}
