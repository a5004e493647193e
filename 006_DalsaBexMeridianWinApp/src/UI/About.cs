using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Resources;

namespace DalsaBex.Meridian.WinApp.UI
{
    public class About : ChildForm
    {
        public enum OSLogo
        {
            None = 0,
            Win2000 = 1,
            WinXP = 2,
            Win2003 = 4,
            WorksOnVista = 8,
            /// <summary>
            /// The switch in About_Load picks an image for WinXP, WorksOnVista and CertForVista
            /// only; None, Win2000 and Win2003 leave the dialog without a logo.
            /// </summary>
            CertForVista = 22
        }

        private string m_strTitle;
        private string m_strCopyright;
        private string m_strVer;
        private string m_strSupportURL;
        private string m_strSupport;
        private PictureBox m_picLogo;
        private Button pbOK;
        private Label txtVersion;
        private PictureBox pictureBox1;
        private Panel panel1;

        private Label lbVersion;
        private Label txtWarning;
        private LinkLabel lnkSupport;
        private Label txtCopyright;
        private Button pbHelp;

        /// <summary>
        /// Holds the ShowHelp subscribers; the event's add and remove accessors also show or hide
        /// pbHelp.
        /// </summary>
        private ShowHelpHandler m_ShowHelp;

        /// <summary>EventHandler to get notified if user pressed help button</summary>
        public delegate void ShowHelpHandler(object sender);
        
        private OSLogo  m_oslogo;
        private ListView lvProdInfo;
        private ColumnHeader colAssem;
        private ColumnHeader colPath;

        private DalsaBex.Licensing.XRLicense m_License;
        private LinkLabel lnkLicense;
        private Label txtAppTitle;
        private PictureBox pictureBox2;
        private ColumnHeader colVer;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// A null argument falls back to this dialog's own assembly, so every later reflection call
        /// has an assembly to read.
        /// </summary>
        public About(Assembly CallingAssembly)
            : base ()
        {
            InitializeComponent();
            if (CallingAssembly == null)    // if no assembly was provided use the About dialog's own assembly
                CallingAssembly = Assembly.GetExecutingAssembly();

            // Title
            string strTitle;
            try
            {
                object[] title = CallingAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), true);
                // The title comes from the first AssemblyTitleAttribute; the catch falls back to
                // the assembly's simple name.
                strTitle = ((AssemblyTitleAttribute)title[0]).Title;
            }
            catch (InvalidCastException ex)
            {
                strTitle = CallingAssembly.GetName().Name.ToString();
            }
            // Setting Title also sets the form caption, which becomes the resource prefix followed
            // by the title.
            this.Title = DalsaBex.Meridian.WinApp.UI.Resources.AboutDlg.Name + strTitle;

