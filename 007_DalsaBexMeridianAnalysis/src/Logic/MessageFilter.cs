using System;
using System.Runtime.InteropServices;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The OLE message filter of the UI thread: a call into Word that Word rejects because it is
    /// busy is retried instead of failing with RPC_E_CALL_REJECTED.
    /// </summary>
    internal class MessageFilter : IOleMessageFilter
    {
        private const int SERVERCALL_ISHANDLED = 0;
        private const int SERVERCALL_RETRYLATER = 2;
        private const int PENDINGMSG_WAITDEFPROCESS = 2;
        /// <summary>
        /// Milliseconds before a rejected call is retried; -1 cancels the call.
        /// </summary>
        private const int RETRY_DELAY = 99;
        private const int CANCEL_CALL = -1;

        /// <summary>
        /// Registers the filter for the calling thread.
        /// </summary>
        internal static void Register()
        {
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(new MessageFilter(), out oldFilter);
        }

        /// <summary>
        /// Removes the filter of the calling thread.
        /// </summary>
        internal static void Revoke()
        {
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(null, out oldFilter);
        }

        int IOleMessageFilter.HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            return SERVERCALL_ISHANDLED;
        }

        int IOleMessageFilter.RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // Only a "busy, retry later" rejection is retried; any other rejection cancels.
            return dwRejectType == SERVERCALL_RETRYLATER ? RETRY_DELAY : CANCEL_CALL;
        }

        int IOleMessageFilter.MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            return PENDINGMSG_WAITDEFPROCESS;
        }

        [DllImport("Ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);
    }

    [ComImport, Guid("00000016-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
