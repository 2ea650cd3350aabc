/*
 * Gives each derived form its own background thread that checks every 20 ms whether the shared
 * ThreadTask schedule has reached this form's Name. On its turn it runs the overridable TaskHandle
 * and then calls ThreadTask.Schedules to pass the turn on. Subclasses put their BMS work in
 * TaskHandle and throttle periodic reads with IsReadTime. The static helpers build group boxes and
 * label/text box pairs in code, and the remaining classes carry only a Name.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 登记在ThreadTask中的界面：工作线程轮到本界面时执行TaskHandle，然后交给下一个任务
    /// </summary>
    public class Form_Task : Form
    {
        //线程
        private Thread Thread_Main = null;

        /// <summary>
        /// Until this runs no thread exists and TaskHandle is never called, so overrides must call
        /// the base after their own setup.
        /// </summary>
        public virtual void FormInit()
        {
            InitThread();
        }

        protected void InitThread()
        {
            Thread_Main = new Thread(Thread_Main_Handle);
            // As a background thread, this endless loop does not keep the process alive once the
            // foreground threads end.
            Thread_Main.IsBackground = true;
            Thread_Main.Start();
        }

        /// <summary>
        /// 轮到本界面时在工作线程中执行，控件须用Invoke更新
        /// </summary>
        protected virtual void TaskHandle()
        {
        }

        //上次读取的时间，读取间隔为CommTool.IntervalTime
        private DateTime LastReadTime = DateTime.MinValue;

        /// <summary>
        /// 串口打开且距上次读取已过刷新间隔（CommTool.IntervalTime，未设置时为1000ms）时返回true
        /// </summary>
        protected bool IsReadTime()
        {
            //串口未打开时不读取
            if (CommTool.IsOpen == false)
            {
                // The port is checked before the timer, so while it is closed LastReadTime stays
                // untouched. LastReadTime starts at MinValue, so the first call with the port open
                // returns true.
                return false;
            }
            int interval;
            if (int.TryParse(CommTool.IntervalTime, out interval) == false)
            {
                // A missing or non-numeric IntervalTime falls back to 1000 ms. With "500", a call
                // 300 ms after the last read returns false, and one 600 ms after returns true and
                // restarts the interval.
                interval = 1000;
            }
            if ((DateTime.Now - LastReadTime).TotalMilliseconds < interval)
            {
                return false;
            }
            LastReadTime = DateTime.Now;
            return true;
        }

        protected static GroupBox NewGroupBox(string name, string text, int x, int y, int width, int height)
        {
            GroupBox box = new GroupBox();
            box.Name = name;
            box.Text = text;
            box.Location = new Point(x, y);
            box.Size = new Size(width, height);
            return box;
        }

        /// <summary>
        /// 在parent中加一对 label_item / textBox_item（只读），返回textBox
        /// </summary>
        protected static TextBox NewItem(Control parent, string item, string text, int x, int y, int label_width, int box_width)
        {
            Label label = new Label();
            label.Name = "label_" + item;
            label.Text = text;
            // The label sits 3 px lower so its 17 px text lines up with the 23 px text box. The
            // box starts right after the label: x 20 with label_width 100 puts it at 120.
            label.Location = new Point(x, y + 3);
            label.Size = new Size(label_width, 17);
            TextBox box = new TextBox();
            box.Name = "textBox_" + item;
            box.ReadOnly = true;
            box.Location = new Point(x + label_width, y);
            box.Size = new Size(box_width, 23);
            parent.Controls.Add(label);
            parent.Controls.Add(box);
            return box;
        }

        private void Thread_Main_Handle()
        {
            while (true)
            {
                try
                {
                    // Schedules is called only after TaskHandle returns, so the turn stays with
                    // this form for as long as TaskHandle runs.
                    if (ThreadTask.CheckTask(this.Name))
                    {
                        TaskHandle();
                        ThreadTask.Schedules();
                    }

                    System.Threading.Thread.Sleep(20);
                }
                catch (Exception ex)
                {
                    // The MessageBox is shown from this worker thread and blocks this form's loop
                    // until it is dismissed; then polling resumes.
                    MessageBox.Show("空间名：" + ex.Source + "；\n方法名：" + ex.TargetSite + "\n错误提示：" + ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// 以下界面在当前项目中不显示内容，只参与任务轮转
    /// </summary>
    public class Form_TabulateData : Form_Task
    {
        /// <summary>
        /// The Name set here is the key that Thread_Main_Handle passes to ThreadTask.CheckTask.
        /// </summary>
        public Form_TabulateData() { this.Name = "Form_TabulateData"; }
    }

    public class Form_HistorySyvivio : Form_Task
    {
        public Form_HistorySyvivio() { this.Name = "Form_HistorySyvivio"; }
    }

    public class Form_BatInfo : Form_Task
    {
        public Form_BatInfo() { this.Name = "Form_BatInfo"; }
    }

    public class Form_GarmeLinASCII : Form_Task
    {
        public Form_GarmeLinASCII() { this.Name = "Form_GarmeLinASCII"; }
    }

    public class Form_BurglarAlarm : Form_Task
    {
        public Form_BurglarAlarm() { this.Name = "Form_BurglarAlarm"; }
    }

    public class Form_Update : Form_Task
    {
        public Form_Update() { this.Name = "Form_Update"; }
    }

    public class Form_DtuDebug : Form_Task
    {
        public Form_DtuDebug() { this.Name = "Form_DtuDebug"; }
    }

    public class Form_SmallTool : Form_Task
    {
        public Form_SmallTool() { this.Name = "Form_SmallTool"; }
    }

    public class Form_ZaldaTiaTest : Form_Task
    {
        public Form_ZaldaTiaTest() { this.Name = "Form_ZaldaTiaTest"; }
    }

    public class Form_MaintainHD : Form_Task
    {
        public Form_MaintainHD() { this.Name = "Form_MaintainHD"; }
    }

    /// <summary>
    /// Derives from Form rather than Form_Task, so it has no worker thread and takes no turn; the
    /// two classes below are the same.
    /// </summary>
    public class Form_HD_Limit : Form
    {
        public Form_HD_Limit() { this.Name = "Form_HD_Limit"; }
    }
}

namespace WindowsFormsApplication1
{
    public class Form_ShowHD : Form
    {
        public Form_ShowHD() { this.Name = "Form_ShowHD"; }
    }

    public class Form_TestHD : Form
    {
        public Form_TestHD() { this.Name = "Form_TestHD"; }
    }
}
