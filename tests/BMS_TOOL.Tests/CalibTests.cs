using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BMS_TOOL.Tests
{
	/// <summary>
	/// The calibration screen as Form1 builds it (new Form_Calib(), FormInit), its handlers
	/// raised through the events InitEventHandle wires, its worker given turns as Form1's
	/// scheduler gives them while the tab is selected, checked against the board's state.
	/// </summary>
	public class CalibTests
	{
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// One form per test. Its worker never ends, so each form gets a Name of its own and the
		/// workers of earlier tests, like Form1's own Form_Calib if another test started the main
		/// window, never get a turn given here.
		/// </summary>
		private sealed class Screen : IDisposable
		{
			private static readonly FieldInfo SetTaskField = typeof(ThreadTask).GetField("setTask", BindingFlags.NonPublic | BindingFlags.Static);
			private static int count = 0;
			public readonly Form_Calib Form = new Form_Calib();
			private readonly List<ThreadTask.TaskType> savedTasks;
			private readonly object savedSetTask;

			public Screen()
			{
				BmsData.Init();
				BmsData.PackAddr = 1;
				BmsData.BmsMode = EnumBmsMode.CN20_V1;
				this.Form.FormInit();
				this.Form.Name = "Form_Calib_Test" + (++count);
				// The worker fills the boxes through Invoke, which needs the window.
				this.Form.Show();
				// This test stands in for Form1's core task, and the form is the selected
				// background task, as when its tab is chosen. The scheduler is put back on Dispose.
				this.savedTasks = ThreadTask.ListTask.ToList();
				this.savedSetTask = SetTaskField.GetValue(null);
				ThreadTask.ListTask.Clear();
				ThreadTask.ListTask.Add(new ThreadTask.TaskType { Name = "Test", Priority = (int)EnumThreadPriority.CORE });
				ThreadTask.ListTask.Add(new ThreadTask.TaskType { Name = this.Form.Name, Priority = (int)EnumThreadPriority.BACKGROUND });
				ThreadTask.SetTask(this.Form.Name);
				ThreadTask.Init();
			}

			public T Field<T>(string name)
			{
				return (T)typeof(Form_Calib).GetField(name, Hidden).GetValue(this.Form);
			}

			/// <summary>
			/// Raises the button's Click the way a press does, even on the buttons the designer
			/// leaves disabled (whose PerformClick does nothing).
			/// </summary>
			public void Click(Button button)
			{
				typeof(Control).GetMethod("OnClick", Hidden).Invoke(button, new object[] { EventArgs.Empty });
			}

			public void Tick()
			{
				typeof(System.Windows.Forms.Timer).GetMethod("OnTick", Hidden).Invoke(this.Field<System.Windows.Forms.Timer>("IntervalTimer"), new object[] { EventArgs.Empty });
			}

			/// <summary>
			/// Gives the form one turn; its Invoke calls are served here meanwhile.
			/// </summary>
			public void Turn()
			{
				while (!ThreadTask.CheckTask(this.Form.Name))
				{
					ThreadTask.Schedules();
				}
				for (int i = 0; i < 3000 && ThreadTask.CheckTask(this.Form.Name); i++)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
				Assert.True(ThreadTask.CheckTask("Test"), "the worker did not end its turn");
			}

			public void Dispose()
			{
				this.Field<System.Windows.Forms.Timer>("IntervalTimer").Stop();
				this.Form.Dispose();
				ThreadTask.ListTask.Clear();
				ThreadTask.ListTask.AddRange(this.savedTasks);
				SetTaskField.SetValue(null, this.savedSetTask);
				ThreadTask.Init();
			}
		}

		private static object[] Sent(Board board, int cmd)
		{
			return ((object[])board.Call(new { op = "log" })).Cast<Dictionary<string, object>>().Where(f => Convert.ToInt32(f["cmd"]) == cmd).ToArray();
		}

		/// <summary>
		/// A reading as the board now sends it (raw plus its calibration offset); i picks an
		/// element of a list.
		/// </summary>
		private static double Reported(Board board, string key, int i = -1)
		{
			object value = ((Dictionary<string, object>)board.Get("reported"))[key];
			return Convert.ToDouble(i < 0 ? value : ((object[])value)[i]);
		}

		[Fact]
		public void Refresh_ShowsReadingsAndOffsets()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				board.Set("registers.0xB9", 5);
				board.Set("registers.0xC9", 0xFFF6);
				board.Set("registers.0xCA", 12);
				screen.Tick();
				screen.Turn();
				Assert.Equal("3306", screen.Form.textBox_cell1c.Text);
				Assert.Equal("5", screen.Form.textBox_cell1_offset.Text);
				Assert.Equal(Reported(board, "pack_vol").ToString("0.00"), screen.Form.textBox_pack_c.Text);
				Assert.Equal("-0.10", screen.Form.textBox_pack_offset.Text);
				Assert.Equal("26.2", screen.Form.textBox_temp1c.Text);
				Assert.Equal("1.2", screen.Form.textBox_temp1_offset.Text);
			}
		}

		[Fact]
		public void Refresh_MoreThanTwentyCells_ShowsEachExtraOffset()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				board.Set("cells", Enumerable.Repeat(3300, 24).ToArray());
				board.Set("registers.0x107", 7);   // cell 24
				screen.Tick();
				screen.Turn();
				Assert.Equal("7", screen.Form.ListCell[23].textBox_offset.Text);
			}
		}

		[Fact]
		public void Calibrate_CellPackTempCurrent_ReadingsBecomeTargets()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				board.Set("pack_cur", -10.0);
				screen.Form.textBox_cell2_calib.Text = "3310";
				screen.Form.textBox_pack_calib.Text = "52.80";
				screen.Form.textBox_temp1_calib.Text = "-5.5";
				screen.Form.textBox_cur3_calib.Text = "-10.50";
				screen.Click(screen.Form.button_cell2_calib);
				screen.Click(screen.Form.button_pack_calib);
				screen.Click(screen.Form.button_temp1_calib);
				screen.Click(screen.Form.button_cur3_calib);
				screen.Turn();
				Assert.Equal(3310, Reported(board, "cells", 1));
				Assert.Equal(52.80, Reported(board, "pack_vol"));
				Assert.Equal(-5.5, Reported(board, "temps", 0));
				Assert.Equal(-10.50, Reported(board, "pack_cur"));
			}
		}

		[Fact]
		public void BatchCalibration_EveryCell_OffsetsShownChange()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				screen.Tick();
				screen.Turn();
				Assert.Equal("0", screen.Form.textBox_cell16_offset.Text);
				foreach (Form_Calib.calib_control row in screen.Form.ListCell)
				{
					row.textBox_set.Text = "3300";
				}
				board.Call(new { op = "clear_log" });
				screen.Click(screen.Form.button_batch_calibration_cell_voltage);
				screen.Turn();
				Assert.Equal(16, Sent(board, 0x92).Length);
				screen.Tick();
				screen.Turn();
				for (int i = 0; i < 16; i++)
				{
					Assert.Equal("3300", screen.Form.ListCell[i].textBox_get.Text);
					Assert.Equal((3300 - Convert.ToInt32(board.Get("cells." + i))).ToString(), screen.Form.ListCell[i].textBox_offset.Text);
				}
				Assert.Equal("-1", screen.Form.textBox_cell1_offset.Text);
			}
		}

		[Fact]
		public void Switches_FactoryTestAndCurrentLimit_ChangeFunctionWords()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				board.Set("registers.110", 0x0003);
				board.Set("registers.111", 0x0080);
				screen.Click(screen.Field<Button>("button_FactoryTestON"));
				screen.Click(screen.Field<Button>("button_LimitCurOFF"));
				screen.Turn();
				Assert.Equal(0x0002, Convert.ToInt32(board.Get("registers.110")));
				Assert.Equal(0x4080, Convert.ToInt32(board.Get("registers.111")));
				screen.Click(screen.Field<Button>("button_FactoryTestOFF"));
				screen.Click(screen.Field<Button>("button_LimitCurON"));
				screen.Turn();
				Assert.Equal(0x0003, Convert.ToInt32(board.Get("registers.110")));
				Assert.Equal(0x0080, Convert.ToInt32(board.Get("registers.111")));
			}
		}

		[Fact]
		public void DtuPower_CloseThenOpen()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				screen.Click(screen.Form.button_CloseDtu);
				screen.Turn();
				Assert.False((bool)board.Get("dtu_power"));
				screen.Click(screen.Form.button_OpenDtu);
				screen.Turn();
				Assert.True((bool)board.Get("dtu_power"));
			}
		}

		[Fact]
		public void Mileage_IsWritten()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				screen.Form.textBox_Mileage.Text = "98765";
				screen.Click(screen.Form.button_MileageCalib);
				screen.Turn();
				Assert.Equal(98765, Convert.ToInt32(board.Get("mileage")));
			}
		}

		[Fact]
		public void LetterAsTarget_IsRefusedWithMessage_NothingSent()
		{
			using (Screen screen = new Screen())
			using (Board board = Board.Open())
			{
				// The message box is modal on this thread; a timer on the same thread closes it.
				bool shown = false;
				System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 300 };
				closer.Tick += delegate
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
					{
						box.Close();
						shown = true;
					}
				};
				closer.Start();
				screen.Form.textBox_cell1_calib.Text = "3a00";
				screen.Click(screen.Form.button_cell1_calib);
				closer.Stop();
				screen.Turn();
				Assert.True(shown);
				Assert.Empty(Sent(board, 0x92));
			}
		}
	}
}
