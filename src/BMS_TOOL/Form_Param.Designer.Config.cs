using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BMS_TOOL
{
    public partial class Form_Param : Form
    {
        //此方法自动生成，此处是代码太长自动截取出来的,如无必要不要更改
        private void InitializeComponentPart5()
        {
            this.groupBox53.Controls.Add(this.label283);
            this.groupBox53.Controls.Add(this.button_p180s);
            this.groupBox53.Controls.Add(this.label29);
            this.groupBox53.Controls.Add(this.button_p180g);
            this.groupBox53.Location = new System.Drawing.Point(22, 18);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(252, 290);
            this.groupBox53.TabIndex = 207;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "容量、电芯和NTC配置";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(76, 64);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(27, 17);
            this.label172.TabIndex = 220;
            this.label172.Text = "mA";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(77, 34);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(25, 17);
            this.label174.TabIndex = 220;
            this.label174.Text = "AH";
            // 
            // button_p104s
            // 
            this.button_p104s.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p104s.Location = new System.Drawing.Point(202, 62);
            this.button_p104s.Name = "button_p104s";
            this.button_p104s.Size = new System.Drawing.Size(42, 23);
            this.button_p104s.TabIndex = 217;
            this.button_p104s.Text = "设置";
            this.button_p104s.UseVisualStyleBackColor = true;
            this.button_p104s.Visible = false;
            // 
            // textBox_CellNum
            // 
            this.textBox_CellNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_CellNum.Location = new System.Drawing.Point(109, 93);
            this.textBox_CellNum.MaxLength = 2;
            this.textBox_CellNum.Name = "textBox_CellNum";
            this.textBox_CellNum.Size = new System.Drawing.Size(45, 23);
            this.textBox_CellNum.TabIndex = 183;
            this.textBox_CellNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p104g
            // 
            this.button_p104g.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p104g.Location = new System.Drawing.Point(158, 62);
            this.button_p104g.Name = "button_p104g";
            this.button_p104g.Size = new System.Drawing.Size(42, 23);
            this.button_p104g.TabIndex = 218;
            this.button_p104g.Text = "读取";
            this.button_p104g.UseVisualStyleBackColor = true;
            this.button_p104g.Visible = false;
            // 
            // textBox_p104
            // 
            this.textBox_p104.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p104.Location = new System.Drawing.Point(109, 61);
            this.textBox_p104.MaxLength = 3;
            this.textBox_p104.Name = "textBox_p104";
            this.textBox_p104.Size = new System.Drawing.Size(45, 23);
            this.textBox_p104.TabIndex = 219;
            this.textBox_p104.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_p101s
            // 
            this.button_p101s.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p101s.Location = new System.Drawing.Point(202, 33);
            this.button_p101s.Name = "button_p101s";
            this.button_p101s.Size = new System.Drawing.Size(42, 23);
            this.button_p101s.TabIndex = 217;
            this.button_p101s.Text = "设置";
            this.button_p101s.UseVisualStyleBackColor = true;
            this.button_p101s.Visible = false;
            // 
            // label280
            // 
            this.label280.Cursor = System.Windows.Forms.Cursors.Default;
            this.label280.Location = new System.Drawing.Point(10, 57);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(69, 30);
            this.label280.TabIndex = 216;
            this.label280.Text = "自放电率";
            this.label280.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_p101
            // 
            this.textBox_p101.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p101.Location = new System.Drawing.Point(109, 33);
            this.textBox_p101.MaxLength = 7;
            this.textBox_p101.Name = "textBox_p101";
            this.textBox_p101.Size = new System.Drawing.Size(45, 23);
            this.textBox_p101.TabIndex = 218;
            this.textBox_p101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.checkBox_ntc7);
            this.groupBox54.Controls.Add(this.checkBox_ntc1);
            this.groupBox54.Controls.Add(this.checkBox_ntc0);
            this.groupBox54.Controls.Add(this.checkBox_ntc6);
            this.groupBox54.Controls.Add(this.checkBox_ntc5);
            this.groupBox54.Controls.Add(this.checkBox_ntc2);
            this.groupBox54.Controls.Add(this.checkBox_ntc4);
            this.groupBox54.Controls.Add(this.button_p181s);
            this.groupBox54.Controls.Add(this.checkBox_ntc3);
            this.groupBox54.Controls.Add(this.button_p181g);
            this.groupBox54.Location = new System.Drawing.Point(8, 125);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(240, 159);
            this.groupBox54.TabIndex = 182;
            this.groupBox54.TabStop = false;
            // 
            // checkBox_ntc7
            // 
            this.checkBox_ntc7.AutoSize = true;
            this.checkBox_ntc7.Location = new System.Drawing.Point(112, 93);
            this.checkBox_ntc7.Name = "checkBox_ntc7";
            this.checkBox_ntc7.Size = new System.Drawing.Size(75, 21);
            this.checkBox_ntc7.TabIndex = 189;
            this.checkBox_ntc7.Text = "接口温度";
            this.checkBox_ntc7.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc1
            // 
            this.checkBox_ntc1.AutoSize = true;
            this.checkBox_ntc1.Location = new System.Drawing.Point(112, 12);
            this.checkBox_ntc1.Name = "checkBox_ntc1";
            this.checkBox_ntc1.Size = new System.Drawing.Size(82, 21);
            this.checkBox_ntc1.TabIndex = 183;
            this.checkBox_ntc1.Text = "电芯温度2";
            this.checkBox_ntc1.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc0
            // 
            this.checkBox_ntc0.AutoSize = true;
            this.checkBox_ntc0.Location = new System.Drawing.Point(9, 12);
            this.checkBox_ntc0.Name = "checkBox_ntc0";
            this.checkBox_ntc0.Size = new System.Drawing.Size(82, 21);
            this.checkBox_ntc0.TabIndex = 113;
            this.checkBox_ntc0.Text = "电芯温度1";
            this.checkBox_ntc0.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc6
            // 
            this.checkBox_ntc6.AutoSize = true;
            this.checkBox_ntc6.Location = new System.Drawing.Point(9, 93);
            this.checkBox_ntc6.Name = "checkBox_ntc6";
            this.checkBox_ntc6.Size = new System.Drawing.Size(80, 21);
            this.checkBox_ntc6.TabIndex = 188;
            this.checkBox_ntc6.Text = "MOS温度";
            this.checkBox_ntc6.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc5
            // 
            this.checkBox_ntc5.AutoSize = true;
            this.checkBox_ntc5.Location = new System.Drawing.Point(112, 66);
            this.checkBox_ntc5.Name = "checkBox_ntc5";
            this.checkBox_ntc5.Size = new System.Drawing.Size(75, 21);
            this.checkBox_ntc5.TabIndex = 187;
            this.checkBox_ntc5.Text = "环境温度";
            this.checkBox_ntc5.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc2
            // 
            this.checkBox_ntc2.AutoSize = true;
            this.checkBox_ntc2.Location = new System.Drawing.Point(9, 39);
            this.checkBox_ntc2.Name = "checkBox_ntc2";
            this.checkBox_ntc2.Size = new System.Drawing.Size(82, 21);
            this.checkBox_ntc2.TabIndex = 184;
            this.checkBox_ntc2.Text = "电芯温度3";
            this.checkBox_ntc2.UseVisualStyleBackColor = true;
            // 
            // checkBox_ntc4
            // 
            this.checkBox_ntc4.AutoSize = true;
            this.checkBox_ntc4.Location = new System.Drawing.Point(9, 66);
            this.checkBox_ntc4.Name = "checkBox_ntc4";
            this.checkBox_ntc4.Size = new System.Drawing.Size(75, 21);
            this.checkBox_ntc4.TabIndex = 186;
            this.checkBox_ntc4.Text = "均衡温度";
            this.checkBox_ntc4.UseVisualStyleBackColor = true;
            // 
            // button_p181s
            // 
            this.button_p181s.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p181s.Location = new System.Drawing.Point(145, 124);
            this.button_p181s.Name = "button_p181s";
            this.button_p181s.Size = new System.Drawing.Size(42, 23);
            this.button_p181s.TabIndex = 182;
            this.button_p181s.Text = "设置";
            this.button_p181s.UseVisualStyleBackColor = true;
            this.button_p181s.Visible = false;
            // 
            // checkBox_ntc3
            // 
            this.checkBox_ntc3.AutoSize = true;
            this.checkBox_ntc3.Location = new System.Drawing.Point(112, 39);
            this.checkBox_ntc3.Name = "checkBox_ntc3";
            this.checkBox_ntc3.Size = new System.Drawing.Size(82, 21);
            this.checkBox_ntc3.TabIndex = 185;
            this.checkBox_ntc3.Text = "电芯温度4";
            this.checkBox_ntc3.UseVisualStyleBackColor = true;
            // 
            // button_p181g
            // 
            this.button_p181g.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p181g.Location = new System.Drawing.Point(47, 124);
            this.button_p181g.Name = "button_p181g";
            this.button_p181g.Size = new System.Drawing.Size(42, 23);
            this.button_p181g.TabIndex = 182;
            this.button_p181g.Text = "读取";
            this.button_p181g.UseVisualStyleBackColor = true;
            this.button_p181g.Visible = false;
            // 
            // button_p101g
            // 
            this.button_p101g.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p101g.Location = new System.Drawing.Point(158, 33);
            this.button_p101g.Name = "button_p101g";
            this.button_p101g.Size = new System.Drawing.Size(42, 23);
            this.button_p101g.TabIndex = 219;
            this.button_p101g.Text = "读取";
            this.button_p101g.UseVisualStyleBackColor = true;
            this.button_p101g.Visible = false;
            // 
            // label283
            // 
            this.label283.Cursor = System.Windows.Forms.Cursors.Default;
            this.label283.Location = new System.Drawing.Point(10, 27);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(70, 29);
            this.label283.TabIndex = 216;
            this.label283.Text = "设计容量";
            this.label283.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_p180s
            // 
            this.button_p180s.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p180s.Location = new System.Drawing.Point(202, 93);
            this.button_p180s.Name = "button_p180s";
            this.button_p180s.Size = new System.Drawing.Size(42, 23);
            this.button_p180s.TabIndex = 181;
            this.button_p180s.Text = "设置";
            this.button_p180s.UseVisualStyleBackColor = true;
            this.button_p180s.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.Default;
            this.label29.Location = new System.Drawing.Point(10, 94);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 17);
            this.label29.TabIndex = 78;
            this.label29.Text = "电芯节数";
            // 
            // button_p180g
            // 
            this.button_p180g.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_p180g.Location = new System.Drawing.Point(158, 93);
            this.button_p180g.Name = "button_p180g";
            this.button_p180g.Size = new System.Drawing.Size(42, 23);
            this.button_p180g.TabIndex = 181;
            this.button_p180g.Text = "读取";
            this.button_p180g.UseVisualStyleBackColor = true;
            this.button_p180g.Visible = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.button_p161s);
            this.groupBox13.Controls.Add(this.button_p161g);
            this.groupBox13.Controls.Add(this.button_p165s);
            this.groupBox13.Controls.Add(this.button_p165g);
            this.groupBox13.Controls.Add(this.button_p162s);
            this.groupBox13.Controls.Add(this.button_p162g);
            this.groupBox13.Controls.Add(this.label129);
            this.groupBox13.Controls.Add(this.textBox_p161);
            this.groupBox13.Controls.Add(this.label128);
            this.groupBox13.Controls.Add(this.textBox_RecordStopTime);
            this.groupBox13.Controls.Add(this.label127);
            this.groupBox13.Controls.Add(this.textBox_RecordStartTime);
            this.groupBox13.Location = new System.Drawing.Point(882, 18);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(169, 333);
            this.groupBox13.TabIndex = 82;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "时间设置";
            // 
            // button_p161s
            // 
            this.button_p161s.Location = new System.Drawing.Point(94, 277);
            this.button_p161s.Name = "button_p161s";
            this.button_p161s.Size = new System.Drawing.Size(42, 23);
            this.button_p161s.TabIndex = 161;
            this.button_p161s.Text = "设置";
            this.button_p161s.UseVisualStyleBackColor = true;
            this.button_p161s.Visible = false;
            // 
            // button_p161g
            // 
            this.button_p161g.Location = new System.Drawing.Point(21, 277);
            this.button_p161g.Name = "button_p161g";
            this.button_p161g.Size = new System.Drawing.Size(42, 23);
            this.button_p161g.TabIndex = 161;
            this.button_p161g.Text = "读取";
            this.button_p161g.UseVisualStyleBackColor = true;
            this.button_p161g.Visible = false;
            // 
            // button_p165s
            // 
            this.button_p165s.Location = new System.Drawing.Point(94, 188);
            this.button_p165s.Name = "button_p165s";
            this.button_p165s.Size = new System.Drawing.Size(42, 23);
            this.button_p165s.TabIndex = 165;
            this.button_p165s.Text = "设置";
            this.button_p165s.UseVisualStyleBackColor = true;
            this.button_p165s.Visible = false;
            // 
            // button_p165g
            // 
            this.button_p165g.Location = new System.Drawing.Point(21, 188);
            this.button_p165g.Name = "button_p165g";
            this.button_p165g.Size = new System.Drawing.Size(42, 23);
            this.button_p165g.TabIndex = 165;
            this.button_p165g.Text = "读取";
            this.button_p165g.UseVisualStyleBackColor = true;
            this.button_p165g.Visible = false;
            // 
            // button_p162s
            // 
            this.button_p162s.Location = new System.Drawing.Point(94, 91);
            this.button_p162s.Name = "button_p162s";
            this.button_p162s.Size = new System.Drawing.Size(42, 23);
            this.button_p162s.TabIndex = 162;
            this.button_p162s.Text = "设置";
            this.button_p162s.UseVisualStyleBackColor = true;
            this.button_p162s.Visible = false;
            // 
            // button_p162g
            // 
            this.button_p162g.Location = new System.Drawing.Point(21, 91);
            this.button_p162g.Name = "button_p162g";
            this.button_p162g.Size = new System.Drawing.Size(42, 23);
            this.button_p162g.TabIndex = 162;
            this.button_p162g.Text = "读取";
            this.button_p162g.UseVisualStyleBackColor = true;
            this.button_p162g.Visible = false;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(6, 226);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(104, 17);
            this.label129.TabIndex = 11;
            this.label129.Text = "历史记录时间间隔";
            // 
            // textBox_p161
            // 
            this.textBox_p161.Location = new System.Drawing.Point(6, 246);
            this.textBox_p161.Name = "textBox_p161";
            this.textBox_p161.Size = new System.Drawing.Size(146, 23);
            this.textBox_p161.TabIndex = 161;
            this.textBox_p161.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 131);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(104, 17);
            this.label128.TabIndex = 7;
            this.label128.Text = "历史记录结束时间";
            // 
            // textBox_RecordStopTime
            // 
            this.textBox_RecordStopTime.Location = new System.Drawing.Point(9, 162);
            this.textBox_RecordStopTime.Name = "textBox_RecordStopTime";
            this.textBox_RecordStopTime.Size = new System.Drawing.Size(143, 23);
            this.textBox_RecordStopTime.TabIndex = 165;
            this.textBox_RecordStopTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(6, 36);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(104, 17);
            this.label127.TabIndex = 3;
            this.label127.Text = "历史记录开始时间";
            // 
            // textBox_RecordStartTime
            // 
            this.textBox_RecordStartTime.Location = new System.Drawing.Point(9, 62);
            this.textBox_RecordStartTime.Name = "textBox_RecordStartTime";
            this.textBox_RecordStartTime.Size = new System.Drawing.Size(143, 23);
            this.textBox_RecordStartTime.TabIndex = 162;
            this.textBox_RecordStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.textBox_p115);
            this.groupBox38.Controls.Add(this.checkBox_warning2_15);
            this.groupBox38.Controls.Add(this.checkBox_warning2_14);
            this.groupBox38.Controls.Add(this.checkBox_warning2_13);
            this.groupBox38.Controls.Add(this.checkBox_warning2_12);
            this.groupBox38.Controls.Add(this.checkBox_warning2_11);
            this.groupBox38.Controls.Add(this.checkBox_warning2_10);
            this.groupBox38.Controls.Add(this.checkBox_warning2_9);
            this.groupBox38.Controls.Add(this.checkBox_warning2_8);
            this.groupBox38.Controls.Add(this.checkBox_warning2_7);
            this.groupBox38.Controls.Add(this.checkBox_warning2_6);
            this.groupBox38.Controls.Add(this.checkBox_warning2_5);
            this.groupBox38.Controls.Add(this.textBox_p114);
            this.groupBox38.Controls.Add(this.checkBox_warning2_4);
            this.groupBox38.Controls.Add(this.checkBox_warning2_3);
            this.groupBox38.Controls.Add(this.checkBox_warning2_2);
            this.groupBox38.Controls.Add(this.checkBox_warning2_1);
            this.groupBox38.Controls.Add(this.checkBox_warning2_0);
            this.groupBox38.Controls.Add(this.checkBox_warning1_15);
            this.groupBox38.Controls.Add(this.checkBox_warning1_14);
            this.groupBox38.Controls.Add(this.checkBox_warning1_13);
            this.groupBox38.Controls.Add(this.checkBox_warning1_12);
            this.groupBox38.Controls.Add(this.checkBox_warning1_11);
            this.groupBox38.Controls.Add(this.checkBox_warning1_0);
            this.groupBox38.Controls.Add(this.checkBox_warning1_10);
            this.groupBox38.Controls.Add(this.checkBox_warning1_1);
            this.groupBox38.Controls.Add(this.checkBox_warning1_9);
            this.groupBox38.Controls.Add(this.checkBox_warning1_2);
            this.groupBox38.Controls.Add(this.checkBox_warning1_8);
            this.groupBox38.Controls.Add(this.checkBox_warning1_3);
            this.groupBox38.Controls.Add(this.checkBox_warning1_7);
            this.groupBox38.Controls.Add(this.checkBox_warning1_4);
            this.groupBox38.Controls.Add(this.checkBox_warning1_6);
            this.groupBox38.Controls.Add(this.checkBox_warning1_5);
            this.groupBox38.Controls.Add(this.button_p114s);
            this.groupBox38.Controls.Add(this.button_p114g);
            this.groupBox38.Location = new System.Drawing.Point(718, 18);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(145, 493);
            this.groupBox38.TabIndex = 80;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "告警配置";
            // 
            // textBox_p115
            // 
            this.textBox_p115.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p115.Location = new System.Drawing.Point(94, 357);
            this.textBox_p115.MaxLength = 2;
            this.textBox_p115.Name = "textBox_p115";
            this.textBox_p115.Size = new System.Drawing.Size(45, 23);
            this.textBox_p115.TabIndex = 206;
            this.textBox_p115.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p115.Visible = false;
            // 
            // checkBox_warning2_15
            // 
            this.checkBox_warning2_15.AutoSize = true;
            this.checkBox_warning2_15.Location = new System.Drawing.Point(70, 233);
            this.checkBox_warning2_15.Name = "checkBox_warning2_15";
            this.checkBox_warning2_15.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_15.TabIndex = 205;
            this.checkBox_warning2_15.Text = "2bit15";
            this.checkBox_warning2_15.UseVisualStyleBackColor = true;
            this.checkBox_warning2_15.Visible = false;
            // 
            // checkBox_warning2_14
            // 
            this.checkBox_warning2_14.AutoSize = true;
            this.checkBox_warning2_14.Location = new System.Drawing.Point(70, 212);
            this.checkBox_warning2_14.Name = "checkBox_warning2_14";
            this.checkBox_warning2_14.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_14.TabIndex = 204;
            this.checkBox_warning2_14.Text = "2bit14";
            this.checkBox_warning2_14.UseVisualStyleBackColor = true;
            this.checkBox_warning2_14.Visible = false;
            // 
            // checkBox_warning2_13
            // 
            this.checkBox_warning2_13.AutoSize = true;
            this.checkBox_warning2_13.Location = new System.Drawing.Point(70, 191);
            this.checkBox_warning2_13.Name = "checkBox_warning2_13";
            this.checkBox_warning2_13.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_13.TabIndex = 203;
            this.checkBox_warning2_13.Text = "2bit13";
            this.checkBox_warning2_13.UseVisualStyleBackColor = true;
            this.checkBox_warning2_13.Visible = false;
            // 
            // checkBox_warning2_12
            // 
            this.checkBox_warning2_12.AutoSize = true;
            this.checkBox_warning2_12.Location = new System.Drawing.Point(70, 170);
            this.checkBox_warning2_12.Name = "checkBox_warning2_12";
            this.checkBox_warning2_12.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_12.TabIndex = 202;
            this.checkBox_warning2_12.Text = "2bit12";
            this.checkBox_warning2_12.UseVisualStyleBackColor = true;
            this.checkBox_warning2_12.Visible = false;
            // 
            // checkBox_warning2_11
            // 
            this.checkBox_warning2_11.AutoSize = true;
            this.checkBox_warning2_11.Location = new System.Drawing.Point(70, 149);
            this.checkBox_warning2_11.Name = "checkBox_warning2_11";
            this.checkBox_warning2_11.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_11.TabIndex = 201;
            this.checkBox_warning2_11.Text = "2bit11";
            this.checkBox_warning2_11.UseVisualStyleBackColor = true;
            this.checkBox_warning2_11.Visible = false;
            // 
            // checkBox_warning2_10
            // 
            this.checkBox_warning2_10.AutoSize = true;
            this.checkBox_warning2_10.Location = new System.Drawing.Point(70, 128);
            this.checkBox_warning2_10.Name = "checkBox_warning2_10";
            this.checkBox_warning2_10.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning2_10.TabIndex = 200;
            this.checkBox_warning2_10.Text = "2bit10";
            this.checkBox_warning2_10.UseVisualStyleBackColor = true;
            this.checkBox_warning2_10.Visible = false;
            // 
            // checkBox_warning2_9
            // 
            this.checkBox_warning2_9.AutoSize = true;
            this.checkBox_warning2_9.Location = new System.Drawing.Point(70, 107);
            this.checkBox_warning2_9.Name = "checkBox_warning2_9";
            this.checkBox_warning2_9.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_9.TabIndex = 199;
            this.checkBox_warning2_9.Text = "2bit9";
            this.checkBox_warning2_9.UseVisualStyleBackColor = true;
            this.checkBox_warning2_9.Visible = false;
            // 
            // checkBox_warning2_8
            // 
            this.checkBox_warning2_8.AutoSize = true;
            this.checkBox_warning2_8.Location = new System.Drawing.Point(70, 86);
            this.checkBox_warning2_8.Name = "checkBox_warning2_8";
            this.checkBox_warning2_8.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_8.TabIndex = 198;
            this.checkBox_warning2_8.Text = "2bit8";
            this.checkBox_warning2_8.UseVisualStyleBackColor = true;
            this.checkBox_warning2_8.Visible = false;
            // 
            // checkBox_warning2_7
            // 
            this.checkBox_warning2_7.AutoSize = true;
            this.checkBox_warning2_7.Location = new System.Drawing.Point(70, 65);
            this.checkBox_warning2_7.Name = "checkBox_warning2_7";
            this.checkBox_warning2_7.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_7.TabIndex = 197;
            this.checkBox_warning2_7.Text = "2bit7";
            this.checkBox_warning2_7.UseVisualStyleBackColor = true;
            this.checkBox_warning2_7.Visible = false;
            // 
            // checkBox_warning2_6
            // 
            this.checkBox_warning2_6.AutoSize = true;
            this.checkBox_warning2_6.Location = new System.Drawing.Point(70, 44);
            this.checkBox_warning2_6.Name = "checkBox_warning2_6";
            this.checkBox_warning2_6.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_6.TabIndex = 196;
            this.checkBox_warning2_6.Text = "2bit6";
            this.checkBox_warning2_6.UseVisualStyleBackColor = true;
            this.checkBox_warning2_6.Visible = false;
            // 
            // checkBox_warning2_5
            // 
            this.checkBox_warning2_5.AutoSize = true;
            this.checkBox_warning2_5.Location = new System.Drawing.Point(70, 23);
            this.checkBox_warning2_5.Name = "checkBox_warning2_5";
            this.checkBox_warning2_5.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_5.TabIndex = 195;
            this.checkBox_warning2_5.Text = "2bit5";
            this.checkBox_warning2_5.UseVisualStyleBackColor = true;
            this.checkBox_warning2_5.Visible = false;
            // 
            // textBox_p114
            // 
            this.textBox_p114.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p114.Location = new System.Drawing.Point(94, 323);
            this.textBox_p114.MaxLength = 2;
            this.textBox_p114.Name = "textBox_p114";
            this.textBox_p114.Size = new System.Drawing.Size(45, 23);
            this.textBox_p114.TabIndex = 183;
            this.textBox_p114.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p114.Visible = false;
            // 
            // checkBox_warning2_4
            // 
            this.checkBox_warning2_4.AutoSize = true;
            this.checkBox_warning2_4.Location = new System.Drawing.Point(10, 423);
            this.checkBox_warning2_4.Name = "checkBox_warning2_4";
            this.checkBox_warning2_4.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_4.TabIndex = 144;
            this.checkBox_warning2_4.Text = "2bit4";
            this.checkBox_warning2_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning2_3
            // 
            this.checkBox_warning2_3.AutoSize = true;
            this.checkBox_warning2_3.Location = new System.Drawing.Point(10, 403);
            this.checkBox_warning2_3.Name = "checkBox_warning2_3";
            this.checkBox_warning2_3.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_3.TabIndex = 143;
            this.checkBox_warning2_3.Text = "2bit3";
            this.checkBox_warning2_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning2_2
            // 
            this.checkBox_warning2_2.AutoSize = true;
            this.checkBox_warning2_2.Location = new System.Drawing.Point(10, 383);
            this.checkBox_warning2_2.Name = "checkBox_warning2_2";
            this.checkBox_warning2_2.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_2.TabIndex = 142;
            this.checkBox_warning2_2.Text = "2bit2";
            this.checkBox_warning2_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning2_1
            // 
            this.checkBox_warning2_1.AutoSize = true;
            this.checkBox_warning2_1.Location = new System.Drawing.Point(10, 363);
            this.checkBox_warning2_1.Name = "checkBox_warning2_1";
            this.checkBox_warning2_1.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_1.TabIndex = 141;
            this.checkBox_warning2_1.Text = "2bit1";
            this.checkBox_warning2_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning2_0
            // 
            this.checkBox_warning2_0.AutoSize = true;
            this.checkBox_warning2_0.Location = new System.Drawing.Point(10, 343);
            this.checkBox_warning2_0.Name = "checkBox_warning2_0";
            this.checkBox_warning2_0.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning2_0.TabIndex = 140;
            this.checkBox_warning2_0.Text = "2bit0";
            this.checkBox_warning2_0.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_15
            // 
            this.checkBox_warning1_15.AutoSize = true;
            this.checkBox_warning1_15.Location = new System.Drawing.Point(10, 323);
            this.checkBox_warning1_15.Name = "checkBox_warning1_15";
            this.checkBox_warning1_15.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_15.TabIndex = 139;
            this.checkBox_warning1_15.Text = "1bit15";
            this.checkBox_warning1_15.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_14
            // 
            this.checkBox_warning1_14.AutoSize = true;
            this.checkBox_warning1_14.Location = new System.Drawing.Point(10, 303);
            this.checkBox_warning1_14.Name = "checkBox_warning1_14";
            this.checkBox_warning1_14.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_14.TabIndex = 138;
            this.checkBox_warning1_14.Text = "1bit14";
            this.checkBox_warning1_14.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_13
            // 
            this.checkBox_warning1_13.AutoSize = true;
            this.checkBox_warning1_13.Location = new System.Drawing.Point(10, 283);
            this.checkBox_warning1_13.Name = "checkBox_warning1_13";
            this.checkBox_warning1_13.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_13.TabIndex = 137;
            this.checkBox_warning1_13.Text = "1bit13";
            this.checkBox_warning1_13.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_12
            // 
            this.checkBox_warning1_12.AutoSize = true;
            this.checkBox_warning1_12.Location = new System.Drawing.Point(10, 263);
            this.checkBox_warning1_12.Name = "checkBox_warning1_12";
            this.checkBox_warning1_12.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_12.TabIndex = 136;
            this.checkBox_warning1_12.Text = "1bit12";
            this.checkBox_warning1_12.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_11
            // 
            this.checkBox_warning1_11.AutoSize = true;
            this.checkBox_warning1_11.Location = new System.Drawing.Point(10, 243);
            this.checkBox_warning1_11.Name = "checkBox_warning1_11";
            this.checkBox_warning1_11.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_11.TabIndex = 135;
            this.checkBox_warning1_11.Text = "1bit11";
            this.checkBox_warning1_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_0
            // 
            this.checkBox_warning1_0.AutoSize = true;
            this.checkBox_warning1_0.Location = new System.Drawing.Point(10, 23);
            this.checkBox_warning1_0.Name = "checkBox_warning1_0";
            this.checkBox_warning1_0.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_0.TabIndex = 124;
            this.checkBox_warning1_0.Text = "1bit0";
            this.checkBox_warning1_0.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_10
            // 
            this.checkBox_warning1_10.AutoSize = true;
            this.checkBox_warning1_10.Location = new System.Drawing.Point(10, 223);
            this.checkBox_warning1_10.Name = "checkBox_warning1_10";
            this.checkBox_warning1_10.Size = new System.Drawing.Size(63, 21);
            this.checkBox_warning1_10.TabIndex = 134;
            this.checkBox_warning1_10.Text = "1bit10";
            this.checkBox_warning1_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_1
            // 
            this.checkBox_warning1_1.AutoSize = true;
            this.checkBox_warning1_1.Location = new System.Drawing.Point(10, 43);
            this.checkBox_warning1_1.Name = "checkBox_warning1_1";
            this.checkBox_warning1_1.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_1.TabIndex = 125;
            this.checkBox_warning1_1.Text = "1bit1";
            this.checkBox_warning1_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_9
            // 
            this.checkBox_warning1_9.AutoSize = true;
            this.checkBox_warning1_9.Location = new System.Drawing.Point(10, 203);
            this.checkBox_warning1_9.Name = "checkBox_warning1_9";
            this.checkBox_warning1_9.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_9.TabIndex = 133;
            this.checkBox_warning1_9.Text = "1bit9";
            this.checkBox_warning1_9.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_2
            // 
            this.checkBox_warning1_2.AutoSize = true;
            this.checkBox_warning1_2.Location = new System.Drawing.Point(10, 63);
            this.checkBox_warning1_2.Name = "checkBox_warning1_2";
            this.checkBox_warning1_2.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_2.TabIndex = 126;
            this.checkBox_warning1_2.Text = "1bit2";
            this.checkBox_warning1_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_8
            // 
            this.checkBox_warning1_8.AutoSize = true;
            this.checkBox_warning1_8.Location = new System.Drawing.Point(10, 183);
            this.checkBox_warning1_8.Name = "checkBox_warning1_8";
            this.checkBox_warning1_8.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_8.TabIndex = 132;
            this.checkBox_warning1_8.Text = "1bit8";
            this.checkBox_warning1_8.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_3
            // 
            this.checkBox_warning1_3.AutoSize = true;
            this.checkBox_warning1_3.Location = new System.Drawing.Point(10, 83);
            this.checkBox_warning1_3.Name = "checkBox_warning1_3";
            this.checkBox_warning1_3.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_3.TabIndex = 127;
            this.checkBox_warning1_3.Text = "1bit3";
            this.checkBox_warning1_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_7
            // 
            this.checkBox_warning1_7.AutoSize = true;
            this.checkBox_warning1_7.Location = new System.Drawing.Point(10, 163);
            this.checkBox_warning1_7.Name = "checkBox_warning1_7";
            this.checkBox_warning1_7.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_7.TabIndex = 131;
            this.checkBox_warning1_7.Text = "1bit7";
            this.checkBox_warning1_7.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_4
            // 
            this.checkBox_warning1_4.AutoSize = true;
            this.checkBox_warning1_4.Location = new System.Drawing.Point(10, 103);
            this.checkBox_warning1_4.Name = "checkBox_warning1_4";
            this.checkBox_warning1_4.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_4.TabIndex = 128;
            this.checkBox_warning1_4.Text = "1bit4";
            this.checkBox_warning1_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_6
            // 
            this.checkBox_warning1_6.AutoSize = true;
            this.checkBox_warning1_6.Location = new System.Drawing.Point(10, 143);
            this.checkBox_warning1_6.Name = "checkBox_warning1_6";
            this.checkBox_warning1_6.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_6.TabIndex = 130;
            this.checkBox_warning1_6.Text = "1bit6";
            this.checkBox_warning1_6.UseVisualStyleBackColor = true;
            // 
            // checkBox_warning1_5
            // 
            this.checkBox_warning1_5.AutoSize = true;
            this.checkBox_warning1_5.Location = new System.Drawing.Point(10, 123);
            this.checkBox_warning1_5.Name = "checkBox_warning1_5";
            this.checkBox_warning1_5.Size = new System.Drawing.Size(56, 21);
            this.checkBox_warning1_5.TabIndex = 129;
            this.checkBox_warning1_5.Text = "1bit5";
            this.checkBox_warning1_5.UseVisualStyleBackColor = true;
            // 
            // button_p114s
            // 
            this.button_p114s.Location = new System.Drawing.Point(69, 453);
            this.button_p114s.Name = "button_p114s";
            this.button_p114s.Size = new System.Drawing.Size(42, 23);
            this.button_p114s.TabIndex = 114;
            this.button_p114s.Text = "设置";
            this.button_p114s.UseVisualStyleBackColor = true;
            this.button_p114s.Visible = false;
            // 
            // button_p114g
            // 
            this.button_p114g.Location = new System.Drawing.Point(21, 453);
            this.button_p114g.Name = "button_p114g";
            this.button_p114g.Size = new System.Drawing.Size(42, 23);
            this.button_p114g.TabIndex = 114;
            this.button_p114g.Text = "读取";
            this.button_p114g.UseVisualStyleBackColor = true;
            this.button_p114g.Visible = false;
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.checkBox_protect2_15);
            this.groupBox37.Controls.Add(this.checkBox_protect2_14);
            this.groupBox37.Controls.Add(this.checkBox_protect2_13);
            this.groupBox37.Controls.Add(this.checkBox_protect2_12);
            this.groupBox37.Controls.Add(this.checkBox_protect2_11);
            this.groupBox37.Controls.Add(this.checkBox_protect2_10);
            this.groupBox37.Controls.Add(this.checkBox_protect2_9);
            this.groupBox37.Controls.Add(this.checkBox_protect2_8);
            this.groupBox37.Controls.Add(this.checkBox_protect2_7);
            this.groupBox37.Controls.Add(this.checkBox_protect2_6);
            this.groupBox37.Controls.Add(this.checkBox_protect2_5);
            this.groupBox37.Controls.Add(this.textBox_p113);
            this.groupBox37.Controls.Add(this.textBox_p112);
            this.groupBox37.Controls.Add(this.checkBox_protect2_4);
            this.groupBox37.Controls.Add(this.checkBox_protect2_3);
            this.groupBox37.Controls.Add(this.checkBox_protect2_2);
            this.groupBox37.Controls.Add(this.checkBox_protect2_1);
            this.groupBox37.Controls.Add(this.checkBox_protect2_0);
            this.groupBox37.Controls.Add(this.checkBox_protect1_15);
            this.groupBox37.Controls.Add(this.checkBox_protect1_14);
            this.groupBox37.Controls.Add(this.checkBox_protect1_13);
            this.groupBox37.Controls.Add(this.checkBox_protect1_12);
            this.groupBox37.Controls.Add(this.checkBox_protect1_11);
            this.groupBox37.Controls.Add(this.checkBox_protect1_10);
            this.groupBox37.Controls.Add(this.checkBox_protect1_9);
            this.groupBox37.Controls.Add(this.checkBox_protect1_8);
            this.groupBox37.Controls.Add(this.checkBox_protect1_7);
            this.groupBox37.Controls.Add(this.checkBox_protect1_6);
            this.groupBox37.Controls.Add(this.checkBox_protect1_5);
            this.groupBox37.Controls.Add(this.checkBox_protect1_4);
            this.groupBox37.Controls.Add(this.checkBox_protect1_3);
            this.groupBox37.Controls.Add(this.checkBox_protect1_2);
            this.groupBox37.Controls.Add(this.checkBox_protect1_1);
            this.groupBox37.Controls.Add(this.checkBox_protect1_0);
            this.groupBox37.Controls.Add(this.button_p112s);
            this.groupBox37.Controls.Add(this.button_p112g);
            this.groupBox37.Location = new System.Drawing.Point(552, 18);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(160, 493);
            this.groupBox37.TabIndex = 81;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "保护配置";
            // 
            // checkBox_protect2_15
            // 
            this.checkBox_protect2_15.AutoSize = true;
            this.checkBox_protect2_15.Location = new System.Drawing.Point(87, 235);
            this.checkBox_protect2_15.Name = "checkBox_protect2_15";
            this.checkBox_protect2_15.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_15.TabIndex = 194;
            this.checkBox_protect2_15.Text = "2bit15";
            this.checkBox_protect2_15.UseVisualStyleBackColor = true;
            this.checkBox_protect2_15.Visible = false;
            // 
            // checkBox_protect2_14
            // 
            this.checkBox_protect2_14.AutoSize = true;
            this.checkBox_protect2_14.Location = new System.Drawing.Point(87, 214);
            this.checkBox_protect2_14.Name = "checkBox_protect2_14";
            this.checkBox_protect2_14.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_14.TabIndex = 193;
            this.checkBox_protect2_14.Text = "2bit14";
            this.checkBox_protect2_14.UseVisualStyleBackColor = true;
            this.checkBox_protect2_14.Visible = false;
            // 
            // checkBox_protect2_13
            // 
            this.checkBox_protect2_13.AutoSize = true;
            this.checkBox_protect2_13.Location = new System.Drawing.Point(87, 193);
            this.checkBox_protect2_13.Name = "checkBox_protect2_13";
            this.checkBox_protect2_13.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_13.TabIndex = 192;
            this.checkBox_protect2_13.Text = "2bit13";
            this.checkBox_protect2_13.UseVisualStyleBackColor = true;
            this.checkBox_protect2_13.Visible = false;
            // 
            // checkBox_protect2_12
            // 
            this.checkBox_protect2_12.AutoSize = true;
            this.checkBox_protect2_12.Location = new System.Drawing.Point(87, 172);
            this.checkBox_protect2_12.Name = "checkBox_protect2_12";
            this.checkBox_protect2_12.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_12.TabIndex = 191;
            this.checkBox_protect2_12.Text = "2bit12";
            this.checkBox_protect2_12.UseVisualStyleBackColor = true;
            this.checkBox_protect2_12.Visible = false;
            // 
            // checkBox_protect2_11
            // 
            this.checkBox_protect2_11.AutoSize = true;
            this.checkBox_protect2_11.Location = new System.Drawing.Point(87, 151);
            this.checkBox_protect2_11.Name = "checkBox_protect2_11";
            this.checkBox_protect2_11.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_11.TabIndex = 190;
            this.checkBox_protect2_11.Text = "2bit11";
            this.checkBox_protect2_11.UseVisualStyleBackColor = true;
            this.checkBox_protect2_11.Visible = false;
            // 
            // checkBox_protect2_10
            // 
            this.checkBox_protect2_10.AutoSize = true;
            this.checkBox_protect2_10.Location = new System.Drawing.Point(87, 130);
            this.checkBox_protect2_10.Name = "checkBox_protect2_10";
            this.checkBox_protect2_10.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect2_10.TabIndex = 189;
            this.checkBox_protect2_10.Text = "2bit10";
            this.checkBox_protect2_10.UseVisualStyleBackColor = true;
            this.checkBox_protect2_10.Visible = false;
            // 
            // checkBox_protect2_9
            // 
            this.checkBox_protect2_9.AutoSize = true;
            this.checkBox_protect2_9.Location = new System.Drawing.Point(87, 109);
            this.checkBox_protect2_9.Name = "checkBox_protect2_9";
            this.checkBox_protect2_9.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_9.TabIndex = 188;
            this.checkBox_protect2_9.Text = "2bit9";
            this.checkBox_protect2_9.UseVisualStyleBackColor = true;
            this.checkBox_protect2_9.Visible = false;
            // 
            // checkBox_protect2_8
            // 
            this.checkBox_protect2_8.AutoSize = true;
            this.checkBox_protect2_8.Location = new System.Drawing.Point(87, 88);
            this.checkBox_protect2_8.Name = "checkBox_protect2_8";
            this.checkBox_protect2_8.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_8.TabIndex = 187;
            this.checkBox_protect2_8.Text = "2bit8";
            this.checkBox_protect2_8.UseVisualStyleBackColor = true;
            this.checkBox_protect2_8.Visible = false;
            // 
            // checkBox_protect2_7
            // 
            this.checkBox_protect2_7.AutoSize = true;
            this.checkBox_protect2_7.Location = new System.Drawing.Point(87, 67);
            this.checkBox_protect2_7.Name = "checkBox_protect2_7";
            this.checkBox_protect2_7.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_7.TabIndex = 186;
            this.checkBox_protect2_7.Text = "2bit7";
            this.checkBox_protect2_7.UseVisualStyleBackColor = true;
            this.checkBox_protect2_7.Visible = false;
            // 
            // checkBox_protect2_6
            // 
            this.checkBox_protect2_6.AutoSize = true;
            this.checkBox_protect2_6.Location = new System.Drawing.Point(87, 46);
            this.checkBox_protect2_6.Name = "checkBox_protect2_6";
            this.checkBox_protect2_6.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_6.TabIndex = 185;
            this.checkBox_protect2_6.Text = "2bit6";
            this.checkBox_protect2_6.UseVisualStyleBackColor = true;
            this.checkBox_protect2_6.Visible = false;
            // 
            // checkBox_protect2_5
            // 
            this.checkBox_protect2_5.AutoSize = true;
            this.checkBox_protect2_5.Location = new System.Drawing.Point(87, 25);
            this.checkBox_protect2_5.Name = "checkBox_protect2_5";
            this.checkBox_protect2_5.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_5.TabIndex = 184;
            this.checkBox_protect2_5.Text = "2bit5";
            this.checkBox_protect2_5.UseVisualStyleBackColor = true;
            this.checkBox_protect2_5.Visible = false;
            // 
            // textBox_p113
            // 
            this.textBox_p113.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p113.Location = new System.Drawing.Point(97, 365);
            this.textBox_p113.MaxLength = 5;
            this.textBox_p113.Name = "textBox_p113";
            this.textBox_p113.Size = new System.Drawing.Size(45, 23);
            this.textBox_p113.TabIndex = 183;
            this.textBox_p113.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p113.Visible = false;
            // 
            // textBox_p112
            // 
            this.textBox_p112.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p112.Location = new System.Drawing.Point(97, 323);
            this.textBox_p112.MaxLength = 5;
            this.textBox_p112.Name = "textBox_p112";
            this.textBox_p112.Size = new System.Drawing.Size(45, 23);
            this.textBox_p112.TabIndex = 182;
            this.textBox_p112.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p112.Visible = false;
            // 
            // checkBox_protect2_4
            // 
            this.checkBox_protect2_4.AutoSize = true;
            this.checkBox_protect2_4.Location = new System.Drawing.Point(11, 403);
            this.checkBox_protect2_4.Name = "checkBox_protect2_4";
            this.checkBox_protect2_4.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_4.TabIndex = 140;
            this.checkBox_protect2_4.Text = "2bit4";
            this.checkBox_protect2_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect2_3
            // 
            this.checkBox_protect2_3.AutoSize = true;
            this.checkBox_protect2_3.Location = new System.Drawing.Point(11, 383);
            this.checkBox_protect2_3.Name = "checkBox_protect2_3";
            this.checkBox_protect2_3.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_3.TabIndex = 139;
            this.checkBox_protect2_3.Text = "2bit3";
            this.checkBox_protect2_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect2_2
            // 
            this.checkBox_protect2_2.AutoSize = true;
            this.checkBox_protect2_2.Location = new System.Drawing.Point(11, 363);
            this.checkBox_protect2_2.Name = "checkBox_protect2_2";
            this.checkBox_protect2_2.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_2.TabIndex = 138;
            this.checkBox_protect2_2.Text = "2bit2";
            this.checkBox_protect2_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect2_1
            // 
            this.checkBox_protect2_1.AutoSize = true;
            this.checkBox_protect2_1.Location = new System.Drawing.Point(11, 343);
            this.checkBox_protect2_1.Name = "checkBox_protect2_1";
            this.checkBox_protect2_1.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_1.TabIndex = 137;
            this.checkBox_protect2_1.Text = "2bit1";
            this.checkBox_protect2_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect2_0
            // 
            this.checkBox_protect2_0.AutoSize = true;
            this.checkBox_protect2_0.Location = new System.Drawing.Point(11, 323);
            this.checkBox_protect2_0.Name = "checkBox_protect2_0";
            this.checkBox_protect2_0.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect2_0.TabIndex = 136;
            this.checkBox_protect2_0.Text = "2bit0";
            this.checkBox_protect2_0.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_15
            // 
            this.checkBox_protect1_15.AutoSize = true;
            this.checkBox_protect1_15.Location = new System.Drawing.Point(11, 423);
            this.checkBox_protect1_15.Name = "checkBox_protect1_15";
            this.checkBox_protect1_15.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_15.TabIndex = 135;
            this.checkBox_protect1_15.Text = "1bit15";
            this.checkBox_protect1_15.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_14
            // 
            this.checkBox_protect1_14.AutoSize = true;
            this.checkBox_protect1_14.Location = new System.Drawing.Point(11, 305);
            this.checkBox_protect1_14.Name = "checkBox_protect1_14";
            this.checkBox_protect1_14.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_14.TabIndex = 134;
            this.checkBox_protect1_14.Text = "1bit14";
            this.checkBox_protect1_14.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_13
            // 
            this.checkBox_protect1_13.AutoSize = true;
            this.checkBox_protect1_13.Location = new System.Drawing.Point(11, 285);
            this.checkBox_protect1_13.Name = "checkBox_protect1_13";
            this.checkBox_protect1_13.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_13.TabIndex = 133;
            this.checkBox_protect1_13.Text = "1bit13";
            this.checkBox_protect1_13.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_12
            // 
            this.checkBox_protect1_12.AutoSize = true;
            this.checkBox_protect1_12.Location = new System.Drawing.Point(11, 265);
            this.checkBox_protect1_12.Name = "checkBox_protect1_12";
            this.checkBox_protect1_12.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_12.TabIndex = 132;
            this.checkBox_protect1_12.Text = "1bit12";
            this.checkBox_protect1_12.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_11
            // 
            this.checkBox_protect1_11.AutoSize = true;
            this.checkBox_protect1_11.Location = new System.Drawing.Point(11, 245);
            this.checkBox_protect1_11.Name = "checkBox_protect1_11";
            this.checkBox_protect1_11.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_11.TabIndex = 131;
            this.checkBox_protect1_11.Text = "1bit11";
            this.checkBox_protect1_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_10
            // 
            this.checkBox_protect1_10.AutoSize = true;
            this.checkBox_protect1_10.Location = new System.Drawing.Point(11, 225);
            this.checkBox_protect1_10.Name = "checkBox_protect1_10";
            this.checkBox_protect1_10.Size = new System.Drawing.Size(63, 21);
            this.checkBox_protect1_10.TabIndex = 130;
            this.checkBox_protect1_10.Text = "1bit10";
            this.checkBox_protect1_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_9
            // 
            this.checkBox_protect1_9.AutoSize = true;
            this.checkBox_protect1_9.Location = new System.Drawing.Point(11, 205);
            this.checkBox_protect1_9.Name = "checkBox_protect1_9";
            this.checkBox_protect1_9.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_9.TabIndex = 129;
            this.checkBox_protect1_9.Text = "1bit9";
            this.checkBox_protect1_9.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_8
            // 
            this.checkBox_protect1_8.AutoSize = true;
            this.checkBox_protect1_8.Location = new System.Drawing.Point(11, 185);
            this.checkBox_protect1_8.Name = "checkBox_protect1_8";
            this.checkBox_protect1_8.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_8.TabIndex = 128;
            this.checkBox_protect1_8.Text = "1bit8";
            this.checkBox_protect1_8.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_7
            // 
            this.checkBox_protect1_7.AutoSize = true;
            this.checkBox_protect1_7.Location = new System.Drawing.Point(11, 165);
            this.checkBox_protect1_7.Name = "checkBox_protect1_7";
            this.checkBox_protect1_7.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_7.TabIndex = 127;
            this.checkBox_protect1_7.Text = "1bit7";
            this.checkBox_protect1_7.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_6
            // 
            this.checkBox_protect1_6.AutoSize = true;
            this.checkBox_protect1_6.Location = new System.Drawing.Point(11, 145);
            this.checkBox_protect1_6.Name = "checkBox_protect1_6";
            this.checkBox_protect1_6.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_6.TabIndex = 126;
            this.checkBox_protect1_6.Text = "1bit6";
            this.checkBox_protect1_6.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_5
            // 
            this.checkBox_protect1_5.AutoSize = true;
            this.checkBox_protect1_5.Location = new System.Drawing.Point(11, 125);
            this.checkBox_protect1_5.Name = "checkBox_protect1_5";
            this.checkBox_protect1_5.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_5.TabIndex = 125;
            this.checkBox_protect1_5.Text = "1bit5";
            this.checkBox_protect1_5.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_4
            // 
            this.checkBox_protect1_4.AutoSize = true;
            this.checkBox_protect1_4.Location = new System.Drawing.Point(11, 105);
            this.checkBox_protect1_4.Name = "checkBox_protect1_4";
            this.checkBox_protect1_4.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_4.TabIndex = 124;
            this.checkBox_protect1_4.Text = "1bit4";
            this.checkBox_protect1_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_3
            // 
            this.checkBox_protect1_3.AutoSize = true;
            this.checkBox_protect1_3.Location = new System.Drawing.Point(11, 85);
            this.checkBox_protect1_3.Name = "checkBox_protect1_3";
            this.checkBox_protect1_3.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_3.TabIndex = 123;
            this.checkBox_protect1_3.Text = "1bit3";
            this.checkBox_protect1_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_2
            // 
            this.checkBox_protect1_2.AutoSize = true;
            this.checkBox_protect1_2.Location = new System.Drawing.Point(11, 65);
            this.checkBox_protect1_2.Name = "checkBox_protect1_2";
            this.checkBox_protect1_2.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_2.TabIndex = 122;
            this.checkBox_protect1_2.Text = "1bit2";
            this.checkBox_protect1_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_1
            // 
            this.checkBox_protect1_1.AutoSize = true;
            this.checkBox_protect1_1.Location = new System.Drawing.Point(11, 45);
            this.checkBox_protect1_1.Name = "checkBox_protect1_1";
            this.checkBox_protect1_1.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_1.TabIndex = 121;
            this.checkBox_protect1_1.Text = "1bit1";
            this.checkBox_protect1_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_protect1_0
            // 
            this.checkBox_protect1_0.AutoSize = true;
            this.checkBox_protect1_0.Location = new System.Drawing.Point(11, 25);
            this.checkBox_protect1_0.Name = "checkBox_protect1_0";
            this.checkBox_protect1_0.Size = new System.Drawing.Size(56, 21);
            this.checkBox_protect1_0.TabIndex = 120;
            this.checkBox_protect1_0.Text = "1bit0";
            this.checkBox_protect1_0.UseVisualStyleBackColor = true;
            // 
            // button_p112s
            // 
            this.button_p112s.Location = new System.Drawing.Point(87, 453);
            this.button_p112s.Name = "button_p112s";
            this.button_p112s.Size = new System.Drawing.Size(42, 23);
            this.button_p112s.TabIndex = 112;
            this.button_p112s.Text = "设置";
            this.button_p112s.UseVisualStyleBackColor = true;
            this.button_p112s.Visible = false;
            // 
            // button_p112g
            // 
            this.button_p112g.Location = new System.Drawing.Point(34, 453);
            this.button_p112g.Name = "button_p112g";
            this.button_p112g.Size = new System.Drawing.Size(42, 23);
            this.button_p112g.TabIndex = 112;
            this.button_p112g.Text = "读取";
            this.button_p112g.UseVisualStyleBackColor = true;
            this.button_p112g.Visible = false;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.textBox_p111);
            this.groupBox36.Controls.Add(this.textBox_p110);
            this.groupBox36.Controls.Add(this.comboBox_function_airosol);
            this.groupBox36.Controls.Add(this.checkBox_function2_15);
            this.groupBox36.Controls.Add(this.checkBox_function2_14);
            this.groupBox36.Controls.Add(this.checkBox_function2_13);
            this.groupBox36.Controls.Add(this.checkBox_function2_12);
            this.groupBox36.Controls.Add(this.checkBox_function2_11);
            this.groupBox36.Controls.Add(this.checkBox_function2_10);
            this.groupBox36.Controls.Add(this.checkBox_function2_9);
            this.groupBox36.Controls.Add(this.checkBox_function2_8);
            this.groupBox36.Controls.Add(this.checkBox_function2_7);
            this.groupBox36.Controls.Add(this.checkBox_function2_5);
            this.groupBox36.Controls.Add(this.checkBox_function2_4);
            this.groupBox36.Controls.Add(this.checkBox_function2_3);
            this.groupBox36.Controls.Add(this.checkBox_function2_2);
            this.groupBox36.Controls.Add(this.checkBox_function2_1);
            this.groupBox36.Controls.Add(this.checkBox_function2_0);
            this.groupBox36.Controls.Add(this.comboBox_limit_charge_mode);
            this.groupBox36.Controls.Add(this.checkBox_function1_14);
            this.groupBox36.Controls.Add(this.checkBox_function1_13);
            this.groupBox36.Controls.Add(this.checkBox_function1_12);
            this.groupBox36.Controls.Add(this.checkBox_function1_11);
            this.groupBox36.Controls.Add(this.checkBox_function1_10);
            this.groupBox36.Controls.Add(this.checkBox_function1_9);
            this.groupBox36.Controls.Add(this.checkBox_function1_8);
            this.groupBox36.Controls.Add(this.checkBox_function1_7);
            this.groupBox36.Controls.Add(this.checkBox_function1_6);
            this.groupBox36.Controls.Add(this.checkBox_function1_5);
            this.groupBox36.Controls.Add(this.checkBox_function1_4);
            this.groupBox36.Controls.Add(this.checkBox_function1_3);
            this.groupBox36.Controls.Add(this.checkBox_function1_2);
            this.groupBox36.Controls.Add(this.checkBox_function1_1);
            this.groupBox36.Controls.Add(this.checkBox_function1_0);
            this.groupBox36.Controls.Add(this.button_p110s);
            this.groupBox36.Controls.Add(this.button_p110g);
            this.groupBox36.Location = new System.Drawing.Point(280, 18);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(266, 496);
            this.groupBox36.TabIndex = 79;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "功能配置";
            // 
            // textBox_p111
            // 
            this.textBox_p111.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p111.Location = new System.Drawing.Point(211, 388);
            this.textBox_p111.MaxLength = 5;
            this.textBox_p111.Name = "textBox_p111";
            this.textBox_p111.Size = new System.Drawing.Size(45, 23);
            this.textBox_p111.TabIndex = 185;
            this.textBox_p111.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p111.Visible = false;
            // 
            // textBox_p110
            // 
            this.textBox_p110.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_p110.Location = new System.Drawing.Point(211, 341);
            this.textBox_p110.MaxLength = 5;
            this.textBox_p110.Name = "textBox_p110";
            this.textBox_p110.Size = new System.Drawing.Size(45, 23);
            this.textBox_p110.TabIndex = 184;
            this.textBox_p110.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_p110.Visible = false;
            // 
            // comboBox_function_airosol
            // 
            this.comboBox_function_airosol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_function_airosol.FormattingEnabled = true;
            this.comboBox_function_airosol.Items.AddRange(new object[] {
            "常开型",
            "常闭型"});
            this.comboBox_function_airosol.Location = new System.Drawing.Point(116, 336);
            this.comboBox_function_airosol.Name = "comboBox_function_airosol";
            this.comboBox_function_airosol.Size = new System.Drawing.Size(71, 25);
            this.comboBox_function_airosol.TabIndex = 163;
            this.comboBox_function_airosol.Visible = false;
            // 
            // checkBox_function2_15
            // 
            this.checkBox_function2_15.AutoSize = true;
            this.checkBox_function2_15.Location = new System.Drawing.Point(116, 381);
            this.checkBox_function2_15.Name = "checkBox_function2_15";
            this.checkBox_function2_15.Size = new System.Drawing.Size(63, 21);
            this.checkBox_function2_15.TabIndex = 162;
            this.checkBox_function2_15.Text = "未定义";
            this.checkBox_function2_15.UseVisualStyleBackColor = true;
            this.checkBox_function2_15.Visible = false;
            // 
            // checkBox_function2_14
            // 
            this.checkBox_function2_14.AutoSize = true;
            this.checkBox_function2_14.Location = new System.Drawing.Point(116, 287);
            this.checkBox_function2_14.Name = "checkBox_function2_14";
            this.checkBox_function2_14.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_14.TabIndex = 161;
            this.checkBox_function2_14.Text = "工厂模式";
            this.checkBox_function2_14.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_13
            // 
            this.checkBox_function2_13.AutoSize = true;
            this.checkBox_function2_13.Location = new System.Drawing.Point(116, 403);
            this.checkBox_function2_13.Name = "checkBox_function2_13";
            this.checkBox_function2_13.Size = new System.Drawing.Size(63, 21);
            this.checkBox_function2_13.TabIndex = 160;
            this.checkBox_function2_13.Text = "未定义";
            this.checkBox_function2_13.UseVisualStyleBackColor = true;
            this.checkBox_function2_13.Visible = false;
            // 
            // checkBox_function2_12
            // 
            this.checkBox_function2_12.AutoSize = true;
            this.checkBox_function2_12.Location = new System.Drawing.Point(116, 263);
            this.checkBox_function2_12.Name = "checkBox_function2_12";
            this.checkBox_function2_12.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_12.TabIndex = 159;
            this.checkBox_function2_12.Text = "定时唤醒";
            this.checkBox_function2_12.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_11
            // 
            this.checkBox_function2_11.AutoSize = true;
            this.checkBox_function2_11.Location = new System.Drawing.Point(116, 239);
            this.checkBox_function2_11.Name = "checkBox_function2_11";
            this.checkBox_function2_11.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_11.TabIndex = 158;
            this.checkBox_function2_11.Text = "低压抖动";
            this.checkBox_function2_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_10
            // 
            this.checkBox_function2_10.AutoSize = true;
            this.checkBox_function2_10.Location = new System.Drawing.Point(116, 215);
            this.checkBox_function2_10.Name = "checkBox_function2_10";
            this.checkBox_function2_10.Size = new System.Drawing.Size(63, 21);
            this.checkBox_function2_10.TabIndex = 157;
            this.checkBox_function2_10.Text = "磁开关";
            this.checkBox_function2_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_9
            // 
            this.checkBox_function2_9.AutoSize = true;
            this.checkBox_function2_9.Location = new System.Drawing.Point(116, 191);
            this.checkBox_function2_9.Name = "checkBox_function2_9";
            this.checkBox_function2_9.Size = new System.Drawing.Size(63, 21);
            this.checkBox_function2_9.TabIndex = 156;
            this.checkBox_function2_9.Text = "防打火";
            this.checkBox_function2_9.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_8
            // 
            this.checkBox_function2_8.AutoSize = true;
            this.checkBox_function2_8.Location = new System.Drawing.Point(116, 167);
            this.checkBox_function2_8.Name = "checkBox_function2_8";
            this.checkBox_function2_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox_function2_8.Size = new System.Drawing.Size(99, 21);
            this.checkBox_function2_8.TabIndex = 155;
            this.checkBox_function2_8.Text = "通讯故障保护";
            this.checkBox_function2_8.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_7
            // 
            this.checkBox_function2_7.AutoSize = true;
            this.checkBox_function2_7.Location = new System.Drawing.Point(116, 143);
            this.checkBox_function2_7.Name = "checkBox_function2_7";
            this.checkBox_function2_7.Size = new System.Drawing.Size(76, 21);
            this.checkBox_function2_7.TabIndex = 154;
            this.checkBox_function2_7.Text = "SOC保护";
            this.checkBox_function2_7.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_5
            // 
            this.checkBox_function2_5.AutoSize = true;
            this.checkBox_function2_5.Location = new System.Drawing.Point(116, 119);
            this.checkBox_function2_5.Name = "checkBox_function2_5";
            this.checkBox_function2_5.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_5.TabIndex = 153;
            this.checkBox_function2_5.Text = "通讯激活";
            this.checkBox_function2_5.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_4
            // 
            this.checkBox_function2_4.AutoSize = true;
            this.checkBox_function2_4.Location = new System.Drawing.Point(116, 95);
            this.checkBox_function2_4.Name = "checkBox_function2_4";
            this.checkBox_function2_4.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_4.TabIndex = 152;
            this.checkBox_function2_4.Text = "放电激活";
            this.checkBox_function2_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_3
            // 
            this.checkBox_function2_3.AutoSize = true;
            this.checkBox_function2_3.Location = new System.Drawing.Point(116, 71);
            this.checkBox_function2_3.Name = "checkBox_function2_3";
            this.checkBox_function2_3.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_3.TabIndex = 151;
            this.checkBox_function2_3.Text = "待机休眠";
            this.checkBox_function2_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_2
            // 
            this.checkBox_function2_2.AutoSize = true;
            this.checkBox_function2_2.Location = new System.Drawing.Point(116, 47);
            this.checkBox_function2_2.Name = "checkBox_function2_2";
            this.checkBox_function2_2.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function2_2.TabIndex = 150;
            this.checkBox_function2_2.Text = "二级保护";
            this.checkBox_function2_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_1
            // 
            this.checkBox_function2_1.AutoSize = true;
            this.checkBox_function2_1.Location = new System.Drawing.Point(116, 23);
            this.checkBox_function2_1.Name = "checkBox_function2_1";
            this.checkBox_function2_1.Size = new System.Drawing.Size(51, 21);
            this.checkBox_function2_1.TabIndex = 149;
            this.checkBox_function2_1.Text = "防盗";
            this.checkBox_function2_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_function2_0
            // 
            this.checkBox_function2_0.AutoSize = true;
            this.checkBox_function2_0.Location = new System.Drawing.Point(116, 312);
            this.checkBox_function2_0.Name = "checkBox_function2_0";
            this.checkBox_function2_0.Size = new System.Drawing.Size(63, 21);
            this.checkBox_function2_0.TabIndex = 148;
            this.checkBox_function2_0.Text = "气溶胶";
            this.checkBox_function2_0.UseVisualStyleBackColor = true;
            // 
            // comboBox_limit_charge_mode
            // 
            this.comboBox_limit_charge_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_limit_charge_mode.FormattingEnabled = true;
            this.comboBox_limit_charge_mode.Items.AddRange(new object[] {
            "主动",
            "被动"});
            this.comboBox_limit_charge_mode.Location = new System.Drawing.Point(6, 386);
            this.comboBox_limit_charge_mode.Name = "comboBox_limit_charge_mode";
            this.comboBox_limit_charge_mode.Size = new System.Drawing.Size(71, 25);
            this.comboBox_limit_charge_mode.TabIndex = 147;
            this.comboBox_limit_charge_mode.Visible = false;
            // 
            // checkBox_function1_14
            // 
            this.checkBox_function1_14.AutoSize = true;
            this.checkBox_function1_14.Location = new System.Drawing.Point(6, 335);
            this.checkBox_function1_14.Name = "checkBox_function1_14";
            this.checkBox_function1_14.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function1_14.TabIndex = 146;
            this.checkBox_function1_14.Text = "充电匹配";
            this.checkBox_function1_14.UseVisualStyleBackColor = true;
            // 
            // checkBox_function1_13
            // 
            this.checkBox_function1_13.AutoSize = true;
            this.checkBox_function1_13.Location = new System.Drawing.Point(6, 311);
            this.checkBox_function1_13.Name = "checkBox_function1_13";
            this.checkBox_function1_13.Size = new System.Drawing.Size(75, 21);
            this.checkBox_function1_13.TabIndex = 145;
            this.checkBox_function1_13.Text = "间歇充电";
            this.checkBox_function1_13.UseVisualStyleBackColor = true;
            // 
            // checkBox_function1_12
            // 
            this.checkBox_function1_12.AutoSize = true;
            this.checkBox_function1_12.Location = new System.Drawing.Point(6, 287);
            this.checkBox_function1_12.Name = "checkBox_function1_12";
            this.checkBox_function1_12.Size = new System.Drawing.Size(73, 21);
        }
    }
}
