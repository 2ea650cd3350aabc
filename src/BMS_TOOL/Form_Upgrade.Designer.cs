namespace BMS_TOOL
{
    public partial class Form_Upgrade
    {
        private void InitializeComponent()
        {
            this.groupBox_Upgrade = new System.Windows.Forms.GroupBox();
            this.label_UpgradeFile = new System.Windows.Forms.Label();
            this.textBox_UpgradeFile = new System.Windows.Forms.TextBox();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.button_UpgradeBms = new System.Windows.Forms.Button();
            this.button_UpgradeDtu = new System.Windows.Forms.Button();
            this.progressBar_Upgrade = new System.Windows.Forms.ProgressBar();
            this.label_UpgradeStatus = new System.Windows.Forms.Label();
            this.groupBox_Upgrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Upgrade
            // 
            this.groupBox_Upgrade.Controls.Add(this.label_UpgradeFile);
            this.groupBox_Upgrade.Controls.Add(this.textBox_UpgradeFile);
            this.groupBox_Upgrade.Controls.Add(this.button_OpenFile);
            this.groupBox_Upgrade.Controls.Add(this.button_UpgradeBms);
            this.groupBox_Upgrade.Controls.Add(this.button_UpgradeDtu);
            this.groupBox_Upgrade.Controls.Add(this.progressBar_Upgrade);
            this.groupBox_Upgrade.Controls.Add(this.label_UpgradeStatus);
            this.groupBox_Upgrade.Location = new System.Drawing.Point(20, 20);
            this.groupBox_Upgrade.Name = "groupBox_Upgrade";
            this.groupBox_Upgrade.Size = new System.Drawing.Size(760, 200);
            this.groupBox_Upgrade.TabIndex = 0;
            this.groupBox_Upgrade.TabStop = false;
            this.groupBox_Upgrade.Text = "固件升级";
            // 
            // label_UpgradeFile
            // 
            this.label_UpgradeFile.AutoSize = true;
            this.label_UpgradeFile.Location = new System.Drawing.Point(20, 35);
            this.label_UpgradeFile.Name = "label_UpgradeFile";
            this.label_UpgradeFile.Size = new System.Drawing.Size(68, 17);
            this.label_UpgradeFile.TabIndex = 0;
            this.label_UpgradeFile.Text = "升级文件：";
            // 
            // textBox_UpgradeFile
            // 
            this.textBox_UpgradeFile.Location = new System.Drawing.Point(100, 32);
            this.textBox_UpgradeFile.Name = "textBox_UpgradeFile";
            this.textBox_UpgradeFile.ReadOnly = true;
            this.textBox_UpgradeFile.Size = new System.Drawing.Size(520, 23);
            this.textBox_UpgradeFile.TabIndex = 1;
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Location = new System.Drawing.Point(640, 29);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(100, 30);
            this.button_OpenFile.TabIndex = 2;
            this.button_OpenFile.Text = "选择文件";
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // button_UpgradeBms
            // 
            this.button_UpgradeBms.Location = new System.Drawing.Point(100, 75);
            this.button_UpgradeBms.Name = "button_UpgradeBms";
            this.button_UpgradeBms.Size = new System.Drawing.Size(120, 30);
            this.button_UpgradeBms.TabIndex = 3;
            this.button_UpgradeBms.Text = "升级BMS";
            this.button_UpgradeBms.UseVisualStyleBackColor = true;
            this.button_UpgradeBms.Click += new System.EventHandler(this.button_Upgrade_Click);
            // 
            // button_UpgradeDtu
            // 
            this.button_UpgradeDtu.Location = new System.Drawing.Point(240, 75);
            this.button_UpgradeDtu.Name = "button_UpgradeDtu";
            this.button_UpgradeDtu.Size = new System.Drawing.Size(120, 30);
            this.button_UpgradeDtu.TabIndex = 4;
            this.button_UpgradeDtu.Text = "升级DTU";
            this.button_UpgradeDtu.UseVisualStyleBackColor = true;
            this.button_UpgradeDtu.Click += new System.EventHandler(this.button_Upgrade_Click);
            // 
            // progressBar_Upgrade
            // 
            this.progressBar_Upgrade.Location = new System.Drawing.Point(100, 125);
            this.progressBar_Upgrade.Name = "progressBar_Upgrade";
            this.progressBar_Upgrade.Size = new System.Drawing.Size(640, 23);
            this.progressBar_Upgrade.TabIndex = 5;
            // 
            // label_UpgradeStatus
            // 
            this.label_UpgradeStatus.AutoSize = true;
            this.label_UpgradeStatus.Location = new System.Drawing.Point(100, 160);
            this.label_UpgradeStatus.Name = "label_UpgradeStatus";
            this.label_UpgradeStatus.Size = new System.Drawing.Size(0, 17);
            this.label_UpgradeStatus.TabIndex = 6;
            // 
            // Form_Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1061, 636);
            this.Controls.Add(this.groupBox_Upgrade);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Upgrade";
            this.Text = "Form_Upgrade";
            this.groupBox_Upgrade.ResumeLayout(false);
            this.groupBox_Upgrade.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_Upgrade;
        private System.Windows.Forms.Label label_UpgradeFile;
        public System.Windows.Forms.TextBox textBox_UpgradeFile;
        public System.Windows.Forms.Button button_OpenFile;
        public System.Windows.Forms.Button button_UpgradeBms;
        public System.Windows.Forms.Button button_UpgradeDtu;
        public System.Windows.Forms.ProgressBar progressBar_Upgrade;
        public System.Windows.Forms.Label label_UpgradeStatus;
    }
}