            // Copyright
            m_strCopyright = DalsaBex.Meridian.WinApp.UI.Resources.AboutDlg.txtCopyright;
            Attribute[] copyrightAttr = Attribute.GetCustomAttributes(CallingAssembly);
            foreach (Attribute attr in copyrightAttr)
            {
                if (attr is AssemblyCopyrightAttribute)
                {
                    AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)attr;
                    m_strCopyright = copyrightAttribute.Copyright.ToString();
                    break;
                }
            }
            // show controls
            txtAppTitle.Text = strTitle;
            txtCopyright.Text = m_strCopyright;

            // Version
            m_strVer = CallingAssembly.GetName().Version.ToString();
            txtVersion.Text = m_strVer;
            
            // Support Link
            this.SupportURL = "http://dalsabex.com/support.htm";

            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            // Set Application's Icon if provided
            try
            {
                // Any failure from the base icon setup is ignored so the dialog still opens with
                // its designer icon.
                base.SetIcon();
            }
            catch
            {
                ;
            }

            // display assemblies involved
            this.InitProdInfo(CallingAssembly);
        } // end method

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.pbOK = new System.Windows.Forms.Button();
            this.lbVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.Label();
            this.txtCopyright = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtAppTitle = new System.Windows.Forms.Label();
            this.lnkLicense = new System.Windows.Forms.LinkLabel();
            this.txtWarning = new System.Windows.Forms.Label();
            this.lnkSupport = new System.Windows.Forms.LinkLabel();
            this.pbHelp = new System.Windows.Forms.Button();
            this.lvProdInfo = new System.Windows.Forms.ListView();
            this.colAssem = new System.Windows.Forms.ColumnHeader();
            this.colVer = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOK.Location = new System.Drawing.Point(360, 273);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 0;
            this.pbOK.Text = DalsaBex.Meridian.WinApp.UI.Resources.AboutDlg.pbOK;
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbVersion.Location = new System.Drawing.Point(10, 116);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(45, 13);
            this.lbVersion.TabIndex = 1;
            this.lbVersion.Text = "Version:";
            // 
            // txtVersion
            // 
            this.txtVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtVersion.Location = new System.Drawing.Point(90, 116);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(128, 23);
            this.txtVersion.TabIndex = 2;
            this.txtVersion.Text = "Version";
            // 
            // txtCopyright
            // 
            this.txtCopyright.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCopyright.Location = new System.Drawing.Point(10, 78);
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.Size = new System.Drawing.Size(354, 38);
            this.txtCopyright.TabIndex = 3;
            this.txtCopyright.Text = "Copyright";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(341, 237);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtAppTitle);
            this.panel1.Controls.Add(this.lnkLicense);
            this.panel1.Controls.Add(this.lbVersion);
            this.panel1.Controls.Add(this.txtVersion);
            this.panel1.Controls.Add(this.txtCopyright);
            this.panel1.Controls.Add(this.txtWarning);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 267);
            this.panel1.TabIndex = 5;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = DalsaBex.Meridian.WinApp.Properties.Resources.Meridien_48;
            this.pictureBox2.Location = new System.Drawing.Point(13, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // txtAppTitle
            // 
            this.txtAppTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAppTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.txtAppTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAppTitle.Location = new System.Drawing.Point(67, 13);
            this.txtAppTitle.Name = "txtAppTitle";
            this.txtAppTitle.Size = new System.Drawing.Size(271, 23);
            this.txtAppTitle.TabIndex = 8;
            this.txtAppTitle.Text = "App Title";
            // 
            // lnkLicense
            // 
            this.lnkLicense.AutoSize = true;
            this.lnkLicense.Location = new System.Drawing.Point(272, 116);
            this.lnkLicense.Name = "lnkLicense";
            this.lnkLicense.Size = new System.Drawing.Size(118, 13);
            this.lnkLicense.TabIndex = 7;
            this.lnkLicense.TabStop = true;
            this.lnkLicense.Text = "View Product Licensing";
            this.lnkLicense.Visible = false;
            this.lnkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLicense_LinkClicked);
            // 
            // txtWarning
            // 
            this.txtWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtWarning.Location = new System.Drawing.Point(0, 181);
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.Size = new System.Drawing.Size(448, 86);
            this.txtWarning.TabIndex = 6;
            this.txtWarning.Text = resources.GetString("txtWarning.Text");
            // 
            // lnkSupport
            // 
            this.lnkSupport.AutoSize = true;
            this.lnkSupport.Location = new System.Drawing.Point(16, 272);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new System.Drawing.Size(159, 13);
            this.lnkSupport.TabIndex = 7;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "Visit DalsaBex online support.";
            this.lnkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // pbHelp
            // 
            this.pbHelp.Location = new System.Drawing.Point(280, 273);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(75, 23);
            this.pbHelp.TabIndex = 8;
            this.pbHelp.Text = DalsaBex.Meridian.WinApp.UI.Resources.AboutDlg.pbHelp;
            this.pbHelp.Visible = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // lvProdInfo
            // 
            this.lvProdInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvProdInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAssem,
            this.colVer,
            this.colPath});
            this.lvProdInfo.FullRowSelect = true;
            this.lvProdInfo.Location = new System.Drawing.Point(16, 312);
            this.lvProdInfo.MultiSelect = false;
            this.lvProdInfo.Name = "lvProdInfo";
            this.lvProdInfo.Size = new System.Drawing.Size(416, 97);
            this.lvProdInfo.TabIndex = 12;
            this.lvProdInfo.UseCompatibleStateImageBehavior = false;
            this.lvProdInfo.View = System.Windows.Forms.View.Details;
            // 
            // colAssem
            // 
            this.colAssem.Text = "Assembly";
            this.colAssem.Width = 311;
            // 
            // colVer
            // 
            this.colVer.Text = "Version";
            this.colVer.Width = 100;
            // 
            // colPath
            // 
            this.colPath.Text = "Location";
            this.colPath.Width = 255;
            // 
            // About
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(448, 301);
            this.Controls.Add(this.lvProdInfo);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.lnkSupport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = typeof(DalsaBex.Meridian.WinApp.UI.Resources.AboutDlg).Name;
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Properties

        /// <summary> Dialog title</summary>
        public string Title {
            get {return m_strTitle; }
            set {
                m_strTitle = value;
                // The caption is kept in step with the stored title.
                this.Text = m_strTitle;
            }
        }

        /// <summary> Copyright</summary>
        public string Copyright {
            get {return m_strCopyright; }
        }
        
        public string Version {
            get {return m_strVer; }
        }

        /// <summary> Support URL</summary>
        public string SupportURL {
            get {return m_strSupportURL; }
            set {
                // Only stored here; lnkSupport_LinkClicked passes it to Process.Start when the
                // link is clicked.
                m_strSupportURL = value;
            }
        }

        /// <summary> Support Text</summary>
        public string SupportText {
            get { return m_strSupport; }
            // Setting the text also updates the support link label immediately.
            set { m_strSupport = value; lnkSupport.Text = m_strSupport; }
        }

        public event ShowHelpHandler ShowHelp {
            add {
                m_ShowHelp += value;
                // Subscribing any handler makes the help button appear.
                pbHelp.Visible  = true; // if someone is handling help then the user should have a button
            }
            remove {
                m_ShowHelp -= value; 
                // Removing any handler hides the button, whether or not others remain subscribed.
                pbHelp.Visible = false; // no one is handling help make sure there is no button
            }
        }

        /// <summary>define OS optimziation logo</summary>
        public OSLogo OSDesignedFor {
            get { return m_oslogo; }
            // Read only in About_Load, so it must be set before the form is shown to have any
            // effect.
            set { m_oslogo = value;}
        }  

        public DalsaBex.Licensing.XRLicense License {
            get { return m_License; }
            // lnkLicense_LinkClicked uses this; while it is null, clicking the license link does
            // nothing.
            set { m_License = value;}
        }
