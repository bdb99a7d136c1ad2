namespace SwitchMarsServer
{
    partial class ProcConfig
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
            this.lblProcessName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.lblDetectStyle = new System.Windows.Forms.Label();
            this.txtDetectStyle = new System.Windows.Forms.TextBox();
            this.lblMarsProtol = new System.Windows.Forms.Label();
            this.txtMarsProtol = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProcessName
            // 
            this.lblProcessName.AutoEllipsis = true;
            this.lblProcessName.Location = new System.Drawing.Point(3, 7);
            this.lblProcessName.Name = "lblProcessName";
            this.lblProcessName.Size = new System.Drawing.Size(160, 21);
            this.lblProcessName.TabIndex = 0;
            this.lblProcessName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(166, 7);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(60, 21);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "版本:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(228, 7);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(95, 21);
            this.txtVersion.TabIndex = 2;
            // 
            // lblDetectStyle
            // 
            this.lblDetectStyle.Location = new System.Drawing.Point(326, 7);
            this.lblDetectStyle.Name = "lblDetectStyle";
            this.lblDetectStyle.Size = new System.Drawing.Size(80, 21);
            this.lblDetectStyle.TabIndex = 3;
            this.lblDetectStyle.Text = "检测方式:";
            this.lblDetectStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDetectStyle
            // 
            this.txtDetectStyle.Location = new System.Drawing.Point(408, 7);
            this.txtDetectStyle.Name = "txtDetectStyle";
            this.txtDetectStyle.Size = new System.Drawing.Size(95, 21);
            this.txtDetectStyle.TabIndex = 4;
            // 
            // lblMarsProtol
            // 
            this.lblMarsProtol.Location = new System.Drawing.Point(506, 7);
            this.lblMarsProtol.Name = "lblMarsProtol";
            this.lblMarsProtol.Size = new System.Drawing.Size(85, 21);
            this.lblMarsProtol.TabIndex = 5;
            this.lblMarsProtol.Text = "Mars协议:";
            this.lblMarsProtol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMarsProtol
            // 
            this.txtMarsProtol.Location = new System.Drawing.Point(593, 7);
            this.txtMarsProtol.Name = "txtMarsProtol";
            this.txtMarsProtol.Size = new System.Drawing.Size(95, 21);
            this.txtMarsProtol.TabIndex = 6;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemove.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRemove.Location = new System.Drawing.Point(695, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(60, 28);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "删除";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ProcConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.lblProcessName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.lblDetectStyle);
            this.Controls.Add(this.txtDetectStyle);
            this.Controls.Add(this.lblMarsProtol);
            this.Controls.Add(this.txtMarsProtol);
            this.Controls.Add(this.btnRemove);
            this.Name = "ProcConfig";
            this.Size = new System.Drawing.Size(760, 34);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProcessName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label lblDetectStyle;
        private System.Windows.Forms.TextBox txtDetectStyle;
        private System.Windows.Forms.Label lblMarsProtol;
        private System.Windows.Forms.TextBox txtMarsProtol;
        private System.Windows.Forms.Button btnRemove;
    }
}
