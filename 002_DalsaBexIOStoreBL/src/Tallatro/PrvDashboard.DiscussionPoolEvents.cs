/*
 * Exposes completion events for discussion item, pin, pool, activity field, process field and
 * process folder requests, each backed by its own delegate field in this partial class. Every
 * event has explicit add and remove accessors that rebuild that field's invocation list with
 * Delegate.Combine and Delegate.Remove, so the field holds either null or the current chain of
 * subscribers. No two events share a field, so subscribing to one never affects another.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {

internal partial class PrvDashboard : WebRefBase {
    
    /// <summary>
    /// With no subscribers the field is null; Delegate.Combine(null, value) returns value itself,
    /// so the first subscription simply stores the handler.
    /// </summary>
    public event IDiscussionItemPM_GetByFileCompletedEventHandler IDiscussionItemPM_GetByFileCompleted {
        add {
            // The cast is required because Delegate.Combine returns the untyped Delegate base
            // class; the combined list always matches the event's handler type.
            this.hs = ((IDiscussionItemPM_GetByFileCompletedEventHandler)(System.Delegate.Combine(this.hs, value)));
        }
        remove {
            // Delegate.Remove returns null once the last handler is removed, which puts the field
            // back to its empty state.
            this.hs = ((IDiscussionItemPM_GetByFileCompletedEventHandler)(System.Delegate.Remove(this.hs, value)));
        }
    }
    
    /// <summary>
    /// Subscribing a null handler leaves the field unchanged, because Combine with a null second
    /// argument returns the first.
    /// </summary>
    public event IDiscussionItemPM_GetByFilesCompletedEventHandler IDiscussionItemPM_GetByFilesCompleted {
        add {
            // Handlers run in the order they were added: adding A and then B gives the list A, B.
            this.ht = ((IDiscussionItemPM_GetByFilesCompletedEventHandler)(System.Delegate.Combine(this.ht, value)));
        }
        remove {
            // Removing a handler that was never added returns the existing list unchanged, so an
            // extra unsubscribe does nothing.
            this.ht = ((IDiscussionItemPM_GetByFilesCompletedEventHandler)(System.Delegate.Remove(this.ht, value)));
        }
    }
    
    /// <summary>
    /// Adding the same handler twice puts it in the list twice, so it runs twice and needs two
    /// removals to detach fully.
    /// </summary>
    public event IDiscussionItemPM_GetByFolderCompletedEventHandler IDiscussionItemPM_GetByFolderCompleted {
        add {
            this.hu = ((IDiscussionItemPM_GetByFolderCompletedEventHandler)(System.Delegate.Combine(this.hu, value)));
        }
        remove {
            // With the list A, B, A, removing A drops only its last occurrence and leaves A, B.
            this.hu = ((IDiscussionItemPM_GetByFolderCompletedEventHandler)(System.Delegate.Remove(this.hu, value)));
        }
    }
    
    /// <summary>
    /// Combine returns a new delegate instead of changing the old one, so any copy of the previous
    /// list keeps its old subscribers.
    /// </summary>
    public event IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventHandler IDiscussionItemPM_GetUnreadByWorkspaceCompleted {
        add {
            this.hv = ((IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventHandler)(System.Delegate.Combine(this.hv, value)));
        }
        remove {
            this.hv = ((IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventHandler)(System.Delegate.Remove(this.hv, value)));
        }
    }
    
    /// <summary>
    /// Same accessor pattern as above, kept on its own field so these subscribers stay apart from
    /// the other discussion item events.
    /// </summary>
    public event IDiscussionItemPM_GetCompletedEventHandler IDiscussionItemPM_GetCompleted {
        add {
            this.hw = ((IDiscussionItemPM_GetCompletedEventHandler)(System.Delegate.Combine(this.hw, value)));
        }
        remove {
            this.hw = ((IDiscussionItemPM_GetCompletedEventHandler)(System.Delegate.Remove(this.hw, value)));
        }
    }
    
    /// <summary>
    /// The event name and handler type are spelled as they stand; renaming either would change the
    /// public member that subscribers bind to.
    /// </summary>
    public event IDiscussionItemPM_GetDiscusionCommentCompletedEventHandler IDiscussionItemPM_GetDiscusionCommentCompleted {
        add {
            this.hx = ((IDiscussionItemPM_GetDiscusionCommentCompletedEventHandler)(System.Delegate.Combine(this.hx, value)));
        }
        remove {
            this.hx = ((IDiscussionItemPM_GetDiscusionCommentCompletedEventHandler)(System.Delegate.Remove(this.hx, value)));
        }
    }
    
    public event IDiscussionItemPM_GetFileCommentCompletedEventHandler IDiscussionItemPM_GetFileCommentCompleted {
        add {
            this.hy = ((IDiscussionItemPM_GetFileCommentCompletedEventHandler)(System.Delegate.Combine(this.hy, value)));
        }
        remove {
            this.hy = ((IDiscussionItemPM_GetFileCommentCompletedEventHandler)(System.Delegate.Remove(this.hy, value)));
        }
    }
    
    /// <summary>
    /// The add and remove pair must use the same field, otherwise removal would search a list the
    /// handler was never added to.
    /// </summary>
    public event IDiscussionItemPM_CountDiscussionCommentsCompletedEventHandler IDiscussionItemPM_CountDiscussionCommentsCompleted {
        add {
            this.hz = ((IDiscussionItemPM_CountDiscussionCommentsCompletedEventHandler)(System.Delegate.Combine(this.hz, value)));
        }
        remove {
            this.hz = ((IDiscussionItemPM_CountDiscussionCommentsCompletedEventHandler)(System.Delegate.Remove(this.hz, value)));
        }
    }
    
    public event IDiscussionItemPM_GetByWorkspaceCompletedEventHandler IDiscussionItemPM_GetByWorkspaceCompleted {
        add {
            this.ia = ((IDiscussionItemPM_GetByWorkspaceCompletedEventHandler)(System.Delegate.Combine(this.ia, value)));
        }
        remove {
            this.ia = ((IDiscussionItemPM_GetByWorkspaceCompletedEventHandler)(System.Delegate.Remove(this.ia, value)));
        }
    }
    
    /// <summary>
    /// The only pin event in this file; it follows the same Combine and Remove scheme as the
    /// discussion item events.
    /// </summary>
    public event IPinPM_GetSuccessorsByActivityIDCompletedEventHandler IPinPM_GetSuccessorsByActivityIDCompleted {
        add {
            this.ib = ((IPinPM_GetSuccessorsByActivityIDCompletedEventHandler)(System.Delegate.Combine(this.ib, value)));
        }
        remove {
            this.ib = ((IPinPM_GetSuccessorsByActivityIDCompletedEventHandler)(System.Delegate.Remove(this.ib, value)));
        }
    }
    
    /// <summary>
    /// Pool events start here; each keeps its own subscriber list, so a handler for one pool
    /// request is never called for another.
    /// </summary>
    public event IPoolPM_GetCompletedEventHandler IPoolPM_GetCompleted {
        add {
            this.ic = ((IPoolPM_GetCompletedEventHandler)(System.Delegate.Combine(this.ic, value)));
        }
        remove {
            this.ic = ((IPoolPM_GetCompletedEventHandler)(System.Delegate.Remove(this.ic, value)));
        }
    }
    
    public event IPoolPM_GetAllCompletedEventHandler IPoolPM_GetAllCompleted {
        add {
            this.ie = ((IPoolPM_GetAllCompletedEventHandler)(System.Delegate.Combine(this.ie, value)));
        }
        remove {
            this.ie = ((IPoolPM_GetAllCompletedEventHandler)(System.Delegate.Remove(this.ie, value)));
        }
    }
    
    public event IPoolPM_GetPoolUserCompletedEventHandler IPoolPM_GetPoolUserCompleted {
        add {
            this.ig = ((IPoolPM_GetPoolUserCompletedEventHandler)(System.Delegate.Combine(this.ig, value)));
        }
        remove {
            this.ig = ((IPoolPM_GetPoolUserCompletedEventHandler)(System.Delegate.Remove(this.ig, value)));
        }
    }
    
    /// <summary>
    /// A removal matches on both target and method, so a lambda written a second time is a
    /// different delegate and cannot detach the first one.
    /// </summary>
    public event IPoolPM_GetPoolUserByIdCompletedEventHandler IPoolPM_GetPoolUserByIdCompleted {
        add {
            this.ih = ((IPoolPM_GetPoolUserByIdCompletedEventHandler)(System.Delegate.Combine(this.ih, value)));
        }
        remove {
            this.ih = ((IPoolPM_GetPoolUserByIdCompletedEventHandler)(System.Delegate.Remove(this.ih, value)));
        }
    }
    
    public event IPoolPM_GetPoolUsersByOrgCompletedEventHandler IPoolPM_GetPoolUsersByOrgCompleted {
        add {
            this.ii = ((IPoolPM_GetPoolUsersByOrgCompletedEventHandler)(System.Delegate.Combine(this.ii, value)));
        }
        remove {
            this.ii = ((IPoolPM_GetPoolUsersByOrgCompletedEventHandler)(System.Delegate.Remove(this.ii, value)));
        }
    }
    
    public event IPoolPM_GetPoolUsersByOrgAndUserCompletedEventHandler IPoolPM_GetPoolUsersByOrgAndUserCompleted {
        add {
            this.ij = ((IPoolPM_GetPoolUsersByOrgAndUserCompletedEventHandler)(System.Delegate.Combine(this.ij, value)));
        }
        remove {
            this.ij = ((IPoolPM_GetPoolUsersByOrgAndUserCompletedEventHandler)(System.Delegate.Remove(this.ij, value)));
        }
    }
    
    /// <summary>
    /// Activity field events follow; their accessors work in the same way, with one field for each
    /// event.
    /// </summary>
    public event IActivityFieldPM_GetAPFByActivityCompletedEventHandler IActivityFieldPM_GetAPFByActivityCompleted {
        add {
            this.ik = ((IActivityFieldPM_GetAPFByActivityCompletedEventHandler)(System.Delegate.Combine(this.ik, value)));
        }
        remove {
            this.ik = ((IActivityFieldPM_GetAPFByActivityCompletedEventHandler)(System.Delegate.Remove(this.ik, value)));
        }
    }
    
    public event IActivityFieldPM_GetAFByActivityCompletedEventHandler IActivityFieldPM_GetAFByActivityCompleted {
        add {
            this.il = ((IActivityFieldPM_GetAFByActivityCompletedEventHandler)(System.Delegate.Combine(this.il, value)));
        }
        remove {
            this.il = ((IActivityFieldPM_GetAFByActivityCompletedEventHandler)(System.Delegate.Remove(this.il, value)));
        }
    }
    
    /// <summary>
    /// Same pattern; the list is rebuilt on every add and remove instead of being edited in place.
    /// </summary>
    public event IActivityFieldPM_GetTableDataForSelectCompletedEventHandler IActivityFieldPM_GetTableDataForSelectCompleted {
        add {
            this.im = ((IActivityFieldPM_GetTableDataForSelectCompletedEventHandler)(System.Delegate.Combine(this.im, value)));
        }
        remove {
            this.im = ((IActivityFieldPM_GetTableDataForSelectCompletedEventHandler)(System.Delegate.Remove(this.im, value)));
        }
    }
    
    /// <summary>
    /// The only process field event here, stored in its own field like every other event in this
    /// class.
    /// </summary>
    public event IProcessFieldPM_GetPFByProcessIDCompletedEventHandler IProcessFieldPM_GetPFByProcessIDCompleted {
        add {
            this.io = ((IProcessFieldPM_GetPFByProcessIDCompletedEventHandler)(System.Delegate.Combine(this.io, value)));
        }
        remove {
            this.io = ((IProcessFieldPM_GetPFByProcessIDCompletedEventHandler)(System.Delegate.Remove(this.io, value)));
        }
    }
    
    /// <summary>
    /// Process folder events close the file; adding and then removing the same handler returns the
    /// field to the value it had before.
    /// </summary>
    public event IProcessFolderPM_GetCompletedEventHandler IProcessFolderPM_GetCompleted {
        add {
            this.ip = ((IProcessFolderPM_GetCompletedEventHandler)(System.Delegate.Combine(this.ip, value)));
        }
        remove {
            this.ip = ((IProcessFolderPM_GetCompletedEventHandler)(System.Delegate.Remove(this.ip, value)));
        }
    }
    
    public event IProcessFolderPM_GetByWorkspaceCompletedEventHandler IProcessFolderPM_GetByWorkspaceCompleted {
        add {
            this.iq = ((IProcessFolderPM_GetByWorkspaceCompletedEventHandler)(System.Delegate.Combine(this.iq, value)));
        }
        remove {
            // Removing the last remaining handler sets the field back to null, the same state as
            // before anything subscribed.
            this.iq = ((IProcessFolderPM_GetByWorkspaceCompletedEventHandler)(System.Delegate.Remove(this.iq, value)));
        }
    }
}
}
