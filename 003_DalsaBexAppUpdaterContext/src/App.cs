using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DalsaBex.AppUpdater.Context
{
    public class App
    {
        public static void CheckOnce()
        {
            //Path to the currently running assembly - includes the assemblies filename
            var assemblyFilename = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
            //Convert to uri
            var uri = new UriBuilder(assemblyFilename);
            //Convert to path (includes unicode (%32 and so on) removal)
            var assemblyPath = Uri.UnescapeDataString(uri.Path);
            //Remove filename of executing assembly from path
            var assemblyDirectory = System.IO.Path.GetDirectoryName(assemblyPath);

            // The updater is expected next to this assembly, so moving either file breaks the
            // check. The "checkonce" argument asks it for a single check and the call returns
            // without waiting for it.
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(assemblyDirectory, "DalsaBex.AppUpdater.exe"), "checkonce") { UseShellExecute = true };
            Process.Start(info);
        }
    }
}
