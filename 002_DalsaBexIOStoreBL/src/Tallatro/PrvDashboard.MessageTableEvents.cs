/*
 * Exposes one completion event per lookup on messages, mail items, tables, table filters, table
 * columns and table rows. Each event has explicit add and remove accessors that combine or remove
 * the subscriber's handler with += and -= on its own separately named member, in fixed
 * event-to-member pairs. Per delegate rules, a handler added twice runs twice, one removal takes
 * out one copy, and removing a handler that was never added changes nothing.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DalsaBex.IO.Store.BL.Tallatro {
internal partial class PrvDashboard : WebRefBase {

    /// <summary>
    /// Handlers for this event go only into ir; every event below follows the same pairing, so
    /// pointing two events at one member would make each event's subscribers receive the other's
    /// completions.
    /// </summary>
    public event IMessagePM_GetByUserIDCompletedEventHandler IMessagePM_GetByUserIDCompleted {
        add { ir += value; }
        remove { ir -= value; }
    }

    public event IMessagePM_GetCompletedEventHandler IMessagePM_GetCompleted {
        add { it += value; }
        remove { it -= value; }
    }

    public event IMessagePM_GetFromHistoryCompletedEventHandler IMessagePM_GetFromHistoryCompleted {
        add { iu += value; }
        remove { iu -= value; }
    }

    /// <summary>
    /// The count lookup keeps its own member iv, separate from the message get events above, so
    /// count subscribers see only count completions.
    /// </summary>
    public event IMessagePM_GetCountByUserIDCompletedEventHandler IMessagePM_GetCountByUserIDCompleted {
        add { iv += value; }
        remove { iv -= value; }
    }

    public event IMailItemPM_GetByFolderCompletedEventHandler IMailItemPM_GetByFolderCompleted {
        add { iw += value; }
        remove { iw -= value; }
    }

    public event IMailItemPM_GetUnreadByWorkspaceCompletedEventHandler IMailItemPM_GetUnreadByWorkspaceCompleted {
        add { ix += value; }
        remove { ix -= value; }
    }

    public event IMailItemPM_GetCompletedEventHandler IMailItemPM_GetCompleted {
        add { iy += value; }
        remove { iy -= value; }
    }

    /// <summary>
    /// The ITablePM events run through members iz to jm in order; keep each name unique when adding
    /// one.
    /// </summary>
    public event ITablePM_GetWithThrowOptionCompletedEventHandler ITablePM_GetWithThrowOptionCompleted {
        add { iz += value; }
        remove { iz -= value; }
    }

    /// <summary>
    /// Exists and ObjectExists further down write to different members, ja and jh, so a handler on
    /// one never fires for the other.
    /// </summary>
    public event ITablePM_ExistsCompletedEventHandler ITablePM_ExistsCompleted {
        add { ja += value; }
        remove { ja -= value; }
    }

    public event ITablePM_GetCompletedEventHandler ITablePM_GetCompleted {
        add { jb += value; }
        remove { jb -= value; }
    }

    public event ITablePM_GetAllByWorkspaceCompletedEventHandler ITablePM_GetAllByWorkspaceCompleted {
        add { jc += value; }
        remove { jc -= value; }
    }

    public event ITablePM_GetByWorkspaceCompletedEventHandler ITablePM_GetByWorkspaceCompleted {
        add { jd += value; }
        remove { jd -= value; }
    }

    public event ITablePM_GetByFolderCompletedEventHandler ITablePM_GetByFolderCompleted {
        add { je += value; }
        remove { je -= value; }
    }

    public event ITablePM_GetUnreadByWorkspaceCompletedEventHandler ITablePM_GetUnreadByWorkspaceCompleted {
        add { jf += value; }
        remove { jf -= value; }
    }

    public event ITablePM_GetByNameAndParentCompletedEventHandler ITablePM_GetByNameAndParentCompleted {
        add { jg += value; }
        remove { jg -= value; }
    }

    public event ITablePM_ObjectExistsCompletedEventHandler ITablePM_ObjectExistsCompleted {
        add { jh += value; }
        remove { jh -= value; }
    }

    /// <summary>
    /// The filter events are split by filter, table and workspace, each with its own member, ji
    /// through jm.
    /// </summary>
    public event ITablePM_GetFilterCompletedEventHandler ITablePM_GetFilterCompleted {
        add { ji += value; }
        remove { ji -= value; }
    }

    public event ITablePM_GetFiltersByTableCompletedEventHandler ITablePM_GetFiltersByTableCompleted {
        add { jj += value; }
        remove { jj -= value; }
    }

    public event ITablePM_GetFiltersByWorkspaceCompletedEventHandler ITablePM_GetFiltersByWorkspaceCompleted {
        add { jk += value; }
        remove { jk -= value; }
    }

    public event ITablePM_GetFilterExpsByFilterCompletedEventHandler ITablePM_GetFilterExpsByFilterCompleted {
        add { jl += value; }
        remove { jl -= value; }
    }

    public event ITablePM_GetFilterExpsByWorkspaceCompletedEventHandler ITablePM_GetFilterExpsByWorkspaceCompleted {
        add { jm += value; }
        remove { jm -= value; }
    }

    /// <summary>
    /// Column events use jn and jo.
    /// </summary>
    public event ITableColumnPM_GetCompletedEventHandler ITableColumnPM_GetCompleted {
        add { jn += value; }
        remove { jn -= value; }
    }

    public event ITableColumnPM_GetByTableCompletedEventHandler ITableColumnPM_GetByTableCompleted {
        add { jo += value; }
        remove { jo -= value; }
    }
    
    /// <summary>
    /// The row event writes to jp, which no other accessor here uses.
    /// </summary>
    public event ITableRowPM_GetCompletedEventHandler ITableRowPM_GetCompleted {
        add { jp += value; }
        remove { jp -= value; }
    }
}
}
