namespace SwitchMarsServer
{
    partial class MainFrm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemParams = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSysConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemProcConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.btnUninstall = new System.Windows.Forms.Button();
            this.btnStopServer = new System.Windows.Forms.Button();
            this.btnStartServer = new System.Windows.Forms.Button();
            this.btnInstall = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslServerState = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemParams});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(732, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItemParams
            // 
            this.ToolStripMenuItemParams.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSysConfig,
            this.ToolStripMenuItemProcConfig});
            this.ToolStripMenuItemParams.Name = "ToolStripMenuItemParams";
            this.ToolStripMenuItemParams.Size = new System.Drawing.Size(68, 21);
            this.ToolStripMenuItemParams.Text = "参数配置";
            // 
            // ToolStripMenuItemSysConfig
            // 
            this.ToolStripMenuItemSysConfig.Name = "ToolStripMenuItemSysConfig";
            this.ToolStripMenuItemSysConfig.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemSysConfig.Text = "系统配置";
            this.ToolStripMenuItemSysConfig.Click += new System.EventHandler(this.ToolStripMenuItemSysConfig_Click);
            // 
            // ToolStripMenuItemProcConfig
            // 
            this.ToolStripMenuItemProcConfig.Name = "ToolStripMenuItemProcConfig";
            this.ToolStripMenuItemProcConfig.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemProcConfig.Text = "进程配置";
            this.ToolStripMenuItemProcConfig.Click += new System.EventHandler(this.ToolStripMenuItemProcConfig_Click);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.btnUninstall);
            this.groupBox.Controls.Add(this.btnStopServer);
            this.groupBox.Controls.Add(this.btnStartServer);
            this.groupBox.Controls.Add(this.btnInstall);
            this.groupBox.Location = new System.Drawing.Point(35, 62);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(654, 100);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "服务配置";
            // 
            // btnUninstall
            // 
            this.btnUninstall.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnUninstall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnUninstall.Location = new System.Drawing.Point(524, 41);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new System.Drawing.Size(75, 33);
            this.btnUninstall.TabIndex = 3;
            this.btnUninstall.Text = "卸载服务";
            this.btnUninstall.UseVisualStyleBackColor = false;
            this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
            // 
            // btnStopServer
            // 
            this.btnStopServer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStopServer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnStopServer.Location = new System.Drawing.Point(362, 41);
            this.btnStopServer.Name = "btnStopServer";
            this.btnStopServer.Size = new System.Drawing.Size(75, 33);
            this.btnStopServer.TabIndex = 2;
            this.btnStopServer.Text = "停止服务";
            this.btnStopServer.UseVisualStyleBackColor = false;
            this.btnStopServer.Click += new System.EventHandler(this.btnStopServer_Click);
            // 
            // btnStartServer
            // 
            this.btnStartServer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStartServer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnStartServer.Location = new System.Drawing.Point(200, 41);
            this.btnStartServer.Name = "btnStartServer";
            this.btnStartServer.Size = new System.Drawing.Size(75, 33);
            this.btnStartServer.TabIndex = 1;
            this.btnStartServer.Text = "启动服务";
            this.btnStartServer.UseVisualStyleBackColor = false;
            this.btnStartServer.Click += new System.EventHandler(this.btnStartServer_Click);
            // 
            // btnInstall
            // 
            this.btnInstall.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnInstall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnInstall.Location = new System.Drawing.Point(38, 41);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(75, 33);
            this.btnInstall.TabIndex = 0;
            this.btnInstall.Text = "安装服务";
            this.btnInstall.UseVisualStyleBackColor = false;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslServerState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 197);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(732, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "服务状态：";
            // 
            // tsslServerState
            // 
            this.tsslServerState.Name = "tsslServerState";
            this.tsslServerState.Size = new System.Drawing.Size(44, 17);
            this.tsslServerState.Text = "未安装";
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(732, 219);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mars服务探测切换服务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServerInstallMgr_FormClosing);
            this.Load += new System.EventHandler(this.ServerInstallMgr_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemParams;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSysConfig;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnUninstall;
        private System.Windows.Forms.Button btnStopServer;
        private System.Windows.Forms.Button btnStartServer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslServerState;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemProcConfig;
    }
}
