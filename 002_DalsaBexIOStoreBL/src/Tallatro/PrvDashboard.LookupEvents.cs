/*
 * Lets callers subscribe to and unsubscribe from 24 public events. Each event keeps its handlers
 * in its own delegate field, combined with += and -=, so subscribing to one event never touches
 * another's handler list. Warning 1591 is turned off so that these public members, which have only
 * empty remarks, raise no missing XML documentation warning. The warning is turned back on after
 * the namespace.
 */
#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        public event IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventHandler IMetaFieldPM_GetProcessMetaFieldByNameCompleted {
            // += combines the new handler into the field's delegate, so it runs after those
            // already added. Adding a null handler leaves the field unchanged. Adding the same
            // handler twice makes it run twice per raise, and it then needs two removals.
            add { me += value; }
            // -= drops the last matching occurrence from the invocation list. Removing a handler
            // that was never added changes nothing and throws nothing. Removing the only remaining
            // handler leaves the field null, so any code raising the event must check for null
            // first.
            remove { me -= value; }
        }
        
        /// <remarks/>
        public event ICwsPM_GetDataCompletedEventHandler ICwsPM_GetDataCompleted {
            // Every add/remove pair must name the same field in both accessors. If the two
            // accessors named different fields, unsubscribing would leave the handler attached. If
            // a field were shared with another event, handlers would fire for the wrong
            // completion.
            add { mf += value; }
            remove { mf -= value; }
        }
        
        /// <remarks/>
        public event ICwsPM_GetCompletedEventHandler ICwsPM_GetCompleted {
            add { mg += value; }
            remove { mg -= value; }
        }
        
        /// <remarks/>
        public event ICwsPM_GetByFolderCompletedEventHandler ICwsPM_GetByFolderCompleted {
            add { mh += value; }
            remove { mh -= value; }
        }
        
        /// <remarks/>
        public event IReportPM_GetCompletedEventHandler IReportPM_GetCompleted {
            add { mi += value; }
            remove { mi -= value; }
        }
        
        /// <remarks/>
        public event IReportPM_GetByUserCompletedEventHandler IReportPM_GetByUserCompleted {
            add { mj += value; }
            remove { mj -= value; }
        }
        
        /// <remarks/>
        public event IRolePM_GetCompletedEventHandler IRolePM_GetCompleted {
            add { mk += value; }
            remove { mk -= value; }
        }
        
        /// <remarks/>
        public event ITimeZonePM_GetCompletedEventHandler ITimeZonePM_GetCompleted {
            add { ml += value; }
            remove { ml -= value; }
        }
        
        /// <remarks/>
        public event ITimeZonePM_GetAllCompletedEventHandler ITimeZonePM_GetAllCompleted {
            // This event and ITimeZonePM_GetCompleted have separate fields, so a handler attached
            // to one is not called for the other.
            add { mm += value; }
            remove { mm -= value; }
        }
        
        /// <remarks/>
        public event IAssignmentRolePM_GetAssignmentRolesCompletedEventHandler IAssignmentRolePM_GetAssignmentRolesCompleted {
            add { mn += value; }
            remove { mn -= value; }
        }
        
        /// <remarks/>
        public event ISMSProviderPM_GetAllCompletedEventHandler ISMSProviderPM_GetAllCompleted {
            add { mo += value; }
            remove { mo -= value; }
        }
        
        /// <remarks/>
        public event ICalendarDefPM_GetCompletedEventHandler ICalendarDefPM_GetCompleted {
            add { mp += value; }
            remove { mp -= value; }
        }
        
        /// <remarks/>
        public event ICalendarDefPM_GetAllCompletedEventHandler ICalendarDefPM_GetAllCompleted {
            add { mq += value; }
            remove { mq -= value; }
        }
        
        /// <remarks/>
        public event ICalendarPM_GetCompletedEventHandler ICalendarPM_GetCompleted {
            add { mr += value; }
            remove { mr -= value; }
        }
        
        /// <remarks/>
        public event ICalendarPM_GetByContextCompletedEventHandler ICalendarPM_GetByContextCompleted {
            add { ms += value; }
            remove { ms -= value; }
        }
        
        /// <remarks/>
        public event ICalendarPM_GetAllCompletedEventHandler ICalendarPM_GetAllCompleted {
            add { mt += value; }
            remove { mt -= value; }
        }
        
        /// <remarks/>
        public event IMilestonePM_GetMilestoneSummByProcessCompletedEventHandler IMilestonePM_GetMilestoneSummByProcessCompleted {
            add { mu += value; }
            remove { mu -= value; }
        }
        
        /// <remarks/>
        public event IProcessDefPM_GetCompletedEventHandler IProcessDefPM_GetCompleted {
            add { mv += value; }
            remove { mv -= value; }
        }
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesByOrgCompletedEventHandler IProcessDefPM_GetDefProcessesByOrgCompleted {
            add { mw += value; }
            remove { mw -= value; }
        }
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesForLaunchCompletedEventHandler IProcessDefPM_GetDefProcessesForLaunchCompleted {
            // The launch and launch-by-phase events sit next to each other but keep distinct
            // fields, mx and my, so their handler lists stay independent.
            add { mx += value; }
            remove { mx -= value; }
        }
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventHandler IProcessDefPM_GetDefProcessesForLaunchByPhaseCompleted {
            add { my += value; }
            remove { my -= value; }
        }
        
        /// <remarks/>
        public event IPersonaPM_GetByUserCompletedEventHandler IPersonaPM_GetByUserCompleted {
            add { mz += value; }
            remove { mz -= value; }
        }
        
        /// <remarks/>
        public event IPersonaPM_GetByNameCompletedEventHandler IPersonaPM_GetByNameCompleted {
            add { na += value; }
            remove { na -= value; }
        }
        
        /// <remarks/>
        public event ITabsPM_GetTabsForFileCompletedEventHandler ITabsPM_GetTabsForFileCompleted {
            // This is the last event in the group, and it follows the same combine and remove
            // rules as the events above it.
            add { nb += value; }
            remove { nb -= value; }
        }
    }
}

#pragma warning restore 1591
