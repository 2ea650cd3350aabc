/*
 * Runs the main window of a battery-management desktop tool. Each BMS_TOOL sub-form is embedded in
 * its own tab page and registered under its Name with BMS_TOOL.ThreadTask, and the task is
 * switched when the user selects a tab. The constructor follows a fixed start-up order: global
 * mode, task registration, enrollment check, settings file, modal communication dialog, embedding,
 * then texts; Form1_Load then initialises every sub-form and starts a background loop. Every 20 ms
 * that loop re-applies control texts on a language change and, while communication is open,
 * rebuilds the visible tab set through Invoke. Serial and language settings are read from
 * System_Setting.xml at start-up and written back on close.
 */
using BMS_TOOL;

using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.IO.Ports;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using csv;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region 变量
        /// <summary>
        /// 全局变量
        /// </summary>
        public static Form1 form = null;
        //线程
        private Thread Thread_Main = null;
        /// <summary>
        /// Filled by CheckAllCtrls with every descendant control, including the embedded sub-forms'
        /// controls, because InitControl embeds them first. InitLanguage and ChangeLanguage look up
        /// each entry's Name to get its text. It is static and nothing here clears it, so each
        /// CheckAllCtrls call appends the controls again.
        /// </summary>
        private static Queue<Control> allCtrls = new Queue<Control>();
        /// <summary>
        /// 各界面的类
        /// </summary> 
        private BMS_TOOL.Form_Monitor FormMonitor = new BMS_TOOL.Form_Monitor();
        /// <summary>
        /// Like FormMonitor above, each sub-form is created here and docked into a tab page by
        /// InitControl. Its Name is the key that ThreadTask.SetTask receives in
        /// TabControl1_Selecting.
        /// </summary>
        private BMS_TOOL.Form_TabulateData FormTabulateData = new BMS_TOOL.Form_TabulateData();
        private BMS_TOOL.Form_Calib FormCalib = new BMS_TOOL.Form_Calib();
        private BMS_TOOL.Form_Parallel FormParallel = new BMS_TOOL.Form_Parallel();
        private BMS_TOOL.Form_History FormHistory = new BMS_TOOL.Form_History();
        private BMS_TOOL.Form_HistorySyvivio FormHistorySyvivio = new BMS_TOOL.Form_HistorySyvivio();
        private BMS_TOOL.Form_Param FormParam = new BMS_TOOL.Form_Param();
        private BMS_TOOL.Form_SystemSetting FormSystemSetting = new BMS_TOOL.Form_SystemSetting();
        private BMS_TOOL.Form_BatInfo FormBatInfo = new BMS_TOOL.Form_BatInfo();
        private BMS_TOOL.Form_GarmeLinASCII FormGarmeLinASCII = new BMS_TOOL.Form_GarmeLinASCII();
        private BMS_TOOL.Form_BurglarAlarm FormBurglarAlarm = new BMS_TOOL.Form_BurglarAlarm();
        private BMS_TOOL.Form_Update FormUpdate = new BMS_TOOL.Form_Update();
        private BMS_TOOL.Form_Upgrade FormUpgrade = new BMS_TOOL.Form_Upgrade();
        private BMS_TOOL.Form_DtuDebug FormDtuDebug = new BMS_TOOL.Form_DtuDebug();
        private BMS_TOOL.Form_SmallTool FormSmallTool = new BMS_TOOL.Form_SmallTool();
        private BMS_TOOL.Form_ZaldaTiaTest FormZaldaTiaTest = new BMS_TOOL.Form_ZaldaTiaTest();
        private BMS_TOOL.Form_MaintainHD FormMaintainHD = new BMS_TOOL.Form_MaintainHD();
        /// <summary>
        /// Shown once as a modal dialog in the constructor and never embedded in a tab.
        /// </summary>
        private BMS_TOOL.Form_CommTool FormCommTool = new BMS_TOOL.Form_CommTool();
        private Form_ShowHD Form_ShowHD = new Form_ShowHD();
        public Form_TestHD Form_TestHD = new Form_TestHD();
        private BMS_TOOL.Form_HD_Limit Form_HD_Limit = new BMS_TOOL.Form_HD_Limit();
        /// <summary>
        /// Window title captured in Form1_Load before any company suffix is added. BmsModeChange
        /// builds from this value, so a new suffix replaces the old one rather than stacking.
        /// </summary>
        private string FormText = "";

        /// <summary>
        /// Starts as NONE, while the constructor sets CN_V1 or HD30_V1, so the first BmsModeChange
        /// call always lays out the tabs.
        /// </summary>
        BMS_TOOL.EnumBmsMode LastBmsMode = BMS_TOOL.EnumBmsMode.NONE;
        /// <summary>
        /// Starts empty, so the title block in BmsModeChange runs only once UserCompany holds a
        /// non-empty value.
        /// </summary>
        string LastUserCompany = "";

        /// <summary>
        /// Starts as NOEN, so the first loop pass applies translated texts unless SelectLanguage is
        /// itself NOEN.
        /// </summary>
        LanguageEnum LastLanguage = LanguageEnum.NOEN;
        /// <summary>
        /// When true, InitControl and ChangeLanguage use the test variant of the title. Nothing in
        /// this class assigns it.
        /// </summary>
        bool debugCheckCompany = false;//调试时使用
        #endregion
        /// <summary>
        /// Each step depends on the one before it: ParamInfo needs the mode, InitEnroll needs the
        /// project's Enroll value, and InitLanguage needs the controls that InitControl collects.
        /// </summary>
        public Form1()
        {
            // Any exception skips the remaining steps and only shows a message box, so the form
            // still opens, possibly without its embedded tabs.
            try
            {
                InitializeComponent();
                //临时
                BMS_TOOL.SystemSetting.IsEndCustomerMode = true;

                // The project name is fixed here, so the test below always chooses CN_V1, and the
                // Enroll line yields DISABLE.
                BMS_TOOL.ProjectInfo.Name = BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT;


                if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT ||
                    BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
                {
                    BMS_TOOL.BmsData.BmsMode = BMS_TOOL.EnumBmsMode.CN_V1;
                }
                else
                {
                    BMS_TOOL.BmsData.BmsMode = BMS_TOOL.EnumBmsMode.HD30_V1;
                }

                // Enroll is ENABLE only for ZALDATIA_HD_PROJECT, and only then can InitEnroll show
                // its registration dialog.
                BMS_TOOL.ProjectInfo.Enroll = BMS_TOOL.ProjectInfo.Name == EnumProjectName.ZALDATIA_HD_PROJECT ? EnumEnroll.ENABLE : EnumEnroll.DISABLE;   //默认不激活
                //程序初始化
                BMS_TOOL.BmsData.Init();
                BMS_TOOL.PublicTask.Init();
                // Takes the BmsMode chosen just above, so it must stay after the mode selection.
                BMS_TOOL.ParamInfo.Init(BMS_TOOL.BmsData.BmsMode);
                History.InitHistoryParam();
                // Form1's own name is registered with priority 0. Its task is the one SetTask
                // chooses for Monitor, parallel and any unlisted page, and it is the only task
                // that runs this form's loop body. Monitor and Parallel get priority 1 and all the
                // rest get 2.
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = this.Name, Priority = 0 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormMonitor.Name, Priority = 1 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormTabulateData.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormParallel.Name, Priority = 1 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormCalib.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormHistory.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormHistorySyvivio.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormParam.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormSystemSetting.Name, Priority = 2 });
                // Only one of GarmeLinASCII or BatInfo is registered. InitControl, Form1_Load and
                // TabControl1_Selecting make the same choice for tabPage_other, so all four places
                // must change together.
                if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
                {
                    BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormGarmeLinASCII.Name, Priority = 2 });
                }
                else
                {
                    BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormBatInfo.Name, Priority = 2 });
                }
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormBurglarAlarm.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormUpdate.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormUpgrade.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormDtuDebug.Name, Priority = 2 });
                // This task is registered by a literal name, not through a form instance created
                // in this class.
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = "Form_Message", Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormSmallTool.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormZaldaTiaTest.Name, Priority = 2 });
                BMS_TOOL.ThreadTask.ListTask.Add(new BMS_TOOL.ThreadTask.TaskType() { Name = FormMaintainHD.Name, Priority = 2 });
                // Called only after every task above has been added to ListTask.
                BMS_TOOL.ThreadTask.Init();

                form = this;
                // Loads the language pack before any control text is looked up.
                Language.Init_Language_Pack();

                // Can end the process before the settings file is read, in which case nothing is
                // written.
                InitEnroll();



                InitSetting();                      //初始化全局参数
                // The communication dialog is modal and runs after InitSetting, so it starts from
                // the saved serial settings and the user's choice is what SaveSetting keeps.
                FormCommTool.ShowDialog();

                // Must run before InitLanguage. It embeds the sub-forms and fills allCtrls, and
                // InitLanguage would otherwise loop over an empty queue.
                InitControl();
                InitEventHandle();
                // Detaches pages by role. BmsModeChange may later re-attach some of them,
                // depending on the BMS mode.
                InitMode();
                InitLanguage();
                InitInterface();
            }
            catch (Exception ex)
            {
                // Shows the part of the stack trace after its last backslash, which is normally
                // the source file name and line. When the trace has no backslash, LastIndexOf
                // returns -1, the start becomes 0, and the whole trace is shown.
                MessageBox.Show("空间名：" + ex.Source + "；\n方法名：" + ex.TargetSite + "\n故障点：" +
                ex.StackTrace.Substring(ex.StackTrace.LastIndexOf("\\") + 1,
                    ex.StackTrace.Length - ex.StackTrace.LastIndexOf("\\") - 1) + "\n错误提示：" + ex.Message);
            }
        }

        /// <summary>
        /// Always detaches tabPage_onekey. 管理员 and 供应商 keep every other page. 客户 and any other
        /// value, including an empty one, lose smalltool, calibration and DtuDebug. Setting Parent
        /// to null keeps the page object, so it can be re-attached later.
        /// </summary>
        private void InitMode()
        {
            tabPage_onekey.Parent = null;
            switch (BMS_TOOL.EnrollInfo.Property)
            {
                case "管理员":
                    break;
                case "供应商":
                    break;
                case "客户":
                    tabPage_smalltool.Parent = null;
                    tabPage_calibration.Parent = null;
                    tabPage_DtuDebug.Parent = null;
                    break;
                default:
                    tabPage_smalltool.Parent = null;
                    tabPage_calibration.Parent = null;
                    tabPage_DtuDebug.Parent = null;
                    break;
            }
        }

        /// <summary>
        /// If the stored password matches the installation company, nothing happens. If the check
        /// fails while Enroll is ENABLE, a modal dialog is shown and the process is killed unless
        /// Form_Enroll.EnrollOK ends up true. With Enroll DISABLE, a failed check is ignored.
        /// </summary>
        private void InitEnroll()
        {
            BMS_TOOL.Form_Enroll form_Enroll = new BMS_TOOL.Form_Enroll();

            if (!form_Enroll.CheckPassword(BMS_TOOL.EnrollInfo.Password, BMS_TOOL.EnrollInfo.InstallationCompany))
            {
                if (BMS_TOOL.ProjectInfo.Enroll == BMS_TOOL.EnumEnroll.ENABLE)
                {
                    form_Enroll.ShowDialog();
                    if (BMS_TOOL.Form_Enroll.EnrollOK == false)
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                }
            }




        }

        /// <summary>
        /// Each collected control gets the text looked up for its Name. An empty result leaves the
        /// designer text in place, so untranslated controls keep their original labels.
        /// </summary>
        private void InitLanguage()
        {
            foreach (var item in allCtrls)
            {
                string text = csv.Language.GetLanguage(item.Name);
                if (text != "")
                {
                    item.Text = text;
                }
            }
        }


        /// <summary>
        /// A background thread does not keep the process alive on exit. It is started from
        /// Form1_Load because the form's handle exists by then, and the loop's Invoke calls need
        /// that handle.
        /// </summary>
        private void InitThread()
        {
            Thread_Main = new Thread(Thread_Main_Handle);
            Thread_Main.IsBackground = true;
            Thread_Main.Start();
        }

        private void InitEventHandle()
        {
            // Selecting fires before the page changes, which is what lets the handler cancel the
            // switch.
            tabControl1.Selecting += TabControl1_Selecting;
        }

        private void InitControl()
        {
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            version = "V" + version.Substring(4, version.Length - 4);

            if (debugCheckCompany)
            {
                this.Text = "Battery Management System（测试） " + version;
            }
            else
            {
                if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT)
                {
                    this.Text = "Battery Management System(储能系列) " + version;
                }
                else
                {
                    this.Text = "Battery Management System " + version;
                }
            }

            // TopLevel must be false before a Form can be added to another control's Controls; a
            // top-level form is rejected there. Show then makes the embedded form visible inside
            // the page.
            FormCalib.TopLevel = false;
            tabPage_calibration.Controls.Add(FormCalib);
            FormCalib.Show();

            FormMonitor.TopLevel = false;
            tabPage_Monitor.Controls.Add(FormMonitor);
            FormMonitor.Show();

            FormTabulateData.TopLevel = false;
            tabPage_TabulateData.Controls.Add(FormTabulateData);
            FormTabulateData.Show();

            FormParallel.TopLevel = false;
            tabPage_parallel.Controls.Add(FormParallel);
            FormParallel.Show();

            FormHistory.TopLevel = false;
            tabPage_history.Controls.Add(FormHistory);
            FormHistory.Show();

            FormHistorySyvivio.TopLevel = false;
            tabPage_historySyvivio.Controls.Add(FormHistorySyvivio);
            FormHistorySyvivio.Show();

            FormParam.TopLevel = false;
            tabPage_Param.Controls.Add(FormParam);
            FormParam.Show();

            FormSystemSetting.TopLevel = false;
            tabPage_system_set.Controls.Add(FormSystemSetting);
            FormSystemSetting.Show();
            // Both sub-forms share tabPage_other, and only the one matching the project is
            // embedded.
            if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
            {
                FormGarmeLinASCII.TopLevel = false;
                tabPage_other.Controls.Add(FormGarmeLinASCII);
                FormGarmeLinASCII.Show();
            }
            else
            {
                FormBatInfo.TopLevel = false;
                tabPage_other.Controls.Add(FormBatInfo);
                FormBatInfo.Show();
            }

            FormBurglarAlarm.TopLevel = false;
            tabPage_BurglarAlarm.Controls.Add(FormBurglarAlarm);
            FormBurglarAlarm.Show();

            FormUpdate.TopLevel = false;
            tabPage_Help.Controls.Add(FormUpdate);
            FormUpdate.Show();

            FormUpgrade.TopLevel = false;
            tabPage_grade.Controls.Add(FormUpgrade);
            FormUpgrade.Show();

            FormDtuDebug.TopLevel = false;
            tabPage_DtuDebug.Controls.Add(FormDtuDebug);
            FormDtuDebug.Show();

            FormSmallTool.TopLevel = false;
            tabPage_smalltool.Controls.Add(FormSmallTool);
            FormSmallTool.Show();

            FormZaldaTiaTest.TopLevel = false;
            tabPage_hd_test.Controls.Add(FormZaldaTiaTest);
            FormZaldaTiaTest.Show();

            FormMaintainHD.TopLevel = false;
            tabPage_MaintainHD.Controls.Add(FormMaintainHD);
            FormMaintainHD.Show();
            // Runs last so that the controls of every embedded sub-form are collected. It also
            // runs before InitMode detaches pages, so controls on hidden pages are queued too and
            // already carry translated text when re-attached.
            CheckAllCtrls(this);
        }
        //获取所有控件（包括衍生的控件）
        private static void CheckAllCtrls(Control item)
        {
            // Each child's own children are enqueued before the child itself, giving a
            // depth-first, children-first order. For groupBox47, its four check boxes and
            // button_OneKey_0 are queued before groupBox47.
            for (int i = 0; i < item.Controls.Count; i++)
            {
                if (item.Controls[i].HasChildren == true)
                {
                    CheckAllCtrls(item.Controls[i]);
                }
                allCtrls.Enqueue(item.Controls[i]);
            }
        }

        private void InitSetting()
        {
            // Uses D:\ when that drive exists and C:\ otherwise. SaveSetting repeats the same
            // choice, so both methods use the same file.
            string filename = "";
            if (Directory.Exists("D:\\") == false)
            {
                filename = "C:\\BMS测试数据，勿删";
            }
            else
            {
                filename = "D:\\BMS测试数据，勿删";
            }
            if (Directory.Exists(filename) == false)
            {
                Directory.CreateDirectory(filename);
            }
            filename = filename + "\\System_Setting.xml";
            ///读取串口参数
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // references.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(filename);
                XmlNode node = xmlDocument.SelectSingleNode("System_Setting");
                XmlNode xmlNode = node.SelectSingleNode("Serial");
                CommTool.SerialInfo.StopBits = StopBits.One;

                // A missing file, node or attribute, or a failed Int32.Parse, throws and sends
                // control to the catch block, which writes defaults and recreates the file.
                CommTool.SerialInfo.PortName = xmlNode.Attributes["串口"].Value;
                CommTool.SerialInfo.BaudRate = Int32.Parse(xmlNode.Attributes["串口波特率"].Value);
                CommTool.SerialInfo.DataBits = Int32.Parse(xmlNode.Attributes["数据位"].Value);
                CommTool.CanInfo.BaudRate = xmlNode.Attributes["CAN波特率"].Value;
                // Unrecognised text falls back to One. The accepted names match StopBits.ToString,
                // so the values SaveSetting writes are read back unchanged.
                switch (xmlNode.Attributes["停止位"].Value)
                {
                    case "None":
                        CommTool.SerialInfo.StopBits = StopBits.None;
                        break;
                    case "One":
                        CommTool.SerialInfo.StopBits = StopBits.One;
                        break;
                    case "Two":
                        CommTool.SerialInfo.StopBits = StopBits.Two;
                        break;
                    case "OnePointFive":
                        CommTool.SerialInfo.StopBits = StopBits.OnePointFive;
                        break;
                    default:
                        CommTool.SerialInfo.StopBits = StopBits.One;
                        break;
                }
                // As with stop bits, the names match Parity.ToString, and any other text gives
                // None.
                switch (xmlNode.Attributes["校验"].Value)
                {
                    case "None":
                        CommTool.SerialInfo.Parity = Parity.None;
                        break;
                    case "Odd":
                        CommTool.SerialInfo.Parity = Parity.Odd;
                        break;
                    case "Even":
                        CommTool.SerialInfo.Parity = Parity.Even;
                        break;
                    case "Mark":
                        CommTool.SerialInfo.Parity = Parity.Mark;
                        break;
                    case "Space":
                        CommTool.SerialInfo.Parity = Parity.Space;
                        break;
                    default:
                        CommTool.SerialInfo.Parity = Parity.None;
                        break;
                }

              
                xmlNode = node.SelectSingleNode("Language");
                // Only the exact lowercase texts "chinese" and "english" change SelectLanguage;
                // any other text leaves it as it was.
                if (xmlNode.InnerText == "chinese")
                {
                    Language.SelectLanguage = LanguageEnum.CHINESE;
                }
                else if (xmlNode.InnerText == "english")
                {
                    Language.SelectLanguage = LanguageEnum.ENGLISH;
                }
            }
            catch
            {
                //初始化串口参数
                CommTool.SerialInfo.BaudRate = 9600;
                // Values read before the failure, such as PortName, are kept, while the baud
                // rates, parity, stop bits and data bits are reset. For example, a file missing
                // only 停止位 keeps the port and CAN rate it read, but 9600/None/One/8 replace the
                // rest.
                CommTool.CanInfo.BaudRate = "250K";
                CommTool.SerialInfo.Parity = Parity.None;
                CommTool.SerialInfo.StopBits = StopBits.One;
                CommTool.SerialInfo.DataBits = 8;


                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl;
                // Builds the same System_Setting/Serial/Language layout that the read path
                // expects, so the next start parses this file without falling into the catch
                // block. The port attribute is written empty.
                xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);

                doc.AppendChild(xmldecl);
                XmlElement root;
                root = doc.CreateElement("System_Setting");
                doc.AppendChild(root);

                XmlNode node = doc.SelectSingleNode("System_Setting");
                XmlElement xe2 = doc.CreateElement("Serial");
                xe2.SetAttribute("串口", "");
                xe2.SetAttribute("串口波特率", CommTool.SerialInfo.BaudRate.ToString());
                xe2.SetAttribute("CAN波特率", CommTool.CanInfo.BaudRate);
                xe2.SetAttribute("校验", CommTool.SerialInfo.Parity.ToString());
                xe2.SetAttribute("数据位", CommTool.SerialInfo.DataBits.ToString());
                xe2.SetAttribute("停止位", CommTool.SerialInfo.StopBits.ToString());
                node.AppendChild(xe2);
                xe2 = doc.CreateElement("Language");
                xe2.InnerText = "chinese";

                node.AppendChild(xe2);
                // Overwrites any existing file at the path, including one that failed to parse.
                doc.Save(filename);
            }
        }

        private void InitInterface()
        {
        }
        /// <summary>
        /// Writes the current CommTool values into attributes that already exist, so it relies on
        /// the layout InitSetting guarantees. Any exception is swallowed, and because Save is the
        /// last step, a failure leaves the file as it was.
        /// </summary>
        private void SaveSetting()
        {
            string filename = "";
            if (Directory.Exists("D:\\") == false)
            {
                filename = "C:\\BMS测试数据，勿删";
            }
            else
            {
                filename = "D:\\BMS测试数据，勿删";
            }
            if (Directory.Exists(filename) == false)
            {
                Directory.CreateDirectory(filename);
            }
            filename = filename + "\\System_Setting.xml";

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(filename);
                XmlNode node = xmlDocument.SelectSingleNode("System_Setting");
                XmlNode xmlNode = node.SelectSingleNode("Serial");

                xmlNode.Attributes["CAN波特率"].Value = BMS_TOOL.CommTool.CanInfo.BaudRate;
                xmlNode.Attributes["串口"].Value = BMS_TOOL.CommTool.SerialInfo.PortName;
                xmlNode.Attributes["串口波特率"].Value = BMS_TOOL.CommTool.SerialInfo.BaudRate.ToString();
                xmlNode.Attributes["校验"].Value = BMS_TOOL.CommTool.SerialInfo.Parity.ToString();
                xmlNode.Attributes["数据位"].Value = BMS_TOOL.CommTool.SerialInfo.DataBits.ToString();
                xmlNode.Attributes["停止位"].Value = BMS_TOOL.CommTool.SerialInfo.StopBits.ToString();

                xmlNode = node.SelectSingleNode("Language");
                // When SelectLanguage is neither CHINESE nor ENGLISH, the stored text is left
                // unchanged.
                if (csv.Language.SelectLanguage == csv.LanguageEnum.CHINESE)
                {
                    xmlNode.InnerText = "chinese";
                }
                else if (csv.Language.SelectLanguage == LanguageEnum.ENGLISH)
                {
                    xmlNode.InnerText = "english";
                }

                xmlDocument.Save(filename);
            }
            catch
            {

            }

        }

        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //升级时无法切换界面
            if (BMS_TOOL.PublicTask.IsBmsUpgrade == true ||
                BMS_TOOL.PublicTask.IsDtuUpgrade == true ||
                BMS_TOOL.PublicTask.IsHistoryReading == true)
            {
                // While a firmware upgrade or history read is running, every tab switch is
                // cancelled, including a switch back to the page in use.
                MessageBox.Show("请暂停后再离开此界面！");
                e.Cancel = true;
                return;
            }

            // Only the hd_test page is refused in JZ_V1 and CN_V1 modes; every other page passes
            // on to the task mapping below.
            if (BMS_TOOL.BmsData.BmsMode == EnumBmsMode.JZ_V1 || BMS_TOOL.BmsData.BmsMode == EnumBmsMode.CN_V1)
            {
                if (e.TabPage.Name == tabPage_hd_test.Name)
                {
                    MessageBox.Show("此BMS不支持该模式！");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {

            }

            // Repaints the tab strip at once, before SetTask switches the background work.
            this.tabControl1.Update();



            // Each page sets the task of the sub-form embedded in it. Monitor, parallel, onekey
            // and any other unlisted page fall through to the final branch and select Form1's own
            // task.
            if (e.TabPage.Name == tabPage_calibration.Name)   //校准
            {
                BMS_TOOL.ThreadTask.SetTask(FormCalib.Name);
            }
            else if (e.TabPage.Name == tabPage_history.Name)   //历史记录
            {
                BMS_TOOL.ThreadTask.SetTask(FormHistory.Name);
            }
            else if (e.TabPage.Name == tabPage_historySyvivio.Name)   //历史记录
            {
                BMS_TOOL.ThreadTask.SetTask(FormHistorySyvivio.Name);
            }
            else if (e.TabPage.Name == tabPage_Param.Name)   //参数设置
            {
                BMS_TOOL.ThreadTask.SetTask(FormParam.Name);
            }
            else if (e.TabPage.Name == tabPage_system_set.Name)   //系统设置
            {
                BMS_TOOL.ThreadTask.SetTask(FormSystemSetting.Name);
            }
            else if (e.TabPage.Name == tabPage_other.Name)   //用户参数
            {
                if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
                {
                    BMS_TOOL.ThreadTask.SetTask(FormGarmeLinASCII.Name);
                }
                else
                {
                    BMS_TOOL.ThreadTask.SetTask(FormBatInfo.Name);
                }
            }
            else if (e.TabPage.Name == tabPage_BurglarAlarm.Name)   //防盗报警系统
            {
                BMS_TOOL.ThreadTask.SetTask(FormBurglarAlarm.Name);
            }
            else if (e.TabPage.Name == tabPage_Help.Name)   //使用说明与升级
            {
                BMS_TOOL.ThreadTask.SetTask(FormUpdate.Name);
            }
            else if (e.TabPage.Name == tabPage_grade.Name)   //固件升级
            {
                // This flag is set only here in this class and is never cleared in it.
                BMS_TOOL.PublicTask.IsSelectUpgrade = true;
                BMS_TOOL.ThreadTask.SetTask(FormUpgrade.Name);
            }
            else if (e.TabPage.Name == tabPage_DtuDebug.Name)   //DTU调试
            {
                BMS_TOOL.ThreadTask.SetTask(FormDtuDebug.Name);
            }
            else if (e.TabPage.Name == tabPage_smalltool.Name)   //小工具集合
            {
                BMS_TOOL.ThreadTask.SetTask(FormSmallTool.Name);
            }
            else if (e.TabPage.Name == tabPage_hd_test.Name)   //换电测试
            {
                BMS_TOOL.ThreadTask.SetTask(FormZaldaTiaTest.Name);
            }
            else if (e.TabPage.Name == tabPage_MaintainHD.Name)   //维护换电
            {
                BMS_TOOL.ThreadTask.SetTask(FormMaintainHD.Name);
            }
            else if (e.TabPage.Name == tabPage_TabulateData.Name)   //并机汇总
            {
                BMS_TOOL.ThreadTask.SetTask(FormTabulateData.Name);
            }
            else
            {
                BMS_TOOL.ThreadTask.SetTask(this.Name);
            }
        }


        /// <summary>
        /// Copies a directory tree, adding a trailing separator to the target and overwriting
        /// existing files. For example, a source holding f.txt and sub\g.txt, copied to D:\b,
        /// yields D:\b\f.txt and D:\b\sub\g.txt. Errors on a single entry are swallowed so the rest
        /// still copy, and the outer catch covers a missing source.
        /// </summary>
        private void CopyDir(string srcPath, string aimPath)
        {
            try
            {
                // 检查目标目录是否以目录分割字符结束如果不是则添加之
                if (aimPath[aimPath.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                    aimPath += System.IO.Path.DirectorySeparatorChar;
                // 判断目标目录是否存在如果不存在则新建之
                if (!System.IO.Directory.Exists(aimPath))
                    System.IO.Directory.CreateDirectory(aimPath);
                // 得到源目录的文件列表，该里面是包含文件以及目录路径的一个数组
                string[] fileList = System.IO.Directory.GetFileSystemEntries(srcPath);
                //遍历所有的文件和目录
                foreach (string file in fileList)
                {
                    try
                    {
                        //先当作目录处理如果存在这个目录就递归Copy该目录下面的文件
                        if (Directory.Exists(file))
                        {
                            CopyDir(file, aimPath + System.IO.Path.GetFileName(file));
                        }
                        //否则直接Copy文件
                        else
                        {
                            System.IO.File.Copy(file, aimPath + System.IO.Path.GetFileName(file), true);
                        }
                    }
                    catch { }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 线程函数
        /// </summary>
        private void Thread_Main_Handle()
        {
            while (true)
            {
                try
                {
                    // The body runs only while ThreadTask.CheckTask reports Form1's name. The tab
                    // layout and language checks are skipped while another page's task is active.
                    if (BMS_TOOL.ThreadTask.CheckTask(this.Name))
                    {
                        // The tab layout is rebuilt from the BMS mode only while communication is
                        // open.
                        if (BMS_TOOL.CommTool.IsOpen)
                        {
                            BmsModeChange();
                        }


                        ChangeLanguage();
                        BMS_TOOL.ThreadTask.Schedules();
                    }

                    // A 20 ms pause gives at most about 50 passes per second.
                    System.Threading.Thread.Sleep(20);
                }
                catch (Exception ex)
                {
                    // MessageBox.Show blocks this thread until it is dismissed, so the loop pauses
                    // on an error and then carries on.
                    MessageBox.Show("空间名：" + ex.Source + "；\n方法名：" + ex.TargetSite + "\n故障点：" +
                        ex.StackTrace.Substring(ex.StackTrace.LastIndexOf("\\") + 1, ex.StackTrace.Length - ex.StackTrace.LastIndexOf("\\") - 1) +
                        "\n错误提示：" + ex.Message);
                }
            }
        }

        private void ChangeLanguage()
        {
            // LastLanguage is updated before the Invoke call, so a change is applied once. Invoke
            // waits for the UI thread to finish the delegate.
            if (LastLanguage != Language.SelectLanguage)
            {
                LastLanguage = Language.SelectLanguage;
                this.Invoke(new EventHandler(delegate
                {
                    foreach (var item in allCtrls)
                    {
                        string text = Language.GetLanguage(item.Name);
                        if (text != "")
                        {
                            item.Text = text;
                        }
                    }

                    // Formats the version the same way as InitControl. Only the test and
                    // store-energy titles have English variants, and the title is rebuilt without
                    // any company suffix.
                    string _version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    _version = "V" + _version.Substring(4, _version.Length - 4);

                    if (debugCheckCompany)
                    {
                        this.Text = Language.SelectLanguage == LanguageEnum.CHINESE ? "Battery Management System（测试） " + _version : "Battery Management System（Test） " + _version;
                    }
                    else
                    {
                        if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT)
                        {
                            this.Text = Language.SelectLanguage == LanguageEnum.CHINESE ? "Battery Management System(储能系列) " + _version : "Battery Management System(Energy storage series) " + _version;
                        }
                        else
                        {
                            this.Text = "Battery Management System " + _version;
                        }
                    }
                }));
            }
        }

        private void BmsModeChange()
        {
            // Runs only when the mode differs from the last one applied. Since LastBmsMode starts
            // as NONE, the first call from Form1_Load always lays out the tabs.
            if (LastBmsMode != BMS_TOOL.BmsData.BmsMode)
            {
                LastBmsMode = BMS_TOOL.BmsData.BmsMode;

                this.Invoke(new EventHandler(delegate
                {
                    if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT || BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
                    {
                        // With the values set in the constructor, this branch is taken. Monitor,
                        // parallel, history and system_set stay, grade is attached, and every
                        // other page is detached.
                        if (BMS_TOOL.SystemSetting.IsEndCustomerMode == true)
                        {
                            tabPage_TabulateData.Parent = null;
                            tabPage_historySyvivio.Parent = null;
                            tabPage_Param.Parent = null;
                            tabPage_other.Parent = null;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = null;
                            tabPage_grade.Parent = tabControl1;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = null;
                            tabPage_Help.Parent = null;
                        }
                        else
                        {
                            // Every optional page is detached first and then re-attached in a
                            // fixed sequence. A re-attached TabPage is appended to the end of the
                            // tab strip, so the order of the assignments below becomes the visible
                            // tab order.
                            tabPage_other.Parent = null;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = null;
                            tabPage_grade.Parent = null;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = null;
                            tabPage_Help.Parent = null;

                            tabPage_other.Parent = tabControl1;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = (EnrollInfo.Property == "管理员" || EnrollInfo.Property == "供应商") ? tabControl1 : null;
                            tabPage_grade.Parent = tabControl1;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = (EnrollInfo.Property == "管理员") ? tabControl1 : null;
                            tabPage_Help.Parent = tabControl1;
                        }
                    }
                    else
                    {
                        // The four HD modes also get hd_test and MaintainHD. DtuDebug is added for
                        // 管理员 and 供应商, and smalltool for 管理员 only.
                        if (BMS_TOOL.BmsData.BmsMode == EnumBmsMode.HD10_V1 ||
                            BMS_TOOL.BmsData.BmsMode == EnumBmsMode.HD15_V1 ||
                            BMS_TOOL.BmsData.BmsMode == EnumBmsMode.HD30_V1 ||
                            BMS_TOOL.BmsData.BmsMode == EnumBmsMode.HD35_V1)
                        {
                            tabPage_other.Parent = null;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = null;
                            tabPage_grade.Parent = null;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = null;
                            tabPage_Help.Parent = null;

                            tabPage_other.Parent = tabControl1;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = (EnrollInfo.Property == "管理员" || EnrollInfo.Property == "供应商") ? tabControl1 : null;
                            tabPage_grade.Parent = tabControl1;
                            tabPage_hd_test.Parent = tabControl1;
                            tabPage_MaintainHD.Parent = tabControl1;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = (EnrollInfo.Property == "管理员" || EnrollInfo.Property == "供应商") ? tabControl1 : null;
                            tabPage_smalltool.Parent = (EnrollInfo.Property == "管理员") ? tabControl1 : null;
                            tabPage_Help.Parent = tabControl1;
                        }
                        else
                        {
                            // All other modes show BurglarAlarm instead of the HD pages, and
                            // DtuDebug stays hidden.
                            tabPage_other.Parent = null;
                            tabPage_BurglarAlarm.Parent = null;
                            tabPage_calibration.Parent = null;
                            tabPage_grade.Parent = null;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = null;
                            tabPage_Help.Parent = null;

                            tabPage_other.Parent = tabControl1;
                            tabPage_BurglarAlarm.Parent = tabControl1;
                            tabPage_calibration.Parent = (EnrollInfo.Property == "管理员" || EnrollInfo.Property == "供应商") ? tabControl1 : null;
                            tabPage_grade.Parent = tabControl1;
                            tabPage_hd_test.Parent = null;
                            tabPage_MaintainHD.Parent = null;
                            tabPage_onekey.Parent = null;
                            tabPage_DtuDebug.Parent = null;
                            tabPage_smalltool.Parent = (EnrollInfo.Property == "管理员") ? tabControl1 : null;
                            tabPage_Help.Parent = tabControl1;
                        }
                    }
                }));

            }
            // Runs independently of the mode check above. It rebuilds the title suffix from
            // FormText whenever UserCompany changes, but only while Enroll is ENABLE.
            if (BMS_TOOL.EnrollInfo.UserCompany != LastUserCompany)
            {
                LastUserCompany = BMS_TOOL.EnrollInfo.UserCompany;
                this.Invoke(new EventHandler(delegate
                {
                    if (BMS_TOOL.ProjectInfo.Enroll == EnumEnroll.ENABLE)
                    {
                        if (BMS_TOOL.EnrollInfo.InstallationCompany == BMS_TOOL.EnrollInfo.UserCompany)
                        {
                            this.Text = FormText + "-当前用户：" + BMS_TOOL.EnrollInfo.InstallationCompany;
                        }
                        else
                        {
                            this.Text = FormText + "-安装用户：" + BMS_TOOL.EnrollInfo.InstallationCompany + ",  当前用户：" + BMS_TOOL.EnrollInfo.UserCompany;
                        }
                    }
                }));
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //保存设置
                SaveSetting();
                // Settings are saved before the port is closed. Process.Kill then ends the process
                // at once, background loop included, whether or not these steps threw.
                if (SerialHelper.SerialPortIsOpen()) SerialHelper.CloseSerialPort();
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
                Process.GetCurrentProcess().Kill();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Moves the result panel to the area held by the engineer group, which the designer
            // creates hidden.
            groupBox_OneKey.Location = new Point(20, 20);

            // 管理员 keeps every page here. 供应商 loses smalltool and historySyvivio, and every other
            // value also loses calibration.
            if (BMS_TOOL.EnrollInfo.Property == "管理员")
            {
                //允许参数下载和校准
            }
            else
            {
                if (BMS_TOOL.EnrollInfo.Property == "供应商")
                {
                    //允许参数下载和校准
                }
                else  //客户
                {
                    //不允许参数下载
                    tabPage_calibration.Parent = null;
                }
                tabPage_smalltool.Parent = null;
                tabPage_historySyvivio.Parent = null;
            }
            // Captured after InitControl has set the versioned title and before the company suffix
            // is added.
            FormText = this.Text;

            if (BMS_TOOL.ProjectInfo.Enroll == EnumEnroll.ENABLE)
            {
                if (BMS_TOOL.EnrollInfo.InstallationCompany == BMS_TOOL.EnrollInfo.UserCompany)
                {
                    this.Text = FormText + "-当前用户：" + BMS_TOOL.EnrollInfo.InstallationCompany;
                }
                else
                {
                    this.Text = FormText + "-安装用户：" + BMS_TOOL.EnrollInfo.InstallationCompany + ",  当前用户：" + BMS_TOOL.EnrollInfo.UserCompany;
                }
            }

            // The summary page is kept only for STORE_ENERGY_PROJECT.
            if (BMS_TOOL.ProjectInfo.Name != BMS_TOOL.EnumProjectName.STORE_ENERGY_PROJECT)
            {
                tabPage_TabulateData.Parent = null;
            }

            // FormInit runs after every sub-form has been embedded by InitControl. The GarmeLin or
            // BatInfo choice must match the one made at registration.
            FormMonitor.FormInit();
            FormTabulateData.FormInit();
            FormParallel.FormInit();
            FormCalib.FormInit();
            FormHistory.FormInit();
            FormHistorySyvivio.FormInit();
            FormParam.FormInit();
            FormSystemSetting.FormInit();
            if (BMS_TOOL.ProjectInfo.Name == BMS_TOOL.EnumProjectName.GARMELIN_PROJECT)
            {
                FormGarmeLinASCII.FormInit();
            }
            else
            {
                FormBatInfo.FormInit();
            }
            FormBurglarAlarm.FormInit();
            FormUpdate.FormInit();
            FormUpgrade.FormInit();
            FormDtuDebug.FormInit();
            FormSmallTool.FormInit();
            FormZaldaTiaTest.FormInit();
            FormMaintainHD.FormInit();


            // The loop starts here, and BmsModeChange is then also called once on the UI thread.
            InitThread();

            // Called from the owning thread, so Invoke runs the delegate directly, and the tabs
            // are laid out now even when communication is closed.
            BmsModeChange();
        }

        /// <summary>
        /// Fetches a time page over HTTP and builds a DateTime from its fields. Any failure at all
        /// returns the local DateTime.Now instead.
        /// </summary>
        public static DateTime GetBeijingTime()
        {
            System.Net.WebRequest wr = null;
            System.Net.WebResponse ws = null;
            try
            {
                wr = System.Net.WebRequest.Create("http://www.beijing-time.org/time.asp");
                ws = wr.GetResponse();
                string str = String.Empty;
                using (System.IO.Stream stream = ws.GetResponseStream())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
                    {
                        str = sr.ReadToEnd();
                    }
                }
                // The text is split on ';' and line breaks are removed. Fields are then read by
                // fixed position: 1, 2 and 3 hold year, month and day, and 5, 6 and 7 hold hours,
                // minutes and seconds, with 4 skipped.
                string[] tempArray = str.Split(';');   //分解字符串
                for (int i = 0; i < tempArray.Length; ++i)   //循环去掉换行符号
                {
                    tempArray[i] = tempArray[i].Replace("\r\n", "");

                }
                //截取时间
                string year = tempArray[1].Substring(tempArray[1].IndexOf("nyear=") + 6);
                string month = tempArray[2].Substring(tempArray[2].IndexOf("nmonth=") + 7);
                string day = tempArray[3].Substring(tempArray[3].IndexOf("nday=") + 5);
                // The value is the text after its key. For example, "nhrs=9" gives IndexOf 0, and
                // Substring(5) returns "9". When a key is missing, IndexOf returns -1, so part of
                // the key stays in the value and the parse below fails, or Substring throws.
                string hrs = tempArray[5].Substring(tempArray[5].IndexOf("nhrs=") + 5);
                string min = tempArray[6].Substring(tempArray[6].IndexOf("nmin=") + 5);
                string sec = tempArray[7].Substring(tempArray[7].IndexOf("nsec=") + 5);

                // The assembled text, such as "...-... 9:5:7", is parsed with the current
                // culture's rules.
                DateTime cnNow = System.DateTime.Parse(year + "-" + month + "-" + day + " " + hrs + ":" + min + ":" + sec);
                return cnNow;
            }
            catch (System.Net.WebException)
            {
                // A network failure yields local time, just like the parse failures caught below.
                return System.DateTime.Now;
            }
            catch (System.Exception)
            {
                return System.DateTime.Now;
            }
            finally
            {
                // Runs on both the success and failure paths, closing the response and aborting
                // the request.
                if (ws != null)
                    ws.Close();
                if (wr != null)
                    wr.Abort();
            }
        }

    }
}
