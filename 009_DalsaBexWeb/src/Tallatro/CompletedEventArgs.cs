/*
 * Defines event-argument types that report the end of asynchronous calls, each derived from
 * AsyncCompletedEventArgs. Every constructor is internal, so only code in this assembly creates
 * them. Each passes the exception, the cancelled flag and the user state to the base, which
 * exposes them as Error, Cancelled and UserState. The classes declare no members of their own, so
 * a handler learns only whether the call failed or was cancelled and which state token it carried.
 * The base's protected RaiseExceptionIfNecessary throws if Error is set or Cancelled is true.
 */
namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    public class IActivityFieldPM_GetAFByActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Passes exception, cancelled and userState straight to AsyncCompletedEventArgs; a null
        /// exception leaves Error null, which marks a call that did not fail.
        /// </summary>
        internal IActivityFieldPM_GetAFByActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityFieldPM_GetAPFByActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor is internal, so only this assembly builds these arguments, while the
        /// public type lets handlers anywhere read Error, Cancelled and UserState.
        /// </summary>
        internal IActivityFieldPM_GetAPFByActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityFieldPM_GetTableDataForSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// When cancelled is true the base reports Cancelled, and its RaiseExceptionIfNecessary
        /// then throws InvalidOperationException unless Error is set.
        /// </summary>
        internal IActivityFieldPM_GetTableDataForSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetActivitiesByProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception becomes Error; RaiseExceptionIfNecessary wraps it in a
        /// TargetInvocationException when called.
        /// </summary>
        internal IActivityPM_GetActivitiesByProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetByCwsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState comes back unchanged as UserState, letting a handler tell apart several
        /// completions that run at once.
        /// </summary>
        internal IActivityPM_GetByCwsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// RaiseExceptionIfNecessary checks Error before Cancelled, so exception set with cancelled
        /// true gives TargetInvocationException, not InvalidOperationException.
        /// </summary>
        internal IActivityPM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The body is empty: everything this object holds lives in the three base properties set
        /// here.
        /// </summary>
        internal IActivityPM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null userState is allowed and simply makes UserState return null.
        /// </summary>
        internal IActivityPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetNextMilestoneByProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Arguments reach the base in the order exception, cancelled, userState, the same order
        /// they follow results in this signature.
        /// </summary>
        internal IActivityPM_GetNextMilestoneByProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Derives from AsyncCompletedEventArgs, itself an EventArgs, so it fits an EventHandler of
        /// this type.
        /// </summary>
        internal IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IAlertPM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A successful completion arrives with exception null and cancelled false, leaving both
        /// Error and Cancelled clear.
        /// </summary>
        internal IAlertPM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IAlertPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The internal modifier restricts construction to this assembly; outside code only reads
        /// instances it is handed.
        /// </summary>
        internal IAlertPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IAssignmentRolePM_GetAssignmentRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled mirrors the cancelled argument exactly; true here makes a later
        /// RaiseExceptionIfNecessary throw InvalidOperationException.
        /// </summary>
        internal IAssignmentRolePM_GetAssignmentRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICalendarDefPM_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error holds the exception object as passed, so a handler can inspect its type and
        /// message directly.
        /// </summary>
        internal ICalendarDefPM_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICalendarDefPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The state object a caller supplies flows through to UserState untouched, whatever its
        /// type.
        /// </summary>
        internal ICalendarDefPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICalendarPM_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds no fields beyond the base's; the constructor body adds nothing after the base
        /// call.
        /// </summary>
        internal ICalendarPM_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICalendarPM_GetByContextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled false and userState 7 give Error null, Cancelled
        /// false and UserState 7.
        /// </summary>
        internal ICalendarPM_GetByContextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICalendarPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// With both an exception and cancelled true, the base keeps both, and Error still wins in
        /// RaiseExceptionIfNecessary.
        /// </summary>
        internal ICalendarPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The base constructor receives exception, cancelled and userState and exposes them as
        /// get-only properties.
        /// </summary>
        internal IChatPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Public class with an internal constructor: handlers elsewhere can receive and read it
        /// but cannot create one.
        /// </summary>
        internal IChatPM_GetContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetMemberByChatAndUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null Error marks a failed completion; the exception passed here is what that
        /// property returns.
        /// </summary>
        internal IChatPM_GetMemberByChatAndUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// cancelled false with exception null is the only combination for which
        /// RaiseExceptionIfNecessary returns without throwing.
        /// </summary>
        internal IChatPM_GetMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState returns the same reference given as userState, so reference equality can match
        /// it to its request.
        /// </summary>
        internal IChatPM_GetMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IChatPM_GetReplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Nothing is validated here; a null exception and a null userState are both accepted as
        /// they are.
        /// </summary>
        internal IChatPM_GetReplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetAllTablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because it derives from EventArgs, it can be raised with an EventHandler of this type
        /// and read in any handler.
        /// </summary>
        internal ICustomTablePM_GetAllTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e with cancelled false gives Error e, and RaiseExceptionIfNecessary
        /// throws TargetInvocationException with e as InnerException.
        /// </summary>
        internal ICustomTablePM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The three forwarded values are fixed at construction; the base offers no setters to
        /// change them later.
        /// </summary>
        internal ICustomTablePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetCustomTableByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// cancelled true with exception null reports a cancelled completion: Cancelled true and
        /// Error null.
        /// </summary>
        internal ICustomTablePM_GetCustomTableByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal access keeps creation in this assembly; the body is empty, so the base call is
        /// the whole constructor.
        /// </summary>
        internal ICustomTablePM_GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState may be any object, including a value type that arrives boxed, and is returned
        /// as object.
        /// </summary>
        internal ICustomTablePM_GetRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_GetRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error is null whenever the exception argument is null, regardless of the cancelled flag.
        /// </summary>
        internal ICustomTablePM_GetRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICustomTablePM_RecordExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The outcome is read through the inherited Error, Cancelled and UserState; this class
        /// declares nothing beyond them.
        /// </summary>
        internal ICustomTablePM_RecordExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICwsPM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Forwards its three outcome values in the base's own parameter order: exception, then
        /// cancelled, then userState.
        /// </summary>
        internal ICwsPM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICwsPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A cancelled completion still carries its userState, so the caller can tell which request
        /// was cancelled.
        /// </summary>
        internal ICwsPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ICwsPM_GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled true, exception null and userState "a" give Cancelled true and
        /// UserState "a", and RaiseExceptionIfNecessary throws InvalidOperationException.
        /// </summary>
        internal ICwsPM_GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_CountDiscussionCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Declares nothing beyond the inherited Error, Cancelled and UserState, so those three
        /// carry the whole outcome.
        /// </summary>
        internal IDiscussionItemPM_CountDiscussionCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetByFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception is stored, not thrown, at construction; it surfaces only when Error is
        /// read or RaiseExceptionIfNecessary runs.
        /// </summary>
        internal IDiscussionItemPM_GetByFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetByFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Can be constructed only from within this assembly, since the constructor is internal.
        /// </summary>
        internal IDiscussionItemPM_GetByFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null userState gives a null UserState, so handlers that match by state need a non-null
        /// token.
        /// </summary>
        internal IDiscussionItemPM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetByNoteNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error, Cancelled and UserState are the whole outcome; the constructor does nothing after
        /// the base call.
        /// </summary>
        internal IDiscussionItemPM_GetByNoteNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The TargetInvocationException from RaiseExceptionIfNecessary carries the exception given
        /// here as its InnerException.
        /// </summary>
        internal IDiscussionItemPM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Both flags clear, with exception null and cancelled false, describe a completion that
        /// ended normally.
        /// </summary>
        internal IDiscussionItemPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetDiscusionCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Inherits from AsyncCompletedEventArgs, so code that handles that base type can take this
        /// object too.
        /// </summary>
        internal IDiscussionItemPM_GetDiscusionCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetFileCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState is returned as UserState exactly as supplied.
        /// </summary>
        internal IDiscussionItemPM_GetFileCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null with cancelled true gives Cancelled true, and
        /// RaiseExceptionIfNecessary throws InvalidOperationException rather than returning.
        /// </summary>
        internal IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_ExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A handler can read only Error, Cancelled and UserState from the base.
        /// </summary>
        internal IFilePM_ExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetAvailableNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// An exception handed in is held in Error as the same object; it is wrapped only when
        /// RaiseExceptionIfNecessary runs.
        /// </summary>
        internal IFilePM_GetAvailableNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal constructor, public type: callers outside the assembly use instances they are
        /// given.
        /// </summary>
        internal IFilePM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetByNameAndFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Passing cancelled false and a null exception yields a completion that
        /// RaiseExceptionIfNecessary lets through silently.
        /// </summary>
        internal IFilePM_GetByNameAndFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The user state given at construction is what the handler later reads back from
        /// UserState.
        /// </summary>
        internal IFilePM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e with cancelled true gives Error e and Cancelled true, and the check
        /// throws TargetInvocationException first.
        /// </summary>
        internal IFilePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetFileTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The body is left empty, so constructing this type costs only the base constructor call.
        /// </summary>
        internal IFilePM_GetFileTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_GetUnreadByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because it derives from EventArgs, it can be the argument type of a standard .NET event
        /// delegate.
        /// </summary>
        internal IFilePM_GetUnreadByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_IsNameAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Whether the call failed is read from Error and whether it was cancelled from Cancelled;
        /// neither is computed here.
        /// </summary>
        internal IFilePM_IsNameAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFilePM_UploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A failed completion is reported through the exception argument; no other failure signal
        /// is stored here.
        /// </summary>
        internal IFilePM_UploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFileVersionPM_GetByFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState gives the handler back whatever token was passed as userState, null included.
        /// </summary>
        internal IFileVersionPM_GetByFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFileVersionPM_GetByFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The base properties are get-only, so the values set in this call stay fixed for the
        /// object's lifetime.
        /// </summary>
        internal IFileVersionPM_GetByFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFileVersionPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal visibility limits creation to this assembly, while reading Error, Cancelled and
        /// UserState is open to all.
        /// </summary>
        internal IFileVersionPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_ExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception makes Error non-null, which is the signal of a failed completion.
        /// </summary>
        internal IFolderPM_ExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetAvailableNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// With cancelled true, RaiseExceptionIfNecessary throws InvalidOperationException unless
        /// Error is set, which it checks first.
        /// </summary>
        internal IFolderPM_GetAvailableNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetByNameAndParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Nothing runs after the base call; the base alone decides how Error, Cancelled and
        /// UserState are exposed.
        /// </summary>
        internal IFolderPM_GetByNameAndParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: a userState object o gives UserState o, and reference equality against o
        /// identifies the request.
        /// </summary>
        internal IFolderPM_GetByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Accepts a null exception and a null userState alike, without checks.
        /// </summary>
        internal IFolderPM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Shares the same three-value base as every other class here, so one handler pattern
        /// covers all of them.
        /// </summary>
        internal IFolderPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetDiscussionFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A normal completion carries Error null and Cancelled false; any other combination
        /// reports failure or cancellation.
        /// </summary>
        internal IFolderPM_GetDiscussionFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetFileFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// RaiseExceptionIfNecessary on this object throws TargetInvocationException when the
        /// exception passed here was non-null.
        /// </summary>
        internal IFolderPM_GetFileFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetMailFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor can be called only from this assembly, though the class itself is
        /// public.
        /// </summary>
        internal IFolderPM_GetMailFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_GetSubFoldersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState is kept as given and returned by UserState, so this completion can be matched
        /// with its caller.
        /// </summary>
        internal IFolderPM_GetSubFoldersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_IsNameAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled false and userState null give a successful completion
        /// whose UserState is null.
        /// </summary>
        internal IFolderPM_IsNameAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IFolderPM_ObjectExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// All outcome data sits in the base; this constructor forwards it and does nothing else.
        /// </summary>
        internal IFolderPM_ObjectExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILaunchPM_GetLaunchInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled here is independent of Error: both may be set, and both are reported.
        /// </summary>
        internal ILaunchPM_GetLaunchInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILaunchPM_GetSchedInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Descent from AsyncCompletedEventArgs means the type also works wherever plain EventArgs
        /// is expected.
        /// </summary>
        internal ILaunchPM_GetSchedInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception object is not inspected or altered here; Error returns the same instance.
        /// </summary>
        internal ILinkPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The internal constructor keeps instantiation inside this assembly.
        /// </summary>
        internal ILinkPM_GetLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetLinkTargetIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled true and userState 3 give Cancelled true and
        /// UserState 3, with Error null.
        /// </summary>
        internal ILinkPM_GetLinkTargetIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetLinksByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The three base values are set once here and exposed read-only afterwards.
        /// </summary>
        internal ILinkPM_GetLinksByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetUrlLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null Error makes RaiseExceptionIfNecessary throw a TargetInvocationException that
        /// wraps that error.
        /// </summary>
        internal ILinkPM_GetUrlLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ILinkPM_GetUrlLinksByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState arrives last and is stored as UserState without any conversion.
        /// </summary>
        internal ILinkPM_GetUrlLinksByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMailItemPM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Both exception and cancelled may be given; RaiseExceptionIfNecessary still reports Error
        /// first.
        /// </summary>
        internal IMailItemPM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMailItemPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No members are declared beyond this constructor, so handlers rely on the inherited
        /// properties alone.
        /// </summary>
        internal IMailItemPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMailItemPM_GetUnreadByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Exception null and cancelled false are the values that mark a completion without failure
        /// or cancellation.
        /// </summary>
        internal IMailItemPM_GetUnreadByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMessagePM_GetByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Public type, internal constructor: outside code can read instances but cannot construct
        /// them.
        /// </summary>
        internal IMessagePM_GetByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMessagePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e, cancelled false and userState s give Error e, UserState s and
        /// Cancelled false.
        /// </summary>
        internal IMessagePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMessagePM_GetCountByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The object reports only Error, Cancelled and UserState; nothing else is stored on it.
        /// </summary>
        internal IMessagePM_GetCountByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMessagePM_GetFromHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled reflects the flag exactly; RaiseExceptionIfNecessary throws
        /// InvalidOperationException when it is true and Error is null.
        /// </summary>
        internal IMessagePM_GetFromHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaDataPM_GetAllCustomTablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null userState is legal and yields a null UserState.
        /// </summary>
        internal IMetaDataPM_GetAllCustomTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaDataPM_GetCustomTableColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor forwards straight to AsyncCompletedEventArgs and has an empty body.
        /// </summary>
        internal IMetaDataPM_GetCustomTableColumnsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception given here is returned by Error, letting a handler read its message and
        /// stack trace.
        /// </summary>
        internal IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only code inside this assembly can call this constructor.
        /// </summary>
        internal IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled false with exception null leaves RaiseExceptionIfNecessary silent;
        /// set either one and it throws.
        /// </summary>
        internal IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetByCwsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// As an EventArgs subtype, it can travel through any EventHandler declared for it.
        /// </summary>
        internal IMetaFieldPM_GetByCwsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState hands back the token given as userState, so concurrent completions stay
        /// distinguishable.
        /// </summary>
        internal IMetaFieldPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values are fixed at construction; the inherited properties have no setters.
        /// </summary>
        internal IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IMilestonePM_GetMilestoneSummByProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception marks failure through Error, and RaiseExceptionIfNecessary rethrows
        /// it wrapped in TargetInvocationException.
        /// </summary>
        internal IMilestonePM_GetMilestoneSummByProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IOptionsPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The body is empty, so the base call is all the constructor does.
        /// </summary>
        internal IOptionsPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IOrganizationPM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// cancelled true is reported through Cancelled even with Error null; that pair makes
        /// RaiseExceptionIfNecessary throw InvalidOperationException.
        /// </summary>
        internal IOrganizationPM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IOrganizationPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Construction is internal, while reading the three inherited values is public.
        /// </summary>
        internal IOrganizationPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForColumnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled false and userState "x" give a clean completion with
        /// UserState "x".
        /// </summary>
        internal IPermissionPM_GetForColumnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No checks are made on the arguments: a null exception and a null userState pass straight
        /// through.
        /// </summary>
        internal IPermissionPM_GetForColumnsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForCustomTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error is set exactly to the exception argument; no wrapping happens until
        /// RaiseExceptionIfNecessary runs.
        /// </summary>
        internal IPermissionPM_GetForCustomTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Derives from AsyncCompletedEventArgs and adds no members of its own.
        /// </summary>
        internal IPermissionPM_GetForFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState carries back the caller's token unchanged, for matching completions to
        /// requests.
        /// </summary>
        internal IPermissionPM_GetForFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error comes before Cancelled: with both set, RaiseExceptionIfNecessary throws
        /// TargetInvocationException.
        /// </summary>
        internal IPermissionPM_GetForProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForProcessFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only code in this assembly can construct it, through this internal constructor.
        /// </summary>
        internal IPermissionPM_GetForProcessFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Exception null plus cancelled false means the completion reports success.
        /// </summary>
        internal IPermissionPM_GetForReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPermissionPM_GetForTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The three outcome values are forwarded once and are read-only from then on.
        /// </summary>
        internal IPermissionPM_GetForTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPersonaPM_GetByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e gives Error e, and RaiseExceptionIfNecessary then throws with e as
        /// InnerException.
        /// </summary>
        internal IPersonaPM_GetByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPersonaPM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null userState simply makes UserState null; nothing else depends on it here.
        /// </summary>
        internal IPersonaPM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPinPM_GetSuccessorsByActivityIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor has an empty body; the base stores everything this object reports.
        /// </summary>
        internal IPinPM_GetSuccessorsByActivityIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPlaceHolderPM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled true without an error makes RaiseExceptionIfNecessary throw
        /// InvalidOperationException.
        /// </summary>
        internal IPlaceHolderPM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPlaceHolderPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Public to readers, internal to creators: the internal constructor limits who can build
        /// one.
        /// </summary>
        internal IPlaceHolderPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error holds the passed exception instance itself, so its type can be tested directly.
        /// </summary>
        internal IPoolPM_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Handlers read the full outcome from Error, Cancelled and UserState; nothing else is
        /// declared.
        /// </summary>
        internal IPoolPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetPoolUserByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled true and userState 9 give Cancelled true and UserState 9, with Error
        /// null.
        /// </summary>
        internal IPoolPM_GetPoolUserByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetPoolUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState is accepted as any object and returned as object through UserState.
        /// </summary>
        internal IPoolPM_GetPoolUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetPoolUsersByOrgAndUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception means failure, and RaiseExceptionIfNecessary turns it into a
        /// TargetInvocationException.
        /// </summary>
        internal IPoolPM_GetPoolUsersByOrgAndUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPoolPM_GetPoolUsersByOrgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// As an EventArgs subtype, it fits the usual sender-and-args event signature.
        /// </summary>
        internal IPoolPM_GetPoolUsersByOrgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPreOppCustomTablePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The internal constructor keeps creation inside this assembly.
        /// </summary>
        internal IPreOppCustomTablePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IPreOppCustomTablePM_GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Forwards exception, cancelled and userState and runs no further code.
        /// </summary>
        internal IPreOppCustomTablePM_GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessCustomTablePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled and Error are independent, and this constructor accepts any combination of the
        /// two.
        /// </summary>
        internal IProcessCustomTablePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessCustomTablePM_GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null with cancelled false gives Error null and Cancelled false, so
        /// RaiseExceptionIfNecessary returns.
        /// </summary>
        internal IProcessCustomTablePM_GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessDefPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState returns the exact object passed, letting a handler compare it by reference.
        /// </summary>
        internal IProcessDefPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessDefPM_GetDefProcessesByOrgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// All three values are fixed here, and the base exposes them without setters.
        /// </summary>
        internal IProcessDefPM_GetDefProcessesByOrgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// With exception set and cancelled true, RaiseExceptionIfNecessary still reports the error
        /// first.
        /// </summary>
        internal IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessDefPM_GetDefProcessesForLaunchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No argument validation takes place: nulls are stored as given.
        /// </summary>
        internal IProcessDefPM_GetDefProcessesForLaunchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessFieldPM_GetPFByProcessIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only this assembly can call the internal constructor, though the type is public.
        /// </summary>
        internal IProcessFieldPM_GetPFByProcessIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessFolderPM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null Error signals a failed completion, and it holds the exception passed here.
        /// </summary>
        internal IProcessFolderPM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessFolderPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: userState s with cancelled true gives Cancelled true, UserState s and an
        /// InvalidOperationException from RaiseExceptionIfNecessary.
        /// </summary>
        internal IProcessFolderPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessPM_GetByContextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Adds nothing to AsyncCompletedEventArgs; the base properties carry the whole outcome.
        /// </summary>
        internal IProcessPM_GetByContextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessPM_GetByProcessesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Exception null and cancelled false together report a successful completion.
        /// </summary>
        internal IProcessPM_GetByProcessesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessPM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState goes straight to UserState, so completions can be matched with their requests.
        /// </summary>
        internal IProcessPM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The stored exception is thrown only when RaiseExceptionIfNecessary is called;
        /// construction itself does not throw it.
        /// </summary>
        internal IProcessPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IProcessPM_GetProcessesByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor is internal, so instances are built only within this assembly.
        /// </summary>
        internal IProcessPM_GetProcessesByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetCommentReadStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled true with Error null leads RaiseExceptionIfNecessary to throw
        /// InvalidOperationException.
        /// </summary>
        internal IReadStatusPM_GetCommentReadStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetCommentReadStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e, cancelled true and userState null give Error e, Cancelled true and
        /// UserState null.
        /// </summary>
        internal IReadStatusPM_GetCommentReadStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetFileReadStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// It derives from EventArgs through AsyncCompletedEventArgs, so any EventHandler for it
        /// can carry it.
        /// </summary>
        internal IReadStatusPM_GetFileReadStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetReadTablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The body is empty and no fields are declared; the base holds everything.
        /// </summary>
        internal IReadStatusPM_GetReadTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetTableReadStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState returns userState as passed, null included.
        /// </summary>
        internal IReadStatusPM_GetTableReadStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_GetTableReadStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error equals the passed exception; a non-null value marks the completion as failed.
        /// </summary>
        internal IReadStatusPM_GetTableReadStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_IsFileUnreadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Handlers read only the inherited Error, Cancelled and UserState from this object.
        /// </summary>
        internal IReadStatusPM_IsFileUnreadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_IsFolderUnreadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled false and userState t give a clean completion that
        /// returns t from UserState.
        /// </summary>
        internal IReadStatusPM_IsFolderUnreadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_IsTableUnreadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal access to the constructor confines creation to this assembly.
        /// </summary>
        internal IReadStatusPM_IsTableUnreadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReadStatusPM_IsWorkspaceUnreadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// With exception set, RaiseExceptionIfNecessary throws TargetInvocationException whatever
        /// the cancelled flag says.
        /// </summary>
        internal IReadStatusPM_IsWorkspaceUnreadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReportPM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values are set once by the base constructor and cannot be changed afterwards.
        /// </summary>
        internal IReportPM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IReportPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Forwards the three outcome arguments and ends; no further work happens here.
        /// </summary>
        internal IReportPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IRolePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled true with Error null marks a cancelled completion rather than a failed one.
        /// </summary>
        internal IRolePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ISMSProviderPM_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState accepts any object and comes back from UserState as the same reference.
        /// </summary>
        internal ISMSProviderPM_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ISearchPM_SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e with cancelled false gives Error e and Cancelled false, and
        /// RaiseExceptionIfNecessary throws TargetInvocationException.
        /// </summary>
        internal ISearchPM_SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ISearchPM_SearchGetPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only code within this assembly can build one, since the constructor is internal.
        /// </summary>
        internal ISearchPM_SearchGetPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ISearchPM_SearchMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null exception and a null userState are both stored without checks.
        /// </summary>
        internal ISearchPM_SearchMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ISearchPM_SearchMessageGetPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Inherits the three read-only outcome properties and adds nothing else.
        /// </summary>
        internal ISearchPM_SearchMessageGetPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITabLinkPM_GetByWorkspaceAndTabCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A handler can tell a failure from a cancellation by checking Error and Cancelled
        /// separately.
        /// </summary>
        internal ITabLinkPM_GetByWorkspaceAndTabCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITabLinkPM_GetByWorkspaceAndTabForPreOppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// RaiseExceptionIfNecessary checks Error first and then Cancelled.
        /// </summary>
        internal ITabLinkPM_GetByWorkspaceAndTabForPreOppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableCellPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled false with exception null produces no throw from
        /// RaiseExceptionIfNecessary.
        /// </summary>
        internal ITableCellPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableCellPM_GetHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState hands the caller's token back so that overlapping completions can be matched.
        /// </summary>
        internal ITableCellPM_GetHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableCellPM_GetLinkTargetIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Public class with an internal constructor: readable everywhere, creatable only in this
        /// assembly.
        /// </summary>
        internal ITableCellPM_GetLinkTargetIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableColumnPM_GetByTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception given is kept as Error without wrapping.
        /// </summary>
        internal ITableColumnPM_GetByTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableColumnPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No members exist beyond the inherited properties, and the constructor body is empty.
        /// </summary>
        internal ITableColumnPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_ExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// cancelled true sets Cancelled, and RaiseExceptionIfNecessary then throws
        /// InvalidOperationException if Error is null.
        /// </summary>
        internal ITablePM_ExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetAllByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: userState 42 arrives as a boxed int, and UserState returns that boxed 42.
        /// </summary>
        internal ITablePM_GetAllByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetAvailableNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Its EventArgs ancestry allows this type in any standard event delegate.
        /// </summary>
        internal ITablePM_GetAvailableNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only this assembly constructs it, and the internal modifier enforces that.
        /// </summary>
        internal ITablePM_GetByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetByNameAndParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception makes Error non-null, and the completion counts as a failure.
        /// </summary>
        internal ITablePM_GetByNameAndParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// All values come in once through the base call and stay read-only.
        /// </summary>
        internal ITablePM_GetByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Exception null with cancelled false is the success case; other combinations report
        /// failure or cancellation.
        /// </summary>
        internal ITablePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e with cancelled true throws TargetInvocationException from
        /// RaiseExceptionIfNecessary, because Error is checked first.
        /// </summary>
        internal ITablePM_GetFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetFilterExpsByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState is passed on and exposed as UserState as it stands.
        /// </summary>
        internal ITablePM_GetFilterExpsByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetFilterExpsByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No arguments are checked; nulls flow to the base as given.
        /// </summary>
        internal ITablePM_GetFilterExpsByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetFiltersByTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Derives from AsyncCompletedEventArgs without adding members.
        /// </summary>
        internal ITablePM_GetFiltersByTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetFiltersByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The internal constructor limits creation to code in this assembly.
        /// </summary>
        internal ITablePM_GetFiltersByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetUnreadByWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// cancelled true here makes the object report a cancelled completion through Cancelled.
        /// </summary>
        internal ITablePM_GetUnreadByWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_GetWithThrowOptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The stored exception is thrown only by RaiseExceptionIfNecessary, wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal ITablePM_GetWithThrowOptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_IsNameAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null, cancelled false and userState u give Error null and UserState
        /// u.
        /// </summary>
        internal ITablePM_IsNameAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITablePM_ObjectExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The outcome is only what the base stores: Error, Cancelled and UserState.
        /// </summary>
        internal ITablePM_ObjectExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableRowPM_GetByTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState returns the same reference given, so the caller can match by identity.
        /// </summary>
        internal ITableRowPM_GetByTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableRowPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Public type, internal constructor: outside callers can read it but cannot create it.
        /// </summary>
        internal ITableRowPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITableRowPM_GetHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error and Cancelled are set independently, and both can be true at once.
        /// </summary>
        internal ITableRowPM_GetHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITabsPM_GetIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The empty body leaves the base constructor as the only work done.
        /// </summary>
        internal ITabsPM_GetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITabsPM_GetTabsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null Error marks failure, and RaiseExceptionIfNecessary rethrows it inside a
        /// TargetInvocationException.
        /// </summary>
        internal ITabsPM_GetTabsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITabsPM_GetTabsForFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled true, exception null and userState null give Cancelled true and a
        /// null UserState.
        /// </summary>
        internal ITabsPM_GetTabsForFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITimeZonePM_GetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// As an EventArgs subtype, it can be passed in standard event handlers.
        /// </summary>
        internal ITimeZonePM_GetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class ITimeZonePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only this assembly can create one, since the constructor is internal.
        /// </summary>
        internal ITimeZonePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_ChangePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Success shows only as Error null and Cancelled false; nothing else on the object reports
        /// it.
        /// </summary>
        internal IUserPM_ChangePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetAllAvailableUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState is returned by UserState unchanged, whatever object it was.
        /// </summary>
        internal IUserPM_GetAllAvailableUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetByEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The three base values are fixed here and exposed read-only.
        /// </summary>
        internal IUserPM_GetByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e, cancelled false and userState s give Error e and UserState s, and
        /// RaiseExceptionIfNecessary throws TargetInvocationException.
        /// </summary>
        internal IUserPM_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetByLogonNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No validation of the arguments takes place; nulls pass through.
        /// </summary>
        internal IUserPM_GetByLogonNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetByRoleMatrixCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled true with Error null makes RaiseExceptionIfNecessary throw
        /// InvalidOperationException.
        /// </summary>
        internal IUserPM_GetByRoleMatrixCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor is internal, so only this assembly builds instances.
        /// </summary>
        internal IUserPM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetOrganizationMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Adds nothing beyond AsyncCompletedEventArgs; handlers read the inherited properties.
        /// </summary>
        internal IUserPM_GetOrganizationMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetPoolUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception instance passed in is exactly what Error returns.
        /// </summary>
        internal IUserPM_GetPoolUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetUsersInAllOrgsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception null with cancelled false gives a completion that
        /// RaiseExceptionIfNecessary accepts.
        /// </summary>
        internal IUserPM_GetUsersInAllOrgsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_GetWorkspaceMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState lets a handler match this completion to the call that supplied userState.
        /// </summary>
        internal IUserPM_GetWorkspaceMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_SearchAvailableUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// When both are set, Error takes precedence over Cancelled in RaiseExceptionIfNecessary.
        /// </summary>
        internal IUserPM_SearchAvailableUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_SearchUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor body is empty, and the base call does all the work.
        /// </summary>
        internal IUserPM_SearchUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IUserPM_SearchUsersInAllOrgsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only code in this assembly can construct it, while the type stays public for readers.
        /// </summary>
        internal IUserPM_SearchUsersInAllOrgsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_CreateWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A failed completion is recognisable by a non-null Error holding the passed exception.
        /// </summary>
        internal IWorkspacePM_CreateWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: cancelled true, exception null and userState s give Cancelled true, UserState s
        /// and an InvalidOperationException from the check.
        /// </summary>
        internal IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Derives from EventArgs, so it can be used with an EventHandler of this type.
        /// </summary>
        internal IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetAvailableNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A null userState yields a null UserState; no default is substituted.
        /// </summary>
        internal IWorkspacePM_GetAvailableNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetByNameAndParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values set by the base constructor have no setters and stay fixed.
        /// </summary>
        internal IWorkspacePM_GetByNameAndParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal access restricts construction to this assembly.
        /// </summary>
        internal IWorkspacePM_GetByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Exception null and cancelled false report success, and RaiseExceptionIfNecessary then
        /// returns normally.
        /// </summary>
        internal IWorkspacePM_GetByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Example: exception e with cancelled true still throws TargetInvocationException, since
        /// Error is checked first.
        /// </summary>
        internal IWorkspacePM_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetSubWorkspacesByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState goes through to UserState as given.
        /// </summary>
        internal IWorkspacePM_GetSubWorkspacesByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetSubWorkspacesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// No members are added beyond the base, and the empty body does nothing more.
        /// </summary>
        internal IWorkspacePM_GetSubWorkspacesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception is stored as Error and marks the completion as failed.
        /// </summary>
        internal IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_IsNameAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Cancelled set on its own leads RaiseExceptionIfNecessary to throw
        /// InvalidOperationException.
        /// </summary>
        internal IWorkspacePM_IsNameAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_ObjectExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Can be constructed only within this assembly, through this internal constructor.
        /// </summary>
        internal IWorkspacePM_ObjectExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public class IWorkspacePM_VerifyObjectsExistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Forwards exception, cancelled and userState to the base and ends there, as every class
        /// here does.
        /// </summary>
        internal IWorkspacePM_VerifyObjectsExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }
}
