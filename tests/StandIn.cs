using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace DalsaBex.Tests
{
    /// <summary>
    /// What the stand-in servers (stubs/) share: a free port, the start of their program and a
    /// context for the test thread that runs what the code under test posts to it.
    /// </summary>
    static class StandIn
    {
        static readonly HashSet<int> s_ports = new HashSet<int>();

        /// <summary>
        /// A free port on the loopback address, used once per test run: the code keeps the logins
        /// it made per address.
        /// </summary>
        public static int FreePort()
        {
            int port;
            do
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            while (!s_ports.Add(port));
            return port;
        }

        /// <summary>
        /// Starts the stand-in program built beside the tests (under Mono through mono) with the
        /// arguments; its output can be read.
        /// </summary>
        public static ProcessStartInfo Program(string exe, string arguments)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            bool mono = Type.GetType("Mono.Runtime") != null;
            return new ProcessStartInfo(mono ? "mono" : path, (mono ? "\"" + path + "\" " : "") + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
        }

        /// <summary>
        /// Gives this thread a context of its own and returns the one it had. The stores'
        /// transfers post their progress (and the web requests their continuations) to the
        /// WinForms context of the thread. Mono's posts to the first thread that used Windows
        /// Forms, which need not be the thread this test runs on and then never runs them: this
        /// thread gets a context of its own, as on the program's UI thread.
        /// </summary>
        public static SynchronizationContext OwnContext()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new ThreadContext());
            return previous;
        }

        /// <summary>Puts back the context that OwnContext returned.</summary>
        public static void RestoreContext(SynchronizationContext previous)
        {
            SynchronizationContext.SetSynchronizationContext(previous);
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        /// <summary>Runs what is posted to it on the thread that made it, when that thread handles its messages.</summary>
        sealed class ThreadContext : SynchronizationContext
        {
            readonly Control m_control = new Control();

            public ThreadContext()
            {
                // Reading the handle makes the window on this thread, which BeginInvoke needs.
                IntPtr handle = m_control.Handle;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                m_control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                m_control.Invoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
