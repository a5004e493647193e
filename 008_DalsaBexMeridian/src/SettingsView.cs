using System;
using System.Drawing;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// The view options of the programs, kept in their user settings (XML-serialised). A new
    /// instance holds the defaults and no table layouts: a table saves its first layout itself.
    /// </summary>
    [Serializable]
    public class SettingsView : BindableBase
    {
        private int outlineView;
        private XmlSerialColor recognized = new XmlSerialColor(Color.Yellow);
        private bool recognizedEnabled = true;
        private bool showExcluded;
        private bool showWithFonts;
        private bool syncDM = true;
        private bool textWrapping;
        private string theme;
        private string refAttrDisplayPropertyName = "Text";
        private string lastProjectTableLayout;
        private string lastRefTableLayout;
        private TableLayoutCollection tableLayouts = new TableLayoutCollection();

        /// <summary>
        /// The view (outline, groups, storyboards) the outline pane shows.
        /// </summary>
        public int OutlineView
        {
            get { return outlineView; }
            set { SetProperty(ref outlineView, value, () => OutlineView); }
        }

        /// <summary>
        /// The colour recognized text is marked with in the document.
        /// </summary>
        public XmlSerialColor Recognized
        {
            get { return recognized; }
            set { SetProperty(ref recognized, value, () => Recognized); }
        }

        public bool RecognizedEnabled
        {
            get { return recognizedEnabled; }
            set { SetProperty(ref recognizedEnabled, value, () => RecognizedEnabled); }
        }

        public bool ShowExcluded
        {
            get { return showExcluded; }
            set { SetProperty(ref showExcluded, value, () => ShowExcluded); }
        }

        public bool ShowWithFonts
        {
            get { return showWithFonts; }
            set { SetProperty(ref showWithFonts, value, () => ShowWithFonts); }
        }

        /// <summary>
        /// Whether the selection in the document and in the element lists follow each other.
        /// </summary>
        public bool SyncDM
        {
            get { return syncDM; }
            set { SetProperty(ref syncDM, value, () => SyncDM); }
        }

        public bool TextWrapping
        {
            get { return textWrapping; }
            set { SetProperty(ref textWrapping, value, () => TextWrapping); }
        }

        public string Theme
        {
            get { return theme; }
            set { SetProperty(ref theme, value, () => Theme); }
        }

        /// <summary>
        /// The element property a reference is shown by.
        /// </summary>
        public string RefAttrDisplayPropertyName
        {
            get { return refAttrDisplayPropertyName; }
            set { SetProperty(ref refAttrDisplayPropertyName, value, () => RefAttrDisplayPropertyName); }
        }

        public string LastProjectTableLayout
        {
            get { return lastProjectTableLayout; }
            set { SetProperty(ref lastProjectTableLayout, value, () => LastProjectTableLayout); }
        }

        public string LastRefTableLayout
        {
            get { return lastRefTableLayout; }
            set { SetProperty(ref lastRefTableLayout, value, () => LastRefTableLayout); }
        }

        /// <summary>
        /// The saved layouts of the element tables.
        /// </summary>
        public TableLayoutCollection TableLayouts
        {
            get { return tableLayouts; }
            set { SetProperty(ref tableLayouts, value, () => TableLayouts); }
        }
    }
}
