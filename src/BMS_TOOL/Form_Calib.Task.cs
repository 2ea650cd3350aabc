using System;
using System.Threading;
using System.Windows.Forms;

namespace BMS_TOOL
{
	public partial class Form_Calib
	{
		/// <summary>
		/// Targets in the board's raw units, taken from the boxes when a button is pressed so the
		/// worker never reads a control. Static like the Task flags they go with, so a job runs with
		/// the value that was queued with it.
		/// </summary>
		private static int CalibCellValue = 0;
		private static int CalibPackValue = 0;
		private static int CalibTempValue = 0;
		private static int CalibCurValue = 0;
		private static int CalibSpecialCurValue = 0;
		private static int[] CalibAllValue = new int[BmsData.CELL_NUM_MAX];
		private static int MileageValue = 0;

		private void InitThread()
		{
			this.Thread_Main = new Thread(this.Thread_Main_Handle);
			this.Thread_Main.IsBackground = true;
			this.Thread_Main.Start();
		}

		/// <summary>
		/// Runs the pending jobs while this form holds the ThreadTask turn, which it gets only while
		/// its tab is selected. Each flag is cleared before its job, so a job that fails is not
		/// repeated on the next turn.
		/// </summary>
		private void Thread_Main_Handle()
		{
			while (true)
			{
				try
				{
					if (ThreadTask.CheckTask(this.Name))
					{
						// The jobs stay queued until the link is open.
						if (CommTool.IsOpen)
						{
							this.TaskHandle(BmsData.PackAddr);
						}
						ThreadTask.Schedules();
					}
					Thread.Sleep(20);
				}
				catch (Exception ex)
				{
					MessageBox.Show("空间名：" + ex.Source + "；\n方法名：" + ex.TargetSite + "\n错误提示：" + ex.Message);
				}
			}
		}

