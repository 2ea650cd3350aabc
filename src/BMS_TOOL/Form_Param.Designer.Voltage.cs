/*
 * Places voltage-threshold text boxes, unit labels and hidden read/set buttons inside their group
 * boxes.
 */
namespace BMS_TOOL
{
    partial class Form_Param
    {
        private void InitializeComponentPart3()
        {
            // 
            // groupBox17
            // 
            
            this.groupBox17.Controls.Add(this.label61);
            this.groupBox17.Controls.Add(this.label62);
            this.groupBox17.Controls.Add(this.label63);
            this.groupBox17.Controls.Add(this.label64);
            this.groupBox17.Controls.Add(this.label65);
            this.groupBox17.Controls.Add(this.button_p21s);
            this.groupBox17.Controls.Add(this.button_p21g);
            this.groupBox17.Controls.Add(this.button_p20s);
            this.groupBox17.Controls.Add(this.button_p20g);
            this.groupBox17.Controls.Add(this.button_p19s);
            this.groupBox17.Controls.Add(this.button_p19g);
            this.groupBox17.Controls.Add(this.button_p18s);
            this.groupBox17.Controls.Add(this.button_p18g);
            this.groupBox17.Controls.Add(this.textBox_p21);
            this.groupBox17.Controls.Add(this.textBox_p20);
            this.groupBox17.Controls.Add(this.label190);
            this.groupBox17.Controls.Add(this.label191);
            this.groupBox17.Controls.Add(this.textBox_p19);
            this.groupBox17.Controls.Add(this.label192);
            this.groupBox17.Controls.Add(this.textBox_p18);
            this.groupBox17.Controls.Add(this.label193);
            this.groupBox17.Controls.Add(this.button_p17s);
            this.groupBox17.Controls.Add(this.textBox_p17);
            this.groupBox17.Controls.Add(this.button_p17g);
            this.groupBox17.Controls.Add(this.label194);
            this.groupBox17.Location = new System.Drawing.Point(783, 4);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(255, 166);
            this.groupBox17.TabIndex = 72;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "总压欠压";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(78, 142);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(15, 17);
            this.label61.TabIndex = 60;
            this.label61.Text = "S";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(78, 113);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(16, 17);
            this.label62.TabIndex = 59;
            this.label62.Text = "V";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(78, 84);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(16, 17);
            this.label63.TabIndex = 58;
            this.label63.Text = "V";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(78, 21);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(16, 17);
            this.label64.TabIndex = 57;
            this.label64.Text = "V";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(78, 55);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(16, 17);
            this.label65.TabIndex = 56;
            this.label65.Text = "V";
            // 
            // button_p21s
            // 
            this.button_p21s.Location = new System.Drawing.Point(207, 135);
            this.button_p21s.Name = "button_p21s";
            this.button_p21s.Size = new System.Drawing.Size(42, 23);
            this.button_p21s.TabIndex = 21;
            this.button_p21s.Text = "设置";
            this.button_p21s.UseVisualStyleBackColor = true;
            this.button_p21s.Visible = false;
            // 
            // button_p21g
            // 
            this.button_p21g.Location = new System.Drawing.Point(161, 135);
            this.button_p21g.Name = "button_p21g";
            this.button_p21g.Size = new System.Drawing.Size(42, 23);
            this.button_p21g.TabIndex = 21;
            this.button_p21g.Text = "读取";
            this.button_p21g.UseVisualStyleBackColor = true;
            this.button_p21g.Visible = false;
            // 
            // button_p20s
            // 
            this.button_p20s.Location = new System.Drawing.Point(207, 108);
            this.button_p20s.Name = "button_p20s";
            this.button_p20s.Size = new System.Drawing.Size(42, 23);
            this.button_p20s.TabIndex = 20;
            this.button_p20s.Text = "设置";
            this.button_p20s.UseVisualStyleBackColor = true;
            this.button_p20s.Visible = false;
            // 
            // button_p20g
            // 
            this.button_p20g.Location = new System.Drawing.Point(161, 108);
            this.button_p20g.Name = "button_p20g";
            this.button_p20g.Size = new System.Drawing.Size(42, 23);
            this.button_p20g.TabIndex = 20;
            this.button_p20g.Text = "读取";
            this.button_p20g.UseVisualStyleBackColor = true;
            this.button_p20g.Visible = false;
            // 
            // button_p19s
            // 
            this.button_p19s.Location = new System.Drawing.Point(207, 79);
            this.button_p19s.Name = "button_p19s";
            this.button_p19s.Size = new System.Drawing.Size(42, 23);
            this.button_p19s.TabIndex = 19;
            this.button_p19s.Text = "设置";
            this.button_p19s.UseVisualStyleBackColor = true;
            this.button_p19s.Visible = false;
            // 
            // button_p19g
            // 
            this.button_p19g.Location = new System.Drawing.Point(161, 79);
            this.button_p19g.Name = "button_p19g";
            this.button_p19g.Size = new System.Drawing.Size(42, 23);
            this.button_p19g.TabIndex = 19;
            this.button_p19g.Text = "读取";
            this.button_p19g.UseVisualStyleBackColor = true;
            this.button_p19g.Visible = false;
            // 
            // button_p18s
            // 
            this.button_p18s.Location = new System.Drawing.Point(207, 50);
            this.button_p18s.Name = "button_p18s";
            this.button_p18s.Size = new System.Drawing.Size(42, 23);
            this.button_p18s.TabIndex = 18;
            this.button_p18s.Text = "设置";
            this.button_p18s.UseVisualStyleBackColor = true;
            this.button_p18s.Visible = false;
            // 
            // button_p18g
            // 
            this.button_p18g.Location = new System.Drawing.Point(161, 50);
            this.button_p18g.Name = "button_p18g";
            this.button_p18g.Size = new System.Drawing.Size(42, 23);
            this.button_p18g.TabIndex = 18;
            this.button_p18g.Text = "读取";
            this.button_p18g.UseVisualStyleBackColor = true;
            this.button_p18g.Visible = false;
            // 
            // textBox_p21
            // 
            this.textBox_p21.Location = new System.Drawing.Point(110, 137);
            this.textBox_p21.MaxLength = 5;
            this.textBox_p21.Name = "textBox_p21";
            this.textBox_p21.Size = new System.Drawing.Size(45, 23);
            this.textBox_p21.TabIndex = 21;
            this.textBox_p21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p20
            // 
            this.textBox_p20.Location = new System.Drawing.Point(110, 108);
            this.textBox_p20.MaxLength = 6;
            this.textBox_p20.Name = "textBox_p20";
            this.textBox_p20.Size = new System.Drawing.Size(45, 23);
            this.textBox_p20.TabIndex = 20;
            this.textBox_p20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(7, 130);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(72, 29);
            this.label190.TabIndex = 50;
            this.label190.Text = "保护延时";
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(7, 102);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(72, 29);
            this.label191.TabIndex = 46;
            this.label191.Text = "保护恢复";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p19
            // 
            this.textBox_p19.Location = new System.Drawing.Point(110, 79);
            this.textBox_p19.MaxLength = 6;
            this.textBox_p19.Name = "textBox_p19";
            this.textBox_p19.Size = new System.Drawing.Size(45, 23);
            this.textBox_p19.TabIndex = 19;
            this.textBox_p19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(7, 73);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(72, 29);
            this.label192.TabIndex = 42;
            this.label192.Text = "保护";
            this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p18
            // 
            this.textBox_p18.Location = new System.Drawing.Point(110, 50);
            this.textBox_p18.MaxLength = 6;
            this.textBox_p18.Name = "textBox_p18";
            this.textBox_p18.Size = new System.Drawing.Size(45, 23);
            this.textBox_p18.TabIndex = 18;
            this.textBox_p18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(7, 44);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(72, 29);
            this.label193.TabIndex = 38;
            this.label193.Text = "告警恢复";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p17s
            // 
            this.button_p17s.Location = new System.Drawing.Point(207, 18);
            this.button_p17s.Name = "button_p17s";
            this.button_p17s.Size = new System.Drawing.Size(42, 23);
            this.button_p17s.TabIndex = 17;
            this.button_p17s.Text = "设置";
            this.button_p17s.UseVisualStyleBackColor = true;
            this.button_p17s.Visible = false;
            // 
            // textBox_p17
            // 
            this.textBox_p17.Location = new System.Drawing.Point(110, 18);
            this.textBox_p17.MaxLength = 6;
            this.textBox_p17.Name = "textBox_p17";
            this.textBox_p17.Size = new System.Drawing.Size(45, 23);
            this.textBox_p17.TabIndex = 17;
            this.textBox_p17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p17g
            // 
            this.button_p17g.Location = new System.Drawing.Point(161, 18);
            this.button_p17g.Name = "button_p17g";
            this.button_p17g.Size = new System.Drawing.Size(42, 23);
            this.button_p17g.TabIndex = 17;
            this.button_p17g.Text = "读取";
            this.button_p17g.UseVisualStyleBackColor = true;
            this.button_p17g.Visible = false;
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(7, 15);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(72, 29);
            this.label194.TabIndex = 34;
            this.label194.Text = "告警";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label50);
            this.groupBox16.Controls.Add(this.button_p11s);
            this.groupBox16.Controls.Add(this.label52);
            this.groupBox16.Controls.Add(this.button_p11g);
            this.groupBox16.Controls.Add(this.label53);
            this.groupBox16.Controls.Add(this.button_p10s);
            this.groupBox16.Controls.Add(this.label54);
            this.groupBox16.Controls.Add(this.button_p10g);
            this.groupBox16.Controls.Add(this.label55);
            this.groupBox16.Controls.Add(this.button_p9s);
            this.groupBox16.Controls.Add(this.button_p9g);
            this.groupBox16.Controls.Add(this.button_p8s);
            this.groupBox16.Controls.Add(this.button_p8g);
            this.groupBox16.Controls.Add(this.textBox_p11);
            this.groupBox16.Controls.Add(this.textBox_p10);
            this.groupBox16.Controls.Add(this.label185);
            this.groupBox16.Controls.Add(this.label186);
            this.groupBox16.Controls.Add(this.textBox_p9);
            this.groupBox16.Controls.Add(this.label187);
            this.groupBox16.Controls.Add(this.textBox_p8);
            this.groupBox16.Controls.Add(this.label188);
            this.groupBox16.Controls.Add(this.button_p7s);
            this.groupBox16.Controls.Add(this.textBox_p7);
            this.groupBox16.Controls.Add(this.button_p7g);
            this.groupBox16.Controls.Add(this.label189);
            this.groupBox16.Location = new System.Drawing.Point(522, 4);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(255, 166);
            this.groupBox16.TabIndex = 74;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "总压过压";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(78, 139);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(15, 17);
            this.label50.TabIndex = 65;
            this.label50.Text = "S";
            // 
            // button_p11s
            // 
            this.button_p11s.Location = new System.Drawing.Point(207, 132);
            this.button_p11s.Name = "button_p11s";
            this.button_p11s.Size = new System.Drawing.Size(42, 23);
            this.button_p11s.TabIndex = 11;
            this.button_p11s.Text = "设置";
            this.button_p11s.UseVisualStyleBackColor = true;
            this.button_p11s.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(78, 110);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(16, 17);
            this.label52.TabIndex = 64;
            this.label52.Text = "V";
            // 
            // button_p11g
            // 
            this.button_p11g.Location = new System.Drawing.Point(161, 132);
            this.button_p11g.Name = "button_p11g";
            this.button_p11g.Size = new System.Drawing.Size(42, 23);
            this.button_p11g.TabIndex = 11;
            this.button_p11g.Text = "读取";
            this.button_p11g.UseVisualStyleBackColor = true;
            this.button_p11g.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(78, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(16, 17);
            this.label53.TabIndex = 63;
            this.label53.Text = "V";
            // 
            // button_p10s
            // 
            this.button_p10s.Location = new System.Drawing.Point(207, 105);
            this.button_p10s.Name = "button_p10s";
            this.button_p10s.Size = new System.Drawing.Size(42, 23);
            this.button_p10s.TabIndex = 10;
            this.button_p10s.Text = "设置";
            this.button_p10s.UseVisualStyleBackColor = true;
            this.button_p10s.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(78, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(16, 17);
            this.label54.TabIndex = 62;
            this.label54.Text = "V";
            // 
            // button_p10g
            // 
            this.button_p10g.Location = new System.Drawing.Point(161, 105);
            this.button_p10g.Name = "button_p10g";
            this.button_p10g.Size = new System.Drawing.Size(42, 23);
            this.button_p10g.TabIndex = 10;
            this.button_p10g.Text = "读取";
            this.button_p10g.UseVisualStyleBackColor = true;
            this.button_p10g.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(78, 52);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(16, 17);
            this.label55.TabIndex = 61;
            this.label55.Text = "V";
            // 
            // button_p9s
            // 
            this.button_p9s.Location = new System.Drawing.Point(207, 76);
            this.button_p9s.Name = "button_p9s";
            this.button_p9s.Size = new System.Drawing.Size(42, 23);
            this.button_p9s.TabIndex = 9;
            this.button_p9s.Text = "设置";
            this.button_p9s.UseVisualStyleBackColor = true;
            this.button_p9s.Visible = false;
            // 
            // button_p9g
            // 
            this.button_p9g.Location = new System.Drawing.Point(161, 76);
            this.button_p9g.Name = "button_p9g";
            this.button_p9g.Size = new System.Drawing.Size(42, 23);
            this.button_p9g.TabIndex = 9;
            this.button_p9g.Text = "读取";
            this.button_p9g.UseVisualStyleBackColor = true;
            this.button_p9g.Visible = false;
            // 
            // button_p8s
            // 
            this.button_p8s.Location = new System.Drawing.Point(207, 47);
            this.button_p8s.Name = "button_p8s";
            this.button_p8s.Size = new System.Drawing.Size(42, 23);
            this.button_p8s.TabIndex = 8;
            this.button_p8s.Text = "设置";
            this.button_p8s.UseVisualStyleBackColor = true;
            this.button_p8s.Visible = false;
            // 
            // button_p8g
            // 
            this.button_p8g.Location = new System.Drawing.Point(161, 47);
            this.button_p8g.Name = "button_p8g";
            this.button_p8g.Size = new System.Drawing.Size(42, 23);
            this.button_p8g.TabIndex = 8;
            this.button_p8g.Text = "读取";
            this.button_p8g.UseVisualStyleBackColor = true;
            this.button_p8g.Visible = false;
            // 
            // textBox_p11
            // 
            this.textBox_p11.Location = new System.Drawing.Point(110, 134);
            this.textBox_p11.MaxLength = 5;
            this.textBox_p11.Name = "textBox_p11";
            this.textBox_p11.Size = new System.Drawing.Size(45, 23);
            this.textBox_p11.TabIndex = 11;
            this.textBox_p11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p10
            // 
            this.textBox_p10.Location = new System.Drawing.Point(110, 105);
            this.textBox_p10.MaxLength = 6;
            this.textBox_p10.Name = "textBox_p10";
            this.textBox_p10.Size = new System.Drawing.Size(45, 23);
            this.textBox_p10.TabIndex = 10;
            this.textBox_p10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(7, 130);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(72, 29);
            this.label185.TabIndex = 50;
            this.label185.Text = "保护延时";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(7, 102);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(72, 29);
            this.label186.TabIndex = 46;
            this.label186.Text = "保护恢复";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p9
            // 
            this.textBox_p9.Location = new System.Drawing.Point(110, 76);
            this.textBox_p9.MaxLength = 6;
            this.textBox_p9.Name = "textBox_p9";
            this.textBox_p9.Size = new System.Drawing.Size(45, 23);
            this.textBox_p9.TabIndex = 9;
            this.textBox_p9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(7, 73);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(72, 29);
            this.label187.TabIndex = 42;
            this.label187.Text = "保护";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p8
            // 
            this.textBox_p8.Location = new System.Drawing.Point(110, 47);
            this.textBox_p8.MaxLength = 6;
            this.textBox_p8.Name = "textBox_p8";
            this.textBox_p8.Size = new System.Drawing.Size(45, 23);
            this.textBox_p8.TabIndex = 8;
            this.textBox_p8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(7, 44);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(72, 29);
            this.label188.TabIndex = 38;
            this.label188.Text = "告警恢复";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p7s
            // 
            this.button_p7s.Location = new System.Drawing.Point(207, 18);
            this.button_p7s.Name = "button_p7s";
            this.button_p7s.Size = new System.Drawing.Size(42, 23);
            this.button_p7s.TabIndex = 7;
            this.button_p7s.Text = "设置";
            this.button_p7s.UseVisualStyleBackColor = true;
            this.button_p7s.Visible = false;
            // 
            // textBox_p7
            // 
            this.textBox_p7.Location = new System.Drawing.Point(110, 18);
            this.textBox_p7.MaxLength = 6;
            this.textBox_p7.Name = "textBox_p7";
            this.textBox_p7.Size = new System.Drawing.Size(45, 23);
            this.textBox_p7.TabIndex = 7;
            this.textBox_p7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p7g
            // 
            this.button_p7g.Location = new System.Drawing.Point(161, 18);
            this.button_p7g.Name = "button_p7g";
            this.button_p7g.Size = new System.Drawing.Size(42, 23);
            this.button_p7g.TabIndex = 7;
            this.button_p7g.Text = "读取";
            this.button_p7g.UseVisualStyleBackColor = true;
            this.button_p7g.Visible = false;
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(7, 15);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(72, 29);
            this.label189.TabIndex = 34;
            this.label189.Text = "告警";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label43);
            this.groupBox14.Controls.Add(this.button_p16s);
            this.groupBox14.Controls.Add(this.label44);
            this.groupBox14.Controls.Add(this.button_p16g);
            this.groupBox14.Controls.Add(this.label45);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.button_p15s);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.button_p15g);
            this.groupBox14.Controls.Add(this.button_p14s);
            this.groupBox14.Controls.Add(this.button_p14g);
            this.groupBox14.Controls.Add(this.button_p13s);
            this.groupBox14.Controls.Add(this.button_p13g);
            this.groupBox14.Controls.Add(this.textBox_p16);
            this.groupBox14.Controls.Add(this.textBox_p15);
            this.groupBox14.Controls.Add(this.label143);
            this.groupBox14.Controls.Add(this.label144);
            this.groupBox14.Controls.Add(this.textBox_p14);
            this.groupBox14.Controls.Add(this.label145);
            this.groupBox14.Controls.Add(this.textBox_p13);
            this.groupBox14.Controls.Add(this.label146);
            this.groupBox14.Controls.Add(this.button_p12s);
            this.groupBox14.Controls.Add(this.textBox_p12);
            this.groupBox14.Controls.Add(this.button_p12g);
            this.groupBox14.Controls.Add(this.label147);
            this.groupBox14.Location = new System.Drawing.Point(261, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(255, 166);
            this.groupBox14.TabIndex = 73;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "单体欠压";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(76, 139);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 17);
            this.label43.TabIndex = 60;
            this.label43.Text = "S";
            // 
            // button_p16s
            // 
            this.button_p16s.Location = new System.Drawing.Point(207, 132);
            this.button_p16s.Name = "button_p16s";
            this.button_p16s.Size = new System.Drawing.Size(42, 23);
            this.button_p16s.TabIndex = 16;
            this.button_p16s.Text = "设置";
            this.button_p16s.UseVisualStyleBackColor = true;
            this.button_p16s.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(76, 110);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(27, 17);
            this.label44.TabIndex = 59;
            this.label44.Text = "mV";
            // 
            // button_p16g
            // 
            this.button_p16g.Location = new System.Drawing.Point(161, 132);
            this.button_p16g.Name = "button_p16g";
            this.button_p16g.Size = new System.Drawing.Size(42, 23);
            this.button_p16g.TabIndex = 16;
            this.button_p16g.Text = "读取";
            this.button_p16g.UseVisualStyleBackColor = true;
            this.button_p16g.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(76, 81);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(27, 17);
            this.label45.TabIndex = 58;
            this.label45.Text = "mV";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(76, 21);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(27, 17);
            this.label46.TabIndex = 57;
            this.label46.Text = "mV";
            // 
            // button_p15s
            // 
            this.button_p15s.Location = new System.Drawing.Point(207, 105);
            this.button_p15s.Name = "button_p15s";
            this.button_p15s.Size = new System.Drawing.Size(42, 23);
            this.button_p15s.TabIndex = 15;
            this.button_p15s.Text = "设置";
            this.button_p15s.UseVisualStyleBackColor = true;
            this.button_p15s.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(76, 52);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(27, 17);
            this.label47.TabIndex = 56;
            this.label47.Text = "mV";
            // 
            // button_p15g
            // 
            this.button_p15g.Location = new System.Drawing.Point(161, 105);
            this.button_p15g.Name = "button_p15g";
            this.button_p15g.Size = new System.Drawing.Size(42, 23);
            this.button_p15g.TabIndex = 15;
            this.button_p15g.Text = "读取";
            this.button_p15g.UseVisualStyleBackColor = true;
            this.button_p15g.Visible = false;
            // 
            // button_p14s
            // 
            this.button_p14s.Location = new System.Drawing.Point(207, 76);
            this.button_p14s.Name = "button_p14s";
            this.button_p14s.Size = new System.Drawing.Size(42, 23);
            this.button_p14s.TabIndex = 14;
            this.button_p14s.Text = "设置";
            this.button_p14s.UseVisualStyleBackColor = true;
            this.button_p14s.Visible = false;
            // 
            // button_p14g
            // 
            this.button_p14g.Location = new System.Drawing.Point(161, 76);
            this.button_p14g.Name = "button_p14g";
            this.button_p14g.Size = new System.Drawing.Size(42, 23);
            this.button_p14g.TabIndex = 14;
            this.button_p14g.Text = "读取";
            this.button_p14g.UseVisualStyleBackColor = true;
            this.button_p14g.Visible = false;
            // 
            // button_p13s
            // 
            this.button_p13s.Location = new System.Drawing.Point(207, 47);
            this.button_p13s.Name = "button_p13s";
            this.button_p13s.Size = new System.Drawing.Size(42, 23);
            this.button_p13s.TabIndex = 13;
            this.button_p13s.Text = "设置";
            this.button_p13s.UseVisualStyleBackColor = true;
            this.button_p13s.Visible = false;
            // 
            // button_p13g
            // 
            this.button_p13g.Location = new System.Drawing.Point(161, 47);
            this.button_p13g.Name = "button_p13g";
            this.button_p13g.Size = new System.Drawing.Size(42, 23);
            this.button_p13g.TabIndex = 13;
            this.button_p13g.Text = "读取";
            this.button_p13g.UseVisualStyleBackColor = true;
            this.button_p13g.Visible = false;
            // 
            // textBox_p16
            // 
            this.textBox_p16.Location = new System.Drawing.Point(110, 134);
            this.textBox_p16.MaxLength = 5;
            this.textBox_p16.Name = "textBox_p16";
            this.textBox_p16.Size = new System.Drawing.Size(45, 23);
            this.textBox_p16.TabIndex = 16;
            this.textBox_p16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p15
            // 
            this.textBox_p15.Location = new System.Drawing.Point(110, 105);
            this.textBox_p15.MaxLength = 4;
            this.textBox_p15.Name = "textBox_p15";
            this.textBox_p15.Size = new System.Drawing.Size(45, 23);
            this.textBox_p15.TabIndex = 15;
            this.textBox_p15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(7, 130);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(72, 29);
            this.label143.TabIndex = 50;
            this.label143.Text = "保护延时";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(7, 102);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(72, 29);
            this.label144.TabIndex = 46;
            this.label144.Text = "保护恢复";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p14
            // 
            this.textBox_p14.Location = new System.Drawing.Point(110, 76);
            this.textBox_p14.MaxLength = 4;
            this.textBox_p14.Name = "textBox_p14";
            this.textBox_p14.Size = new System.Drawing.Size(45, 23);
            this.textBox_p14.TabIndex = 14;
            this.textBox_p14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(7, 73);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(72, 29);
            this.label145.TabIndex = 42;
            this.label145.Text = "保护";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p13
            // 
            this.textBox_p13.Location = new System.Drawing.Point(110, 47);
            this.textBox_p13.MaxLength = 4;
            this.textBox_p13.Name = "textBox_p13";
            this.textBox_p13.Size = new System.Drawing.Size(45, 23);
            this.textBox_p13.TabIndex = 13;
            this.textBox_p13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(7, 44);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(72, 29);
            this.label146.TabIndex = 38;
            this.label146.Text = "告警恢复";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p12s
            // 
            this.button_p12s.Location = new System.Drawing.Point(207, 18);
            this.button_p12s.Name = "button_p12s";
            this.button_p12s.Size = new System.Drawing.Size(42, 23);
            this.button_p12s.TabIndex = 12;
            this.button_p12s.Text = "设置";
            this.button_p12s.UseVisualStyleBackColor = true;
            this.button_p12s.Visible = false;
            // 
            // textBox_p12
            // 
            this.textBox_p12.Location = new System.Drawing.Point(110, 18);
            this.textBox_p12.MaxLength = 4;
            this.textBox_p12.Name = "textBox_p12";
            this.textBox_p12.Size = new System.Drawing.Size(45, 23);
            this.textBox_p12.TabIndex = 12;
            this.textBox_p12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p12g
            // 
            this.button_p12g.Location = new System.Drawing.Point(161, 18);
            this.button_p12g.Name = "button_p12g";
            this.button_p12g.Size = new System.Drawing.Size(42, 23);
            this.button_p12g.TabIndex = 12;
            this.button_p12g.Text = "读取";
            this.button_p12g.UseVisualStyleBackColor = true;
            this.button_p12g.Visible = false;
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(7, 15);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(72, 29);
            this.label147.TabIndex = 34;
            this.label147.Text = "告警";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Controls.Add(this.label41);
            this.groupBox15.Controls.Add(this.label40);
            this.groupBox15.Controls.Add(this.label30);
            this.groupBox15.Controls.Add(this.label22);
            this.groupBox15.Controls.Add(this.button_p6s);
            this.groupBox15.Controls.Add(this.button_p6g);
            this.groupBox15.Controls.Add(this.button_p5s);
            this.groupBox15.Controls.Add(this.button_p5g);
            this.groupBox15.Controls.Add(this.button_p4s);
            this.groupBox15.Controls.Add(this.button_p4g);
            this.groupBox15.Controls.Add(this.button_p3s);
            this.groupBox15.Controls.Add(this.button_p3g);
            this.groupBox15.Controls.Add(this.textBox_p6);
            this.groupBox15.Controls.Add(this.textBox_p5);
            this.groupBox15.Controls.Add(this.label148);
            this.groupBox15.Controls.Add(this.label149);
            this.groupBox15.Controls.Add(this.textBox_p4);
            this.groupBox15.Controls.Add(this.label182);
            this.groupBox15.Controls.Add(this.textBox_p3);
            this.groupBox15.Controls.Add(this.label183);
            this.groupBox15.Controls.Add(this.button_p2s);
            this.groupBox15.Controls.Add(this.textBox_p2);
            this.groupBox15.Controls.Add(this.button_p2g);
            this.groupBox15.Controls.Add(this.label_p2);
            this.groupBox15.Location = new System.Drawing.Point(0, 4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(255, 166);
            this.groupBox15.TabIndex = 70;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "单体过压";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(73, 137);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(15, 17);
            this.label42.TabIndex = 55;
            this.label42.Text = "S";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(73, 108);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(27, 17);
            this.label41.TabIndex = 54;
            this.label41.Text = "mV";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(73, 79);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(27, 17);
            this.label40.TabIndex = 53;
            this.label40.Text = "mV";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(73, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 17);
            this.label30.TabIndex = 52;
            this.label30.Text = "mV";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(73, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 17);
            this.label22.TabIndex = 51;
            this.label22.Text = "mV";
            // 
            // button_p6s
            // 
            this.button_p6s.Location = new System.Drawing.Point(206, 133);
            this.button_p6s.Name = "button_p6s";
            this.button_p6s.Size = new System.Drawing.Size(42, 23);
            this.button_p6s.TabIndex = 6;
            this.button_p6s.Text = "设置";
            this.button_p6s.UseVisualStyleBackColor = true;
            this.button_p6s.Visible = false;
            // 
            // button_p6g
            // 
            this.button_p6g.Location = new System.Drawing.Point(160, 133);
            this.button_p6g.Name = "button_p6g";
            this.button_p6g.Size = new System.Drawing.Size(42, 23);
            this.button_p6g.TabIndex = 6;
            this.button_p6g.Text = "读取";
            this.button_p6g.UseVisualStyleBackColor = true;
            this.button_p6g.Visible = false;
            // 
            // button_p5s
            // 
            this.button_p5s.Location = new System.Drawing.Point(206, 105);
            this.button_p5s.Name = "button_p5s";
            this.button_p5s.Size = new System.Drawing.Size(42, 23);
            this.button_p5s.TabIndex = 5;
            this.button_p5s.Text = "设置";
            this.button_p5s.UseVisualStyleBackColor = true;
            this.button_p5s.Visible = false;
            // 
            // button_p5g
            // 
            this.button_p5g.Location = new System.Drawing.Point(160, 105);
            this.button_p5g.Name = "button_p5g";
            this.button_p5g.Size = new System.Drawing.Size(42, 23);
            this.button_p5g.TabIndex = 5;
            this.button_p5g.Text = "读取";
            this.button_p5g.UseVisualStyleBackColor = true;
            this.button_p5g.Visible = false;
            // 
            // button_p4s
            // 
            this.button_p4s.Location = new System.Drawing.Point(206, 76);
            this.button_p4s.Name = "button_p4s";
            this.button_p4s.Size = new System.Drawing.Size(42, 23);
            this.button_p4s.TabIndex = 4;
            this.button_p4s.Text = "设置";
            this.button_p4s.UseVisualStyleBackColor = true;
            this.button_p4s.Visible = false;
            // 
            // button_p4g
            // 
            this.button_p4g.Location = new System.Drawing.Point(160, 76);
            this.button_p4g.Name = "button_p4g";
            this.button_p4g.Size = new System.Drawing.Size(42, 23);
            this.button_p4g.TabIndex = 4;
            this.button_p4g.Text = "读取";
            this.button_p4g.UseVisualStyleBackColor = true;
            this.button_p4g.Visible = false;
            // 
            // button_p3s
            // 
            this.button_p3s.Location = new System.Drawing.Point(206, 47);
            this.button_p3s.Name = "button_p3s";
            this.button_p3s.Size = new System.Drawing.Size(42, 23);
            this.button_p3s.TabIndex = 3;
            this.button_p3s.Text = "设置";
            this.button_p3s.UseVisualStyleBackColor = true;
            this.button_p3s.Visible = false;
            // 
            // button_p3g
            // 
            this.button_p3g.Location = new System.Drawing.Point(160, 47);
            this.button_p3g.Name = "button_p3g";
            this.button_p3g.Size = new System.Drawing.Size(42, 23);
            this.button_p3g.TabIndex = 3;
            this.button_p3g.Text = "读取";
            this.button_p3g.UseVisualStyleBackColor = true;
            this.button_p3g.Visible = false;
            // 
            // textBox_p6
            // 
            this.textBox_p6.Location = new System.Drawing.Point(109, 134);
            this.textBox_p6.MaxLength = 5;
            this.textBox_p6.Name = "textBox_p6";
            this.textBox_p6.Size = new System.Drawing.Size(45, 23);
            this.textBox_p6.TabIndex = 6;
            this.textBox_p6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p5
            // 
            this.textBox_p5.Location = new System.Drawing.Point(109, 105);
            this.textBox_p5.MaxLength = 4;
            this.textBox_p5.Name = "textBox_p5";
            this.textBox_p5.Size = new System.Drawing.Size(45, 23);
            this.textBox_p5.TabIndex = 5;
            this.textBox_p5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(7, 130);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(72, 29);
            this.label148.TabIndex = 50;
            this.label148.Text = "保护延时";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(7, 102);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(72, 29);
            this.label149.TabIndex = 46;
            this.label149.Text = "保护恢复";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p4
            // 
            this.textBox_p4.Location = new System.Drawing.Point(109, 76);
            this.textBox_p4.MaxLength = 4;
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(45, 23);
            this.textBox_p4.TabIndex = 4;
            this.textBox_p4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(7, 73);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(72, 29);
            this.label182.TabIndex = 42;
            this.label182.Text = "保护";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p3
            // 
            this.textBox_p3.Location = new System.Drawing.Point(109, 47);
            this.textBox_p3.MaxLength = 4;
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(45, 23);
            this.textBox_p3.TabIndex = 3;
            this.textBox_p3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(7, 44);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(72, 29);
            this.label183.TabIndex = 38;
            this.label183.Text = "告警恢复";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p2s
            // 
            this.button_p2s.Location = new System.Drawing.Point(206, 18);
            this.button_p2s.Name = "button_p2s";
            this.button_p2s.Size = new System.Drawing.Size(42, 23);
            this.button_p2s.TabIndex = 2;
            this.button_p2s.Text = "设置";
            this.button_p2s.UseVisualStyleBackColor = true;
            this.button_p2s.Visible = false;
            // 
            // textBox_p2
            // 
            this.textBox_p2.Location = new System.Drawing.Point(109, 18);
            this.textBox_p2.MaxLength = 4;
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(45, 23);
            this.textBox_p2.TabIndex = 2;
            this.textBox_p2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p2g
            // 
            this.button_p2g.Location = new System.Drawing.Point(160, 18);
            this.button_p2g.Name = "button_p2g";
            this.button_p2g.Size = new System.Drawing.Size(42, 23);
            this.button_p2g.TabIndex = 2;
            this.button_p2g.Text = "读取";
            this.button_p2g.UseVisualStyleBackColor = true;
            this.button_p2g.Visible = false;
            // 
            // label_p2
            // 
            this.label_p2.Location = new System.Drawing.Point(7, 15);
            this.label_p2.Name = "label_p2";
            this.label_p2.Size = new System.Drawing.Size(72, 29);
            this.label_p2.TabIndex = 34;
            this.label_p2.Text = "告警";
            this.label_p2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage12.Controls.Add(this.groupBox_CurLimit);
            this.tabPage12.Controls.Add(this.groupBox_ForceChg);
            this.tabPage12.Controls.Add(this.groupBox34);
            this.tabPage12.Controls.Add(this.groupBox33);
            this.tabPage12.Controls.Add(this.groupBox32);
            this.tabPage12.Controls.Add(this.groupBox31);
            this.tabPage12.Controls.Add(this.groupBox30);
            this.tabPage12.Controls.Add(this.groupBox27);
            this.tabPage12.Controls.Add(this.groupBox28);

            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1066, 542);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "参数设置二";
            
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label179);
            this.groupBox34.Controls.Add(this.label170);
            this.groupBox34.Controls.Add(this.button_p176s);
            this.groupBox34.Controls.Add(this.button_p176g);
            this.groupBox34.Controls.Add(this.button_p175s);
            this.groupBox34.Controls.Add(this.button_p175g);
            this.groupBox34.Controls.Add(this.button_p174s);
            this.groupBox34.Controls.Add(this.button_p174g);
            this.groupBox34.Controls.Add(this.textBox_p176);
            this.groupBox34.Controls.Add(this.label276);
            this.groupBox34.Controls.Add(this.textBox_p175);
            this.groupBox34.Controls.Add(this.label277);
            this.groupBox34.Controls.Add(this.textBox_p174);
            this.groupBox34.Controls.Add(this.label278);
            this.groupBox34.Controls.Add(this.button_p173s);
            this.groupBox34.Controls.Add(this.textBox_p173);
            this.groupBox34.Controls.Add(this.button_p173g);
            this.groupBox34.Controls.Add(this.label279);
            this.groupBox34.Location = new System.Drawing.Point(297, 385);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(344, 154);
            this.groupBox34.TabIndex = 81;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "过流保护释放";
            


            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(163, 84);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(15, 17);
            this.label179.TabIndex = 189;
            this.label179.Text = "S";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(163, 26);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(15, 17);
            this.label170.TabIndex = 188;
            this.label170.Text = "S";
            // 
            // button_p176s
            // 
            this.button_p176s.Location = new System.Drawing.Point(290, 109);
            this.button_p176s.Name = "button_p176s";
            this.button_p176s.Size = new System.Drawing.Size(42, 23);
            this.button_p176s.TabIndex = 176;
            this.button_p176s.Text = "设置";
            this.button_p176s.UseVisualStyleBackColor = true;
            this.button_p176s.Visible = false;
            // 
            // button_p176g
            // 
            this.button_p176g.Location = new System.Drawing.Point(240, 109);
            this.button_p176g.Name = "button_p176g";
            this.button_p176g.Size = new System.Drawing.Size(42, 23);
            this.button_p176g.TabIndex = 176;
            this.button_p176g.Text = "读取";
            this.button_p176g.UseVisualStyleBackColor = true;
            this.button_p176g.Visible = false;
            // 
            // button_p175s
            // 
            this.button_p175s.Location = new System.Drawing.Point(290, 80);
            this.button_p175s.Name = "button_p175s";
            this.button_p175s.Size = new System.Drawing.Size(42, 23);
            this.button_p175s.TabIndex = 175;
            this.button_p175s.Text = "设置";
            this.button_p175s.UseVisualStyleBackColor = true;
            this.button_p175s.Visible = false;
            // 
            // button_p175g
            // 
            this.button_p175g.Location = new System.Drawing.Point(240, 80);
            this.button_p175g.Name = "button_p175g";
            this.button_p175g.Size = new System.Drawing.Size(42, 23);
            this.button_p175g.TabIndex = 175;
            this.button_p175g.Text = "读取";
            this.button_p175g.UseVisualStyleBackColor = true;
            this.button_p175g.Visible = false;
            // 
            // button_p174s
            // 
            this.button_p174s.Location = new System.Drawing.Point(290, 51);
            this.button_p174s.Name = "button_p174s";
            this.button_p174s.Size = new System.Drawing.Size(42, 23);
            this.button_p174s.TabIndex = 174;
            this.button_p174s.Text = "设置";
            this.button_p174s.UseVisualStyleBackColor = true;
            this.button_p174s.Visible = false;
            // 
            // button_p174g
            // 
            this.button_p174g.Location = new System.Drawing.Point(240, 51);
            this.button_p174g.Name = "button_p174g";
            this.button_p174g.Size = new System.Drawing.Size(42, 23);
            this.button_p174g.TabIndex = 174;
            this.button_p174g.Text = "读取";
            this.button_p174g.UseVisualStyleBackColor = true;
            this.button_p174g.Visible = false;
            // 
            // textBox_p176
            // 
            this.textBox_p176.Location = new System.Drawing.Point(189, 109);
            this.textBox_p176.MaxLength = 5;
            this.textBox_p176.Name = "textBox_p176";
            this.textBox_p176.Size = new System.Drawing.Size(45, 23);
            this.textBox_p176.TabIndex = 176;
            this.textBox_p176.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label276
            // 
            this.label276.Location = new System.Drawing.Point(11, 105);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(145, 27);
            this.label276.TabIndex = 46;
            this.label276.Text = "充电自恢复次数";
            this.label276.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p175
            // 
            this.textBox_p175.Location = new System.Drawing.Point(189, 80);
            this.textBox_p175.MaxLength = 5;
            this.textBox_p175.Name = "textBox_p175";
            this.textBox_p175.Size = new System.Drawing.Size(45, 23);
            this.textBox_p175.TabIndex = 175;
            this.textBox_p175.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label277
            // 
            this.label277.Location = new System.Drawing.Point(11, 76);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(145, 29);
            this.label277.TabIndex = 42;
            this.label277.Text = "充电间隔时间";
            this.label277.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p174
            // 
            this.textBox_p174.Location = new System.Drawing.Point(189, 51);
            this.textBox_p174.MaxLength = 5;
            this.textBox_p174.Name = "textBox_p174";
            this.textBox_p174.Size = new System.Drawing.Size(45, 23);
            this.textBox_p174.TabIndex = 174;
            this.textBox_p174.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label278
            // 
            this.label278.Location = new System.Drawing.Point(11, 46);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(147, 31);
            this.label278.TabIndex = 38;
            this.label278.Text = "放电自恢复次数";
            this.label278.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p173s
            // 
            this.button_p173s.Location = new System.Drawing.Point(290, 22);
            this.button_p173s.Name = "button_p173s";
            this.button_p173s.Size = new System.Drawing.Size(42, 23);
            this.button_p173s.TabIndex = 173;
            this.button_p173s.Text = "设置";
            this.button_p173s.UseVisualStyleBackColor = true;
            this.button_p173s.Visible = false;
            // 
            // textBox_p173
            // 
            this.textBox_p173.Location = new System.Drawing.Point(189, 22);
            this.textBox_p173.MaxLength = 5;
            this.textBox_p173.Name = "textBox_p173";
            this.textBox_p173.Size = new System.Drawing.Size(45, 23);
            this.textBox_p173.TabIndex = 173;
            this.textBox_p173.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p173g
            // 
            this.button_p173g.Location = new System.Drawing.Point(240, 22);
            this.button_p173g.Name = "button_p173g";
            this.button_p173g.Size = new System.Drawing.Size(42, 23);
            this.button_p173g.TabIndex = 173;
            this.button_p173g.Text = "读取";
            this.button_p173g.UseVisualStyleBackColor = true;
            this.button_p173g.Visible = false;
            // 
            // label279
            // 
            this.label279.Location = new System.Drawing.Point(11, 22);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(147, 23);
            this.label279.TabIndex = 34;
            this.label279.Text = "放电间隔时间";
            this.label279.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.button_p1s);
            this.groupBox33.Controls.Add(this.button_p1g);
            this.groupBox33.Controls.Add(this.button_p0s);
            this.groupBox33.Controls.Add(this.button_p0g);
            this.groupBox33.Controls.Add(this.label36);
            this.groupBox33.Controls.Add(this.textBox_p1);
            this.groupBox33.Controls.Add(this.label34);
            this.groupBox33.Controls.Add(this.textBox_p0);
            this.groupBox33.Controls.Add(this.label33);
            this.groupBox33.Controls.Add(this.label4);
            this.groupBox33.Controls.Add(this.label169);
            this.groupBox33.Controls.Add(this.label164);
            this.groupBox33.Controls.Add(this.label165);
            this.groupBox33.Controls.Add(this.label166);
            this.groupBox33.Controls.Add(this.label167);
            this.groupBox33.Controls.Add(this.label168);
            this.groupBox33.Controls.Add(this.button_p90s);
            this.groupBox33.Controls.Add(this.button_p90g);
            this.groupBox33.Controls.Add(this.textBox_p90);
            this.groupBox33.Controls.Add(this.label10);
            this.groupBox33.Controls.Add(this.button_p97s);
            this.groupBox33.Controls.Add(this.button_p97g);
            this.groupBox33.Controls.Add(this.button_p96s);
            this.groupBox33.Controls.Add(this.button_p96g);
            this.groupBox33.Controls.Add(this.button_p95s);
            this.groupBox33.Controls.Add(this.button_p95g);
            this.groupBox33.Controls.Add(this.button_p89s);
            this.groupBox33.Controls.Add(this.button_p89g);
            this.groupBox33.Controls.Add(this.textBox_p97);
            this.groupBox33.Controls.Add(this.textBox_p96);
            this.groupBox33.Controls.Add(this.label269);
            this.groupBox33.Controls.Add(this.label270);
            this.groupBox33.Controls.Add(this.textBox_p95);
            this.groupBox33.Controls.Add(this.label271);
            this.groupBox33.Controls.Add(this.textBox_p89);
            this.groupBox33.Controls.Add(this.label272);
            this.groupBox33.Controls.Add(this.button_p88s);
            this.groupBox33.Controls.Add(this.textBox_p88);
            this.groupBox33.Controls.Add(this.button_p88g);
            this.groupBox33.Controls.Add(this.label273);
            this.groupBox33.Location = new System.Drawing.Point(686, 176);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(323, 270);
            this.groupBox33.TabIndex = 82;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "其它";
            


            // 
            // button_p1s
            // 
            this.button_p1s.Location = new System.Drawing.Point(275, 224);
            this.button_p1s.Name = "button_p1s";
            this.button_p1s.Size = new System.Drawing.Size(42, 23);
            this.button_p1s.TabIndex = 197;
            this.button_p1s.Text = "设置";
            this.button_p1s.UseVisualStyleBackColor = true;
            this.button_p1s.Visible = false;
            // 
            // button_p1g
            // 
            this.button_p1g.Location = new System.Drawing.Point(225, 224);
            this.button_p1g.Name = "button_p1g";
            this.button_p1g.Size = new System.Drawing.Size(42, 23);
            this.button_p1g.TabIndex = 198;
            this.button_p1g.Text = "读取";
            this.button_p1g.UseVisualStyleBackColor = true;
            this.button_p1g.Visible = false;
            // 
            // button_p0s
            // 
            this.button_p0s.Location = new System.Drawing.Point(275, 193);
            this.button_p0s.Name = "button_p0s";
            this.button_p0s.Size = new System.Drawing.Size(42, 23);
            this.button_p0s.TabIndex = 195;
            this.button_p0s.Text = "设置";
            this.button_p0s.UseVisualStyleBackColor = true;
            this.button_p0s.Visible = false;
            // 
            // button_p0g
            // 
            this.button_p0g.Location = new System.Drawing.Point(225, 193);
            this.button_p0g.Name = "button_p0g";
            this.button_p0g.Size = new System.Drawing.Size(42, 23);
            this.button_p0g.TabIndex = 196;
            this.button_p0g.Text = "读取";
            this.button_p0g.UseVisualStyleBackColor = true;
            this.button_p0g.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(121, 230);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(27, 17);
            this.label36.TabIndex = 194;
            this.label36.Text = "mV";
            // 
            // textBox_p1
            // 
            this.textBox_p1.Location = new System.Drawing.Point(158, 224);
            this.textBox_p1.MaxLength = 4;
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(61, 23);
            this.textBox_p1.TabIndex = 193;
            this.textBox_p1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(121, 199);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 17);
            this.label34.TabIndex = 192;
            this.label34.Text = "mV";
            // 
            // textBox_p0
            // 
            this.textBox_p0.Location = new System.Drawing.Point(158, 194);
            this.textBox_p0.MaxLength = 4;
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(61, 23);
            this.textBox_p0.TabIndex = 191;
            this.textBox_p0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 225);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(118, 29);
            this.label33.TabIndex = 190;
            this.label33.Text = "浮充电压";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 29);
            this.label4.TabIndex = 189;
            this.label4.Text = "均充电压";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(131, 168);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(19, 17);
            this.label169.TabIndex = 188;
            this.label169.Text = "%";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(131, 139);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(19, 17);
            this.label164.TabIndex = 187;
            this.label164.Text = "%";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(131, 111);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(19, 17);
            this.label165.TabIndex = 186;
            this.label165.Text = "%";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(133, 81);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(16, 17);
            this.label166.TabIndex = 185;
            this.label166.Text = "V";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(128, 23);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(20, 17);
            this.label167.TabIndex = 184;
            this.label167.Text = "℃";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(128, 53);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(20, 17);
            this.label168.TabIndex = 183;
            this.label168.Text = "℃";
            // 
            // button_p90s
            // 
            this.button_p90s.Location = new System.Drawing.Point(275, 77);
            this.button_p90s.Name = "button_p90s";
            this.button_p90s.Size = new System.Drawing.Size(42, 23);
            this.button_p90s.TabIndex = 90;
            this.button_p90s.Text = "设置";
            this.button_p90s.UseVisualStyleBackColor = true;
            this.button_p90s.Visible = false;
            // 
            // button_p90g
            // 
            this.button_p90g.Location = new System.Drawing.Point(225, 77);
            this.button_p90g.Name = "button_p90g";
            this.button_p90g.Size = new System.Drawing.Size(42, 23);
            this.button_p90g.TabIndex = 90;
            this.button_p90g.Text = "读取";
            this.button_p90g.UseVisualStyleBackColor = true;
            this.button_p90g.Visible = false;
            // 
            // textBox_p90
            // 
            this.textBox_p90.Location = new System.Drawing.Point(158, 77);
            this.textBox_p90.MaxLength = 7;
            this.textBox_p90.Name = "textBox_p90";
            this.textBox_p90.Size = new System.Drawing.Size(61, 23);
            this.textBox_p90.TabIndex = 90;
            this.textBox_p90.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 29);
            this.label10.TabIndex = 90;
            this.label10.Text = "加热膜充电开启电压";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p97s
            // 
            this.button_p97s.Location = new System.Drawing.Point(275, 162);
            this.button_p97s.Name = "button_p97s";
            this.button_p97s.Size = new System.Drawing.Size(42, 23);
            this.button_p97s.TabIndex = 97;
            this.button_p97s.Text = "设置";
            this.button_p97s.UseVisualStyleBackColor = true;
            this.button_p97s.Visible = false;
            // 
            // button_p97g
            // 
            this.button_p97g.Location = new System.Drawing.Point(225, 162);
            this.button_p97g.Name = "button_p97g";
            this.button_p97g.Size = new System.Drawing.Size(42, 23);
            this.button_p97g.TabIndex = 97;
            this.button_p97g.Text = "读取";
            this.button_p97g.UseVisualStyleBackColor = true;
            this.button_p97g.Visible = false;
            // 
            // button_p96s
            // 
            this.button_p96s.Location = new System.Drawing.Point(275, 135);
            this.button_p96s.Name = "button_p96s";
            this.button_p96s.Size = new System.Drawing.Size(42, 23);
            this.button_p96s.TabIndex = 96;
            this.button_p96s.Text = "设置";
            this.button_p96s.UseVisualStyleBackColor = true;
            this.button_p96s.Visible = false;
            // 
            // button_p96g
            // 
            this.button_p96g.Location = new System.Drawing.Point(225, 135);
            this.button_p96g.Name = "button_p96g";
            this.button_p96g.Size = new System.Drawing.Size(42, 23);
            this.button_p96g.TabIndex = 96;
            this.button_p96g.Text = "读取";
            this.button_p96g.UseVisualStyleBackColor = true;
            this.button_p96g.Visible = false;
            // 
            // button_p95s
            // 
            this.button_p95s.Location = new System.Drawing.Point(275, 106);
            this.button_p95s.Name = "button_p95s";
            this.button_p95s.Size = new System.Drawing.Size(42, 23);
            this.button_p95s.TabIndex = 95;
            this.button_p95s.Text = "设置";
            this.button_p95s.UseVisualStyleBackColor = true;
            this.button_p95s.Visible = false;
            // 
            // button_p95g
            // 
            this.button_p95g.Location = new System.Drawing.Point(225, 106);
            this.button_p95g.Name = "button_p95g";
            this.button_p95g.Size = new System.Drawing.Size(42, 23);
            this.button_p95g.TabIndex = 95;
            this.button_p95g.Text = "读取";
            this.button_p95g.UseVisualStyleBackColor = true;
            this.button_p95g.Visible = false;
            // 
            // button_p89s
            // 
            this.button_p89s.Location = new System.Drawing.Point(275, 48);
            this.button_p89s.Name = "button_p89s";
            this.button_p89s.Size = new System.Drawing.Size(42, 23);
            this.button_p89s.TabIndex = 89;
            this.button_p89s.Text = "设置";
            this.button_p89s.UseVisualStyleBackColor = true;
            this.button_p89s.Visible = false;
            // 
            // button_p89g
            // 
            this.button_p89g.Location = new System.Drawing.Point(225, 48);
            this.button_p89g.Name = "button_p89g";
            this.button_p89g.Size = new System.Drawing.Size(42, 23);
            this.button_p89g.TabIndex = 89;
            this.button_p89g.Text = "读取";
            this.button_p89g.UseVisualStyleBackColor = true;
            this.button_p89g.Visible = false;
            // 
            // textBox_p97
            // 
            this.textBox_p97.Location = new System.Drawing.Point(158, 164);
            this.textBox_p97.MaxLength = 3;
            this.textBox_p97.Name = "textBox_p97";
            this.textBox_p97.Size = new System.Drawing.Size(61, 23);
            this.textBox_p97.TabIndex = 97;
            this.textBox_p97.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p96
            // 
            this.textBox_p96.Location = new System.Drawing.Point(158, 135);
            this.textBox_p96.MaxLength = 3;
            this.textBox_p96.Name = "textBox_p96";
            this.textBox_p96.Size = new System.Drawing.Size(61, 23);
            this.textBox_p96.TabIndex = 96;
            this.textBox_p96.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label269
            // 
            this.label269.Location = new System.Drawing.Point(10, 160);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(118, 29);
            this.label269.TabIndex = 50;
            this.label269.Text = "容量低告警恢复";
            this.label269.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label270
            // 
            this.label270.Location = new System.Drawing.Point(10, 131);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(115, 29);
            this.label270.TabIndex = 46;
            this.label270.Text = "容量低告警";
            this.label270.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p95
            // 
            this.textBox_p95.Location = new System.Drawing.Point(158, 106);
            this.textBox_p95.MaxLength = 3;
            this.textBox_p95.Name = "textBox_p95";
            this.textBox_p95.Size = new System.Drawing.Size(61, 23);
            this.textBox_p95.TabIndex = 95;
            this.textBox_p95.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label271
            // 
            this.label271.Location = new System.Drawing.Point(10, 101);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(117, 34);
            this.label271.TabIndex = 42;
            this.label271.Text = "智能间歇充电容量";
            this.label271.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p89
            // 
            this.textBox_p89.Location = new System.Drawing.Point(158, 48);
            this.textBox_p89.MaxLength = 7;
            this.textBox_p89.Name = "textBox_p89";
            this.textBox_p89.Size = new System.Drawing.Size(61, 23);
            this.textBox_p89.TabIndex = 89;
            this.textBox_p89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label272
            // 
            this.label272.Location = new System.Drawing.Point(10, 46);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(109, 29);
            this.label272.TabIndex = 38;
            this.label272.Text = "加热膜关闭温度";
            this.label272.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p88s
            // 
            this.button_p88s.Location = new System.Drawing.Point(275, 19);
            this.button_p88s.Name = "button_p88s";
            this.button_p88s.Size = new System.Drawing.Size(42, 23);
            this.button_p88s.TabIndex = 88;
            this.button_p88s.Text = "设置";
            this.button_p88s.UseVisualStyleBackColor = true;
            this.button_p88s.Visible = false;
            // 
            // textBox_p88
            // 
            this.textBox_p88.Location = new System.Drawing.Point(158, 19);
            this.textBox_p88.MaxLength = 7;
            this.textBox_p88.Name = "textBox_p88";
            this.textBox_p88.Size = new System.Drawing.Size(61, 23);
            this.textBox_p88.TabIndex = 88;
            this.textBox_p88.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p88g
            // 
            this.button_p88g.Location = new System.Drawing.Point(225, 19);
            this.button_p88g.Name = "button_p88g";
            this.button_p88g.Size = new System.Drawing.Size(42, 23);
            this.button_p88g.TabIndex = 88;
            this.button_p88g.Text = "读取";
            this.button_p88g.UseVisualStyleBackColor = true;
            this.button_p88g.Visible = false;
            // 
            // label273
            // 
            this.label273.Location = new System.Drawing.Point(10, 16);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(112, 29);
            this.label273.TabIndex = 34;
            this.label273.Text = "加热膜开启温度";
            this.label273.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label157);
            this.groupBox32.Controls.Add(this.label155);
            this.groupBox32.Controls.Add(this.label154);
            this.groupBox32.Controls.Add(this.label153);
            this.groupBox32.Controls.Add(this.label140);
            this.groupBox32.Controls.Add(this.button_p87s);
            this.groupBox32.Controls.Add(this.label141);
            this.groupBox32.Controls.Add(this.button_p87g);
            this.groupBox32.Controls.Add(this.label142);
            this.groupBox32.Controls.Add(this.textBox_p87);
            this.groupBox32.Controls.Add(this.label151);
            this.groupBox32.Controls.Add(this.label9);
            this.groupBox32.Controls.Add(this.label152);
            this.groupBox32.Controls.Add(this.button_p82s);
            this.groupBox32.Controls.Add(this.button_p82g);
            this.groupBox32.Controls.Add(this.textBox_p82);
            this.groupBox32.Controls.Add(this.label268);
            this.groupBox32.Controls.Add(this.button_p81s);
            this.groupBox32.Controls.Add(this.button_p81g);

        }
    }
}
