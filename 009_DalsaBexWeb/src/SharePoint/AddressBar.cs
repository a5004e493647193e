using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.Web.SharePoint
{
    /// <summary>
    /// Address box with a Connect button: the user types or picks a server address and connects
    /// with the button or the Enter key. The addresses connected to are kept in the history.
    /// </summary>
    public class AddressBar : UserControl
    {
        public AddressBar()
        {
            InitializeComponent();
        }

        #region public properties
        /// <summary>
        /// Raised when the user asks to connect to the address in the box.
        /// </summary>
        public event EventHandler ConnectClickedEvent;

        /// <summary>
        /// Shown in the box while no address is set, e.g. "http://".
        /// </summary>
        [DefaultValue("http://")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = string.IsNullOrEmpty(value) ? "http://" : value;
                if (string.IsNullOrEmpty(cbAddress.Text))
                    cbAddress.Text = _defaultText;
            }
        }
        string _defaultText = "http://";

        /// <summary>
        /// The earlier addresses offered in the drop-down; may be null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StringCollection History
        {
            get { return _history; }
            set
            {
                _history = value;
                cbAddress.Items.Clear();
                if (_history != null)
                    foreach (string url in _history)
                        cbAddress.Items.Add(url);
            }
        }
        StringCollection _history;

        /// <summary>
        /// The address in the box.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return cbAddress.Text; }
            set { cbAddress.Text = string.IsNullOrEmpty(value) ? _defaultText : value; }
        }
        #endregion

        #region event handlers
        private void Connect()
        {
            string url = cbAddress.Text;
            if (string.IsNullOrEmpty(url) || url == _defaultText)
                return;
            // The address goes to the top of the drop-down and of the history.
            if (!cbAddress.Items.Contains(url))
                cbAddress.Items.Insert(0, url);
            if (_history != null && !_history.Contains(url))
                _history.Insert(0, url);
            if (ConnectClickedEvent != null)
                ConnectClickedEvent(this, EventArgs.Empty);
        }

        private void ConnectButtonClickEventHandler(object sender, EventArgs e)
        {
            Connect();
        }

        private void AddressKeyDownEventHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.Handled = e.SuppressKeyPress = true;
            Connect();
        }
        #endregion

        #region component designer
        private ComboBox cbAddress;
        private Button pbConnect;

        private void InitializeComponent()
        {
            this.cbAddress = new ComboBox();
            this.pbConnect = new Button();
            this.SuspendLayout();
            // 
            // cbAddress
            // 
            this.cbAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbAddress.Location = new System.Drawing.Point(0, 3);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(436, 21);
            this.cbAddress.TabIndex = 0;
            this.cbAddress.Text = "http://";
            this.cbAddress.KeyDown += new KeyEventHandler(this.AddressKeyDownEventHandler);
            // 
            // pbConnect
            // 
            this.pbConnect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbConnect.Location = new System.Drawing.Point(442, 2);
            this.pbConnect.Name = "pbConnect";
            this.pbConnect.Size = new System.Drawing.Size(75, 23);
            this.pbConnect.TabIndex = 1;
            this.pbConnect.Text = "Connect";
            this.pbConnect.Click += new EventHandler(this.ConnectButtonClickEventHandler);
            // 
            // AddressBar
            // 
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.pbConnect);
            this.Name = "AddressBar";
            this.Size = new System.Drawing.Size(517, 29);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
