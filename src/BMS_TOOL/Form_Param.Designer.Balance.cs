using System.Drawing;

namespace BMS_TOOL
{
    public partial class Form_Param : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            groupBox32.Controls.Add(this.textBox_p81);
            groupBox32.Controls.Add(this.label267);
            groupBox32.Controls.Add(this.button_p80s);
            groupBox32.Controls.Add(this.button_p80g);
            groupBox32.Controls.Add(this.textBox_p80);
            groupBox32.Controls.Add(this.label266);
            groupBox32.Controls.Add(this.button_p79s);
            groupBox32.Controls.Add(this.button_p79g);
            groupBox32.Controls.Add(this.textBox_p79);
            groupBox32.Controls.Add(this.label265);
            groupBox32.Controls.Add(this.button_p86s);
            groupBox32.Controls.Add(this.button_p86g);
            groupBox32.Controls.Add(this.button_p85s);
            groupBox32.Controls.Add(this.button_p85g);
            groupBox32.Controls.Add(this.button_p84s);
            groupBox32.Controls.Add(this.button_p84g);
            groupBox32.Controls.Add(this.textBox_p86);
            groupBox32.Controls.Add(this.label261);
            groupBox32.Controls.Add(this.textBox_p85);
            groupBox32.Controls.Add(this.label262);
            groupBox32.Controls.Add(this.textBox_p84);
            groupBox32.Controls.Add(this.label263);
            groupBox32.Controls.Add(this.button_p83s);
            groupBox32.Controls.Add(this.textBox_p83);
            groupBox32.Controls.Add(this.button_p83g);
            groupBox32.Controls.Add(this.label264);
            groupBox32.Location = new System.Drawing.Point(2, 176);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(255, 294);
            groupBox32.TabIndex = 76;
            groupBox32.TabStop = false;
            groupBox32.Text = "均衡";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(72, 256);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(27, 17);
            this.label157.TabIndex = 146;
            this.label157.Text = "mV";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(72, 225);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(27, 17);
            this.label155.TabIndex = 145;
            this.label155.Text = "mV";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(72, 197);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(27, 17);
            this.label154.TabIndex = 144;
            this.label154.Text = "mV";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(72, 168);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(27, 17);
            this.label153.TabIndex = 143;
            this.label153.Text = "mV";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(72, 137);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(15, 17);
            this.label140.TabIndex = 142;
            this.label140.Text = "S";
            // 
            // button_p87s
            // 
            this.button_p87s.Location = new System.Drawing.Point(207, 133);
            this.button_p87s.Name = "button_p87s";
            this.button_p87s.Size = new System.Drawing.Size(42, 23);
            this.button_p87s.TabIndex = 87;
            this.button_p87s.Text = "设置";
            this.button_p87s.UseVisualStyleBackColor = true;
            this.button_p87s.Visible = false;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(72, 110);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(20, 17);
            this.label141.TabIndex = 141;
            this.label141.Text = "℃";
            // 
            // button_p87g
            // 
            this.button_p87g.Location = new System.Drawing.Point(161, 133);
            this.button_p87g.Name = "button_p87g";
            this.button_p87g.Size = new System.Drawing.Size(42, 23);
            this.button_p87g.TabIndex = 87;
            this.button_p87g.Text = "读取";
            this.button_p87g.UseVisualStyleBackColor = true;
            this.button_p87g.Visible = false;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(72, 81);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(20, 17);
            this.label142.TabIndex = 140;
            this.label142.Text = "℃";
            // 
            // textBox_p87
            // 
            this.textBox_p87.Location = new System.Drawing.Point(110, 133);
            this.textBox_p87.MaxLength = 5;
            this.textBox_p87.Name = "textBox_p87";
            this.textBox_p87.Size = new System.Drawing.Size(45, 23);
            this.textBox_p87.TabIndex = 87;
            this.textBox_p87.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(72, 23);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(20, 17);
            this.label151.TabIndex = 139;
            this.label151.Text = "℃";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 22);
            this.label9.TabIndex = 83;
            this.label9.Text = "保护延时";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(72, 54);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(20, 17);
            this.label152.TabIndex = 138;
            this.label152.Text = "℃";
            // 
            // button_p82s
            // 
            this.button_p82s.Location = new System.Drawing.Point(207, 247);
            this.button_p82s.Name = "button_p82s";
            this.button_p82s.Size = new System.Drawing.Size(42, 23);
            this.button_p82s.TabIndex = 82;
            this.button_p82s.Text = "设置";
            this.button_p82s.UseVisualStyleBackColor = true;
            this.button_p82s.Visible = false;
            // 
            // button_p82g
            // 
            this.button_p82g.Location = new System.Drawing.Point(161, 247);
            this.button_p82g.Name = "button_p82g";
            this.button_p82g.Size = new System.Drawing.Size(42, 23);
            this.button_p82g.TabIndex = 82;
            this.button_p82g.Text = "读取";
            this.button_p82g.UseVisualStyleBackColor = true;
            this.button_p82g.Visible = false;
            // 
            // textBox_p82
            // 
            this.textBox_p82.Location = new System.Drawing.Point(110, 249);
            this.textBox_p82.MaxLength = 4;
            this.textBox_p82.Name = "textBox_p82";
            this.textBox_p82.Size = new System.Drawing.Size(45, 23);
            this.textBox_p82.TabIndex = 82;
            this.textBox_p82.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label268
            // 
            this.label268.Location = new System.Drawing.Point(7, 241);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(66, 39);
            this.label268.TabIndex = 72;
            this.label268.Text = "关闭压差";
            this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p81s
            // 
            this.button_p81s.Location = new System.Drawing.Point(207, 218);
            this.button_p81s.Name = "button_p81s";
            this.button_p81s.Size = new System.Drawing.Size(42, 23);
            this.button_p81s.TabIndex = 81;
            this.button_p81s.Text = "设置";
            this.button_p81s.UseVisualStyleBackColor = true;
            this.button_p81s.Visible = false;
            // 
            // button_p81g
            // 
            this.button_p81g.Location = new System.Drawing.Point(161, 218);
            this.button_p81g.Name = "button_p81g";
            this.button_p81g.Size = new System.Drawing.Size(42, 23);
            this.button_p81g.TabIndex = 81;
            this.button_p81g.Text = "读取";
            this.button_p81g.UseVisualStyleBackColor = true;
            this.button_p81g.Visible = false;
            // 
            // textBox_p81
            // 
            this.textBox_p81.Location = new System.Drawing.Point(110, 220);
            this.textBox_p81.MaxLength = 4;
            this.textBox_p81.Name = "textBox_p81";
            this.textBox_p81.Size = new System.Drawing.Size(45, 23);
            this.textBox_p81.TabIndex = 81;
            this.textBox_p81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label267
            // 
            this.label267.Location = new System.Drawing.Point(7, 217);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(65, 29);
            this.label267.TabIndex = 68;
            this.label267.Text = "开启压差";
            this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p80s
            // 
            this.button_p80s.Location = new System.Drawing.Point(207, 189);
            this.button_p80s.Name = "button_p80s";
            this.button_p80s.Size = new System.Drawing.Size(42, 23);
            this.button_p80s.TabIndex = 80;
            this.button_p80s.Text = "设置";
            this.button_p80s.UseVisualStyleBackColor = true;
            this.button_p80s.Visible = false;
            // 
            // button_p80g
            // 
            this.button_p80g.Location = new System.Drawing.Point(161, 189);
            this.button_p80g.Name = "button_p80g";
            this.button_p80g.Size = new System.Drawing.Size(42, 23);
            this.button_p80g.TabIndex = 80;
            this.button_p80g.Text = "读取";
            this.button_p80g.UseVisualStyleBackColor = true;
            this.button_p80g.Visible = false;
            // 
            // textBox_p80
            // 
            this.textBox_p80.Location = new System.Drawing.Point(110, 191);
            this.textBox_p80.MaxLength = 4;
            this.textBox_p80.Name = "textBox_p80";
            this.textBox_p80.Size = new System.Drawing.Size(45, 23);
            this.textBox_p80.TabIndex = 80;
            this.textBox_p80.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label266
            // 
            this.label266.Location = new System.Drawing.Point(7, 194);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(66, 22);
            this.label266.TabIndex = 64;
            this.label266.Text = "关闭电压";
            this.label266.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p79s
            // 
            this.button_p79s.Location = new System.Drawing.Point(207, 160);
            this.button_p79s.Name = "button_p79s";
            this.button_p79s.Size = new System.Drawing.Size(42, 23);
            this.button_p79s.TabIndex = 79;
            this.button_p79s.Text = "设置";
            this.button_p79s.UseVisualStyleBackColor = true;
            this.button_p79s.Visible = false;
            // 
            // button_p79g
            // 
            this.button_p79g.Location = new System.Drawing.Point(161, 160);
            this.button_p79g.Name = "button_p79g";
            this.button_p79g.Size = new System.Drawing.Size(42, 23);
            this.button_p79g.TabIndex = 79;
            this.button_p79g.Text = "读取";
            this.button_p79g.UseVisualStyleBackColor = true;
            this.button_p79g.Visible = false;
            // 
            // textBox_p79
            // 
            this.textBox_p79.Location = new System.Drawing.Point(110, 162);
            this.textBox_p79.MaxLength = 4;
            this.textBox_p79.Name = "textBox_p79";
            this.textBox_p79.Size = new System.Drawing.Size(45, 23);
            this.textBox_p79.TabIndex = 79;
            this.textBox_p79.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label265
            // 
            this.label265.Location = new System.Drawing.Point(7, 163);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(72, 22);
            this.label265.TabIndex = 60;
            this.label265.Text = "开启电压";
            this.label265.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p86s
            // 
            this.button_p86s.Location = new System.Drawing.Point(207, 106);
            this.button_p86s.Name = "button_p86s";
            this.button_p86s.Size = new System.Drawing.Size(42, 23);
            this.button_p86s.TabIndex = 86;
            this.button_p86s.Text = "设置";
            this.button_p86s.UseVisualStyleBackColor = true;
            this.button_p86s.Visible = false;
            // 
            // button_p86g
            // 
            this.button_p86g.Location = new System.Drawing.Point(161, 106);
            this.button_p86g.Name = "button_p86g";
            this.button_p86g.Size = new System.Drawing.Size(42, 23);
            this.button_p86g.TabIndex = 86;
            this.button_p86g.Text = "读取";
            this.button_p86g.UseVisualStyleBackColor = true;
            this.button_p86g.Visible = false;
            // 
            // button_p85s
            // 
            this.button_p85s.Location = new System.Drawing.Point(207, 77);
            this.button_p85s.Name = "button_p85s";
            this.button_p85s.Size = new System.Drawing.Size(42, 23);
            this.button_p85s.TabIndex = 85;
            this.button_p85s.Text = "设置";
            this.button_p85s.UseVisualStyleBackColor = true;
            this.button_p85s.Visible = false;
            // 
            // button_p85g
            // 
            this.button_p85g.Location = new System.Drawing.Point(161, 77);
            this.button_p85g.Name = "button_p85g";
            this.button_p85g.Size = new System.Drawing.Size(42, 23);
            this.button_p85g.TabIndex = 85;
            this.button_p85g.Text = "读取";
            this.button_p85g.UseVisualStyleBackColor = true;
            this.button_p85g.Visible = false;
            // 
            // button_p84s
            // 
            this.button_p84s.Location = new System.Drawing.Point(207, 48);
            this.button_p84s.Name = "button_p84s";
            this.button_p84s.Size = new System.Drawing.Size(42, 23);
            this.button_p84s.TabIndex = 84;
            this.button_p84s.Text = "设置";
            this.button_p84s.UseVisualStyleBackColor = true;
            this.button_p84s.Visible = false;
            // 
            // button_p84g
            // 
            this.button_p84g.Location = new System.Drawing.Point(161, 48);
            this.button_p84g.Name = "button_p84g";
            this.button_p84g.Size = new System.Drawing.Size(42, 23);
            this.button_p84g.TabIndex = 84;
            this.button_p84g.Text = "读取";
            this.button_p84g.UseVisualStyleBackColor = true;
            this.button_p84g.Visible = false;
            // 
            // textBox_p86
            // 
            this.textBox_p86.Location = new System.Drawing.Point(110, 106);
            this.textBox_p86.MaxLength = 7;
            this.textBox_p86.Name = "textBox_p86";
            this.textBox_p86.Size = new System.Drawing.Size(45, 23);
            this.textBox_p86.TabIndex = 86;
            this.textBox_p86.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label261
            // 
            this.label261.Location = new System.Drawing.Point(7, 107);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(64, 22);
            this.label261.TabIndex = 46;
            this.label261.Text = "保护恢复";
            this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p85
            // 
            this.textBox_p85.Location = new System.Drawing.Point(110, 77);
            this.textBox_p85.MaxLength = 7;
            this.textBox_p85.Name = "textBox_p85";
            this.textBox_p85.Size = new System.Drawing.Size(45, 23);
            this.textBox_p85.TabIndex = 85;
            this.textBox_p85.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label262
            // 
            this.label262.Location = new System.Drawing.Point(7, 77);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(66, 22);
            this.label262.TabIndex = 42;
            this.label262.Text = "高温保护";
            this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p84
            // 
            this.textBox_p84.Location = new System.Drawing.Point(110, 48);
            this.textBox_p84.MaxLength = 7;
            this.textBox_p84.Name = "textBox_p84";
            this.textBox_p84.Size = new System.Drawing.Size(45, 23);
            this.textBox_p84.TabIndex = 84;
            this.textBox_p84.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label263
            // 
            this.label263.Location = new System.Drawing.Point(7, 49);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(63, 22);
            this.label263.TabIndex = 38;
            this.label263.Text = "告警恢复";
            this.label263.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p83s
            // 
            this.button_p83s.Location = new System.Drawing.Point(207, 20);
            this.button_p83s.Name = "button_p83s";
            this.button_p83s.Size = new System.Drawing.Size(42, 23);
            this.button_p83s.TabIndex = 83;
            this.button_p83s.Text = "设置";
            this.button_p83s.UseVisualStyleBackColor = true;
            this.button_p83s.Visible = false;
            // 
            // textBox_p83
            // 
            this.textBox_p83.Location = new System.Drawing.Point(110, 19);
            this.textBox_p83.MaxLength = 7;
            this.textBox_p83.Name = "textBox_p83";
            this.textBox_p83.Size = new System.Drawing.Size(45, 23);
            this.textBox_p83.TabIndex = 83;
            this.textBox_p83.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p83g
            // 
            this.button_p83g.Location = new System.Drawing.Point(161, 19);
            this.button_p83g.Name = "button_p83g";
            this.button_p83g.Size = new System.Drawing.Size(42, 23);
            this.button_p83g.TabIndex = 83;
            this.button_p83g.Text = "读取";
            this.button_p83g.UseVisualStyleBackColor = true;
            this.button_p83g.Visible = false;
            // 
            // label264
            // 
            this.label264.Location = new System.Drawing.Point(7, 19);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(63, 22);
            this.label264.TabIndex = 34;
            this.label264.Text = "高温告警";
            this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label162);
            this.groupBox31.Controls.Add(this.label163);
            this.groupBox31.Controls.Add(this.label158);
            this.groupBox31.Controls.Add(this.label159);
            this.groupBox31.Controls.Add(this.label160);
            this.groupBox31.Controls.Add(this.label161);
            this.groupBox31.Controls.Add(this.button_p99s);
            this.groupBox31.Controls.Add(this.button_p99g);
            this.groupBox31.Controls.Add(this.textBox_p99);
            this.groupBox31.Controls.Add(this.label259);
            this.groupBox31.Controls.Add(this.button_p98s);
            this.groupBox31.Controls.Add(this.button_p98g);
            this.groupBox31.Controls.Add(this.button_p94s);
            this.groupBox31.Controls.Add(this.button_p94g);
            this.groupBox31.Controls.Add(this.button_p93s);
            this.groupBox31.Controls.Add(this.button_p93g);
            this.groupBox31.Controls.Add(this.button_p92s);
            this.groupBox31.Controls.Add(this.button_p92g);
            this.groupBox31.Controls.Add(this.textBox_p98);
            this.groupBox31.Controls.Add(this.textBox_p94);
            this.groupBox31.Controls.Add(this.label254);
            this.groupBox31.Controls.Add(this.label255);
            this.groupBox31.Controls.Add(this.textBox_p93);
            this.groupBox31.Controls.Add(this.label256);
            this.groupBox31.Controls.Add(this.textBox_p92);
            this.groupBox31.Controls.Add(this.label257);
            this.groupBox31.Controls.Add(this.button_p91s);
            this.groupBox31.Controls.Add(this.textBox_p91);
            this.groupBox31.Controls.Add(this.button_p91g);
            this.groupBox31.Controls.Add(this.label258);
            this.groupBox31.Location = new System.Drawing.Point(297, 176);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(344, 203);
            this.groupBox31.TabIndex = 80;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "失效";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(153, 166);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(27, 17);
            this.label162.TabIndex = 152;
            this.label162.Text = "mV";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(153, 139);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(27, 17);
            this.label163.TabIndex = 151;
            this.label163.Text = "mV";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(163, 110);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(16, 17);
            this.label158.TabIndex = 150;
            this.label158.Text = "V";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(163, 82);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(16, 17);
            this.label159.TabIndex = 149;
            this.label159.Text = "V";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(153, 52);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(27, 17);
            this.label160.TabIndex = 148;
            this.label160.Text = "mV";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(153, 24);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(27, 17);
            this.label161.TabIndex = 147;
            this.label161.Text = "mV";
            // 
            // button_p99s
            // 
            this.button_p99s.Location = new System.Drawing.Point(290, 162);
            this.button_p99s.Name = "button_p99s";
            this.button_p99s.Size = new System.Drawing.Size(42, 23);
            this.button_p99s.TabIndex = 99;
            this.button_p99s.Text = "设置";
            this.button_p99s.UseVisualStyleBackColor = true;
            this.button_p99s.Visible = false;
            // 
            // button_p99g
            // 
            this.button_p99g.Location = new System.Drawing.Point(240, 162);
            this.button_p99g.Name = "button_p99g";
            this.button_p99g.Size = new System.Drawing.Size(42, 23);
            this.button_p99g.TabIndex = 99;
            this.button_p99g.Text = "读取";
            this.button_p99g.UseVisualStyleBackColor = true;
            this.button_p99g.Visible = false;
            // 
            // textBox_p99
            // 
            this.textBox_p99.Location = new System.Drawing.Point(189, 164);
            this.textBox_p99.MaxLength = 6;
            this.textBox_p99.Name = "textBox_p99";
            this.textBox_p99.Size = new System.Drawing.Size(45, 23);
            this.textBox_p99.TabIndex = 99;
            this.textBox_p99.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label259
            // 
            this.label259.Location = new System.Drawing.Point(10, 159);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(147, 32);
            this.label259.TabIndex = 60;
            this.label259.Text = "电芯失效压差恢复";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p98s
            // 
            this.button_p98s.Location = new System.Drawing.Point(290, 133);
            this.button_p98s.Name = "button_p98s";
            this.button_p98s.Size = new System.Drawing.Size(42, 23);
            this.button_p98s.TabIndex = 98;
            this.button_p98s.Text = "设置";
            this.button_p98s.UseVisualStyleBackColor = true;
            this.button_p98s.Visible = false;
            // 
            // button_p98g
            // 
            this.button_p98g.Location = new System.Drawing.Point(240, 133);
            this.button_p98g.Name = "button_p98g";
            this.button_p98g.Size = new System.Drawing.Size(42, 23);
            this.button_p98g.TabIndex = 98;
            this.button_p98g.Text = "读取";
            this.button_p98g.UseVisualStyleBackColor = true;
            this.button_p98g.Visible = false;
            // 
            // button_p94s
            // 
            this.button_p94s.Location = new System.Drawing.Point(290, 106);
            this.button_p94s.Name = "button_p94s";
            this.button_p94s.Size = new System.Drawing.Size(42, 23);
            this.button_p94s.TabIndex = 94;
            this.button_p94s.Text = "设置";
            this.button_p94s.UseVisualStyleBackColor = true;
            this.button_p94s.Visible = false;
            // 
            // button_p94g
            // 
            this.button_p94g.Location = new System.Drawing.Point(240, 106);
            this.button_p94g.Name = "button_p94g";
            this.button_p94g.Size = new System.Drawing.Size(42, 23);
            this.button_p94g.TabIndex = 94;
            this.button_p94g.Text = "读取";
            this.button_p94g.UseVisualStyleBackColor = true;
            this.button_p94g.Visible = false;
            // 
            // button_p93s
            // 
            this.button_p93s.Location = new System.Drawing.Point(290, 77);
            this.button_p93s.Name = "button_p93s";
            this.button_p93s.Size = new System.Drawing.Size(42, 23);
            this.button_p93s.TabIndex = 93;
            this.button_p93s.Text = "设置";
            this.button_p93s.UseVisualStyleBackColor = true;
            this.button_p93s.Visible = false;
            // 
            // button_p93g
            // 
            this.button_p93g.Location = new System.Drawing.Point(240, 77);
            this.button_p93g.Name = "button_p93g";
            this.button_p93g.Size = new System.Drawing.Size(42, 23);
            this.button_p93g.TabIndex = 93;
            this.button_p93g.Text = "读取";
            this.button_p93g.UseVisualStyleBackColor = true;
            this.button_p93g.Visible = false;
            // 
            // button_p92s
            // 
            this.button_p92s.Location = new System.Drawing.Point(290, 48);
            this.button_p92s.Name = "button_p92s";
            this.button_p92s.Size = new System.Drawing.Size(42, 23);
            this.button_p92s.TabIndex = 92;
            this.button_p92s.Text = "设置";
            this.button_p92s.UseVisualStyleBackColor = true;
            this.button_p92s.Visible = false;
            // 
            // button_p92g
            // 
            this.button_p92g.Location = new System.Drawing.Point(240, 48);
            this.button_p92g.Name = "button_p92g";
            this.button_p92g.Size = new System.Drawing.Size(42, 23);
            this.button_p92g.TabIndex = 92;
            this.button_p92g.Text = "读取";
            this.button_p92g.UseVisualStyleBackColor = true;
            this.button_p92g.Visible = false;
            // 
            // textBox_p98
            // 
            this.textBox_p98.Location = new System.Drawing.Point(189, 135);
            this.textBox_p98.MaxLength = 6;
            this.textBox_p98.Name = "textBox_p98";
            this.textBox_p98.Size = new System.Drawing.Size(45, 23);
            this.textBox_p98.TabIndex = 98;
            this.textBox_p98.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p94
            // 
            this.textBox_p94.Location = new System.Drawing.Point(189, 106);
            this.textBox_p94.MaxLength = 7;
            this.textBox_p94.Name = "textBox_p94";
            this.textBox_p94.Size = new System.Drawing.Size(45, 23);
            this.textBox_p94.TabIndex = 94;
            this.textBox_p94.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label254
            // 
            this.label254.Location = new System.Drawing.Point(10, 131);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(138, 29);
            this.label254.TabIndex = 50;
            this.label254.Text = "电芯失效压差";
            this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label255
            // 
            this.label255.Location = new System.Drawing.Point(10, 103);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(147, 29);
            this.label255.TabIndex = 46;
            this.label255.Text = "放电MOS失效PACK电压";
            this.label255.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p93
            // 
            this.textBox_p93.Location = new System.Drawing.Point(189, 77);
            this.textBox_p93.MaxLength = 7;
            this.textBox_p93.Name = "textBox_p93";
            this.textBox_p93.Size = new System.Drawing.Size(45, 23);
            this.textBox_p93.TabIndex = 93;
            this.textBox_p93.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label256
            // 
            this.label256.Location = new System.Drawing.Point(10, 74);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(149, 29);
            this.label256.TabIndex = 42;
            this.label256.Text = "充电MOS失效PACK电压";
            this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p92
            // 
            this.textBox_p92.Location = new System.Drawing.Point(189, 48);
            this.textBox_p92.MaxLength = 6;
            this.textBox_p92.Name = "textBox_p92";
            this.textBox_p92.Size = new System.Drawing.Size(45, 23);
            this.textBox_p92.TabIndex = 92;
            this.textBox_p92.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label257
            // 
            this.label257.Location = new System.Drawing.Point(10, 45);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(138, 29);
            this.label257.TabIndex = 38;
            this.label257.Text = "放电MOS失效单体电压";
            this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p91s
            // 
            this.button_p91s.Location = new System.Drawing.Point(290, 19);
            this.button_p91s.Name = "button_p91s";
            this.button_p91s.Size = new System.Drawing.Size(42, 23);
            this.button_p91s.TabIndex = 91;
            this.button_p91s.Text = "设置";
            this.button_p91s.UseVisualStyleBackColor = true;
            this.button_p91s.Visible = false;
            // 
            // textBox_p91
            // 
            this.textBox_p91.Location = new System.Drawing.Point(189, 19);
            this.textBox_p91.MaxLength = 6;
            this.textBox_p91.Name = "textBox_p91";
            this.textBox_p91.Size = new System.Drawing.Size(45, 23);
            this.textBox_p91.TabIndex = 91;
            this.textBox_p91.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p91g
            // 
            this.button_p91g.Location = new System.Drawing.Point(240, 19);
            this.button_p91g.Name = "button_p91g";
            this.button_p91g.Size = new System.Drawing.Size(42, 23);
            this.button_p91g.TabIndex = 91;
            this.button_p91g.Text = "读取";
            this.button_p91g.UseVisualStyleBackColor = true;
            this.button_p91g.Visible = false;
            // 
            // label258
            // 
            this.label258.Location = new System.Drawing.Point(10, 13);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(138, 35);
            this.label258.TabIndex = 34;
            this.label258.Text = "充电MOS失效单体电压";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label116);
            this.groupBox30.Controls.Add(this.button_p78s);
            this.groupBox30.Controls.Add(this.label117);
            this.groupBox30.Controls.Add(this.button_p78g);
            this.groupBox30.Controls.Add(this.label119);
            this.groupBox30.Controls.Add(this.button_p77s);
            this.groupBox30.Controls.Add(this.label138);
            this.groupBox30.Controls.Add(this.button_p77g);
            this.groupBox30.Controls.Add(this.label139);
            this.groupBox30.Controls.Add(this.button_p76s);
            this.groupBox30.Controls.Add(this.button_p76g);
            this.groupBox30.Controls.Add(this.button_p75s);
            this.groupBox30.Controls.Add(this.button_p75g);
            this.groupBox30.Controls.Add(this.textBox_p78);
            this.groupBox30.Controls.Add(this.textBox_p77);
            this.groupBox30.Controls.Add(this.label249);
            this.groupBox30.Controls.Add(this.label250);
            this.groupBox30.Controls.Add(this.textBox_p76);
            this.groupBox30.Controls.Add(this.label251);
            this.groupBox30.Controls.Add(this.textBox_p75);
            this.groupBox30.Controls.Add(this.label252);
            this.groupBox30.Controls.Add(this.button_p74s);
            this.groupBox30.Controls.Add(this.textBox_p74);
            this.groupBox30.Controls.Add(this.button_p74g);
            this.groupBox30.Controls.Add(this.label253);
            this.groupBox30.Location = new System.Drawing.Point(523, 4);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(255, 166);
            this.groupBox30.TabIndex = 78;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "MOS高温";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(84, 136);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(15, 17);
            this.label116.TabIndex = 182;
            this.label116.Text = "S";
            // 
            // button_p78s
            // 
            this.button_p78s.Location = new System.Drawing.Point(205, 134);
            this.button_p78s.Name = "button_p78s";
            this.button_p78s.Size = new System.Drawing.Size(42, 23);
            this.button_p78s.TabIndex = 78;
            this.button_p78s.Text = "设置";
            this.button_p78s.UseVisualStyleBackColor = true;
            this.button_p78s.Visible = false;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(78, 109);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(20, 17);
            this.label117.TabIndex = 181;
            this.label117.Text = "℃";
            // 
            // button_p78g
            // 
            this.button_p78g.Location = new System.Drawing.Point(159, 134);
            this.button_p78g.Name = "button_p78g";
            this.button_p78g.Size = new System.Drawing.Size(42, 23);
            this.button_p78g.TabIndex = 78;
            this.button_p78g.Text = "读取";
            this.button_p78g.UseVisualStyleBackColor = true;
            this.button_p78g.Visible = false;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(78, 79);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(20, 17);
            this.label119.TabIndex = 180;
            this.label119.Text = "℃";
            // 
            // button_p77s
            // 
            this.button_p77s.Location = new System.Drawing.Point(205, 105);
            this.button_p77s.Name = "button_p77s";
            this.button_p77s.Size = new System.Drawing.Size(42, 23);
            this.button_p77s.TabIndex = 77;
            this.button_p77s.Text = "设置";
            this.button_p77s.UseVisualStyleBackColor = true;
            this.button_p77s.Visible = false;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(78, 21);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(20, 17);
            this.label138.TabIndex = 179;
            this.label138.Text = "℃";
            // 
            // button_p77g
            // 
            this.button_p77g.Location = new System.Drawing.Point(159, 105);
            this.button_p77g.Name = "button_p77g";
            this.button_p77g.Size = new System.Drawing.Size(42, 23);
            this.button_p77g.TabIndex = 77;
            this.button_p77g.Text = "读取";
            this.button_p77g.UseVisualStyleBackColor = true;
            this.button_p77g.Visible = false;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(78, 50);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(20, 17);
            this.label139.TabIndex = 178;
            this.label139.Text = "℃";
            // 
            // button_p76s
            // 
            this.button_p76s.Location = new System.Drawing.Point(205, 75);
            this.button_p76s.Name = "button_p76s";
            this.button_p76s.Size = new System.Drawing.Size(42, 23);
            this.button_p76s.TabIndex = 76;
            this.button_p76s.Text = "设置";
            this.button_p76s.UseVisualStyleBackColor = true;
            this.button_p76s.Visible = false;
            // 
            // button_p76g
            // 
            this.button_p76g.Location = new System.Drawing.Point(159, 75);
            this.button_p76g.Name = "button_p76g";
            this.button_p76g.Size = new System.Drawing.Size(42, 23);
            this.button_p76g.TabIndex = 76;
            this.button_p76g.Text = "读取";
            this.button_p76g.UseVisualStyleBackColor = true;
            this.button_p76g.Visible = false;
            // 
            // button_p75s
            // 
            this.button_p75s.Location = new System.Drawing.Point(205, 47);
            this.button_p75s.Name = "button_p75s";
            this.button_p75s.Size = new System.Drawing.Size(42, 23);
            this.button_p75s.TabIndex = 75;
            this.button_p75s.Text = "设置";
            this.button_p75s.UseVisualStyleBackColor = true;
            this.button_p75s.Visible = false;
            // 
            // button_p75g
            // 
            this.button_p75g.Location = new System.Drawing.Point(159, 47);
            this.button_p75g.Name = "button_p75g";
            this.button_p75g.Size = new System.Drawing.Size(42, 23);
            this.button_p75g.TabIndex = 75;
            this.button_p75g.Text = "读取";
            this.button_p75g.UseVisualStyleBackColor = true;
            this.button_p75g.Visible = false;
            // 
            // textBox_p78
            // 
            this.textBox_p78.Location = new System.Drawing.Point(108, 134);
            this.textBox_p78.MaxLength = 7;
            this.textBox_p78.Name = "textBox_p78";
            this.textBox_p78.Size = new System.Drawing.Size(45, 23);
            this.textBox_p78.TabIndex = 78;
            this.textBox_p78.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p77
            // 
            this.textBox_p77.Location = new System.Drawing.Point(108, 105);
            this.textBox_p77.MaxLength = 7;
            this.textBox_p77.Name = "textBox_p77";
            this.textBox_p77.Size = new System.Drawing.Size(45, 23);
            this.textBox_p77.TabIndex = 77;
            this.textBox_p77.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label249
            // 
            this.label249.Location = new System.Drawing.Point(7, 130);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(72, 29);
            this.label249.TabIndex = 50;
            this.label249.Text = "保护延时";
            this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(7, 102);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(72, 29);
            this.label250.TabIndex = 46;
            this.label250.Text = "保护恢复";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p76
            // 
            this.textBox_p76.Location = new System.Drawing.Point(108, 76);
            this.textBox_p76.MaxLength = 7;
            this.textBox_p76.Name = "textBox_p76";
            this.textBox_p76.Size = new System.Drawing.Size(45, 23);
            this.textBox_p76.TabIndex = 76;
            this.textBox_p76.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label251
            // 
            this.label251.Location = new System.Drawing.Point(7, 73);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(72, 29);
            this.label251.TabIndex = 42;
            this.label251.Text = "保护";
            this.label251.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p75
            // 
            this.textBox_p75.Location = new System.Drawing.Point(108, 47);
            this.textBox_p75.MaxLength = 7;
            this.textBox_p75.Name = "textBox_p75";
            this.textBox_p75.Size = new System.Drawing.Size(45, 23);
            this.textBox_p75.TabIndex = 75;
            this.textBox_p75.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label252
            // 
            this.label252.Location = new System.Drawing.Point(7, 44);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(72, 29);
            this.label252.TabIndex = 38;
            this.label252.Text = "告警恢复";
            this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p74s
            // 
            this.button_p74s.Location = new System.Drawing.Point(205, 18);
            this.button_p74s.Name = "button_p74s";
            this.button_p74s.Size = new System.Drawing.Size(42, 23);
            this.button_p74s.TabIndex = 74;
            this.button_p74s.Text = "设置";
            this.button_p74s.UseVisualStyleBackColor = true;
            this.button_p74s.Visible = false;
            // 
            // textBox_p74
            // 
            this.textBox_p74.Location = new System.Drawing.Point(108, 18);
            this.textBox_p74.MaxLength = 7;
            this.textBox_p74.Name = "textBox_p74";
            this.textBox_p74.Size = new System.Drawing.Size(45, 23);
            this.textBox_p74.TabIndex = 74;
            this.textBox_p74.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p74g
            // 
            this.button_p74g.Location = new System.Drawing.Point(159, 18);
            this.button_p74g.Name = "button_p74g";
            this.button_p74g.Size = new System.Drawing.Size(42, 23);
            this.button_p74g.TabIndex = 74;
            this.button_p74g.Text = "读取";
            this.button_p74g.UseVisualStyleBackColor = true;
            this.button_p74g.Visible = false;
            // 
            // label253
            // 
            this.label253.Location = new System.Drawing.Point(7, 15);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(72, 29);
            this.label253.TabIndex = 34;
            this.label253.Text = "告警";
            this.label253.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label106);
            this.groupBox27.Controls.Add(this.button_p73s);
            this.groupBox27.Controls.Add(this.label107);
            this.groupBox27.Controls.Add(this.button_p73g);
            this.groupBox27.Controls.Add(this.label108);
            this.groupBox27.Controls.Add(this.button_p72s);
            this.groupBox27.Controls.Add(this.label109);
            this.groupBox27.Controls.Add(this.button_p72g);
            this.groupBox27.Controls.Add(this.label110);
            this.groupBox27.Controls.Add(this.button_p71s);
            this.groupBox27.Controls.Add(this.button_p71g);
            this.groupBox27.Controls.Add(this.button_p70s);
            this.groupBox27.Controls.Add(this.button_p70g);
            this.groupBox27.Controls.Add(this.textBox_p73);
            this.groupBox27.Controls.Add(this.textBox_p72);
            this.groupBox27.Controls.Add(this.label234);
            this.groupBox27.Controls.Add(this.label235);
            this.groupBox27.Controls.Add(this.textBox_p71);
            this.groupBox27.Controls.Add(this.label236);
            this.groupBox27.Controls.Add(this.textBox_p70);
            this.groupBox27.Controls.Add(this.label237);
            this.groupBox27.Controls.Add(this.button_p69s);
            this.groupBox27.Controls.Add(this.textBox_p69);
            this.groupBox27.Controls.Add(this.button_p69g);
            this.groupBox27.Controls.Add(this.label238);
            this.groupBox27.Location = new System.Drawing.Point(262, 4);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(255, 166);
            this.groupBox27.TabIndex = 77;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "环境放电高温";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(87, 136);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(15, 17);
            this.label106.TabIndex = 78;
            this.label106.Text = "S";
            // 
            // button_p73s
            // 
            this.button_p73s.Location = new System.Drawing.Point(207, 134);
            this.button_p73s.Name = "button_p73s";
            this.button_p73s.Size = new System.Drawing.Size(42, 23);
            this.button_p73s.TabIndex = 73;
            this.button_p73s.Text = "设置";
            this.button_p73s.UseVisualStyleBackColor = true;
            this.button_p73s.Visible = false;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(81, 109);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(20, 17);
            this.label107.TabIndex = 77;
            this.label107.Text = "℃";
            // 
            // button_p73g
            // 
            this.button_p73g.Location = new System.Drawing.Point(161, 134);
            this.button_p73g.Name = "button_p73g";
            this.button_p73g.Size = new System.Drawing.Size(42, 23);
            this.button_p73g.TabIndex = 73;
            this.button_p73g.Text = "读取";
            this.button_p73g.UseVisualStyleBackColor = true;
            this.button_p73g.Visible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(81, 79);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(20, 17);
            this.label108.TabIndex = 76;
            this.label108.Text = "℃";
            // 
            // button_p72s
            // 
            this.button_p72s.Location = new System.Drawing.Point(207, 105);
            this.button_p72s.Name = "button_p72s";
            this.button_p72s.Size = new System.Drawing.Size(42, 23);
            this.button_p72s.TabIndex = 72;
            this.button_p72s.Text = "设置";
            this.button_p72s.UseVisualStyleBackColor = true;
            this.button_p72s.Visible = false;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(81, 21);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(20, 17);
            this.label109.TabIndex = 75;
            this.label109.Text = "℃";
            // 
            // button_p72g
            // 
            this.button_p72g.Location = new System.Drawing.Point(161, 105);
            this.button_p72g.Name = "button_p72g";
            this.button_p72g.Size = new System.Drawing.Size(42, 23);
            this.button_p72g.TabIndex = 72;
            this.button_p72g.Text = "读取";
            this.button_p72g.UseVisualStyleBackColor = true;
            this.button_p72g.Visible = false;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(81, 50);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(20, 17);
            this.label110.TabIndex = 74;
            this.label110.Text = "℃";
            // 
            // button_p71s
            // 
            this.button_p71s.Location = new System.Drawing.Point(207, 75);
            this.button_p71s.Name = "button_p71s";
            this.button_p71s.Size = new System.Drawing.Size(42, 23);
            this.button_p71s.TabIndex = 71;
            this.button_p71s.Text = "设置";
            this.button_p71s.UseVisualStyleBackColor = true;
            this.button_p71s.Visible = false;
            // 
            // button_p71g
            // 
            this.button_p71g.Location = new System.Drawing.Point(161, 75);
            this.button_p71g.Name = "button_p71g";
            this.button_p71g.Size = new System.Drawing.Size(42, 23);
            this.button_p71g.TabIndex = 71;
            this.button_p71g.Text = "读取";
            this.button_p71g.UseVisualStyleBackColor = true;
            this.button_p71g.Visible = false;
            // 
            // button_p70s
            // 
            this.button_p70s.Location = new System.Drawing.Point(207, 47);
            this.button_p70s.Name = "button_p70s";
            this.button_p70s.Size = new System.Drawing.Size(42, 23);
            this.button_p70s.TabIndex = 70;
            this.button_p70s.Text = "设置";
            this.button_p70s.UseVisualStyleBackColor = true;
            this.button_p70s.Visible = false;
            // 
            // button_p70g
            // 
            this.button_p70g.Location = new System.Drawing.Point(161, 47);
            this.button_p70g.Name = "button_p70g";
            this.button_p70g.Size = new System.Drawing.Size(42, 23);
            this.button_p70g.TabIndex = 70;
            this.button_p70g.Text = "读取";
            this.button_p70g.UseVisualStyleBackColor = true;
            this.button_p70g.Visible = false;
            // 
            // textBox_p73
            // 
            this.textBox_p73.Location = new System.Drawing.Point(110, 134);
            this.textBox_p73.MaxLength = 5;
            this.textBox_p73.Name = "textBox_p73";
            this.textBox_p73.Size = new System.Drawing.Size(45, 23);
            this.textBox_p73.TabIndex = 73;
            this.textBox_p73.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p72
            // 
            this.textBox_p72.Location = new System.Drawing.Point(110, 105);
            this.textBox_p72.MaxLength = 7;
            this.textBox_p72.Name = "textBox_p72";
            this.textBox_p72.Size = new System.Drawing.Size(45, 23);
            this.textBox_p72.TabIndex = 72;
            this.textBox_p72.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label234
            // 
            this.label234.Location = new System.Drawing.Point(7, 130);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(72, 29);
            this.label234.TabIndex = 50;
            this.label234.Text = "保护延时";
            this.label234.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label235
            // 
            this.label235.Location = new System.Drawing.Point(7, 102);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(72, 29);
            this.label235.TabIndex = 46;
            this.label235.Text = "保护恢复";
            this.label235.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p71
            // 
            this.textBox_p71.Location = new System.Drawing.Point(110, 76);
            this.textBox_p71.MaxLength = 7;
            this.textBox_p71.Name = "textBox_p71";
            this.textBox_p71.Size = new System.Drawing.Size(45, 23);
            this.textBox_p71.TabIndex = 71;
            this.textBox_p71.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label236
            // 
            this.label236.Location = new System.Drawing.Point(7, 73);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(72, 29);
            this.label236.TabIndex = 42;
            this.label236.Text = "保护";
            this.label236.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p70
            // 
            this.textBox_p70.Location = new System.Drawing.Point(110, 47);
            this.textBox_p70.MaxLength = 7;
            this.textBox_p70.Name = "textBox_p70";
            this.textBox_p70.Size = new System.Drawing.Size(45, 23);
            this.textBox_p70.TabIndex = 70;
            this.textBox_p70.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label237
            // 
            this.label237.Location = new System.Drawing.Point(7, 44);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(72, 29);
            this.label237.TabIndex = 38;
            this.label237.Text = "告警恢复";
            this.label237.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p69s
            // 
            this.button_p69s.Location = new System.Drawing.Point(207, 18);
            this.button_p69s.Name = "button_p69s";
            this.button_p69s.Size = new System.Drawing.Size(42, 23);
            this.button_p69s.TabIndex = 69;
            this.button_p69s.Text = "设置";
            this.button_p69s.UseVisualStyleBackColor = true;
            this.button_p69s.Visible = false;
            // 
            // textBox_p69
            // 
            this.textBox_p69.Location = new System.Drawing.Point(110, 18);
            this.textBox_p69.MaxLength = 7;
            this.textBox_p69.Name = "textBox_p69";
            this.textBox_p69.Size = new System.Drawing.Size(45, 23);
            this.textBox_p69.TabIndex = 69;
            this.textBox_p69.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p69g
            // 
            this.button_p69g.Location = new System.Drawing.Point(161, 18);
            this.button_p69g.Name = "button_p69g";
            this.button_p69g.Size = new System.Drawing.Size(42, 23);
            this.button_p69g.TabIndex = 69;
            this.button_p69g.Text = "读取";
            this.button_p69g.UseVisualStyleBackColor = true;
            this.button_p69g.Visible = false;
            // 
            // label238
            // 
            this.label238.Location = new System.Drawing.Point(7, 15);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(72, 29);
            this.label238.TabIndex = 34;
            this.label238.Text = "告警";
            this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label105);
            this.groupBox28.Controls.Add(this.label104);
            this.groupBox28.Controls.Add(this.label103);
            this.groupBox28.Controls.Add(this.label102);
            this.groupBox28.Controls.Add(this.label101);
            this.groupBox28.Controls.Add(this.button_p68s);
            this.groupBox28.Controls.Add(this.button_p68g);
            this.groupBox28.Controls.Add(this.button_p67s);
            this.groupBox28.Controls.Add(this.button_p67g);
            this.groupBox28.Controls.Add(this.button_p66s);
            this.groupBox28.Controls.Add(this.button_p66g);
            this.groupBox28.Controls.Add(this.button_p65s);
            this.groupBox28.Controls.Add(this.button_p65g);
            this.groupBox28.Controls.Add(this.textBox_p68);
            this.groupBox28.Controls.Add(this.textBox_p67);
            this.groupBox28.Controls.Add(this.label239);
            this.groupBox28.Controls.Add(this.label240);
            this.groupBox28.Controls.Add(this.textBox_p66);
            this.groupBox28.Controls.Add(this.label241);
            this.groupBox28.Controls.Add(this.textBox_p65);
            this.groupBox28.Controls.Add(this.label242);
            this.groupBox28.Controls.Add(this.button_p64s);
            this.groupBox28.Controls.Add(this.textBox_p64);
            this.groupBox28.Controls.Add(this.button_p64g);
            this.groupBox28.Controls.Add(this.label243);
            this.groupBox28.Location = new System.Drawing.Point(2, 4);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(255, 166);
            this.groupBox28.TabIndex = 75;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "环境放电低温";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(84, 136);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(15, 17);
            this.label105.TabIndex = 73;
            this.label105.Text = "S";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(78, 109);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(20, 17);
            this.label104.TabIndex = 72;
            this.label104.Text = "℃";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(78, 79);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(20, 17);
            this.label103.TabIndex = 71;
            this.label103.Text = "℃";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(78, 21);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(20, 17);
            this.label102.TabIndex = 70;
            this.label102.Text = "℃";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(78, 50);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(20, 17);
            this.label101.TabIndex = 69;
            this.label101.Text = "℃";
            // 
            // button_p68s
            // 
            this.button_p68s.Location = new System.Drawing.Point(207, 134);
            this.button_p68s.Name = "button_p68s";
            this.button_p68s.Size = new System.Drawing.Size(42, 23);
            this.button_p68s.TabIndex = 68;
            this.button_p68s.Text = "设置";
            this.button_p68s.UseVisualStyleBackColor = true;
            this.button_p68s.Visible = false;
            // 
            // button_p68g
            // 
            this.button_p68g.Location = new System.Drawing.Point(161, 134);
            this.button_p68g.Name = "button_p68g";
            this.button_p68g.Size = new System.Drawing.Size(42, 23);
            this.button_p68g.TabIndex = 68;
            this.button_p68g.Text = "读取";
            this.button_p68g.UseVisualStyleBackColor = true;
            this.button_p68g.Visible = false;
            // 
            // button_p67s
            // 
            this.button_p67s.Location = new System.Drawing.Point(207, 105);
            this.button_p67s.Name = "button_p67s";
            this.button_p67s.Size = new System.Drawing.Size(42, 23);
            this.button_p67s.TabIndex = 67;
            this.button_p67s.Text = "设置";
            this.button_p67s.UseVisualStyleBackColor = true;
            this.button_p67s.Visible = false;
            // 
            // button_p67g
            // 
            this.button_p67g.Location = new System.Drawing.Point(161, 105);
            this.button_p67g.Name = "button_p67g";
            this.button_p67g.Size = new System.Drawing.Size(42, 23);
            this.button_p67g.TabIndex = 67;
            this.button_p67g.Text = "读取";
            this.button_p67g.UseVisualStyleBackColor = true;
            this.button_p67g.Visible = false;
            // 
            // button_p66s
            // 
            this.button_p66s.Location = new System.Drawing.Point(207, 75);
            this.button_p66s.Name = "button_p66s";
            this.button_p66s.Size = new System.Drawing.Size(42, 23);
            this.button_p66s.TabIndex = 66;
            this.button_p66s.Text = "设置";
            this.button_p66s.UseVisualStyleBackColor = true;
            this.button_p66s.Visible = false;
            // 
            // button_p66g
            // 
            this.button_p66g.Location = new System.Drawing.Point(161, 75);
            this.button_p66g.Name = "button_p66g";
            this.button_p66g.Size = new System.Drawing.Size(42, 23);
            this.button_p66g.TabIndex = 66;
            this.button_p66g.Text = "读取";
            this.button_p66g.UseVisualStyleBackColor = true;
            this.button_p66g.Visible = false;
            // 
            // button_p65s
            // 
            this.button_p65s.Location = new System.Drawing.Point(207, 47);
            this.button_p65s.Name = "button_p65s";
            this.button_p65s.Size = new System.Drawing.Size(42, 23);
            this.button_p65s.TabIndex = 65;
            this.button_p65s.Text = "设置";
            this.button_p65s.UseVisualStyleBackColor = true;
            this.button_p65s.Visible = false;
            // 
            // button_p65g
            // 
            this.button_p65g.Location = new System.Drawing.Point(161, 47);
            this.button_p65g.Name = "button_p65g";
            this.button_p65g.Size = new System.Drawing.Size(42, 23);
            this.button_p65g.TabIndex = 65;
            this.button_p65g.Text = "读取";
            this.button_p65g.UseVisualStyleBackColor = true;
            this.button_p65g.Visible = false;
            // 
            // textBox_p68
            // 
            this.textBox_p68.Location = new System.Drawing.Point(110, 134);
            this.textBox_p68.MaxLength = 5;
            this.textBox_p68.Name = "textBox_p68";
            this.textBox_p68.Size = new System.Drawing.Size(45, 23);
            this.textBox_p68.TabIndex = 68;
            this.textBox_p68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_p67
            // 
            this.textBox_p67.Location = new System.Drawing.Point(110, 105);
            this.textBox_p67.MaxLength = 7;
            this.textBox_p67.Name = "textBox_p67";
            this.textBox_p67.Size = new System.Drawing.Size(45, 23);
            this.textBox_p67.TabIndex = 67;
            this.textBox_p67.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label239
            // 
            this.label239.Location = new System.Drawing.Point(7, 130);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(72, 29);
            this.label239.TabIndex = 50;
            this.label239.Text = "保护延时";
            this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label240
            // 
            this.label240.Location = new System.Drawing.Point(7, 102);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(72, 29);
            this.label240.TabIndex = 46;
            this.label240.Text = "保护恢复";
            this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p66
            // 
            this.textBox_p66.Location = new System.Drawing.Point(110, 76);
            this.textBox_p66.MaxLength = 7;
            this.textBox_p66.Name = "textBox_p66";
            this.textBox_p66.Size = new System.Drawing.Size(45, 23);
            this.textBox_p66.TabIndex = 66;
            this.textBox_p66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label241
            // 
            this.label241.Location = new System.Drawing.Point(7, 73);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(72, 29);
            this.label241.TabIndex = 42;
            this.label241.Text = "保护";
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p65
            // 
            this.textBox_p65.Location = new System.Drawing.Point(110, 47);
            this.textBox_p65.MaxLength = 7;
            this.textBox_p65.Name = "textBox_p65";
            this.textBox_p65.Size = new System.Drawing.Size(45, 23);
            this.textBox_p65.TabIndex = 65;
            this.textBox_p65.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(7, 44);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(72, 29);
            this.label242.TabIndex = 38;
            this.label242.Text = "告警恢复";
            this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p64s
            // 
            this.button_p64s.Location = new System.Drawing.Point(207, 18);
            this.button_p64s.Name = "button_p64s";
            this.button_p64s.Size = new System.Drawing.Size(42, 23);
            this.button_p64s.TabIndex = 64;
            this.button_p64s.Text = "设置";
            this.button_p64s.UseVisualStyleBackColor = true;
            this.button_p64s.Visible = false;
            // 
            // textBox_p64
            // 
            this.textBox_p64.Location = new System.Drawing.Point(110, 18);
            this.textBox_p64.MaxLength = 7;
            this.textBox_p64.Name = "textBox_p64";
            this.textBox_p64.Size = new System.Drawing.Size(45, 23);
            this.textBox_p64.TabIndex = 64;
            this.textBox_p64.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p64g
            // 
            this.button_p64g.Location = new System.Drawing.Point(161, 18);
            this.button_p64g.Name = "button_p64g";
            this.button_p64g.Size = new System.Drawing.Size(42, 23);
            this.button_p64g.TabIndex = 64;
            this.button_p64g.Text = "读取";
            this.button_p64g.UseVisualStyleBackColor = true;
            this.button_p64g.Visible = false;
            // 
            // label243
            // 
            this.label243.Location = new System.Drawing.Point(7, 15);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(72, 29);
            this.label243.TabIndex = 34;
            this.label243.Text = "告警";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage13.Controls.Add(this.textBox_p167);
            this.tabPage13.Controls.Add(this.textBox_p166);
            this.tabPage13.Controls.Add(this.textBox_p165);
            this.tabPage13.Controls.Add(this.textBox_p164);
            this.tabPage13.Controls.Add(this.textBox_p163);
            this.tabPage13.Controls.Add(this.textBox_p162);
            this.tabPage13.Controls.Add(this.groupBox44);
            this.tabPage13.Controls.Add(this.groupBox53);
            this.tabPage13.Controls.Add(this.groupBox13);
            this.tabPage13.Controls.Add(this.groupBox38);
            this.tabPage13.Controls.Add(this.groupBox37);
            this.tabPage13.Controls.Add(this.groupBox36);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(1066, 542);
            this.tabPage13.TabIndex = 2;
            this.tabPage13.Text = "参数设置三";
            this.tabPage13.Visible = false;
            // 
            // textBox_p167
            // 
            this.textBox_p167.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p167.Location = new System.Drawing.Point(967, 421);
            this.textBox_p167.MaxLength = 5;
            this.textBox_p167.Name = "textBox_p167";
            this.textBox_p167.Size = new System.Drawing.Size(32, 23);
            this.textBox_p167.TabIndex = 215;
            this.textBox_p167.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p167.Visible = false;
            // 
            // textBox_p166
            // 
            this.textBox_p166.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p166.Location = new System.Drawing.Point(929, 421);
            this.textBox_p166.MaxLength = 5;
            this.textBox_p166.Name = "textBox_p166";
            this.textBox_p166.Size = new System.Drawing.Size(32, 23);
            this.textBox_p166.TabIndex = 214;
            this.textBox_p166.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p166.Visible = false;
            // 
            // textBox_p165
            // 
            this.textBox_p165.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p165.Location = new System.Drawing.Point(891, 421);
            this.textBox_p165.MaxLength = 5;
            this.textBox_p165.Name = "textBox_p165";
            this.textBox_p165.Size = new System.Drawing.Size(32, 23);
            this.textBox_p165.TabIndex = 213;
            this.textBox_p165.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p165.Visible = false;
            // 
            // textBox_p164
            // 
            this.textBox_p164.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p164.Location = new System.Drawing.Point(967, 375);
            this.textBox_p164.MaxLength = 5;
            this.textBox_p164.Name = "textBox_p164";
            this.textBox_p164.Size = new System.Drawing.Size(32, 23);
            this.textBox_p164.TabIndex = 212;
            this.textBox_p164.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p164.Visible = false;
            // 
            // textBox_p163
            // 
            this.textBox_p163.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p163.Location = new System.Drawing.Point(929, 375);
            this.textBox_p163.MaxLength = 5;
            this.textBox_p163.Name = "textBox_p163";
            this.textBox_p163.Size = new System.Drawing.Size(32, 23);
            this.textBox_p163.TabIndex = 211;
            this.textBox_p163.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p163.Visible = false;
            // 
            // textBox_p162
            // 
            this.textBox_p162.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p162.Location = new System.Drawing.Point(891, 375);
            this.textBox_p162.MaxLength = 5;
            this.textBox_p162.Name = "textBox_p162";
            this.textBox_p162.Size = new System.Drawing.Size(32, 23);
            this.textBox_p162.TabIndex = 210;
            this.textBox_p162.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p162.Visible = false;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.checkBox_function1_15);
            this.groupBox44.Controls.Add(this.textBox_p181);
            this.groupBox44.Controls.Add(this.checkBox_function2_6);
            this.groupBox44.Controls.Add(this.textBox_p180);
            this.groupBox44.Location = new System.Drawing.Point(22, 427);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(252, 87);
            this.groupBox44.TabIndex = 209;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "不可见控件";
            this.groupBox44.Visible = false;
            // 
            // checkBox_function1_15
            // 
            this.checkBox_function1_15.AutoSize = true;
            this.checkBox_function1_15.Location = new System.Drawing.Point(8, 21);
            this.checkBox_function1_15.Name = "checkBox_function1_15";
            this.checkBox_function1_15.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function1_15.TabIndex = 130;
            this.checkBox_function1_15.Text = "主动限流";
            this.checkBox_function1_15.UseVisualStyleBackColor = true;
            // 
            // textBox_p181
            // 
            this.textBox_p181.Location = new System.Drawing.Point(130, 19);
            this.textBox_p181.Name = "textBox_p181";
            this.textBox_p181.Size = new System.Drawing.Size(37, 23);
            this.textBox_p181.TabIndex = 83;
            this.textBox_p181.Visible = false;
            // 
            // checkBox_function2_6
            // 
            this.checkBox_function2_6.AutoSize = true;
            this.checkBox_function2_6.Location = new System.Drawing.Point(8, 49);
            this.checkBox_function2_6.Name = "checkBox_function2_6";
            this.checkBox_function2_6.Size = new System.Drawing.Size(99, 21);
            this.checkBox_function2_6.TabIndex = 120;
            this.checkBox_function2_6.Text = "常开型气溶胶";
            this.checkBox_function2_6.UseVisualStyleBackColor = true;
            // 
            // textBox_p180
            // 
            this.textBox_p180.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p180.Location = new System.Drawing.Point(183, 19);
            this.textBox_p180.MaxLength = 5;
            this.textBox_p180.Name = "textBox_p180";
            this.textBox_p180.Size = new System.Drawing.Size(32, 23);
            this.textBox_p180.TabIndex = 181;
            this.textBox_p180.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p180.Visible = false;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.label172);
            this.groupBox53.Controls.Add(this.label174);
            this.groupBox53.Controls.Add(this.button_p104s);
            this.groupBox53.Controls.Add(this.textBox_CellNum);
            this.groupBox53.Controls.Add(this.button_p104g);
            this.groupBox53.Controls.Add(this.textBox_p104);
            this.groupBox53.Controls.Add(this.button_p101s);
            this.groupBox53.Controls.Add(this.label280);
            this.groupBox53.Controls.Add(this.textBox_p101);
            this.groupBox53.Controls.Add(this.groupBox54);
            this.groupBox53.Controls.Add(this.button_p101g);
        }
    }
}
