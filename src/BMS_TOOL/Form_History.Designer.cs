namespace BMS_TOOL
{
    public partial class Form_History
    {
        private void InitializeComponent()
        {
            this.label_history_type = new System.Windows.Forms.Label();
            this.comboBox_history_type = new System.Windows.Forms.ComboBox();
            this.button_history_read = new System.Windows.Forms.Button();
            this.button_history_pause = new System.Windows.Forms.Button();
            this.button_history_clear = new System.Windows.Forms.Button();
            this.button_history_export = new System.Windows.Forms.Button();
            this.label_history_state = new System.Windows.Forms.Label();
            this.dataGridView_history = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_history)).BeginInit();
            this.SuspendLayout();
            // 
            // label_history_type
            // 
            this.label_history_type.AutoSize = true;
            this.label_history_type.Location = new System.Drawing.Point(12, 15);
            this.label_history_type.Name = "label_history_type";
            this.label_history_type.Size = new System.Drawing.Size(56, 17);
            this.label_history_type.TabIndex = 0;
            this.label_history_type.Text = "记录类型";
            // 
            // comboBox_history_type
            // 
            this.comboBox_history_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_history_type.FormattingEnabled = true;
            this.comboBox_history_type.Items.AddRange(new object[] {
            "运行履历",
            "告警履历"});
            this.comboBox_history_type.Location = new System.Drawing.Point(74, 11);
            this.comboBox_history_type.Name = "comboBox_history_type";
            this.comboBox_history_type.Size = new System.Drawing.Size(110, 25);
            this.comboBox_history_type.TabIndex = 1;
            // 
            // button_history_read
            // 
            this.button_history_read.Location = new System.Drawing.Point(200, 9);
            this.button_history_read.Name = "button_history_read";
            this.button_history_read.Size = new System.Drawing.Size(80, 28);
            this.button_history_read.TabIndex = 2;
            this.button_history_read.Text = "读取";
            this.button_history_read.UseVisualStyleBackColor = true;
            this.button_history_read.Click += new System.EventHandler(this.button_history_read_Click);
            // 
            // button_history_pause
            // 
            this.button_history_pause.Location = new System.Drawing.Point(290, 9);
            this.button_history_pause.Name = "button_history_pause";
            this.button_history_pause.Size = new System.Drawing.Size(80, 28);
            this.button_history_pause.TabIndex = 3;
            this.button_history_pause.Text = "暂停";
            this.button_history_pause.UseVisualStyleBackColor = true;
            this.button_history_pause.Click += new System.EventHandler(this.button_history_pause_Click);
            // 
            // button_history_clear
            // 
            this.button_history_clear.Location = new System.Drawing.Point(380, 9);
            this.button_history_clear.Name = "button_history_clear";
            this.button_history_clear.Size = new System.Drawing.Size(80, 28);
            this.button_history_clear.TabIndex = 4;
            this.button_history_clear.Text = "清除";
            this.button_history_clear.UseVisualStyleBackColor = true;
            this.button_history_clear.Click += new System.EventHandler(this.button_history_clear_Click);
            // 
            // button_history_export
            // 
            this.button_history_export.Location = new System.Drawing.Point(470, 9);
            this.button_history_export.Name = "button_history_export";
            this.button_history_export.Size = new System.Drawing.Size(80, 28);
            this.button_history_export.TabIndex = 5;
            this.button_history_export.Text = "导出";
            this.button_history_export.UseVisualStyleBackColor = true;
            this.button_history_export.Click += new System.EventHandler(this.button_history_export_Click);
            // 
            // label_history_state
            // 
            this.label_history_state.AutoSize = true;
            this.label_history_state.Location = new System.Drawing.Point(570, 15);
            this.label_history_state.Name = "label_history_state";
            this.label_history_state.Size = new System.Drawing.Size(0, 17);
            this.label_history_state.TabIndex = 6;
            // 
            // dataGridView_history
            // 
            this.dataGridView_history.AllowUserToAddRows = false;
            this.dataGridView_history.AllowUserToDeleteRows = false;
            this.dataGridView_history.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_history.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_history.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_history.Location = new System.Drawing.Point(3, 45);
            this.dataGridView_history.Name = "dataGridView_history";
            this.dataGridView_history.ReadOnly = true;
            this.dataGridView_history.RowHeadersVisible = false;
            this.dataGridView_history.RowTemplate.Height = 23;
            this.dataGridView_history.Size = new System.Drawing.Size(1055, 588);
            this.dataGridView_history.TabIndex = 7;
            // 
            // Form_History
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1061, 636);
            this.Controls.Add(this.dataGridView_history);
            this.Controls.Add(this.label_history_state);
            this.Controls.Add(this.button_history_export);
            this.Controls.Add(this.button_history_clear);
            this.Controls.Add(this.button_history_pause);
            this.Controls.Add(this.button_history_read);
            this.Controls.Add(this.comboBox_history_type);
            this.Controls.Add(this.label_history_type);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_History";
            this.Text = "Form_History";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_history)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_history_type;
        private System.Windows.Forms.ComboBox comboBox_history_type;
        private System.Windows.Forms.Button button_history_read;
        private System.Windows.Forms.Button button_history_pause;
        private System.Windows.Forms.Button button_history_clear;
        private System.Windows.Forms.Button button_history_export;
        private System.Windows.Forms.Label label_history_state;
        private System.Windows.Forms.DataGridView dataGridView_history;
    }
}
