/*
 * Pairs a caption label with one editor control whose kind follows DataType, and moves a string
 * value between that editor and a bound object. Setting DataSource reads Name, Description,
 * DataType and Value from the object by reflection. DataType disposes any old editor, builds a new
 * one and calls UpdateData(false) to push the stored string into it. After the editor is
 * validated, UpdateData(true) reads it back, writes the object's Value property and raises
 * ValueChangedEvent. The m_bInitalizing flag marks writes made by code, so they are not echoed
 * back as user edits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp.UI
{
    public partial class LabelValue : UserControl
    {
        /// <summary>
        /// Chooses the editor that DataType builds: String and Number get text boxes, Choice a
        /// combo box, DateTime a date picker and Reference a link label. Percent and FormattedText
        /// fall to the plain text box.
        /// </summary>
        public enum DataTypes
        {
            Number,
            String,
            DateTime,
            Percent,
            Reference,
            Choice,
            FormattedText,
        }

        /// <summary>
        /// Horizontal inset of the editor from the left edge; the editor's width is also reduced by
        /// it.
        /// </summary>
        private const int MARGIN_X = 6;
        /// <summary>
        /// Gap between the caption and the editor, and again below the editor when the control's
        /// height is computed.
        /// </summary>
        private const int MARGIN_Y = 3;
        /// <summary>
        /// Current editor; null until DataType is first set, and replaced each time the type
        /// changes.
        /// </summary>
        private Control m_Value;
        /// <summary>
        /// The value in string form, shared by every editor kind and by the data source.
        /// </summary>
        private string m_strValue;
        private string m_strDesc;
        private bool m_bReadOnly;
        private DataTypes m_eType;
        /// <summary>
        /// True while code, not the user, is writing into the editor; it suppresses write-back in
        /// m_Value_Validated and change notification in UpdateData.
        /// </summary>
        private bool m_bInitalizing = false;

        private object m_objDataSource = null;

        public LabelValue()
        {
            InitializeComponent();

        }
        
        public string Caption
        {
            get { return m_txtLabel.Text; }
            set { if (value != m_txtLabel.Text)
                        m_txtLabel.Text = value; }
        }

        /// <summary>
        /// Sets Enabled on the editor that exists at the time of the call.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set
            {
                m_bReadOnly = value;
                if(m_Value != null)
                    m_Value.Enabled = !value;
            }
        }

        public object DataSource
        {
            get { return m_objDataSource; }
            set
            {
                m_objDataSource = value;
                if(m_objDataSource != null)
                {
                    // The object needs readable Name, Description, DataType and Value properties,
                    // and DataType must unbox to this enum. The order matters: Description comes
                    // before DataType so the new editor gets its tooltip, and DataType comes
                    // before Value so the value lands in the right kind of editor.
                    Caption = (string)m_objDataSource.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, m_objDataSource, null);
                    Description = (string)m_objDataSource.GetType().InvokeMember("Description", BindingFlags.GetProperty, null, m_objDataSource, null);
                    DataType = (DataTypes) m_objDataSource.GetType().InvokeMember("DataType", BindingFlags.GetProperty, null, m_objDataSource, null);
                    Value = (string)m_objDataSource.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, m_objDataSource, null);
                }
            }
        }
        public string Description
        {
            get { return m_strDesc;}
            set
            {
                if (m_strDesc == value)
                    return;
                m_strDesc = value;
                m_toolTip.SetToolTip(m_txtLabel, m_strDesc);
            }
        }

        public string Value
        {
            get { return m_strValue; }
            set
            {
                // An unchanged value, including null replacing null, leaves the editor untouched.
                if (m_strValue == value)
                    return;

                m_strValue = value;


                try
                {
                    // Marks the write as programmatic, so m_Value_Validated does not push it
                    // straight back to the data source.
                    m_bInitalizing = true;
                    switch(m_eType)
                    {
                    case DataTypes.DateTime:
                        SetDateTimeValue();
                        break;

                    default:
                        m_Value.Text = m_strValue == null ? string.Empty : m_strValue;
                        break;
                    }
                }
                catch(NullReferenceException)
                {
                    m_Value.Text = string.Empty;
                }
                finally
                {
                    m_bInitalizing = false;
                }
            }
        }

        public DataTypes DataType
        {
            get { return m_eType; }
            set
            {
                // m_eType starts as Number. Because of the m_Value null test, a first assignment
                // of Number still builds an editor.
                if (m_eType == value && m_Value != null)
                    return;

                m_eType = value;

                // Disposing the old editor also takes it out of Controls before its replacement is
                // added.
                if (m_Value != null)
                    m_Value.Dispose();

                switch (m_eType)
                {
                case DataTypes.String:
                    m_Value = new System.Windows.Forms.TextBox() { BorderStyle = BorderStyle.FixedSingle };
                    break;

                case DataTypes.Number:
                    m_Value = new System.Windows.Forms.TextBox();
                    // Only the Number editor filters keystrokes through m_Value_KeyPress.
                    m_Value.KeyPress += new KeyPressEventHandler(m_Value_KeyPress);
                    break;

                case DataTypes.Choice:
                    m_Value = new ComboBox() { FlatStyle = FlatStyle.Flat };
                    break;

                case DataTypes.DateTime:
                    // Starts unchecked so an empty value shows as no date until SetDateTimeValue
                    // decides.
                    m_Value = new DateTimePicker(){ Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false};
                    break;

                case DataTypes.Reference:
                    // A Reference editor gets both lnk_Validated and the common m_Value_Validated
                    // handler below, so validation reaches UpdateData(true) through each.
                    m_Value = new LinkLabel();
                    ((LinkLabel)m_Value).LinkClicked += new LinkLabelLinkClickedEventHandler(LabelValue_LinkClicked);
                    ((LinkLabel)m_Value).Validated += new EventHandler(lnk_Validated);
                    break;
                

                default:
                    m_Value = new System.Windows.Forms.TextBox();
                    break;
                }


                m_Value.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Places the editor under the caption. With the designer's 13-pixel label it sits
                // at (6, 16) and is 20 high, so the height set below is 16 + 20 + 3 = 39.
                m_Value.Location = new Point(MARGIN_X, m_txtLabel.Height + MARGIN_Y);
                m_Value.Name = "edValue";
                m_Value.Size = new Size(Width - MARGIN_X, 20);
                m_Value.TabIndex = 1;
                m_Value.Visible = true;
                m_Value.Validated += new EventHandler(m_Value_Validated);
                this.Controls.Add(m_Value);
                this.Height = m_Value.Bottom + MARGIN_Y;
                // Uses the Description current at this moment; a later Description change updates
                // only the caption's tooltip.
                m_toolTip.SetToolTip(m_Value, Description);
                // Loads the stored string into the new editor, so changing the type keeps the
                // value.
                UpdateData(false);
            }
        }

        /// <summary>
        /// Only a Choice editor has items; for every other type this returns null, so callers fill
        /// it after setting DataType.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get{ if (m_Value is ComboBox)
                    return (m_Value as System.Windows.Forms.ComboBox).Items;
                return null;}
        }

        /// <summary>
        /// Re-raises clicks on the Reference editor with this control as the sender.
        /// </summary>
        public event System.Windows.Forms.LinkLabelLinkClickedEventHandler LinkClicked
        {
            add { m_eventLinkClicked += value; }
            remove { m_eventLinkClicked -= value; }
        }

        event System.Windows.Forms.LinkLabelLinkClickedEventHandler m_eventLinkClicked;

        event System.EventHandler m_evtValueChanged;

        public event System.EventHandler ValueChangedEvent
        {
            add { m_evtValueChanged += value;}
            remove { m_evtValueChanged -= value;}
        }

        /// <summary>
        /// Moves the value in one of two directions. False copies m_strValue into the editor. True
        /// reads the editor into m_strValue, writes it to the data source's Value property and
        /// raises ValueChangedEvent unless m_bInitalizing is set. The outer handler catches every
        /// exception, so without a data source only m_strValue changes.
        /// </summary>
        public void UpdateData(bool bSaveAndValidate)
        {
            try
            {
                if (!bSaveAndValidate) // from datasource to control
                {
                    try
                    {
                        switch(m_eType)
                        {
                        case DataTypes.DateTime:
                            SetDateTimeValue();
                            break;
                        default:
                            m_bInitalizing = true;
                            m_Value.Text = m_strValue;
                            m_bInitalizing = false;
                            break;
                        }

                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (InvalidCastException)
                    {
                    }
                    catch (NullReferenceException)
                    {
                        m_bInitalizing = true;
                        m_Value.Text = string.Empty;
                        m_bInitalizing = false;
                    }
                }
                else
                {
                    try
                    {
                        switch(m_eType)
                        {
                        case DataTypes.DateTime:
                            m_strValue = GetDateTimeValue();
                            break;

                        case DataTypes.Reference:
                            // A Reference value is taken from this control's Tag, so the link's
                            // display text is never written back.
                            m_strValue = Tag as string;
                            break;

                        // Percent has no case of its own and falls through to the default text
                        // read.
                        case DataTypes.Percent:

                        default:
                            m_strValue = m_Value.Text;
                            break;
                        }
                        m_objDataSource.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, m_objDataSource, new object[]{m_strValue });
                        if ( !m_bInitalizing )
                            OnValueChanged();
                    }
                    catch(ArgumentOutOfRangeException)
                    {
                    }


                }
            }
            catch(Exception)
            {
                System.Reflection.MethodBase mb = System.Reflection.MethodInfo.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Shows m_strValue in the date picker and does nothing for any other editor.
        /// </summary>
        protected void SetDateTimeValue()
        {
            if (m_Value.GetType() != typeof(DateTimePicker))
                return;

            // bHasValue decides the final Checked state, which is assigned last so it holds
            // whatever setting Value did to the box.
            bool bHasValue = false;
            DateTime dtVal =  DateTime.Today;
            
            try
            {
                // Empty or unparsable text, or a parsed DateTime.MinValue, counts as no value: the
                // picker shows today and stays unchecked.
                if (!string.IsNullOrEmpty(m_strValue))
                {
                    dtVal = DateTime.Parse(m_strValue);
                    bHasValue = (dtVal != DateTime.MinValue);
                }
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
            (m_Value as DateTimePicker).Checked = !bHasValue;
            (m_Value as DateTimePicker).Value = bHasValue ? dtVal : DateTime.Today;
            (m_Value as DateTimePicker).Checked = bHasValue;
        }

        /// <summary>
        /// Unchecked maps back to an empty string, so an empty value survives a round trip. A
        /// checked date is written with DateTime.ToString in the current culture, the same culture
        /// DateTime.Parse reads it with.
        /// </summary>
        protected string GetDateTimeValue()
        {
            return ((DateTimePicker)m_Value).Checked ? ((DateTimePicker)m_Value).Value.ToString() : string.Empty;
        }

        /// <summary>
        /// Runs after the editor passes validation, normally on leaving it; programmatic writes are
        /// skipped.
        /// </summary>
        private void m_Value_Validated(object sender, EventArgs e)
        {
            if (!m_bInitalizing)
                UpdateData(true);
        }

        protected void m_Value_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the editor from m_strValue; the property name and new value arguments are not
        /// used.
        /// </summary>
        protected void ValueChanged(object sender,string strPropertyName, object oNewValue, EventArgs e)
        {
            UpdateData(false);
        }

        protected void m_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch(m_eType)
            {
            case DataTypes.Number:
                // Backspace and other control keys still pass. A minus sign or decimal point is
                // rejected, so only digits can be typed.
                if (!char.IsDigit(e.KeyChar)        // no digit
                    && !char.IsControl(e.KeyChar))  // and no control character
                    e.Handled = true;               // ... it might be a letter
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Raised only from UpdateData(true), and only outside programmatic writes.
        /// </summary>
        protected virtual void OnValueChanged()
        {
            if (m_evtValueChanged != null)
                m_evtValueChanged(this, new EventArgs());

        }

        private void LabelValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_eventLinkClicked != null)
                m_eventLinkClicked(this, e);
        }

        private void lnk_Validated(object sender, EventArgs e)
        {
            // Unlike m_Value_Validated, this handler does not check m_bInitalizing.
            UpdateData(true);
        }




    }
}
