namespace DalsaBex.Meridian.WinApp.UI.Options
{
    partial class AttributesOptions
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttributesOptions));
            this.dgvAttributes = new System.Windows.Forms.DataGridView();
            this.txtElements = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtChoices = new System.Windows.Forms.Label();
            this.dgvChoices = new System.Windows.Forms.DataGridView();
            this.choicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.elementAttributeCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsActions = new System.Windows.Forms.ToolStrip();
            this.tpbUp = new System.Windows.Forms.ToolStripButton();
            this.tpbDown = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementAttributeCollectionBindingSource)).BeginInit();
            this.tsActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAttributes
            // 
            this.dgvAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAttributes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvAttributes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttributes.Location = new System.Drawing.Point(0, 21);
            this.dgvAttributes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvAttributes.Name = "dgvAttributes";
            this.dgvAttributes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvAttributes.RowHeadersWidth = 20;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            rowsCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.dgvAttributes.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvAttributes.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.dgvAttributes.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.dgvAttributes.RowTemplate.Height = 24;
            this.dgvAttributes.Size = new System.Drawing.Size(519, 287);
            this.dgvAttributes.TabIndex = 5;
            this.dgvAttributes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttributes_CellEndEdit);
            this.dgvAttributes.CurrentCellChanged += new System.EventHandler(this.dgvAttributes_CurrentCellChanged);
            this.dgvAttributes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAttributes_DataError);
            this.dgvAttributes.SizeChanged += new System.EventHandler(this.dgvAttributes_SizeChanged);
            this.dgvAttributes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAttributes_KeyDown);
            // 
            // txtElements
            // 
            this.txtElements.AutoSize = true;
            this.txtElements.Location = new System.Drawing.Point(0, 0);
            this.txtElements.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtElements.Name = "txtElements";
            this.txtElements.Size = new System.Drawing.Size(191, 17);
            this.txtElements.TabIndex = 4;
            this.txtElements.Text = "Document Element Attributes";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // txtChoices
            // 
            this.txtChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtChoices.AutoSize = true;
            this.txtChoices.Location = new System.Drawing.Point(39, 311);
            this.txtChoices.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtChoices.Name = "txtChoices";
            this.txtChoices.Size = new System.Drawing.Size(58, 17);
            this.txtChoices.TabIndex = 6;
            this.txtChoices.Text = "Choices";
            // 
            // dgvChoices
            // 
            this.dgvChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvChoices.AutoGenerateColumns = false;
            this.dgvChoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChoices.DataSource = this.choicesBindingSource;
            this.dgvChoices.Location = new System.Drawing.Point(107, 311);
            this.dgvChoices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvChoices.Name = "dgvChoices";
            this.dgvChoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChoices.Size = new System.Drawing.Size(412, 78);
            this.dgvChoices.TabIndex = 7;
            this.dgvChoices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvChoices_KeyDown);
            // 
            // choicesBindingSource
            // 
            this.choicesBindingSource.DataMember = "Choices";
            // 
            // elementAttributeCollectionBindingSource
            // 
            this.elementAttributeCollectionBindingSource.Sort = "";
            // 
            // tsActions
            // 
            this.tsActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsActions.Dock = System.Windows.Forms.DockStyle.None;
            this.tsActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tpbUp,
            this.tpbDown});
            this.tsActions.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsActions.Location = new System.Drawing.Point(531, 21);
            this.tsActions.Name = "tsActions";
            this.tsActions.Size = new System.Drawing.Size(24, 48);
            this.tsActions.TabIndex = 8;
            this.tsActions.Text = "toolStrip";
            // 
            // tpbUp
            // 
            this.tpbUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbUp.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.MoveUp;
            this.tpbUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tpbUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbUp.Name = "tpbUp";
            this.tpbUp.Size = new System.Drawing.Size(22, 20);
            this.tpbUp.Text = "Add";
            this.tpbUp.ToolTipText = "Move Selected Type Up";
            this.tpbUp.Click += new System.EventHandler(this.tpbUp_Click);
            // 
            // tpbDown
            // 
            this.tpbDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbDown.Image = ((System.Drawing.Image)(resources.GetObject("tpbDown.Image")));
            this.tpbDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbDown.Name = "tpbDown";
            this.tpbDown.Size = new System.Drawing.Size(22, 20);
            this.tpbDown.Text = "Delete";
            this.tpbDown.ToolTipText = "Move Selected Type Down";
            this.tpbDown.Click += new System.EventHandler(this.tpbDown_Click);
            // 
            // AttributesOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tsActions);
            this.Controls.Add(this.dgvChoices);
            this.Controls.Add(this.txtChoices);
            this.Controls.Add(this.dgvAttributes);
            this.Controls.Add(this.txtElements);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "AttributesOptions";
            this.Size = new System.Drawing.Size(555, 393);
            this.Enter += new System.EventHandler(this.AttributesOptions_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementAttributeCollectionBindingSource)).EndInit();
            this.tsActions.ResumeLayout(false);
            this.tsActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAttributes;
        private System.Windows.Forms.Label txtElements;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridView dgvChoices;
        private System.Windows.Forms.Label txtChoices;
        private System.Windows.Forms.BindingSource choicesBindingSource;
        private System.Windows.Forms.BindingSource elementAttributeCollectionBindingSource;
        private System.Windows.Forms.ToolStrip tsActions;
        private System.Windows.Forms.ToolStripButton tpbUp;
        private System.Windows.Forms.ToolStripButton tpbDown;
    }
}