#endregion

        #region EventHandler

        private void lnkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Errors from starting the URL are caught and dropped, so a failed launch leaves
                // the dialog as it was.
                Process LinkProc = System.Diagnostics.Process.Start(m_strSupportURL);
            }
            catch (Exception ex)	// catch any Exception
            {
                string strMsg = ex.Message;
            }
        }

    private void pbHelp_Click(object sender, EventArgs e)
    {
        if(m_ShowHelp != null)
        {
            // The dialog closes before the handlers run, so the help appears after the About box
            // is gone; with no subscribers the click does nothing.
            this.Close();
            m_ShowHelp(this);
        }
    }

    private void pbOK_Click(object sender, System.EventArgs e)
    {
        // A Ctrl+click toggles the height instead of closing. If the height equals
        // MinimumSize.Height, it grows to 456, which uncovers lvProdInfo at y 312 below the
        // 301-pixel client area. Otherwise it shrinks back to the minimum.
        if ((ModifierKeys & Keys.Control) == Keys.Control)
        {
            Size = new Size(MinimumSize.Width, 
                            Size.Height == this.MinimumSize.Height ? 456 : this.MinimumSize.Height);
        }
        else
            this.Close();
    }

        private void About_Load(object sender, System.EventArgs e)
        {
            // The size at load becomes the minimum, giving the Ctrl+OK toggle its collapsed
            // height.
            this.MinimumSize = this.Size;

            Image m_image = null;
            switch (m_oslogo)
            {
            case OSLogo.WinXP:
                m_image = Properties.Resources.DwXP_Image;
                break;
            case OSLogo.WorksOnVista:
                m_image = Properties.Resources.WorksVistaLogo;
                break;
            case OSLogo.CertForVista:
                m_image = Properties.Resources.Cert_Win_Vista_rgb_SM;
                break;
            }
            // Any logo value without a case in the switch leaves m_image null, and no picture box
            // is created.
            if (m_image == null)
                return;
            // create more sophisticated Picture Box
            m_picLogo = new PictureBox();
            panel1.Controls.Add(m_picLogo);
            m_picLogo.Image = m_image;
            m_picLogo.ImeMode = ImeMode.NoControl;
            // The logo sits 8 pixels from the top, right-aligned against the form width. For
            // example, a 456-wide form and a 100-wide image give x = 348.
            m_picLogo.Location = new System.Drawing.Point(this.Width - m_image.Width - 8,8);
            m_picLogo.Size = m_image.Size;
            m_picLogo.Name = "MSLogo";
            m_picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            // The picture box is added to the panel but kept hidden.
            m_picLogo.Visible = false;  // remove misleading executed under xyz statement
        }

    #endregion

    #region methods to display product information
        protected void InitProdInfo(Assembly CallingAssembly)
        {
            AssemblyName[] assemblyName;
            // Only the calling assembly's direct references are listed, not what those references
            // depend on.
            assemblyName = CallingAssembly.GetReferencedAssemblies();

            foreach (AssemblyName assemb in assemblyName)
            {
                // A reference that cannot be loaded or has no file location is left out of the list.
                string[] mvals = new string[3]; // list entries
                try
                {
                    // Assembly.Load may load the referenced assembly into the current process just
                    // to read its location.
                    Assembly asm = Assembly.Load(assemb);
                    mvals[0] = assemb.Name;
                    // The shown version is the file version of the loaded file, which can differ
                    // from the version in the reference.
                    mvals[1] = GetFileVersion(asm.Location);
                    mvals[2] = System.IO.Path.GetDirectoryName(asm.Location);
                }
                catch (Exception)
                {
                    continue;
                }
                ListViewItem lvListItem = new ListViewItem(mvals);

                lvProdInfo.Items.Add(lvListItem);
            }
            // only if there is an object which can be licensed
            InitLicensing(CallingAssembly);
        }

        protected string GetFileVersion(string strFile)
        {
            FileVersionInfo fileVersion =
                    FileVersionInfo.GetVersionInfo(strFile);
                // FileVersion is null when the file has no version resource, leaving the Version
                // cell empty.
                return fileVersion.FileVersion;
        }
