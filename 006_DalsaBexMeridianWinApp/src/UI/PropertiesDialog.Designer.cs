namespace DalsaBex.Meridian.WinApp.UI
{
    partial class PropertiesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("General");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Element Types");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Attributes");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesDialog));
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.txtAutNum = new System.Windows.Forms.Label();
            this.autoNumberDefCtl = new DalsaBex.Meridian.WinApp.UI.Options.AutoNumberDefControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ckElementHilite = new System.Windows.Forms.CheckBox();
            this.edProjectTitle = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.Label();
            this.pnlElementTypes = new System.Windows.Forms.Panel();
            this.elementOptions = new DalsaBex.Meridian.WinApp.UI.Options.ElementOptions();
            this.pnlAttributes = new System.Windows.Forms.Panel();
            this.attributesOptions = new DalsaBex.Meridian.WinApp.UI.Options.AttributesOptions();
            this.gbSeperator = new System.Windows.Forms.GroupBox();
            this.lvOptions = new System.Windows.Forms.ListView();
            this.pbHelp = new System.Windows.Forms.Button();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbApply = new System.Windows.Forms.Button();
            this.pbCancel = new System.Windows.Forms.Button();
            this.pnlGeneral.SuspendLayout();
            this.pnlElementTypes.SuspendLayout();
            this.pnlAttributes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneral.Controls.Add(this.txtAutNum);
            this.pnlGeneral.Controls.Add(this.autoNumberDefCtl);
            this.pnlGeneral.Controls.Add(this.label1);
            this.pnlGeneral.Controls.Add(this.label2);
            this.pnlGeneral.Controls.Add(this.ckElementHilite);
            this.pnlGeneral.Controls.Add(this.edProjectTitle);
            this.pnlGeneral.Controls.Add(this.txtTitle);
            this.pnlGeneral.Location = new System.Drawing.Point(145, 12);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(511, 348);
            this.pnlGeneral.TabIndex = 24;
            this.pnlGeneral.Visible = false;
            // 
            // txtAutNum
            // 
            this.txtAutNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutNum.BackColor = System.Drawing.Color.Gray;
            this.txtAutNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtAutNum.Location = new System.Drawing.Point(0, 120);
            this.txtAutNum.Name = "txtAutNum";
            this.txtAutNum.Size = new System.Drawing.Size(496, 18);
            this.txtAutNum.TabIndex = 50;
            this.txtAutNum.Text = "Auto Numbering";
            this.txtAutNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoNumberDefCtl
            // 
            this.autoNumberDefCtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.autoNumberDefCtl.Location = new System.Drawing.Point(0, 141);
            this.autoNumberDefCtl.Name = "autoNumberDefCtl";
            this.autoNumberDefCtl.Size = new System.Drawing.Size(496, 204);
            this.autoNumberDefCtl.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(488, 18);
            this.label1.TabIndex = 33;
            this.label1.Text = "Display Properties";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(488, 18);
            this.label2.TabIndex = 32;
            this.label2.Text = "General Properties";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckElementHilite
            // 
            this.ckElementHilite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckElementHilite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckElementHilite.Location = new System.Drawing.Point(15, 83);
            this.ckElementHilite.Name = "ckElementHilite";
            this.ckElementHilite.Size = new System.Drawing.Size(153, 24);
            this.ckElementHilite.TabIndex = 9;
            this.ckElementHilite.Text = "Element Highlight";
            // 
            // edProjectTitle
            // 
            this.edProjectTitle.Location = new System.Drawing.Point(134, 27);
            this.edProjectTitle.Name = "edProjectTitle";
            this.edProjectTitle.Size = new System.Drawing.Size(259, 20);
            this.edProjectTitle.TabIndex = 1;
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSize = true;
            this.txtTitle.Location = new System.Drawing.Point(12, 30);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(63, 13);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.Text = "Project Title";
            // 
            // pnlElementTypes
            // 
            this.pnlElementTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlElementTypes.Controls.Add(this.elementOptions);
            this.pnlElementTypes.Location = new System.Drawing.Point(145, 12);
            this.pnlElementTypes.Name = "pnlElementTypes";
            this.pnlElementTypes.Size = new System.Drawing.Size(511, 348);
            this.pnlElementTypes.TabIndex = 25;
            this.pnlElementTypes.Visible = false;
            // 
            // elementOptions
            // 
            this.elementOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementOptions.Location = new System.Drawing.Point(0, 0);
            this.elementOptions.Name = "elementOptions";
            this.elementOptions.Project = null;
            this.elementOptions.Size = new System.Drawing.Size(511, 348);
            this.elementOptions.TabIndex = 0;
            // 
            // pnlAttributes
            // 
            this.pnlAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAttributes.Controls.Add(this.attributesOptions);
            this.pnlAttributes.Location = new System.Drawing.Point(145, 12);
            this.pnlAttributes.Name = "pnlAttributes";
            this.pnlAttributes.Size = new System.Drawing.Size(511, 348);
            this.pnlAttributes.TabIndex = 26;
            this.pnlAttributes.Visible = false;
            // 
            // attributesOptions
            // 
            this.attributesOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attributesOptions.ElementAttributes = null;
            this.attributesOptions.Location = new System.Drawing.Point(0, 0);
            this.attributesOptions.Name = "attributesOptions";
            this.attributesOptions.Size = new System.Drawing.Size(511, 348);
            this.attributesOptions.TabIndex = 0;
            // 
            // gbSeperator
            // 
            this.gbSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSeperator.Location = new System.Drawing.Point(144, 353);
            this.gbSeperator.Name = "gbSeperator";
            this.gbSeperator.Size = new System.Drawing.Size(512, 8);
            this.gbSeperator.TabIndex = 23;
            this.gbSeperator.TabStop = false;
            // 
            // lvOptions
            // 
            this.lvOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lvOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvOptions.HideSelection = false;
            listViewItem1.Tag = this.pnlGeneral;
            listViewItem1.ToolTipText = "General Options";
            listViewItem2.Tag = this.pnlElementTypes;
            listViewItem2.ToolTipText = "Element Type Definitions";
            listViewItem3.Tag = this.pnlAttributes;
            listViewItem3.ToolTipText = "Element Attribute Definitions";
            this.lvOptions.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvOptions.Location = new System.Drawing.Point(9, 12);
            this.lvOptions.MultiSelect = false;
            this.lvOptions.Name = "lvOptions";
            this.lvOptions.Size = new System.Drawing.Size(128, 348);
            this.lvOptions.TabIndex = 22;
            this.lvOptions.UseCompatibleStateImageBehavior = false;
            this.lvOptions.View = System.Windows.Forms.View.List;
            this.lvOptions.SelectedIndexChanged += new System.EventHandler(this.lvOptions_SelectedIndexChanged);
            // 
            // pbHelp
            // 
            this.pbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbHelp.Location = new System.Drawing.Point(5, 366);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(75, 23);
            this.pbHelp.TabIndex = 21;
            this.pbHelp.Text = "&Help";
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOK.Location = new System.Drawing.Point(572, 366);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 18;
            this.pbOK.Text = "&OK";
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // pbApply
            // 
            this.pbApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbApply.Location = new System.Drawing.Point(492, 366);
            this.pbApply.Name = "pbApply";
            this.pbApply.Size = new System.Drawing.Size(75, 23);
            this.pbApply.TabIndex = 19;
            this.pbApply.Text = "&Apply";
            this.pbApply.Click += new System.EventHandler(this.pbApply_Click);
            // 
            // pbCancel
            // 
            this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbCancel.Location = new System.Drawing.Point(412, 366);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(75, 23);
            this.pbCancel.TabIndex = 20;
            this.pbCancel.Text = "&Cancel";
            // 
            // PropertiesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 402);
            this.Controls.Add(this.pnlAttributes);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.pnlElementTypes);
            this.Controls.Add(this.gbSeperator);
            this.Controls.Add(this.lvOptions);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbApply);
            this.Controls.Add(this.pbCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(575, 400);
            this.Name = "PropertiesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project Properties";
            this.Load += new System.EventHandler(this.PropsDlg_Load);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.pnlElementTypes.ResumeLayout(false);
            this.pnlAttributes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSeperator;
        private System.Windows.Forms.ListView lvOptions;
        private System.Windows.Forms.Button pbHelp;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbApply;
        private System.Windows.Forms.Button pbCancel;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.Panel pnlElementTypes;
        private System.Windows.Forms.Panel pnlAttributes;
        private DalsaBex.Meridian.WinApp.UI.Options.AttributesOptions attributesOptions;
        private DalsaBex.Meridian.WinApp.UI.Options.ElementOptions elementOptions;
        private System.Windows.Forms.TextBox edProjectTitle;
        private System.Windows.Forms.Label txtTitle;
        private System.Windows.Forms.CheckBox ckElementHilite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label txtAutNum;
        private DalsaBex.Meridian.WinApp.UI.Options.AutoNumberDefControl autoNumberDefCtl;
    }
}
