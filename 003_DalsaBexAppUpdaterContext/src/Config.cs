/*
 * Reads and writes named settings in a per-user XML config file that sits under the local
 * application data folder, in a subfolder named after this assembly's version. The file's location
 * is worked out once, on the first access to SettingsPath, and then cached. If the file does not
 * exist yet, it is first created from an embedded resource template. Each read or write loads the
 * whole document and finds the value node by setting name; a write then saves the whole document
 * back.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;

namespace DalsaBex.AppUpdater.Context
{
    public static class Config
    {
        #region fields

        /// <summary>
        /// Stays null until SettingsPath is first read, so the directory and file are created only
        /// on first use.
        /// </summary>
        static FileInfo userConfigFile;

        #endregion fields

        #region properties

        /// <summary>
        /// Gets the path, to the config file.
        /// </summary>
        public static FileInfo SettingsPath
        { get { return userConfigFile ?? (userConfigFile = GetUserConfigPath()); } }

        #endregion properties

        public static string ExternUpdateSchedule
        {
            get { return GetValue("UpdateSchedule"); }
            set { SetValue("UpdateSchedule", value); }
        }

        static void SetValue(string settingName, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(SettingsPath.FullName);
            // If no setting with this name exists in the file, the method returns early and
            // nothing is saved.
            XmlNode source = doc.SelectSingleNode(String.Format("//configuration/userSettings/DalsaBex.AppUpdater.Properties.Settings/setting[@name='{0}']/value", settingName));
            if (source == null)
                return;

            source.InnerText = value;
            doc.Save(SettingsPath.FullName);
        }

        static string GetValue(string settingName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(SettingsPath.FullName);
            // A setting name that is not in the file makes this method return null, not an empty
            // string.
            XmlNode source = doc.SelectSingleNode(String.Format("//configuration/userSettings/DalsaBex.AppUpdater.Properties.Settings/setting[@name='{0}']/value", settingName));
            if (source == null)
                return null;
            else
                return source.InnerText;
        }

        static FileInfo GetUserConfigPath()
        {
            //determine the directory locally
            string configDirectory = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                String.Format(@"DalsaBex\DalsaBex.AppUpdater.ex_StrongName_ijcsdk0qph0plqxt3b5czx2rxgzfr1md"));
            //append the version of the current assembly to the path
            string version = Assembly.GetAssembly(typeof(Config)).GetName().Version.ToString();
            if (!String.IsNullOrEmpty(version))
                configDirectory = Path.Combine(configDirectory, version);

            //create that directory, if it is not existend
            Directory.CreateDirectory(configDirectory);
            //calculate the path to the config file
            configDirectory = Path.Combine(configDirectory, "user.config");

            //check, if localconfig exists locally
            if (!File.Exists(configDirectory))
            {
                //no, we need to create it first
                CreateConfigFile(configDirectory);
            }

            //return the path
            return new FileInfo(configDirectory);
        }

        static void CreateConfigFile(string configFile)
        {
            // This is only reached when the file is missing, so it never replaces existing user
            // values.
            File.WriteAllText(configFile, Properties.Resources.user_config);
        }
    }
}
