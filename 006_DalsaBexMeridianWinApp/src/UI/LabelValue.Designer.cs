namespace DalsaBex.Meridian.WinApp.UI
{
    partial class LabelValue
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
            this.m_txtLabel = new System.Windows.Forms.Label();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // m_txtLabel
            // 
            this.m_txtLabel.AutoSize = true;
            this.m_txtLabel.Location = new System.Drawing.Point(3, 0);
            this.m_txtLabel.Name = "m_txtLabel";
            this.m_txtLabel.Size = new System.Drawing.Size(35, 13);
            this.m_txtLabel.TabIndex = 0;
            this.m_txtLabel.Text = "label1";
            // 
            // LabelValue
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_txtLabel);
            this.Name = "LabelValue";
            this.Size = new System.Drawing.Size(200, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label m_txtLabel;
        private System.Windows.Forms.ToolTip m_toolTip;
    }
}