#endregion

        #region methods to display license information
        /// <summary> if the assembly holds a type that requires a license, we allow the 
        /// user to see the license information
        /// </summary>
        /// <param name="CallingAssembly"></param>
        protected void InitLicensing(Assembly CallingAssembly)
        {
            try
            {
                // The method is protected and may be called with null from elsewhere, so it
                // repeats the constructor's fallback.
                if (CallingAssembly == null)    // if no assembly was provided
                    CallingAssembly = Assembly.GetExecutingAssembly();
                Attribute attrib;
                // GetTypes throws if some types fail to load; the catch below then leaves the link
                // hidden.
                Type[] Classes = CallingAssembly.GetTypes();
                foreach (Type myClass in Classes)
                {
                    // With inherit set to false, only attributes declared directly on each type
                    // count; the first match shows the link and ends the scan.
                    attrib = Attribute.GetCustomAttribute(myClass,typeof(LicenseProviderAttribute),false);
                    if (attrib != null)
                    { // if we have one item that requires a license the show the link
                        lnkLicense.Visible = true;
                        break;  // that's it {type}
                    }
                }
            }
            catch(Exception e)
            {
            }
        }

        private void lnkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link can be visible while no license object has been set; in that case the click
            // is ignored.
            if (m_License == null)
                return;
            try
            {
                DalsaBex.Licensing.LicenseDlg dlg = new DalsaBex.Licensing.LicenseDlg(m_License);
                // The license dialog is modal and owned by this form, and any exception from
                // creating or showing it is swallowed.
                dlg.ShowDialog(this);
            }
            catch(System.ArgumentNullException arex)
            {
                ;
            }
            catch (System.Reflection.TargetInvocationException tex)
            {
                ;
            }
            catch (Exception ex)
            {
                ;
            }
        }
        #endregion
    }
} // end Namespace
