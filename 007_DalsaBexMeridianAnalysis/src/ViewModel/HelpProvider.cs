using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Opens the help file beside the program (Meridian.chm, topics such as
    /// "MeridianHelp/views/HelpView.htm") and web pages in the browser.
    /// </summary>
    public static class HelpProvider
    {
        private const string HelpFile = "Meridian.chm";

        public static string HelpPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpFile); }
        }

        /// <summary>
        /// Opens the address in the browser; an empty address does nothing. When no browser can
        /// be started the user is told so.
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return;
            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
                App.MainViewModel.ReportMessage(DisplayStrings.MissingBrowserCaption,
                                                string.Format(DisplayStrings.MissingBrowserMessage, url),
                                                DisplayStrings.MissingBrowserTitle,
                                                CommandBoxButtton.OK, CommandBoxIcon.Warning);
            }
        }

        public static void ShowHelpTopic(string topic)
        {
            Help.ShowHelp(null, HelpPath, HelpNavigator.Topic, topic);
        }

        public static void ShowSearch()
        {
            Help.ShowHelp(null, HelpPath, HelpNavigator.Find, string.Empty);
        }

        public static void ShowTableOfContents()
        {
            Help.ShowHelp(null, HelpPath, HelpNavigator.TableOfContents);
        }
    }
}
