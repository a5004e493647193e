using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DalsaBex.AppUpdater.Context;
using DalsaBex.Licensing;
using DalsaBex.Meridian.WinApp;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;

namespace DalsaBex.Tests
{
    /// <summary>
    /// What the tests of the WinForms program (006) share: its main window behind the licence
    /// check, the controls its designer keeps in private fields, and the user settings put back.
    /// </summary>
    static class WinApp
    {
        /// <summary>
        /// The main window of the program started behind the licence check, shown: the licence
        /// object is made without running a constructor, so no key is read; a trial licence is
        /// one with its trial flag set.
        /// </summary>
        public static MainForm BehindTheCheck(bool trial)
        {
            var license = (XRLicense)FormatterServices.GetUninitializedObject(typeof(XRLicense));
            typeof(XRLicense).GetField("isTrial", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(license, trial);
            typeof(Program).GetField("m_license", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, license);
            var ui = new MainForm();
            typeof(Program).GetField("m_theUi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ui);
            ui.Show();
            Application.DoEvents();
            return ui;
        }

        /// <summary>Makes the program forget its main window, after the test closed it.</summary>
        public static void ForgetTheMainWindow()
        {
            typeof(Program).GetField("m_theUi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// A control or menu item that the designer keeps in a private field.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Runs the action and then puts the user settings back, the program's and the updater's:
        /// the program saves them, so their files are restored, or removed with their folders where
        /// the action made them, and read again.
        /// </summary>
        public static void KeepingSettings(Action action)
        {
            var before = UserConfigs().ToDictionary(f => f, File.ReadAllBytes);
            var foldersBefore = SettingsFolders();
            try
            {
                action();
            }
            finally
            {
                foreach (string config in UserConfigs())
                    if (before.ContainsKey(config))
                        File.WriteAllBytes(config, before[config]);
                    else
                        File.Delete(config);
                foreach (string folder in SettingsFolders().Except(foldersBefore).OrderByDescending(f => f.Length))
                    if (!Directory.EnumerateFileSystemEntries(folder).Any())
                        Directory.Delete(folder);
                // Reload would raise PropertyChanged for each setting before it is read again, and
                // the panes of the tests' windows stay subscribed: the values are dropped quietly.
                Settings.Default.PropertyValues.Clear();
                Settings.Default.InitalizeDefaults();
                // The updater's settings keep the path of their file, which they make only once.
                typeof(Config).GetField("userConfigFile", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
        }

        /// <summary>The files the user settings are saved in.</summary>
        public static string[] UserConfigs()
        {
            return SettingsFolders().SelectMany(folder => Directory.GetFiles(folder, "user.config")).ToArray();
        }

        /// <summary>The folder the user settings are saved under, and the folders in it.</summary>
        static string[] SettingsFolders()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (!Directory.Exists(folder))
                return new string[0];
            return Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).Concat(new[] { folder }).ToArray();
        }
    }
}
