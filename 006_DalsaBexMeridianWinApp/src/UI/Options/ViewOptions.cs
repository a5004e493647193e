/*
 * Options panel that edits a SettingsView plus one application-wide setting. Assigning
 * ViewSettings fills the check boxes, the reference-property list and the recognized-text color
 * from the object. Reading ViewSettings first copies the check boxes and the list selection back
 * through Save. The recognized color is stored as soon as it changes, and the synchronize-outline
 * box writes Settings.Default.View.SyncDM on every change, so neither waits for the getter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DalsaBex.Meridian.WinApp.Properties;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
    public partial class ViewOptions : UserControl
    {
        /// <summary>
        /// Set while InitColors writes into the color editor, so the ColorChanged handlers ignore
        /// that write.
        /// </summary>
        private bool m_bInitalizingColor = false;
        public ViewOptions()
        {
            InitializeComponent();
        }
        SettingsView m_ViewSettings = null;
        public SettingsView ViewSettings
        {
            get
            {
                if(m_ViewSettings != null) // dirty hack to force the UI to save possible local changes
                    Save();
                return m_ViewSettings;
            }
            set
            {
                m_ViewSettings = value;
                if (m_ViewSettings != null)
                    InitViewSettings();
            }
        }

        private void InitViewSettings()
        {
            // Highlighting is forced on, and its box is hidden in the designer, so the dependent
            // controls are enabled whenever settings load.
            ckUseHilite.Checked = true;

            ckRecognized.Checked = m_ViewSettings.RecognizedEnabled;
            
            ckElementHilite.Enabled = ckUseHilite.Checked;
            ckRecognized.Enabled = ckUseHilite.Checked;

            colorEditorElementHilite.Enabled = (ckUseHilite.Checked && ckElementHilite.Checked);
            colorEditorRecognized.Enabled = (ckUseHilite.Checked && ckRecognized.Checked);

            // This setting comes from the application defaults, not from m_ViewSettings.
            ckSyncDM.Checked = Settings.Default.View.SyncDM;
            ckShowExcluded.Checked = m_ViewSettings.ShowExcluded;

            // Runs after m_ViewSettings is set, since it reads RefAttrDisplayPropertyName to
            // preselect an entry.
            InitElementProps();

            InitColors();
               
        }

        private  void InitElementProps()
        {
            cbRefPropName.DisplayMember = "Name";

            // Lists each ProjectElement property in the Display category. A property without a
            // CategoryAttribute gets the default category from the attribute collection and is
            // skipped. DisplayMember shows each descriptor by its Name.
            PropertyDescriptorCollection propertiesRef = TypeDescriptor.GetProperties(typeof(ProjectElement));
            AttributeCollection attributes;
            CategoryAttribute ctgatt;
            foreach (PropertyDescriptor prop in propertiesRef)
            {
                attributes = prop.Attributes;
                ctgatt = (CategoryAttribute)attributes[typeof(CategoryAttribute)];
                if (ctgatt.Category != "Display")
                    continue;
                cbRefPropName.Items.Add(prop);
                // If no name matches, nothing is selected and Save later stores an empty string.
                if (prop.Name == m_ViewSettings.RefAttrDisplayPropertyName)
                    cbRefPropName.SelectedItem = prop;
            }
        }

        private void InitColors()
        {
            m_bInitalizingColor = true;
            colorEditorRecognized.SelectedColor = m_ViewSettings.Recognized.ToColor();
            m_bInitalizingColor = false;
        }
        private void Save()
        {
            m_ViewSettings.RecognizedEnabled = ckRecognized.Checked;
            m_ViewSettings.ShowExcluded = ckShowExcluded.Checked;
            // For a DropDownList combo, Text is the displayed Name of the selected descriptor.
            m_ViewSettings.RefAttrDisplayPropertyName = cbRefPropName.Text;
        }
        private void ckUseHilite_CheckedChanged(object sender, EventArgs e)
        {
            ckElementHilite.Enabled = ckUseHilite.Checked;
            ckRecognized.Enabled = ckUseHilite.Checked;

            colorEditorElementHilite.Enabled = (ckUseHilite.Checked && ckElementHilite.Checked);
            colorEditorRecognized.Enabled = (ckUseHilite.Checked && ckRecognized.Checked);
        }

        private void colorEditorRecognized_ColorChanged(object sender, EventArgs e)
        {
            if (m_bInitalizingColor)
                return;
            // Stores the new color, then reloads the editor from the stored value so it shows the
            // color as converted back by ToColor.
            m_ViewSettings.Recognized.FromColor(colorEditorRecognized.SelectedColor);
            InitColors();
        }

        private void colorEditorElementHilite_ColorChanged(object sender, EventArgs e)
        {
            if (m_bInitalizingColor)
                return;

            // Only reloads the recognized-text editor from the stored settings.
            InitColors();
        }

        private void ckSyncDM_CheckStateChanged(object sender, EventArgs e)
        {
            Settings.Default.View.SyncDM = ckSyncDM.Checked;
        }

        private void gpView_Enter(object sender, EventArgs e)
        {

        }
    }
}
