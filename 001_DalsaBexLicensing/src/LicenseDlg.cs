/*
 * Shows a dialog that lists the keys held by an XRLicense and lets the user type or drag in a new
 * key, install it, or uninstall a selected one. The constructors build and localize the controls,
 * then choose the message text from MessageType. Load fills the list from m_License.Keys, and
 * install and uninstall both go through m_License before refreshing the list and the client-count
 * label. m_drRet starts as Cancel and is copied to DialogResult when Close or Enter is pressed.
 * Load needs m_License to be set, which only the license-taking constructors do.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.Licensing
{
	public class LicenseDlg : System.Windows.Forms.Form
	{
        /// <summary>
        /// Selects which localized string the three-argument constructor puts into txtMessage; any
        /// value other than the two trial values gets the enter-key text.
        /// </summary>
        public enum MessageType { AddKey, TialWarning, TrialExpired };

        /// <summary>
        /// Starts as Cancel; becomes OK after the Install Key button or a successful uninstall.
        /// </summary>
        private DialogResult    m_drRet;            // Button pressed
        private MessageType     m_eMsgType;         // Additional Message
        /// <summary>
        /// The license constructor overwrites this default from the provider.
        /// </summary>
        private bool            m_bAllowMultiples = true;
        private XRLicense       m_License;          // Active License Handle
        private LocalizeForm    m_lf;               // Labels/Localized Strings

        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.TextBox edKey1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lnkSupport;
        private System.Windows.Forms.ListBox lbKeys;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button pbAdd;
        private System.Windows.Forms.Label txtMessage;
        private System.Windows.Forms.Button pbUninstall;
        private System.Windows.Forms.Label txtCAL;
        private System.ComponentModel.Container components = null;
     
        public LicenseDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Must run after InitializeComponent so the controls exist to be relabelled.
            m_lf = new LocalizeForm(this, "Licensing.res", GetType().Assembly);
            m_lf.Localize(this);

            m_drRet = DialogResult.Cancel;
		}

        /// <summary>
        /// Passing a null key is fine here because only the TialWarning case reads licKey.
        /// </summary>
        public LicenseDlg(XRLicense license) : this(license, null, MessageType.AddKey)
        {
        }

        /// <summary>
        /// licKey must be non-null when Message is TialWarning, since its Expires is read.
        /// </summary>
        public LicenseDlg(XRLicense license, XRLicenseKey licKey, MessageType Message) : this()
        {
            m_License = license;
            m_eMsgType = Message;
            AllowMultipleKeys = license.Provider.AllowMultipleKeys;

            // Set the message
            string strMessage;
            switch (m_eMsgType)
            {
                case MessageType.TialWarning:
                    strMessage = m_lf.GetString("TrialWarning.String");
                    // Days truncates, so a key expiring 2 days 20 hours from now shows 2; an
                    // already expired key gives a negative count.
                    TimeSpan diff = licKey.Expires - DateTime.Now;
                    strMessage = String.Format(strMessage, diff.Days );
                    break;

                case MessageType.TrialExpired:
                    strMessage = m_lf.GetString("TrialExpired.String");
                    break;

                default:
                    strMessage = m_lf.GetString("EnterKey.String");
                    break;
            }
            txtMessage.Text = strMessage;
        }

        /// <summary>
        /// Upper-cased by the text box's CharacterCasing and capped at 35 characters by MaxLength.
        /// </summary>
        public string LicenseKey
        {
            get { return edKey1.Text; }
        }

        public MessageType Message
        {
            get { return m_eMsgType; }
            set { m_eMsgType = value; }
        }

        public bool AllowMultipleKeys
        {
            get { return m_bAllowMultiples; }
            set { m_bAllowMultiples = value; }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseDlg));
            this.pbOK = new System.Windows.Forms.Button();
            this.edKey1 = new System.Windows.Forms.TextBox();
            this.pbAdd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCAL = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbKeys = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkSupport = new System.Windows.Forms.LinkLabel();
            this.pbUninstall = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.Location = new System.Drawing.Point(376, 264);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 1;
            this.pbOK.Text = "Close";
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // edKey1
            // 
            this.edKey1.AllowDrop = true;
            this.edKey1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.edKey1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edKey1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edKey1.Location = new System.Drawing.Point(56, 224);
            this.edKey1.MaxLength = 35;
            this.edKey1.Name = "edKey1";
            this.edKey1.Size = new System.Drawing.Size(350, 20);
            this.edKey1.TabIndex = 0;
            this.edKey1.TextChanged += new System.EventHandler(this.edKey_TextChanged);
            this.edKey1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKey_KeyPress);
            this.edKey1.DragDrop += new System.Windows.Forms.DragEventHandler(this.edKey1_DragDrop);
            this.edKey1.DragOver += new System.Windows.Forms.DragEventHandler(this.edKey1_DragOver);
            // 
            // pbAdd
            // 
            this.pbAdd.Location = new System.Drawing.Point(296, 264);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.Size = new System.Drawing.Size(75, 23);
            this.pbAdd.TabIndex = 0;
            this.pbAdd.Text = "Install Key";
            this.pbAdd.Click += new System.EventHandler(this.AddButtonClickEventHandler);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtCAL);
            this.panel1.Controls.Add(this.txtMessage);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbKeys);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.edKey1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 256);
            this.panel1.TabIndex = 9;
            // 
            // txtCAL
            // 
            this.txtCAL.AutoSize = true;
            this.txtCAL.Location = new System.Drawing.Point(336, 120);
            this.txtCAL.Name = "txtCAL";
            this.txtCAL.Size = new System.Drawing.Size(87, 13);
            this.txtCAL.TabIndex = 10;
            this.txtCAL.Text = "Clients (CAL): {0}";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(40, 72);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(368, 48);
            this.txtMessage.TabIndex = 9;
            this.txtMessage.Text = "Please enter a license key for the product.";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 8;
            this.label1.Text = "License Keys";
            // 
            // lbKeys
            // 
            this.lbKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbKeys.Location = new System.Drawing.Point(32, 144);
            this.lbKeys.Name = "lbKeys";
            this.lbKeys.Size = new System.Drawing.Size(400, 67);
            this.lbKeys.TabIndex = 7;
            this.lbKeys.SelectedValueChanged += new System.EventHandler(this.lbKeys_SelectedValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(8, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 68);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // lnkSupport
            // 
            this.lnkSupport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lnkSupport.AutoSize = true;
            this.lnkSupport.Location = new System.Drawing.Point(8, 272);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new System.Drawing.Size(170, 13);
            this.lnkSupport.TabIndex = 10;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "http://support.example/support.htm";
            this.lnkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // pbUninstall
            // 
            this.pbUninstall.Location = new System.Drawing.Point(208, 264);
            this.pbUninstall.Name = "pbUninstall";
            this.pbUninstall.Size = new System.Drawing.Size(80, 23);
            this.pbUninstall.TabIndex = 11;
            this.pbUninstall.Text = "Uninstall Key";
            this.pbUninstall.Click += new System.EventHandler(this.pbUninstall_Click);
            // 
            // LicenseDlg
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(456, 293);
            this.Controls.Add(this.pbUninstall);
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lnkSupport);
            this.Controls.Add(this.pbOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modify License Key";
            this.Load += new System.EventHandler(this.LicenseDlg_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LicenseDlg_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private void LicenseDlg_Load(object sender, System.EventArgs e)
        {
            LoadKeys();

            // If this is a trial key, don't allow uninstalling
            foreach (XRLicenseKey key in m_License.Keys)
            {
                // One key with trial days hides Uninstall for every key in the list.
                if (key.TrialDays > 0)
                {
                    pbUninstall.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch; items are the key objects themselves, so UninstallKey
        /// can later find them by IndexOf.
        /// </summary>
        protected void LoadKeys()
        {
            lbKeys.Items.Clear();
            foreach (XRLicenseKey key in m_License.Keys)
            {
                lbKeys.Items.Add(key);
            }

            UpdateCAL();
        }


        /// <summary>
        /// AddKey throws for a bad key; the catch then shows the localized message with the
        /// exception text and leaves the typed key in place for correction.
        /// </summary>
        protected void InstallKey()
        {
            try
            {
                string	strNewKey;

                // Get the key so we can check it
                strNewKey = LicenseKey;

                // Create a new license key
                XRLicenseKey key = m_License.AddKey(strNewKey);

                // Show it in list view
                lbKeys.Items.Add(key);

                // Clear input
                FillKey(null);

                // Update Client Count
                UpdateCAL();
            }
            catch (Exception em)
            {
                System.Windows.Forms.MessageBox.Show(m_lf.GetString("InvalidKey.String") + "\r\n" + em.Message, "Invalid Key");
                edKey1.Focus();
            }
        }

        protected bool UninstallKey(XRLicenseKey key)
        {
            // The list and client count change only when the license reports success; the result
            // is returned so the caller can set m_drRet.
            if ( m_License.UninstallKey(key) )
            {
                // Searching for the object seems to crampt 
                // Probably good to compare keys anyway
                try
                {
                    // IndexOf gives -1 when the key is no longer listed, in which case nothing is
                    // removed.
                    int index = lbKeys.Items.IndexOf(key);
                    if (index >= 0)
                        lbKeys.Items.RemoveAt(index);
                }
                catch (Exception ) { }
                UpdateCAL();
                return true;
            }
            return false;
        }

        protected void UpdateCAL()
        {
            // Zero or one client hides the label; with 5 clients the localized "txtCAL" format is
            // filled with 5.
            if (m_License.ClientCount < 2)
            {
                txtCAL.Text = string.Empty;
                return;
            }

            string strMsg = m_lf.GetString("txtCAL");
            txtCAL.Text = String.Format(strMsg, m_License.ClientCount);
        }

        void ValidateKey(string strKey)
        {
            try
            {
                // The key object is built only to test parsing; on success its LicenseKey text
                // replaces the box contents, and on failure the box is left unchanged.
                XRLicenseKey testKey = new XRLicenseKey(m_License.Provider, strKey, DateTime.Today);
                FillKey(testKey);
                testKey = null;
            }
            catch (Exception )
            {
                string strMessage = "Invalid license key.  Please enter a valid key.";
                MessageBox.Show(this, strMessage, "Invalid license Key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected void FillKey(XRLicenseKey testKey)
        {
            // Null or an empty key both clear the text box.
            if (testKey == null || testKey.LicenseKey.Length == 0)
            {
                edKey1.Text = string.Empty;
            }
            else
            {
                edKey1.Text = testKey.LicenseKey;
            }
        }


        #region Event Handlers

        private void AddButtonClickEventHandler(object sender, System.EventArgs e)
        {
            // InstallKey catches its own errors, so m_drRet becomes OK here whether or not a key
            // was added.
            InstallKey();
            m_drRet = DialogResult.OK;

            // Keep focus on the button no matter what
            //  they've done in this dialog -  they might want
            //  to hit enter again to install a second key. 
            pbOK.Focus();
        }


        private void pbUninstall_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With nothing selected the cast yields null and is passed on; only a
                // NullReferenceException from this path is swallowed.
                XRLicenseKey key = (XRLicenseKey)lbKeys.SelectedItem;
                if (UninstallKey(key))
                {
                    m_drRet = DialogResult.OK;
                }
                FillKey(null);
            }
            catch (NullReferenceException) { }
        }


        private void edKey_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void edKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Valid key
            if (!Char.IsLetterOrDigit(e.KeyChar))
                return;

            // Put a hypen in the text box - add 1 to the current key length
            //  to test for output
            TextBox key = (TextBox)sender;
            // KeyPress fires before the character is inserted, so at lengths 8, 17 and 26 the dash
            // goes in first and the character follows it. Four groups of 8 plus 3 dashes make 35,
            // matching MaxLength.
            int len = key.Text.Length;
            switch (len)
            {
                case 8:
                case 17:
                case 26:
                    key.AppendText("-");
                    break;
            }
        }

        /// <summary>
        /// Offers to install a typed key longer than 4 characters, but only when multiple keys are
        /// allowed or none exist yet. An install from this prompt does not change m_drRet.
        /// </summary>
        private void pbOK_Click(object sender, System.EventArgs e)
        {
            // Validate Key Length
            if ( LicenseKey.Length > 4 )// min length
            {
                // This check doesn't keep someone from separately
                //  installing the key
                if (m_bAllowMultiples || 0 == m_License.Keys.Count)
                {
                    try
                    {
                        string strMessage = m_lf.GetString("AddKeyPrompt.String");
                        string strCaption = m_lf.GetString("AddKeyTitle.String"); ;
                        if (MessageBox.Show(this, strMessage, strCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.InstallKey();
                        }
                    }
                    catch (Exception )
                    {
                    }
                    
                }
            }
            // Setting DialogResult closes a modal dialog, returning OK or Cancel from m_drRet.
            this.DialogResult = m_drRet;
        }

        private void LicenseDlg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter behaves like the Close button and Escape cancels; Handled stops the
                // default processing of either key.
                case (char)13:
                    e.Handled = true;
                    pbOK_Click(sender, e);
                    break;
                case (char)27:
                    e.Handled = true;
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
        }


        private void lnkSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the link text with the shell; any failure to start it is ignored.
                System.Diagnostics.Process.Start(lnkSupport.Text);
            }
            catch (Exception )
            {
            }

        }

		#endregion


        private void edKey1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Dropped text goes through ValidateKey rather than straight into the box.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                string key = (string)e.Data.GetData(DataFormats.Text);
                // See if we have a valid key
                ValidateKey(key);
            }
        }

        private void lbKeys_SelectedValueChanged(object sender, System.EventArgs e)
        {

        }

        private void edKey1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only text drags show a copy cursor; other data gets None, which refuses the drop.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

    }
}
