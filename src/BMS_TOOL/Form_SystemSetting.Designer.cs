namespace BMS_TOOL
{
    public partial class Form_SystemSetting
    {
        private void InitializeComponent()
        {
            this.groupBox_language = new System.Windows.Forms.GroupBox();
            this.radioButton_chinese = new System.Windows.Forms.RadioButton();
            this.radioButton_english = new System.Windows.Forms.RadioButton();
            this.groupBox_rtc = new System.Windows.Forms.GroupBox();
            this.label_rtc = new System.Windows.Forms.Label();
            this.textBox_rtc = new System.Windows.Forms.TextBox();
            this.button_get_rtc = new System.Windows.Forms.Button();
            this.button_set_pc_time = new System.Windows.Forms.Button();
            this.button_set_beijing_time = new System.Windows.Forms.Button();
            this.label_rtc_state = new System.Windows.Forms.Label();
            this.groupBox_language.SuspendLayout();
            this.groupBox_rtc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_language
            // 
            this.groupBox_language.Controls.Add(this.radioButton_chinese);
            this.groupBox_language.Controls.Add(this.radioButton_english);
            this.groupBox_language.Location = new System.Drawing.Point(20, 20);
            this.groupBox_language.Name = "groupBox_language";
            this.groupBox_language.Size = new System.Drawing.Size(520, 70);
            this.groupBox_language.TabIndex = 0;
            this.groupBox_language.TabStop = false;
            this.groupBox_language.Text = "语言设置";
            // 
            // radioButton_chinese
            // 
            this.radioButton_chinese.AutoSize = true;
            this.radioButton_chinese.Checked = true;
            this.radioButton_chinese.Location = new System.Drawing.Point(20, 30);
            this.radioButton_chinese.Name = "radioButton_chinese";
            this.radioButton_chinese.Size = new System.Drawing.Size(80, 21);
            this.radioButton_chinese.TabIndex = 0;
            this.radioButton_chinese.TabStop = true;
            this.radioButton_chinese.Text = "中文";
            this.radioButton_chinese.UseVisualStyleBackColor = true;
            // 
            // radioButton_english
            // 
            this.radioButton_english.AutoSize = true;
            this.radioButton_english.Location = new System.Drawing.Point(140, 30);
            this.radioButton_english.Name = "radioButton_english";
            this.radioButton_english.Size = new System.Drawing.Size(80, 21);
            this.radioButton_english.TabIndex = 1;
            this.radioButton_english.Text = "English";
            this.radioButton_english.UseVisualStyleBackColor = true;
            // 
            // groupBox_rtc
            // 
            this.groupBox_rtc.Controls.Add(this.label_rtc);
            this.groupBox_rtc.Controls.Add(this.textBox_rtc);
            this.groupBox_rtc.Controls.Add(this.button_get_rtc);
            this.groupBox_rtc.Controls.Add(this.button_set_pc_time);
            this.groupBox_rtc.Controls.Add(this.button_set_beijing_time);
            this.groupBox_rtc.Controls.Add(this.label_rtc_state);
            this.groupBox_rtc.Location = new System.Drawing.Point(20, 110);
            this.groupBox_rtc.Name = "groupBox_rtc";
            this.groupBox_rtc.Size = new System.Drawing.Size(520, 160);
            this.groupBox_rtc.TabIndex = 1;
            this.groupBox_rtc.TabStop = false;
            this.groupBox_rtc.Text = "BMS时钟";
            // 
            // label_rtc
            // 
            this.label_rtc.AutoSize = true;
            this.label_rtc.Location = new System.Drawing.Point(20, 35);
            this.label_rtc.Name = "label_rtc";
            this.label_rtc.Size = new System.Drawing.Size(60, 17);
            this.label_rtc.TabIndex = 0;
            this.label_rtc.Text = "BMS时间";
            // 
            // textBox_rtc
            // 
            this.textBox_rtc.Location = new System.Drawing.Point(120, 32);
            this.textBox_rtc.Name = "textBox_rtc";
            this.textBox_rtc.ReadOnly = true;
            this.textBox_rtc.Size = new System.Drawing.Size(200, 23);
            this.textBox_rtc.TabIndex = 1;
            // 
            // button_get_rtc
            // 
            this.button_get_rtc.Location = new System.Drawing.Point(340, 30);
            this.button_get_rtc.Name = "button_get_rtc";
            this.button_get_rtc.Size = new System.Drawing.Size(160, 30);
            this.button_get_rtc.TabIndex = 2;
            this.button_get_rtc.Text = "读取";
            this.button_get_rtc.UseVisualStyleBackColor = true;
            // 
            // button_set_pc_time
            // 
            this.button_set_pc_time.Location = new System.Drawing.Point(20, 80);
            this.button_set_pc_time.Name = "button_set_pc_time";
            this.button_set_pc_time.Size = new System.Drawing.Size(160, 30);
            this.button_set_pc_time.TabIndex = 3;
            this.button_set_pc_time.Text = "同步电脑时间";
            this.button_set_pc_time.UseVisualStyleBackColor = true;
            // 
            // button_set_beijing_time
            // 
            this.button_set_beijing_time.Location = new System.Drawing.Point(200, 80);
            this.button_set_beijing_time.Name = "button_set_beijing_time";
            this.button_set_beijing_time.Size = new System.Drawing.Size(160, 30);
            this.button_set_beijing_time.TabIndex = 4;
            this.button_set_beijing_time.Text = "同步北京时间";
            this.button_set_beijing_time.UseVisualStyleBackColor = true;
            // 
            // label_rtc_state
            // 
            this.label_rtc_state.AutoSize = true;
            this.label_rtc_state.Location = new System.Drawing.Point(20, 125);
            this.label_rtc_state.Name = "label_rtc_state";
            this.label_rtc_state.Size = new System.Drawing.Size(0, 17);
            this.label_rtc_state.TabIndex = 5;
            // 
            // Form_SystemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1061, 636);
            this.Controls.Add(this.groupBox_language);
            this.Controls.Add(this.groupBox_rtc);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_SystemSetting";
            this.Text = "Form_SystemSetting";
            this.groupBox_language.ResumeLayout(false);
            this.groupBox_language.PerformLayout();
            this.groupBox_rtc.ResumeLayout(false);
            this.groupBox_rtc.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_language;
        private System.Windows.Forms.RadioButton radioButton_chinese;
        private System.Windows.Forms.RadioButton radioButton_english;
        private System.Windows.Forms.GroupBox groupBox_rtc;
        private System.Windows.Forms.Label label_rtc;
        private System.Windows.Forms.TextBox textBox_rtc;
        private System.Windows.Forms.Button button_get_rtc;
        private System.Windows.Forms.Button button_set_pc_time;
        private System.Windows.Forms.Button button_set_beijing_time;
        private System.Windows.Forms.Label label_rtc_state;
    }
}