		private void TaskHandle(int addr)
		{
			if (Task.IsTime2S)
			{
				Task.IsTime2S = false;
				Protocol.GetAnalogHandle(BmsData.BmsMode, addr);
				Protocol.GetCalibOffset(addr);
				BmsData.PackType pack = BmsData.Pack[addr];
				this.Invoke(new EventHandler(delegate
				{
					for (int i = 0; i < this.ListCell.Count; i++)
					{
						this.ListCell[i].textBox_get.Text = pack.Cell.Vol[i].ToString();
						this.ListCell[i].textBox_offset.Text = pack.Cell.Offset[i].ToString();
					}
					this.ListPack[0].textBox_get.Text = pack.PackVol.ToString("0.00");
					this.ListPack[0].textBox_offset.Text = pack.PackOffset.ToString("0.00");
					for (int i = 0; i < this.ListTemp.Count; i++)
					{
						this.ListTemp[i].textBox_get.Text = pack.Temp.Value[i].ToString("0.0");
						this.ListTemp[i].textBox_offset.Text = pack.Temp.Offset[i].ToString("0.0");
					}
					// The board reports one current, so every current row shows it.
					for (int i = 0; i < this.ListCurrent.Count; i++)
					{
						this.ListCurrent[i].textBox_get.Text = pack.PackCur.ToString("0.00");
					}
				}));
			}
			if (Task.IsCalibCellVol)
			{
				Task.IsCalibCellVol = false;
				Protocol.SendCommandCalib(addr, CellCalibReg(Task.CalibCellIndex), new int[] { CalibCellValue });
			}
			if (Task.IsCalibAllVol)
			{
				Task.IsCalibAllVol = false;
				for (int i = 0; i < BmsData.Pack[addr].Cell.Num; i++)
				{
					Protocol.SendCommandCalib(addr, CellCalibReg(i), new int[] { CalibAllValue[i] });
				}
			}
			if (Task.IsCalibPackVol)
			{
				Task.IsCalibPackVol = false;
				Protocol.SendCommandCalib(addr, 0xC9, new int[] { CalibPackValue });
			}
			if (Task.IsCalibTemp)
			{
				Task.IsCalibTemp = false;
				Protocol.SendCommandCalib(addr, 0xCA + Task.CalibTempIndex, new int[] { CalibTempValue });
			}
			if (Task.IsCalibCur)
			{
				Task.IsCalibCur = false;
				Protocol.SendCommandCalib(addr, 0xD1, new int[] { CalibCurValue });
			}
			if (Task.IsCalibSpecialCur)
			{
				Task.IsCalibSpecialCur = false;
				Protocol.SendCommandCalib(addr, 0xD1, new int[] { CalibSpecialCurValue });
			}
			if (Task.IsFactorySetting)
			{
				Task.IsFactorySetting = false;
				Protocol.FactorySetting(addr);
			}
			if (Task.IsCloseDtuPower)
			{
				Task.IsCloseDtuPower = false;
				Protocol.SetDtuPower(addr, false);
			}
			if (Task.IsOpenDtuPower)
			{
				Task.IsOpenDtuPower = false;
				Protocol.SetDtuPower(addr, true);
			}
			if (Task.IsCalibMileage)
			{
				Task.IsCalibMileage = false;
				Protocol.SetMileage(addr, MileageValue);
			}
			// Factory test is bit 14 of the second function word (IsFactoryPattern) and current
			// limiting bit 0 of the first (IsLimitCur), as GetFunction decodes them.
			if (Task.IsFactoryTestON)
			{
				Task.IsFactoryTestON = false;
				Protocol.SetSingalFunc(addr, 1, 14, true);
			}
			if (Task.IsFactoryTestOFF)
			{
				Task.IsFactoryTestOFF = false;
				Protocol.SetSingalFunc(addr, 1, 14, false);
			}
			if (Task.IsLimitCurON)
			{
				Task.IsLimitCurON = false;
				Protocol.SetSingalFunc(addr, 0, 0, true);
			}
			if (Task.IsLimitCurOFF)
			{
				Task.IsLimitCurOFF = false;
				Protocol.SetSingalFunc(addr, 0, 0, false);
			}
		}

		/// <summary>
		/// The calibration register of the cell at list position index (cell 1 is index 0); see
		/// button_calib_Click.
		/// </summary>
		private static int CellCalibReg(int index)
		{
			return index < 16 ? 0xB9 + index : 0x100 + index - 16;
		}

