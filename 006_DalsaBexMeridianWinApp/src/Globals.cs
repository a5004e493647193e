/*
 * Builds the path of the compiled help file once, from the directory of the first module of the
 * assembly that holds Program plus the help file name, and caches it for later reads.
 */
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp
{
	[DebuggerNonUserCode()]
	internal sealed class Globals
	{

		private const string HELP_FILE = "Meridian.chm";

		private static string _HelpPath;

		internal static string HelpPath
		{
			get
			{
				if (_HelpPath == null || _HelpPath.Length == 0)
				{
					_HelpPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(Program)).GetModules()[0].FullyQualifiedName);
                    _HelpPath = Path.Combine(_HelpPath, HELP_FILE);
				}

				return _HelpPath;
			}
		}
	}
}
