namespace DalsaBex.Meridian.WinApp.UI.Options
{
    partial class ViewOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ckRecognized = new System.Windows.Forms.CheckBox();
            this.ckElementHilite = new System.Windows.Forms.CheckBox();
            this.ckUseHilite = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckShowExcluded = new System.Windows.Forms.CheckBox();
            this.ckSyncDM = new System.Windows.Forms.CheckBox();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.colorEditorElementHilite = new ColorEditorDropDown();
            this.colorEditorRecognized = new ColorEditorDropDown();
            this.cbRefPropName = new System.Windows.Forms.ComboBox();
            this.txtRefPropName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ckRecognized
            // 
            this.ckRecognized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckRecognized.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckRecognized.Location = new System.Drawing.Point(15, 26);
            this.ckRecognized.Margin = new System.Windows.Forms.Padding(4);
            this.ckRecognized.Name = "ckRecognized";
            this.ckRecognized.Size = new System.Drawing.Size(204, 30);
            this.ckRecognized.TabIndex = 11;
            this.ckRecognized.Text = "Recognized Text";
            this.ckRecognized.CheckedChanged += new System.EventHandler(this.ckUseHilite_CheckedChanged);
            // 
            // ckElementHilite
            // 
            this.ckElementHilite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckElementHilite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckElementHilite.Location = new System.Drawing.Point(15, 63);
            this.ckElementHilite.Margin = new System.Windows.Forms.Padding(4);
            this.ckElementHilite.Name = "ckElementHilite";
            this.ckElementHilite.Size = new System.Drawing.Size(204, 30);
            this.ckElementHilite.TabIndex = 8;
            this.ckElementHilite.Text = "Element Highlight";
            this.ckElementHilite.Visible = false;
            this.ckElementHilite.CheckedChanged += new System.EventHandler(this.ckUseHilite_CheckedChanged);
            // 
            // ckUseHilite
            // 
            this.ckUseHilite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckUseHilite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckUseHilite.Location = new System.Drawing.Point(407, 26);
            this.ckUseHilite.Margin = new System.Windows.Forms.Padding(4);
            this.ckUseHilite.Name = "ckUseHilite";
            this.ckUseHilite.Size = new System.Drawing.Size(144, 30);
            this.ckUseHilite.TabIndex = 7;
            this.ckUseHilite.Text = "Use Highlighting";
            this.ckUseHilite.Visible = false;
            this.ckUseHilite.CheckedChanged += new System.EventHandler(this.ckUseHilite_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(555, 22);
            this.label1.TabIndex = 30;
            this.label1.Text = "Element Pane";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckShowExcluded
            // 
            this.ckShowExcluded.AutoSize = true;
            this.ckShowExcluded.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckShowExcluded.Location = new System.Drawing.Point(15, 166);
            this.ckShowExcluded.Margin = new System.Windows.Forms.Padding(4);
            this.ckShowExcluded.Name = "ckShowExcluded";
            this.ckShowExcluded.Size = new System.Drawing.Size(125, 17);
            this.ckShowExcluded.TabIndex = 28;
            this.ckShowExcluded.Text = "Show Excluded Items";
            this.ckShowExcluded.UseVisualStyleBackColor = true;
            // 
            // ckSyncDM
            // 
            this.ckSyncDM.AutoSize = true;
            this.ckSyncDM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSyncDM.Location = new System.Drawing.Point(15, 138);
            this.ckSyncDM.Margin = new System.Windows.Forms.Padding(4);
            this.ckSyncDM.Name = "ckSyncDM";
            this.ckSyncDM.Size = new System.Drawing.Size(117, 17);
            this.ckSyncDM.TabIndex = 14;
            this.ckSyncDM.Text = "Synchronize Outline";
            this.toolTips.SetToolTip(this.ckSyncDM, "Synchronize the Document with the Manager");
            this.ckSyncDM.UseVisualStyleBackColor = true;
            this.ckSyncDM.CheckStateChanged += new System.EventHandler(this.ckSyncDM_CheckStateChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(555, 22);
            this.label2.TabIndex = 31;
            this.label2.Text = "Highlight Colors";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorEditorElementHilite
            // 
            this.colorEditorElementHilite.Location = new System.Drawing.Point(227, 65);
            this.colorEditorElementHilite.Margin = new System.Windows.Forms.Padding(5);
            this.colorEditorElementHilite.Name = "colorEditorElementHilite";
            this.colorEditorElementHilite.Size = new System.Drawing.Size(148, 27);
            this.colorEditorElementHilite.TabIndex = 33;
            this.colorEditorElementHilite.Visible = false;
            this.colorEditorElementHilite.ColorChanged += new System.EventHandler(this.colorEditorElementHilite_ColorChanged);
            // 
            // colorEditorRecognized
            // 
            this.colorEditorRecognized.Location = new System.Drawing.Point(227, 28);
            this.colorEditorRecognized.Margin = new System.Windows.Forms.Padding(5);
            this.colorEditorRecognized.Name = "colorEditorRecognized";
            this.colorEditorRecognized.Size = new System.Drawing.Size(148, 27);
            this.colorEditorRecognized.TabIndex = 32;
            this.colorEditorRecognized.ColorChanged += new System.EventHandler(this.colorEditorRecognized_ColorChanged);
            // 
            // cbRefPropName
            // 
            this.cbRefPropName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRefPropName.FormattingEnabled = true;
            this.cbRefPropName.Location = new System.Drawing.Point(19, 244);
            this.cbRefPropName.Margin = new System.Windows.Forms.Padding(4);
            this.cbRefPropName.Name = "cbRefPropName";
            this.cbRefPropName.Size = new System.Drawing.Size(160, 21);
            this.cbRefPropName.TabIndex = 34;
            // 
            // txtRefPropName
            // 
            this.txtRefPropName.AutoSize = true;
            this.txtRefPropName.Location = new System.Drawing.Point(15, 224);
            this.txtRefPropName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtRefPropName.Name = "txtRefPropName";
            this.txtRefPropName.Size = new System.Drawing.Size(202, 13);
            this.txtRefPropName.TabIndex = 35;
            this.txtRefPropName.Text = "Element Property to Show for References";
            // 
            // ViewOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.txtRefPropName);
            this.Controls.Add(this.cbRefPropName);
            this.Controls.Add(this.colorEditorElementHilite);
            this.Controls.Add(this.colorEditorRecognized);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ckShowExcluded);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ckSyncDM);
            this.Controls.Add(this.ckElementHilite);
            this.Controls.Add(this.ckRecognized);
            this.Controls.Add(this.ckUseHilite);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ViewOptions";
            this.Size = new System.Drawing.Size(555, 393);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ckRecognized;
        private System.Windows.Forms.CheckBox ckElementHilite;
        private System.Windows.Forms.CheckBox ckUseHilite;
        private System.Windows.Forms.CheckBox ckSyncDM;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.CheckBox ckShowExcluded;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ColorEditorDropDown colorEditorRecognized;
        private ColorEditorDropDown colorEditorElementHilite;
        private System.Windows.Forms.ComboBox cbRefPropName;
        private System.Windows.Forms.Label txtRefPropName;
    }
}
