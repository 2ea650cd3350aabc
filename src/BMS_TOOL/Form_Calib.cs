/*
 * Backs a calibration form whose per-channel rows are grouped into lists: one pack-voltage row, 32
 * cell-voltage rows, 14 temperature rows and 3 current rows, each row being a label, a reading
 * box, a set-value box, an offset box (not for currents) and a button. The constructor only builds
 * the designer controls; the owner must then call FormInit, which fills the lists, wires the
 * buttons through those lists and starts a two-second UI timer, in that order. Almost every row
 * button and the batch, update and reset buttons share one click handler, so the sender tells them
 * apart. The lists are public, so other code can walk rows by index instead of naming each
 * control.
 */
using Microsoft.VisualBasic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace BMS_TOOL
{
	public partial class Form_Calib : Form
	{
		/// <summary>
		/// A Thread runs apart from the UI thread, so any work done on it must marshal through
		/// Invoke or BeginInvoke before touching the controls of this form.
		/// </summary>
		private Thread Thread_Main;
		/// <summary>
		/// Kept private and reached only through its TextChanged subscription in InitEventHandle;
		/// every keystroke raises that event.
		/// </summary>
		private TextBox textBox_calib_password;
		private GroupBox groupBox39;
		/// <summary>
		/// The current-channel controls follow the cell and temperature naming pattern but have no
		/// offset box; InitControl groups cur1 to cur3 into ListCurrent without one.
		/// </summary>
		public TextBox textBox_cur3_calib;
		public TextBox textBox_cur2_calib;
		public TextBox textBox_cur3c;
		public Label label_cur1_c;
		public Button button_cur3_calib;
		public Button button_cur1_calib;
		public Label label_cur3_c;
		public TextBox textBox_cur1c;
		public TextBox textBox_cur1_calib;
		public TextBox textBox_cur2c;
		public Label label_cur2_c;
		public Button button_cur2_calib;
		private GroupBox groupBox10;
		public Label label324;
		public Label label325;
		/// <summary>
		/// Temperature row controls are declared out of numeric order, for example temp14 sits
		/// beside temp1, but InitControl adds them to ListTemp in order 1 to 14, so list position,
		/// not declaration order, gives the channel number.
		/// </summary>
		public TextBox textBox_temp1_calib;
		public Button button_temp1_calib;
		public TextBox textBox_temp1c;
		public Label label_temp1_c;
		public TextBox textBox_temp3_calib;
		public Label label_temp2_c;
		public TextBox textBox_temp14_calib;
		public Button button_temp2_calib;
		public TextBox textBox_temp14c;
		public TextBox textBox_temp2c;
		public Button button_temp14_calib;
		public TextBox textBox_temp2_calib;
		public Label label_temp14_c;
		public Label label_temp3_c;
		public TextBox textBox_temp13_calib;
		public Button button_temp3_calib;
		public TextBox textBox_temp13c;
		public TextBox textBox_temp3c;
		public Button button_temp13_calib;
		public Label label_temp4_c;
		public Label label_temp13_c;
		public Button button_temp4_calib;
		public TextBox textBox_temp12_calib;
		public TextBox textBox_temp4c;
		public TextBox textBox_temp12c;
		public TextBox textBox_temp4_calib;
		public Button button_temp12_calib;
		public Label label_temp5_c;
		public Label label_temp12_c;
		public Button button_temp5_calib;
		public TextBox textBox_temp11_calib;
		public TextBox textBox_temp5c;
		public TextBox textBox_temp11c;
		public TextBox textBox_temp5_calib;
		public Button button_temp11_calib;
		public Label label_temp6_c;
		public Label label_temp11_c;
		public Button button_temp6_calib;
		public TextBox textBox_temp10_calib;
		public TextBox textBox_temp6c;
		public TextBox textBox_temp10c;
		public TextBox textBox_temp6_calib;
		public TextBox textBox_temp9_calib;
		public Label label_temp7_c;
		public Button button_temp10_calib;
		public Button button_temp7_calib;
		public Label label_temp10_c;
		public TextBox textBox_temp7c;
		public Button button_temp9_calib;
		public TextBox textBox_temp7_calib;
		public TextBox textBox_temp9c;
		public Label label_temp8_c;
		public Label label_temp9_c;
		public Button button_temp8_calib;
		public TextBox textBox_temp8_calib;
		public TextBox textBox_temp8c;
		public GroupBox groupBox9;
		/// <summary>
		/// This button and its text box stand outside any calib_control row; the button is still
		/// wired to the shared calibration click handler, so that handler must recognise it by
		/// sender.
		/// </summary>
		public Button button_UpdataCalibVol;
		public TextBox textBox_UpdataCalibVol;
		/// <summary>
		/// Cell row controls, one set of label, reading box, set box, button and offset box per
		/// cell from 1 to 32; InitControl joins each set into one ListCell entry.
		/// </summary>
		public TextBox textBox_cell28_calib;
		public TextBox textBox_cell28c;
		public Button button_cell28_calib;
		public Label label_cell28_c;
		public TextBox textBox_cell27_calib;
		public TextBox textBox_cell27c;
		public Button button_cell27_calib;
		public Label label_cell27_c;
		public TextBox textBox_cell26_calib;
		public TextBox textBox_cell26c;
		public Button button_cell26_calib;
		public Label label_cell26_c;
		public TextBox textBox_cell25_calib;
		public TextBox textBox_cell25c;
		public Button button_cell25_calib;
		public Label label_cell25_c;
		/// <summary>
		/// Wired to the same handler as the single-cell buttons, so one handler serves both
		/// per-cell and batch calibration and must branch on which button raised the click.
		/// </summary>
		public Button button_batch_calibration_cell_voltage;
		/// <summary>
		/// The pack row has the same five controls as a cell row and becomes the only entry of
		/// ListPack.
		/// </summary>
		public TextBox textBox_pack_calib;
		public TextBox textBox_pack_c;
		public Button button_pack_calib;
		public Label label_pack_c;
		public TextBox textBox_cell16_calib;
		public TextBox textBox_cell16c;
		public Button button_cell16_calib;
		public Label label_cell16_c;
		public TextBox textBox_cell15_calib;
		public TextBox textBox_cell15c;
		public Button button_cell15_calib;
		public Label label_cell15_c;
		public TextBox textBox_cell14_calib;
		public TextBox textBox_cell14c;
		public Button button_cell14_calib;
		public Label label_cell14_c;
		public TextBox textBox_cell13_calib;
		public TextBox textBox_cell13c;
		public Button button_cell13_calib;
		public Label label_cell13_c;
		public TextBox textBox_cell12_calib;
		public TextBox textBox_cell12c;
		public Button button_cell12_calib;
		public Label label_cell12_c;
		public TextBox textBox_cell11_calib;
		public TextBox textBox_cell11c;
		public Button button_cell11_calib;
		public Label label_cell11_c;
		public TextBox textBox_cell10_calib;
		public TextBox textBox_cell10c;
		public TextBox textBox_cell9_calib;
		public Button button_cell10_calib;
		public Label label_cell10_c;
		public Button button_cell9_calib;
		public TextBox textBox_cell9c;
		public Label label_cell9_c;
		public TextBox textBox_cell24_calib;
		public TextBox textBox_cell24c;
		public Button button_cell24_calib;
		public Label label_cell24_c;
		public TextBox textBox_cell8_calib;
		public TextBox textBox_cell8c;
		public Button button_cell8_calib;
		public Label label_cell8_c;
		public TextBox textBox_cell23_calib;
		public TextBox textBox_cell23c;
		public Button button_cell23_calib;
		public Label label_cell23_c;
		public TextBox textBox_cell7_calib;
		public TextBox textBox_cell7c;
		public Button button_cell7_calib;
		public Label label_cell7_c;
		public TextBox textBox_cell22_calib;
		public TextBox textBox_cell22c;
		public Button button_cell22_calib;
		public Label label_cell22_c;
		public TextBox textBox_cell6_calib;
		public TextBox textBox_cell6c;
		public Button button_cell6_calib;
		public Label label_cell6_c;
		public TextBox textBox_cell21_calib;
		public TextBox textBox_cell21c;
		public Button button_cell21_calib;
		public Label label_cell21_c;
		public TextBox textBox_cell5_calib;
		public TextBox textBox_cell5c;
		public Button button_cell5_calib;
		public Label label_cell5_c;
		public TextBox textBox_cell20_calib;
		public TextBox textBox_cell20c;
		public Button button_cell20_calib;
		public Label label_cell20_c;
		public TextBox textBox_cell4_calib;
		public TextBox textBox_cell4c;
		public Button button_cell4_calib;
		public Label label_cell4_c;
		public TextBox textBox_cell19_calib;
		public TextBox textBox_cell19c;
		public Button button_cell19_calib;
		public Label label_cell19_c;
		public TextBox textBox_cell3_calib;
		public TextBox textBox_cell3c;
		public Button button_cell3_calib;
		public Label label_cell3_c;
		public TextBox textBox_cell18_calib;
		public TextBox textBox_cell18c;
		public TextBox textBox_cell17_calib;
		public Button button_cell18_calib;
		public Label label_cell18_c;
		public Button button_cell17_calib;
		public TextBox textBox_cell17c;
		public Label label_cell17_c;
		public Label label291;
		public Label label292;
		public TextBox textBox_cell2_calib;
		public TextBox textBox_cell2c;
		public TextBox textBox_cell1_calib;
		public Button button_cell2_calib;
		public Label label_cell2_c;
		public Button button_cell1_calib;
		public TextBox textBox_cell1c;
		public Label label_cell1_c;
		public Label label150;
		public Label label125;
		/// <summary>
		/// Also routed to the shared calibration click handler rather than its own method.
		/// </summary>
		public Button button_calibration_reset;
		public TextBox textBox_cell32_calib;
		public TextBox textBox_cell32c;
		public Button button_cell32_calib;
		public Label label_cell32_c;
		public TextBox textBox_cell31_calib;
		public TextBox textBox_cell31c;
		public Button button_cell31_calib;
		public Label label_cell31_c;
		public TextBox textBox_cell30_calib;
		public TextBox textBox_cell30c;
		public Button button_cell30_calib;
		public Label label_cell30_c;
		public TextBox textBox_cell29_calib;
		public TextBox textBox_cell29c;
		public Button button_cell29_calib;
		public Label label_cell29_c;
		/// <summary>
		/// Close and open share button_SetDtuPower_Click, so that handler has to compare sender
		/// with these two buttons to know which state was asked for.
		/// </summary>
		public Button button_CloseDtu;
		public Button button_OpenDtu;
		/// <summary>
		/// Has its own handler and its text box is not part of any calib_control list.
		/// </summary>
		public Button button_MileageCalib;
		public TextBox textBox_Mileage;
		public Label label38;
		/// <summary>
		/// Offset boxes, like the set boxes, are reached mostly through the textBox_offset member
		/// of each list entry; the pack and all 32 cells have one, and the pack offset becomes
		/// ListPack[0].textBox_offset.
		/// </summary>
		public TextBox textBox_pack_offset;
		public TextBox textBox_cell16_offset;
		public TextBox textBox_cell15_offset;
		public TextBox textBox_cell14_offset;
		public TextBox textBox_cell13_offset;
		public TextBox textBox_cell12_offset;
		public TextBox textBox_cell11_offset;
		public TextBox textBox_cell10_offset;
		public TextBox textBox_cell9_offset;
		public TextBox textBox_cell8_offset;
		public TextBox textBox_cell7_offset;
		public TextBox textBox_cell6_offset;
		public TextBox textBox_cell5_offset;
		public TextBox textBox_cell4_offset;
		public TextBox textBox_cell3_offset;
		public TextBox textBox_cell2_offset;
		public TextBox textBox_cell1_offset;
		public Label label39;
		public TextBox textBox_cell32_offset;
		public TextBox textBox_cell31_offset;
		public TextBox textBox_cell30_offset;
		public TextBox textBox_cell29_offset;
		public TextBox textBox_cell28_offset;
		public TextBox textBox_cell27_offset;
		public TextBox textBox_cell26_offset;
		public TextBox textBox_cell25_offset;
		public TextBox textBox_cell24_offset;
		public TextBox textBox_cell23_offset;
		public TextBox textBox_cell22_offset;
		public TextBox textBox_cell21_offset;
		public TextBox textBox_cell20_offset;
		public TextBox textBox_cell19_offset;
		public TextBox textBox_cell18_offset;
		public TextBox textBox_cell17_offset;
		public Label label48;
		public Label label49;
		/// <summary>
		/// Temperature offset boxes, one per temperature row from 1 to 14, each stored as
		/// textBox_offset of the matching ListTemp entry.
		/// </summary>
		public TextBox textBox_temp1_offset;
		public TextBox textBox_temp14_offset;
		public TextBox textBox_temp2_offset;
		public TextBox textBox_temp13_offset;
		public TextBox textBox_temp3_offset;
		public TextBox textBox_temp4_offset;
		public TextBox textBox_temp12_offset;
		public TextBox textBox_temp5_offset;
		public TextBox textBox_temp11_offset;
		public TextBox textBox_temp6_offset;
		public TextBox textBox_temp10_offset;
		public TextBox textBox_temp7_offset;
		public TextBox textBox_temp9_offset;
		public TextBox textBox_temp8_offset;
		/// <summary>
		/// The special current controls are kept out of ListCurrent and have their own click
		/// handler, so loops over ListCurrent never reach them.
		/// </summary>
		public TextBox textBox_SpecialCurCalib;
		public TextBox textBox_SpecialCur;
		public Button button_SpecialCurCalib;
		public Label label_SpecialCur;
		/// <summary>
		/// Factory-test and limit-current buttons come in ON/OFF pairs, and unlike the DTU pair
		/// each button gets its own handler.
		/// </summary>
		private Button button_FactoryTestON;
		private Button button_FactoryTestOFF;
		private Button button_LimitCurOFF;
		private Button button_LimitCurON;
		/// <summary>
		/// Index i holds cell i + 1, so ListCell[0] is cell 1 and ListCell[31] is cell 32;
		/// InitControl leaves exactly 32 entries.
		/// </summary>
		public List<calib_control> ListCell = new List<calib_control>();
		/// <summary>
		/// Index j holds temperature j + 1, from ListTemp[0] for temp1 to ListTemp[13] for temp14.
		/// </summary>
		public List<calib_control> ListTemp = new List<calib_control>();
		/// <summary>
		/// Three entries, ListCurrent[0] to [2] for cur1 to cur3; their textBox_offset is never set
		/// by InitControl, so code reading it here must allow for it being unset.
		/// </summary>
		public List<calib_control> ListCurrent = new List<calib_control>();
		/// <summary>
		/// Holds a single entry; InitEventHandle reads ListPack[0] directly, so the list must be
		/// filled before that call.
		/// </summary>
		public List<calib_control> ListPack = new List<calib_control>();
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler may update controls
		/// without Invoke; it is created with the form but does not tick until InitOther starts it.
		/// </summary>
		private System.Windows.Forms.Timer IntervalTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Designer-managed container for components; it stays null until the designer code assigns
		/// it.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// Construction only builds the designer controls through InitializeComponent; the lists
		/// stay empty, no handlers are wired and the timer is stopped until FormInit runs.
		/// </summary>
		public Form_Calib()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Must be called once after construction and before the form is used, since nothing else
		/// fills the lists or wires the buttons. A second call rebuilds the lists but adds every
		/// event subscription again, so each click or tick would reach its handler once per call.
		/// </summary>
		public void FormInit()
		{
			// Runs first because InitEventHandle reaches the buttons through ListCell, ListPack,
			// ListTemp and ListCurrent; with empty lists the cell, temperature and current loops
			// would wire nothing and ListPack[0] would throw ArgumentOutOfRangeException.
			this.InitControl();
			// Comes before InitOther so the Tick handler is attached before the timer starts; no
			// tick can pass unhandled.
			this.InitEventHandle();
			// Starts the timer, so periodic ticks begin only once the lists and handlers are in
			// place.
			this.InitOther();
			// Called last, after the timer is already running.
			this.InitThread();
		}
		/// <summary>
		/// Fills the four lists by pairing each channel's designer controls into calib_control
		/// entries; the insertion order fixes each channel's index.
		/// </summary>
		private void InitControl()
		{
			// Clearing first keeps the counts fixed at 1, 32, 14 and 3 even if this runs again,
			// rather than appending duplicate rows.
			this.ListCell.Clear();
			this.ListTemp.Clear();
			this.ListCurrent.Clear();
			this.ListPack.Clear();
			// The pack entry is added before the cells but lives in its own list, so it never
			// shifts cell indexes.
			this.ListPack.Add(new calib_control
			{
				label_item = this.label_pack_c,
				textBox_get = this.textBox_pack_c,
				textBox_set = this.textBox_pack_calib,
				textBox_offset = this.textBox_pack_offset,
				button_set = this.button_pack_calib
			});
			// Cell 1 goes in first and becomes ListCell[0]; each following Add takes the next
			// index, up to cell 32 at index 31.
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell1_c,
				textBox_get = this.textBox_cell1c,
				textBox_set = this.textBox_cell1_calib,
				textBox_offset = this.textBox_cell1_offset,
				button_set = this.button_cell1_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell2_c,
				textBox_get = this.textBox_cell2c,
				textBox_set = this.textBox_cell2_calib,
				textBox_offset = this.textBox_cell2_offset,
				button_set = this.button_cell2_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell3_c,
				textBox_get = this.textBox_cell3c,
				textBox_set = this.textBox_cell3_calib,
				textBox_offset = this.textBox_cell3_offset,
				button_set = this.button_cell3_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell4_c,
				textBox_get = this.textBox_cell4c,
				textBox_set = this.textBox_cell4_calib,
				textBox_offset = this.textBox_cell4_offset,
				button_set = this.button_cell4_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell5_c,
				textBox_get = this.textBox_cell5c,
				textBox_set = this.textBox_cell5_calib,
				textBox_offset = this.textBox_cell5_offset,
				button_set = this.button_cell5_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell6_c,
				textBox_get = this.textBox_cell6c,
				textBox_set = this.textBox_cell6_calib,
				textBox_offset = this.textBox_cell6_offset,
				button_set = this.button_cell6_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell7_c,
				textBox_get = this.textBox_cell7c,
				textBox_set = this.textBox_cell7_calib,
				textBox_offset = this.textBox_cell7_offset,
				button_set = this.button_cell7_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell8_c,
				textBox_get = this.textBox_cell8c,
				textBox_set = this.textBox_cell8_calib,
				textBox_offset = this.textBox_cell8_offset,
				button_set = this.button_cell8_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell9_c,
				textBox_get = this.textBox_cell9c,
				textBox_set = this.textBox_cell9_calib,
				textBox_offset = this.textBox_cell9_offset,
				button_set = this.button_cell9_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell10_c,
				textBox_get = this.textBox_cell10c,
				textBox_set = this.textBox_cell10_calib,
				textBox_offset = this.textBox_cell10_offset,
				button_set = this.button_cell10_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell11_c,
				textBox_get = this.textBox_cell11c,
				textBox_set = this.textBox_cell11_calib,
				textBox_offset = this.textBox_cell11_offset,
				button_set = this.button_cell11_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell12_c,
				textBox_get = this.textBox_cell12c,
				textBox_set = this.textBox_cell12_calib,
				textBox_offset = this.textBox_cell12_offset,
				button_set = this.button_cell12_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell13_c,
				textBox_get = this.textBox_cell13c,
				textBox_set = this.textBox_cell13_calib,
				textBox_offset = this.textBox_cell13_offset,
				button_set = this.button_cell13_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell14_c,
				textBox_get = this.textBox_cell14c,
				textBox_set = this.textBox_cell14_calib,
				textBox_offset = this.textBox_cell14_offset,
				button_set = this.button_cell14_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell15_c,
				textBox_get = this.textBox_cell15c,
				textBox_set = this.textBox_cell15_calib,
				textBox_offset = this.textBox_cell15_offset,
				button_set = this.button_cell15_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell16_c,
				textBox_get = this.textBox_cell16c,
				textBox_set = this.textBox_cell16_calib,
				textBox_offset = this.textBox_cell16_offset,
				button_set = this.button_cell16_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell17_c,
				textBox_get = this.textBox_cell17c,
				textBox_set = this.textBox_cell17_calib,
				textBox_offset = this.textBox_cell17_offset,
				button_set = this.button_cell17_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell18_c,
				textBox_get = this.textBox_cell18c,
				textBox_set = this.textBox_cell18_calib,
				textBox_offset = this.textBox_cell18_offset,
				button_set = this.button_cell18_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell19_c,
				textBox_get = this.textBox_cell19c,
				textBox_set = this.textBox_cell19_calib,
				textBox_offset = this.textBox_cell19_offset,
				button_set = this.button_cell19_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell20_c,
				textBox_get = this.textBox_cell20c,
				textBox_set = this.textBox_cell20_calib,
				textBox_offset = this.textBox_cell20_offset,
				button_set = this.button_cell20_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell21_c,
				textBox_get = this.textBox_cell21c,
				textBox_set = this.textBox_cell21_calib,
				textBox_offset = this.textBox_cell21_offset,
				button_set = this.button_cell21_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell22_c,
				textBox_get = this.textBox_cell22c,
				textBox_set = this.textBox_cell22_calib,
				textBox_offset = this.textBox_cell22_offset,
				button_set = this.button_cell22_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell23_c,
				textBox_get = this.textBox_cell23c,
				textBox_set = this.textBox_cell23_calib,
				textBox_offset = this.textBox_cell23_offset,
				button_set = this.button_cell23_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell24_c,
				textBox_get = this.textBox_cell24c,
				textBox_set = this.textBox_cell24_calib,
				textBox_offset = this.textBox_cell24_offset,
				button_set = this.button_cell24_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell25_c,
				textBox_get = this.textBox_cell25c,
				textBox_set = this.textBox_cell25_calib,
				textBox_offset = this.textBox_cell25_offset,
				button_set = this.button_cell25_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell26_c,
				textBox_get = this.textBox_cell26c,
				textBox_set = this.textBox_cell26_calib,
				textBox_offset = this.textBox_cell26_offset,
				button_set = this.button_cell26_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell27_c,
				textBox_get = this.textBox_cell27c,
				textBox_set = this.textBox_cell27_calib,
				textBox_offset = this.textBox_cell27_offset,
				button_set = this.button_cell27_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell28_c,
				textBox_get = this.textBox_cell28c,
				textBox_set = this.textBox_cell28_calib,
				textBox_offset = this.textBox_cell28_offset,
				button_set = this.button_cell28_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell29_c,
				textBox_get = this.textBox_cell29c,
				textBox_set = this.textBox_cell29_calib,
				textBox_offset = this.textBox_cell29_offset,
				button_set = this.button_cell29_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell30_c,
				textBox_get = this.textBox_cell30c,
				textBox_set = this.textBox_cell30_calib,
				textBox_offset = this.textBox_cell30_offset,
				button_set = this.button_cell30_calib
			});
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell31_c,
				textBox_get = this.textBox_cell31c,
				textBox_set = this.textBox_cell31_calib,
				textBox_offset = this.textBox_cell31_offset,
				button_set = this.button_cell31_calib
			});
			// Last cell entry, index 31; any code that assumes ListCell.Count is 32 depends on
			// this run of Adds staying complete and in order.
			this.ListCell.Add(new calib_control
			{
				label_item = this.label_cell32_c,
				textBox_get = this.textBox_cell32c,
				textBox_set = this.textBox_cell32_calib,
				textBox_offset = this.textBox_cell32_offset,
				button_set = this.button_cell32_calib
			});
			// Temperature entries start here at index 0; each carries its own offset box, like the
			// cells.
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp1_c,
				textBox_get = this.textBox_temp1c,
				textBox_set = this.textBox_temp1_calib,
				textBox_offset = this.textBox_temp1_offset,
				button_set = this.button_temp1_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp2_c,
				textBox_get = this.textBox_temp2c,
				textBox_set = this.textBox_temp2_calib,
				textBox_offset = this.textBox_temp2_offset,
				button_set = this.button_temp2_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp3_c,
				textBox_get = this.textBox_temp3c,
				textBox_set = this.textBox_temp3_calib,
				textBox_offset = this.textBox_temp3_offset,
				button_set = this.button_temp3_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp4_c,
				textBox_get = this.textBox_temp4c,
				textBox_set = this.textBox_temp4_calib,
				textBox_offset = this.textBox_temp4_offset,
				button_set = this.button_temp4_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp5_c,
				textBox_get = this.textBox_temp5c,
				textBox_set = this.textBox_temp5_calib,
				textBox_offset = this.textBox_temp5_offset,
				button_set = this.button_temp5_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp6_c,
				textBox_get = this.textBox_temp6c,
				textBox_set = this.textBox_temp6_calib,
				textBox_offset = this.textBox_temp6_offset,
				button_set = this.button_temp6_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp7_c,
				textBox_get = this.textBox_temp7c,
				textBox_set = this.textBox_temp7_calib,
				textBox_offset = this.textBox_temp7_offset,
				button_set = this.button_temp7_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp8_c,
				textBox_get = this.textBox_temp8c,
				textBox_set = this.textBox_temp8_calib,
				textBox_offset = this.textBox_temp8_offset,
				button_set = this.button_temp8_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp9_c,
				textBox_get = this.textBox_temp9c,
				textBox_set = this.textBox_temp9_calib,
				textBox_offset = this.textBox_temp9_offset,
				button_set = this.button_temp9_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp10_c,
				textBox_get = this.textBox_temp10c,
				textBox_set = this.textBox_temp10_calib,
				textBox_offset = this.textBox_temp10_offset,
				button_set = this.button_temp10_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp11_c,
				textBox_get = this.textBox_temp11c,
				textBox_set = this.textBox_temp11_calib,
				textBox_offset = this.textBox_temp11_offset,
				button_set = this.button_temp11_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp12_c,
				textBox_get = this.textBox_temp12c,
				textBox_set = this.textBox_temp12_calib,
				textBox_offset = this.textBox_temp12_offset,
				button_set = this.button_temp12_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp13_c,
				textBox_get = this.textBox_temp13c,
				textBox_set = this.textBox_temp13_calib,
				textBox_offset = this.textBox_temp13_offset,
				button_set = this.button_temp13_calib
			});
			this.ListTemp.Add(new calib_control
			{
				label_item = this.label_temp14_c,
				textBox_get = this.textBox_temp14c,
				textBox_set = this.textBox_temp14_calib,
				textBox_offset = this.textBox_temp14_offset,
				button_set = this.button_temp14_calib
			});
			// Current entries leave out textBox_offset, so only the label, reading box, set box
			// and button are bound for each of the three currents.
			this.ListCurrent.Add(new calib_control
			{
				label_item = this.label_cur1_c,
				textBox_get = this.textBox_cur1c,
				textBox_set = this.textBox_cur1_calib,
				button_set = this.button_cur1_calib
			});
			this.ListCurrent.Add(new calib_control
			{
				label_item = this.label_cur2_c,
				textBox_get = this.textBox_cur2c,
				textBox_set = this.textBox_cur2_calib,
				button_set = this.button_cur2_calib
			});
			this.ListCurrent.Add(new calib_control
			{
				label_item = this.label_cur3_c,
				textBox_get = this.textBox_cur3c,
				textBox_set = this.textBox_cur3_calib,
				button_set = this.button_cur3_calib
			});
		}
		/// <summary>
		/// Subscribes the timer and every button. Calibration buttons are reached through the
		/// lists, so adding a row to a list in InitControl is enough to give its button the shared
		/// handler.
		/// </summary>
		private void InitEventHandle()
		{
			// Tick is subscribed here, while InitOther only sets the interval and starts the
			// timer.
			this.IntervalTimer.Tick += new EventHandler(this.IntervalTimer_Tick);
			// Walks all 32 cell entries and gives each button the shared calibration handler; with
			// ListCell empty this loop would run zero times and the cell buttons would do nothing.
			for (int i = 0; i < this.ListCell.Count; i++)
			{
				this.ListCell[i].button_set.Click += new EventHandler(this.button_calib_Click);
			}
			// Indexes ListPack directly rather than looping, relying on InitControl having added
			// exactly one pack entry.
			this.ListPack[0].button_set.Click += new EventHandler(this.button_calib_Click);
			// The batch and update buttons join the same handler as the per-row buttons, so that
			// handler receives clicks from rows and from these group-level buttons alike.
			this.button_batch_calibration_cell_voltage.Click += new EventHandler(this.button_calib_Click);
			this.button_UpdataCalibVol.Click += new EventHandler(this.button_calib_Click);
			// Same wiring for the 14 temperature buttons.
			for (int j = 0; j < this.ListTemp.Count; j++)
			{
				this.ListTemp[j].button_set.Click += new EventHandler(this.button_calib_Click);
			}
			// Same wiring for the three current buttons; the special current button is wired
			// separately below.
			for (int k = 0; k < this.ListCurrent.Count; k++)
			{
				this.ListCurrent[k].button_set.Click += new EventHandler(this.button_calib_Click);
			}
			// The reset button also goes to the shared handler, so in all 32 + 1 + 14 + 3 row
			// buttons plus the batch, update and reset buttons arrive at button_calib_Click.
			this.button_calibration_reset.Click += new EventHandler(this.button_calib_Click);
			// TextChanged fires on every edit, including each single typed character, not only
			// when editing ends.
			this.textBox_calib_password.TextChanged += new EventHandler(this.textBox_calib_password_TextChanged);
			// One handler for both DTU buttons, told apart by the sender argument.
			this.button_CloseDtu.Click += new EventHandler(this.button_SetDtuPower_Click);
			this.button_OpenDtu.Click += new EventHandler(this.button_SetDtuPower_Click);
			// Mileage and special current calibration each get their own handler rather than the
			// shared one.
			this.button_MileageCalib.Click += new EventHandler(this.button_MileageCalib_Click);
			this.button_SpecialCurCalib.Click += new EventHandler(this.button_SpecialCurCalib_Click);
			// Each ON and OFF button below has its own handler, so no sender test is needed for
			// these.
			this.button_FactoryTestON.Click += new EventHandler(this.button_FactoryTestON_Click);
			this.button_FactoryTestOFF.Click += new EventHandler(this.button_FactoryTestOFF_Click);
			this.button_LimitCurON.Click += new EventHandler(this.button_LimitCurON_Click);
			this.button_LimitCurOFF.Click += new EventHandler(this.button_LimitCurOFF_Click);
		}
		/// <summary>
		/// Configures and starts the periodic timer; it runs after InitEventHandle so Tick already
		/// has a handler.
		/// </summary>
		private void InitOther()
		{
			// Interval is in milliseconds, so 2000 gives one tick about every two seconds; a
			// Windows Forms timer can tick late when the UI thread is busy.
			this.IntervalTimer.Interval = 2000;
			// From here on the timer keeps ticking on the UI thread until it is stopped or
			// disposed.
			this.IntervalTimer.Start();
		}
	}
}
