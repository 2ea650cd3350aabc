using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace BMS_TOOL.Tests
{
    /// <summary>
    /// The parameter screen as Form1 creates and initialises it. Its tab is detached in the shipped
    /// configuration, so the turn is given with SetTask as selecting the tab would, and a button
    /// is clicked by raising its Click event.
    /// </summary>
    [Collection("App"), Trait("Category", "App")]
    public class ParamTests
    {
        /// <summary>
        /// The screen instance lives in a private FormParam field of the main window, so it is
        /// fetched by reflection from App.Main rather than created anew; every helper works on that
        /// one shared instance.
        /// </summary>
        private static Form_Param Screen
        {
            get { return (Form_Param)typeof(Form1).GetField("FormParam", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(App.Main); }
        }

        /// <summary>
        /// The board, with the address and mode the communication dialog would have read from it,
        /// and the screen's window made as showing its tab would.
        /// </summary>
        private static Board Open(string args, EnumBmsMode mode)
        {
            // Reading Handle forces the window to be created on the UI thread; the worker and the
            // batch handlers need the handle, and a detached tab never creates it on its own.
            App.Invoke(() => { IntPtr handle = Screen.Handle; });
            // BmsData is static and shared by every test, so it is reset before the board opens
            // and then given pack address 1 and the mode under test.
            BmsData.Init();
            BmsData.PackAddr = 1;
            BmsData.BmsMode = mode;
            Board board = Board.Open(args);
            // After SetTask the screen's worker has the turn and will service the jobs the click
            // handlers set; Done waits until it hands the turn on again.
            ThreadTask.SetTask(Screen.Name);
            return board;
        }

        /// <summary>
        /// Waits until the clicked handler has run, and the worker has taken the pending jobs and
        /// handed the turn on.
        /// </summary>
        private static void Done()
        {
            // An empty Invoke returns only after the UI thread has processed what was queued
            // before it, including a click posted with BeginInvoke, so the job flags below are
            // already set when they are polled.
            App.Invoke(() => { });
            // All four job flags must be clear; checking only the one a test started would miss a
            // job another handler queued.
            Assert.True(App.WaitFor(() => !Form_Param.Task.IsGetBatch && !Form_Param.Task.IsSetBatch && !Form_Param.Task.IsReset && !Form_Param.Task.IsCheck));
            Assert.True(App.WaitFor(() => !ThreadTask.CheckTask(Screen.Name)));
        }

        private static T Find<T>(string name) where T : Control
        {
            T found = null;
            // Controls.Find searches nested containers too; taking [0] means a misspelt name
            // throws IndexOutOfRange, and a control of another type fails the cast, rather than
            // the test silently reading nothing.
            App.Invoke(() => found = (T)Screen.Controls.Find(name, true)[0]);
            return found;
        }

        private static string Text(string name)
        {
            Control box = Find<Control>(name);
            string text = null;
            // Text is read inside Invoke because a control's properties belong to the UI thread;
            // the local is filled by the closure before Invoke returns.
            App.Invoke(() => text = box.Text);
            return text;
        }

        private static void SetText(string name, string text)
        {
            Control box = Find<Control>(name);
            App.Invoke(() => box.Text = text);
        }

        /// <summary>
        /// Does not wait, so a handler that opens a modal box can be answered with Answer.
        /// </summary>
        private static void Click(string name)
        {
            Button button = Find<Button>(name);
            // OnClick is protected on Control, so it is reached by reflection; this raises the
            // Click event even though the button sits on a detached tab and cannot be clicked
            // through PerformClick there.
            MethodInfo on_click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // BeginInvoke posts the click and returns at once; with Invoke the test thread would
            // block while a handler's modal box waited for an answer that only this thread can
            // give.
            App.Main.BeginInvoke((Action)(() => on_click.Invoke(button, new object[] { EventArgs.Empty })));
        }

        /// <summary>
        /// Answers the modal box the clicked handler opens: a file dialog gets path and its Save or
        /// Open button, a message box its OK button. False if none opened or it stayed open.
        /// </summary>
        private static bool Answer(string path = null)
        {
            bool answered = App.WaitFor(() =>
            {
                bool done = false;
                App.Invoke(() =>
                {
                    // The open forms are copied first because clicking a button closes its form
                    // and would change Application.OpenForms while it is being enumerated.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (!form.Modal)
                        {
                            continue;
                        }
                        foreach (Control c in form.Controls)
                        {
                            // Only an editable combo box takes the path; a message box has none,
                            // so path stays unused when Answer is called without one.
                            if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            {
                                c.Text = path;
                            }
                        }
                        foreach (Control c in form.Controls)
                        {
                            // Buttons are matched by caption, so a dialog whose confirming button
                            // carries another caption is not answered and the first wait times
                            // out, making Answer return false.
                            if (c is Button && (c.Text == "Save" || c.Text == "Open" || c.Text == "OK"))
                            {
                                ((Button)c).PerformClick();
                                done = true;
                            }
                        }
                    }
                });
                return done;
            });
            // A click alone is not enough: the second wait confirms that every modal form has
            // closed, so the handler has moved past its dialog.
            return answered && App.WaitFor(() =>
            {
                bool open = false;
                App.Invoke(() => open = new ArrayList(Application.OpenForms).Cast<Form>().Any(f => f.Modal));
                return !open;
            });
        }

        /// <summary>
        /// Export, waiting for the file. ExcelHelper pumps messages while it builds the sheet, so
        /// only once the file is being written does a call on the UI thread come after the handler.
        /// </summary>
        private static void Export(string path)
        {
            Click("button_params_export");
            Assert.True(Answer(path));
            // The file's existence only shows that writing has begun; the empty Invoke after it
            // then returns once the export handler has finished on the UI thread.
            Assert.True(App.WaitFor(() => File.Exists(path)));
            App.Invoke(() => { });
        }

        private static int Reg(Board board, int addr)
        {
            // The board returns register values as objects, so Convert.ToInt32 gives a plain int
            // for comparison whatever numeric type the object holds.
            return Convert.ToInt32(board.Get("registers." + addr));
        }

        /// <summary>
        /// Clears box first, so the wait sees this read and not an earlier one.
        /// </summary>
        private static void Read(string box, string expected)
        {
            // Without the clear, a box still showing the expected value from an earlier read would
            // satisfy the wait before the new read arrived.
            SetText(box, "");
            Click("button_params_get_batch");
            // The failure message re-reads the box so a timeout reports what the box actually
            // showed.
            Assert.True(App.WaitFor(() => Text(box) == expected), box + " shows " + Text(box));
        }

        [Fact]
        public void BatchRead_ShowsTheBoardsValuesInTheirFormats_WithTheBoxesOfTheBoardsMode()
        {
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                // Register 7 holds hundredths: 5400 reads back as "54.00". Register 49 is in 0.1
                // K, so 2981 − 2731 = 250 shows as "25.0".
                board.Set("registers.7", 5400);
                board.Set("registers.49", 2981);
                board.Set("registers.64", 3400);
                // 0x8001 has bits 0 and 15 set, so checkBox_function1_0 and checkBox_function1_15
                // are ticked and bit 1's box is not.
                board.Set("registers.110", 0x8001);
                board.Set("registers.181", 0x05);
                Read("textBox_p7", "54.00");
                Assert.Equal("25.0", Text("textBox_p49"));
                Assert.Equal("3400", Text("textBox_ForceOnChgVol"));
                Assert.Equal("50.0", Text("textBox_ChgCurLimit"));
                Assert.True(Find<CheckBox>("checkBox_function1_0").Checked);
                Assert.True(Find<CheckBox>("checkBox_function1_15").Checked);
                Assert.False(Find<CheckBox>("checkBox_function1_1").Checked);
                Assert.True(Find<CheckBox>("checkBox_ntc2").Checked);
                Assert.False(Find<CheckBox>("checkBox_ntc1").Checked);
            }
        }

        [Fact]
        public void BatchWrite_SendsTheEditedValues_AndReadsThemBackTheSame()
        {
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                // The batch read first fills every box, so the batch write below sends untouched
                // boxes with the board's own values.
                Read("textBox_p7", "57.60");
                SetText("textBox_p7", "54.00");
                SetText("textBox_p49", "25.0");
                SetText("textBox_ForceOffSoc", "12.5");
                App.Invoke(() => Find<CheckBox>("checkBox_protect2_3").Checked = false);
                Click("button_params_set_batch");
                Done();
                Assert.Equal(5400, Reg(board, 7));
                Assert.Equal(2981, Reg(board, 49));
                // 12.5 in the box is written as 125, tenths in the register.
                Assert.Equal(125, Reg(board, 67));
                // Unticking checkBox_protect2_3 clears bit 3 of register 113 while the other
                // fifteen bits stay set: 0xFFFF becomes 0xFFF7.
                Assert.Equal(0xFFF7, Reg(board, 113));

                // Reading back confirms the screen's conversions round-trip: the written registers
                // reproduce the exact strings that were typed.
                Read("textBox_p49", "25.0");
                Assert.Equal("54.00", Text("textBox_p7"));
                Assert.Equal("12.5", Text("textBox_ForceOffSoc"));
                Assert.False(Find<CheckBox>("checkBox_protect2_3").Checked);
            }
        }

        [Fact]
        public void Formulas_ConvertBothWays()
        {
            // JZ takes the other table: Addr 64 is a temperature in textBox_p64.
            using (Board board = Open("--model JZ", EnumBmsMode.JZ_V1))
            {
                // In JZ mode register 6 is in halves (3 shows "1.5"), register 101 in hundredths
                // (12345 shows "123.45"), register 106 in 250 steps (3 shows "750"), and register
                // 64 in 0.1 K (2531 − 2731 = −200 shows "-20.0").
                board.Set("registers.6", 3);
                board.Set("registers.64", 2531);
                board.Set("registers.101", 12345);
                board.Set("registers.106", 3);
                Read("textBox_p64", "-20.0");
                Assert.Equal("1.5", Text("textBox_p6"));
                Assert.Equal("123.45", Text("textBox_p101"));
                Assert.Equal("750", Text("textBox_dsg_ocp2_delay"));

                SetText("textBox_p6", "2.5");
                SetText("textBox_p64", "-15.5");
                SetText("textBox_p101", "100.5");
                SetText("textBox_dsg_ocp2_delay", "500");
                Click("button_params_set_batch");
                Done();
                // The reverse conversions: 2.5 × 2 = 5, −15.5 × 10 + 2731 = 2576, 100.5 × 100 =
                // 10050, 500 / 250 = 2.
                Assert.Equal(5, Reg(board, 6));
                Assert.Equal(2576, Reg(board, 64));
                Assert.Equal(10050, Reg(board, 101));
                Assert.Equal(2, Reg(board, 106));
            }
        }

        [Fact]
        public void MistypedValue_IsRefusedWithAMessage_AndNothingIsWritten()
        {
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                Read("textBox_p7", "57.60");
                SetText("textBox_p9", "5a.40");
                // The log is cleared after the read, so any write frame found later can only come
                // from this click.
                board.Call(new { op = "clear_log" });
                Click("button_params_set_batch");
                // The handler refuses the whole batch through a message box, which must be
                // answered before Done can see the worker finish.
                Assert.True(Answer());
                Done();
                // No frame with command 0x90 reached the board, and register 9 keeps the value the
                // read showed, so no part of the batch was written.
                Assert.DoesNotContain(((IEnumerable)board.Call(new { op = "log" })).Cast<System.Collections.Generic.Dictionary<string, object>>(), f => Convert.ToInt32(f["cmd"]) == 0x90);
                Assert.Equal(5840, Reg(board, 9));
            }
        }

        [Fact]
        public void Reset_RestoresTheFactoryValuesOnTheBoard()
        {
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                board.Set("registers.7", 5000);
                board.Set("registers.65", 80);
                Click("button_params_reset");
                Done();
                // Both registers go back to their factory values whatever the board held: 5000
                // becomes 5760, and 80 becomes 50.
                Assert.Equal(5760, Reg(board, 7));
                Assert.Equal(50, Reg(board, 65));
            }
        }

        [Fact]
        public void ExportThenImport_RestoresTheBoxes()
        {
            // A fresh GUID in the name keeps concurrent or leftover runs from reading one
            // another's export.
            string path = Path.Combine(Path.GetTempPath(), "param_" + Guid.NewGuid().ToString("N") + ".xls");
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                board.Set("registers.49", 2981);
                Read("textBox_p49", "25.0");
                Export(path);

                // Each kind of control is spoiled before the import: a changed box, an emptied box
                // and a cleared flag box, so the import must restore all three.
                SetText("textBox_p49", "1.0");
                SetText("textBox_ForceOnSoc", "");
                App.Invoke(() => Find<CheckBox>("checkBox_warning1_4").Checked = false);
                Click("button_params_import");
                Assert.True(Answer(path));
                // The flag boxes are set last.
                Assert.True(App.WaitFor(() => Find<CheckBox>("checkBox_warning1_4").Checked));
                Assert.Equal("25.0", Text("textBox_p49"));
                Assert.Equal("5.0", Text("textBox_ForceOnSoc"));
            }
            File.Delete(path);
        }

        [Fact]
        public void Compare_ReportsWhetherTheBoardMatchesTheFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "param_" + Guid.NewGuid().ToString("N") + ".xls");
            using (Board board = Open("--model CN20.01", EnumBmsMode.CN20_V1))
            {
                Read("textBox_p7", "57.60");
                Export(path);

                // The compare button reads the board and compares it with the chosen file; the
                // result appears only in label_CheckResult.
                Click("button_InputCheck");
                Assert.True(Answer(path));
                Assert.True(App.WaitFor(() => Text("label_CheckResult") == "参数一致"), Text("label_CheckResult"));

                // Changing register 9 after the export makes exactly one parameter differ, and the
                // label names that parameter.
                board.Set("registers.9", 5000);
                Click("button_InputCheck");
                Assert.True(Answer(path));
                Assert.True(App.WaitFor(() => Text("label_CheckResult") == "参数不一致：总压过压保护(V)"), Text("label_CheckResult"));
            }
            File.Delete(path);
        }
    }
}