		/// <summary>
		/// Tells the calibrate buttons apart by the sender and queues the matching job with the
		/// typed target. The worker sends the true value through SendCommandCalib (which enables
		/// writing itself) to the register of the offset it changes, as GetCalibOffset reads them,
		/// in that offset's units:
		/// cell N: 0xB9 + N - 1 for cells 1 to 16, 0x100 + N - 17 above that; mV.
		/// pack: 0xC9; 0.01 V, as PackOffset is scaled.
		/// temp N: 0xCA + N - 1 for temps 1 to 7; 0.1 ℃, as the temperature offsets (and the binary
		/// analog reading).
		/// current (static, charge and discharge rows alike): 0xD1, the last word of the offset
		/// block, which GetCalibOffset reads but does not use; 0.01 A.
		/// Signed values go as their 16-bit pattern, since a negative one does not survive
		/// SendCommandCalib's / and % split. Batch sends every cell up to Cell.Num with its own
		/// target. Reset is FactorySetting (0xA4).
		/// </summary>
		private void button_calib_Click(object sender, EventArgs e)
		{
			double value;
			for (int i = 0; i < this.ListCell.Count; i++)
			{
				if (sender == this.ListCell[i].button_set)
				{
					if (this.GetTarget(this.ListCell[i].textBox_set, out value))
					{
						CalibCellValue = (int)Math.Round(value);
						Task.CalibCellIndex = i;
						Task.IsCalibCellVol = true;
					}
					return;
				}
			}
			// Only temperatures 1 to 7 have an offset register, so rows 8 to 14 send nothing.
			for (int i = 0; i < 7; i++)
			{
				if (sender == this.ListTemp[i].button_set)
				{
					if (this.GetTarget(this.ListTemp[i].textBox_set, out value))
					{
						CalibTempValue = (int)Math.Round(value * 10) & 0xFFFF;
						Task.CalibTempIndex = i;
						Task.IsCalibTemp = true;
					}
					return;
				}
			}
			for (int i = 0; i < this.ListCurrent.Count; i++)
			{
				if (sender == this.ListCurrent[i].button_set)
				{
					if (this.GetTarget(this.ListCurrent[i].textBox_set, out value))
					{
						CalibCurValue = (int)Math.Round(value * 100) & 0xFFFF;
						Task.CalibCurIndex = i;
						Task.IsCalibCur = true;
					}
					return;
				}
			}
			if (sender == this.ListPack[0].button_set)
			{
				if (this.GetTarget(this.ListPack[0].textBox_set, out value))
				{
					CalibPackValue = (int)Math.Round(value * 100);
					Task.IsCalibPackVol = true;
				}
			}
			else if (sender == this.button_batch_calibration_cell_voltage)
			{
				for (int i = 0; i < BmsData.Pack[BmsData.PackAddr].Cell.Num; i++)
				{
					if (!this.GetTarget(this.ListCell[i].textBox_set, out value))
					{
						return;
					}
					CalibAllValue[i] = (int)Math.Round(value);
				}
				Task.IsCalibAllVol = true;
			}
			else if (sender == this.button_calibration_reset)
			{
				Task.IsFactorySetting = true;
			}
		}

		/// <summary>
		/// A target that is not a number is refused with a message, and the caller queues nothing.
		/// </summary>
		private bool GetTarget(TextBox box, out double value)
		{
			if (double.TryParse(box.Text, out value))
			{
				return true;
			}
			MessageBox.Show("请输入正确的数值！", "警告");
			return false;
		}

		private void IntervalTimer_Tick(object sender, EventArgs e)
		{
			Task.IsTime2S = true;
		}

		/// <summary>
		/// No password is kept anywhere in the program, so no entry is accepted and the controls the
		/// designer locked stay locked.
		/// </summary>
		private void textBox_calib_password_TextChanged(object sender, EventArgs e)
		{
		}

		private void button_SetDtuPower_Click(object sender, EventArgs e)
		{
			if (sender == this.button_CloseDtu)
			{
				Task.IsCloseDtuPower = true;
			}
			else if (sender == this.button_OpenDtu)
			{
				Task.IsOpenDtuPower = true;
			}
		}

		private void button_MileageCalib_Click(object sender, EventArgs e)
		{
			double value;
			if (this.GetTarget(this.textBox_Mileage, out value))
			{
				MileageValue = (int)Math.Round(value);
				Task.IsCalibMileage = true;
			}
		}

		/// <summary>
		/// The special current calibrates the one current offset (0xD1, 0.01 A), like the current
		/// rows.
		/// </summary>
		private void button_SpecialCurCalib_Click(object sender, EventArgs e)
		{
			double value;
			if (this.GetTarget(this.textBox_SpecialCurCalib, out value))
			{
				CalibSpecialCurValue = (int)Math.Round(value * 100) & 0xFFFF;
				Task.IsCalibSpecialCur = true;
			}
		}

		private void button_FactoryTestON_Click(object sender, EventArgs e)
		{
			Task.IsFactoryTestON = true;
		}

		private void button_FactoryTestOFF_Click(object sender, EventArgs e)
		{
			Task.IsFactoryTestOFF = true;
		}

		private void button_LimitCurON_Click(object sender, EventArgs e)
		{
			Task.IsLimitCurON = true;
		}

		private void button_LimitCurOFF_Click(object sender, EventArgs e)
		{
			Task.IsLimitCurOFF = true;
		}
	}
}
