/*
 * Lets the user edit a loaded project's title, element highlight, auto-number definitions, element
 * types and element attributes, with one panel per category picked from the list on the left. On
 * load the project's values are copied into the controls, and the attributes of all elements are
 * gathered into one working collection. OK and Apply write the values back to the project and
 * raise Apply so listeners can react. The Project property must be set before the form loads,
 * because loading and saving both do nothing while it is null. OK closes the dialog only after a
 * successful save, while Apply keeps it open.
 */
namespace DalsaBex.Meridian.WinApp.UI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using DalsaBex.Forms.ErrorMgmt;
    using DalsaBex.Meridian.WinApp.UI.Options;

    public partial class PropertiesDialog : ChildForm
    {
        /// <summary>
        /// The project being edited; the setter also hands it to the element types control.
        /// </summary>
        private ProjectData m_project;
        /// <summary>
        /// Working collection of attributes gathered from every element at load; SaveAttributes
        /// treats it as the wanted set and order for each element's attributes.
        /// </summary>
        private ElementAttributeCollection m_pAttributes;
        private ArrayList m_Styles = new ArrayList();

        public PropertiesDialog()
        {
            InitializeComponent();

            // Escape triggers Cancel and Enter triggers OK, whose handler saves before closing.
            CancelButton = pbCancel;
            AcceptButton = pbOK;

            // Each panel's Tag holds the path of its help page; the list items' Tags, set in
            // InitializeComponent, hold the panels themselves.
            pnlGeneral.Tag = "/MeridianHelp/Options/General.htm";
            pnlElementTypes.Tag = "/MeridianHelp/Options/Elements.htm";
            pnlAttributes.Tag = "/MeridianHelp/Options/Attributes.htm";

            // Every panel starts hidden, so the General panel appears only through
            // lvOptions_SelectedIndexChanged reacting to this selection.
            ActiveTab = ViewTab.General;
        }

        #region Properties

        internal ProjectData Project
        {
            get { return m_project; }
            set
            {
                m_project = value;

                // The null check covers the case where the control does not exist yet.
                if (elementOptions != null)
                    elementOptions.Project = m_project;
            }
        }

        internal ArrayList Styles
        {
            get { return m_Styles; }
            set { m_Styles = value; }
        }

        #endregion

        #region events

        public delegate void ApplyHandler(object sender, bool bChanges);
        public event ApplyHandler Apply;

        protected virtual void OnApply(bool bChanges)
        {
            // Any exception thrown by a handler is caught here and does not reach SaveChanges.
            try
            {
                // Copying the delegate to a local keeps a handler removed between the null check
                // and the call from causing a null reference.
                ApplyHandler invoker = Apply;
                if (invoker != null)
                    invoker(this, bChanges);
            }
            catch (Exception backProgE)
            {
                MethodBase m = MethodInfo.GetCurrentMethod();
            }
        }

        #endregion

        #region tab activation

        public enum ViewTab
        {
            General =0,
            ElementTypes=1,
            Attributes = 2
        }

        public ViewTab ActiveTab
        {
            // Casts the first selected list index straight to the enum, so the enum values must
            // match the order of the lvOptions items; it expects an item to be selected.
            get { return (ViewTab)lvOptions.SelectedIndices[0]; }
            set
            {
                int idx;

                switch(value)
                {
                    case ViewTab.General:
                    case ViewTab.ElementTypes:
                    case ViewTab.Attributes:
                        // Each tab's value is its list index, e.g. Attributes (2) selects the
                        // third item.
                        idx = (int) value;
                        break;
                    default:
                        idx = (int)value;
                        break;
                }

                lvOptions.Items[idx].Selected = true;
            }
        }

        #endregion tab activation/selection

        #region form utilities

        private void InitValues()
        {
            // if no project loaded
            //   exit init
            if(m_project == null)
                return;

            InitGeneralProps();

            // Styles come from Program.Styles, not from this dialog's Styles property.
            elementOptions.Styles = Program.Styles;
            elementOptions.ElementsTypes = m_project.ElementTypes;

            // Attributes load last; with no project elements this is skipped and attributesOptions
            // gets no collection.
            InitAttributes();
        }

        private void InitAttributes()
        {
            // With no elements there is nothing to gather, and SaveAttributes makes the same
            // check, so the working collection is not needed.
            if (m_project.Elements.Count == 0)
                return;

            m_pAttributes = new ElementAttributeCollection();

            // CopyTo is called for every element into the one working collection, so the
            // attributes panel shows them together.
            for (int i = 0; i < m_project.Elements.Count; i++)
                m_project.Elements[i].Attributes.CopyTo(m_pAttributes);

            attributesOptions.ElementAttributes = m_pAttributes;
        }

        private void InitGeneralProps()
        {
            if(m_project == null)
                return;

            edProjectTitle.Text = m_project.Title;
            ckElementHilite.Checked = m_project.HilightElements;
            autoNumberDefCtl.AutoNumberStyles = m_project.AutoNumberDefs;
        }

        private bool SaveChanges()
        {
            // if no current project defined
            //   exit though not really an error
            if(m_project == null)
                return false;

            // Order is general fields, then element types from the control, then attributes, and
            // only after all of them the Apply event, so listeners see the finished project.
            SaveGeneralProps();

            m_project.ElementTypes = elementOptions.ElementsTypes;

            SaveAttributes();

            try
            {
                // Passes true whenever a project exists, whether or not any value changed.
                OnApply(true);
            }
            catch (Exception backProgE)
            {
                MethodBase m = MethodInfo.GetCurrentMethod();
            }

            // true tells pbOK_Click the dialog may close.
            return true;
        }

        private void SaveAttributes()
        {
            if (m_project.Elements.Count == 0)
                return;

            ProjectElement el;
            int nProjElCount = m_project.Elements.Count;
            int nAttrCount = m_pAttributes.Count;
            int nIdx;

            for (int i = 0; i < nProjElCount; i++)
            {
                el = m_project.Elements[i]; // to get to the attributes, we need to walk the elements
                nAttrCount = el.Attributes.Count;

                // first remove any missing attributes
                for (int delIdx = nAttrCount - 1; delIdx > -1; delIdx--)
                {
                    // Attributes are matched on Name and ElementType together; the loop runs
                    // backwards so RemoveAt does not shift entries still to be visited.
                    nIdx = m_pAttributes.IndexOf(
                        el.Attributes[delIdx].Name,
                        el.Attributes[delIdx].ElementType);
                    if (nIdx == -1)
                        el.Attributes.RemoveAt(delIdx);
                }

                // then reorder any changes to the original sequence
                // which also adds any new attributes and adjusts the
                // default values as needed
                m_pAttributes.CopyTo(el.Attributes, el.Type, false);

				// reorder any items that have changed the sequence
				// updating the values from the stable version
				nAttrCount = m_pAttributes.Count;
				// Going from the last working attribute to the first, each one found in the
				// element is moved to the index it has in the working collection.
				for (int attrIdx = nAttrCount - 1; attrIdx > -1; attrIdx--)
				{
					nIdx = el.Attributes.IndexOf(
						m_pAttributes[attrIdx].Name,
						m_pAttributes[attrIdx].ElementType);
					// Attributes not found (-1) stay where they are.
					if (nIdx != -1 && nIdx != attrIdx)
						el.Attributes.Move(nIdx, attrIdx);
				}
            }//for
        }

        private void SaveGeneralProps()
        {
            if(m_project == null)
                return;

            // Only title and highlight are written back here; the auto-number definitions given to
            // autoNumberDefCtl at load are not read back in this method.
            m_project.Title = edProjectTitle.Text;

            m_project.HilightElements = ckElementHilite.Checked;
        }

        #endregion

        #region form event handlers

        private void PropsDlg_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception during load is reported through Errors.ReportMessage, and the
                // dialog stays open with whatever values were filled before the failure.
                InitValues();
            }
            catch (Exception backProgE)
            {
                Errors.ReportMessage(backProgE.Message, GetType().Assembly);
            }
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When there is no project, SaveChanges returns false and the dialog stays open.
                if(!SaveChanges())  // save everything to storage first
                    return;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception backProgE)
            {
                MethodBase m = MethodInfo.GetCurrentMethod();
            }
        }

        private void pbApply_Click(object sender, EventArgs e)
        {
            // The return value is ignored; the dialog stays open either way.
            SaveChanges();
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            // Always opens the same project properties topic, whichever panel is shown.
            Help.ShowHelp(this, Globals.HelpPath,
                HelpNavigator.Topic, @"MeridianHelp/project_properties.htm");
        }

        private void lvOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change can first clear the selection and raise this event with nothing
            // selected; returning keeps the current panel visible until the new item is selected.
            if(lvOptions.SelectedIndices.Count == 0)
                return;

            Panel ctrl;
            int nSel = lvOptions.SelectedIndices[0];
            foreach(ListViewItem item in lvOptions.Items)
            {
                // Each item's Tag holds its panel, so after the loop only the selected item's
                // panel is visible.
                ctrl = (Panel)item.Tag;
                if(ctrl != null)
                    ctrl.Visible = item.Index == nSel;
            }
        }

        #endregion

    }
}
