using System.Configuration;
using System.IO;
using System.Linq;

namespace DalsaBex.Meridian.InstallSup
{
    /// <summary>
    /// Takes over the user settings of an earlier install of the program. The settings of each
    /// install are kept in a folder of their own under the company's settings folder; an install
    /// that has none yet starts from the settings file written last by another one.
    /// </summary>
    internal static class SettingsMigrate
    {
        private const string UserConfigFile = "user.config";

        internal static void Migrate()
        {
            try
            {
                string strConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                if (string.IsNullOrEmpty(strConfig) || File.Exists(strConfig))
                    return;

                // <company>\<program>_<evidence>_<hash>\<version>\user.config
                DirectoryInfo diVersion = new FileInfo(strConfig).Directory;
                DirectoryInfo diCompany = diVersion.Parent == null ? null : diVersion.Parent.Parent;
                if (diCompany == null || !diCompany.Exists)
                    return;

                string strProgram = diVersion.Parent.Name.Split('_')[0] + "_";
                FileInfo fiLatest = diCompany.GetDirectories(strProgram + "*")
                    .SelectMany(di => di.GetFiles(UserConfigFile, SearchOption.AllDirectories))
                    .OrderByDescending(fi => fi.LastWriteTimeUtc)
                    .FirstOrDefault();
                if (fiLatest == null)
                    return;

                diVersion.Create();
                fiLatest.CopyTo(strConfig);
            }
            catch (ConfigurationException)
            {
            }
            catch (IOException)
            {
            }
        }
    }
}
