/*
 * Drives one serial port shared by all callers through the static serial_port field. Static
 * methods open, close and configure it, list port names, and send a frame and wait for its reply,
 * logging sends, replies and setting changes to a daily debug file. The immediate path,
 * SendMessageNow, writes a frame with SendMessage, collects the reply with ReceiveMessage and, on
 * a single-wire link, strips the echoed frame. Instances add a queued path: EnQueue stores
 * requests, each SendMessageHandle call sends one and stores the exchange, and GetQueueCount and
 * DeQueue hand the results back. SlaveReceiveMessage collects bytes that arrive without a request.
 */
using System;
using System.Linq;
using System.IO.Ports;
using NPOI.SS.Util;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;

public class SerialHelper
{
    /// <summary>
    /// Requests waiting to be sent. EnQueue fills it and SendMessageHandle drains it one request at
    /// a time.
    /// </summary>
    private Queue<SendMessageForm> QueueSendMessage = new Queue<SendMessageForm>();
    /// <summary>
    /// Finished exchanges (command, sent frame, reply) waiting for DeQueue. The queue belongs to
    /// the instance, while the port is shared.
    /// </summary>
    private Queue<MessageForm> QueueMessage = new Queue<MessageForm>();
    public static string[] GetSerialPortList()   //获取当前可用的串口List（已排序）
    {
        String[] ports = SerialPort.GetPortNames();
        string first = string.Empty;
        List<string> com_ver = new List<string>();
        // Keeps only names that exactly equal COM0 to COM99. Names such as COM100, or names not
        // starting with COM, are dropped.
        for (int i = 0; i < ports.Length; i++) //获取COM然后放到另一个queue里面
        {
            for (int j = 0; j < 100; j++)  //检验com 缺少com口
            {
                string str_com = "COM" + j.ToString();
                if ((str_com) == ports[i])
                {
                    com_ver.Add(str_com);
                    break;
                }
            }
        }
        int[] port_num = new int[com_ver.Count];
        for (int i = 0; i < port_num.Length; i++)   //string转化成int 然后排序 然后输出port.name[i] 用新List 重新输出排序后的值
        {

            // Parses the digits after "COM": "COM7" reads one digit, "COM12" reads two.
            if (com_ver[i].Length > 4)
            {
                port_num[i] = Convert.ToByte(com_ver[i].Substring(3, 2));
            }
            else
            {
                port_num[i] = Convert.ToByte(com_ver[i].Substring(3, 1));
            }
        }

        // Bubble sort into ascending order, swapping by adding and subtracting (10 and 3 become 3
        // and 10). So {"COM10","COM3"} comes back as {"COM3","COM10"}, in numeric rather than text
        // order.
        for (int i = 0; i < port_num.Length - 1; i++)
        {
            for (int j = port_num.Length - 1; j > i; --j)
            {
                if (port_num[j] < port_num[j - 1])
                {
                    port_num[j] = port_num[j] + port_num[j - 1];
                    port_num[j - 1] = port_num[j] - port_num[j - 1];
                    port_num[j] = port_num[j] - port_num[j - 1];
                }
            }
        }
        com_ver.Clear();
        for (int i = 0; i < port_num.Length; i++)//把排序后的com 口输出到 port.name[i]
        {
            com_ver.Add("COM" + port_num[i].ToString());
        }
        return com_ver.ToArray();

    }
    #region 串口初始化同步化（程序开启专用）
    /// <summary>
    /// All port settings are static, so every SerialHelper instance works on the same port.
    /// </summary>
    public static bool SerialPortIsOpen()
    {
        return serial_port.IsOpen;
    }
    public static void SetBaudRate(int baudrate)
    {
        // Takes effect even on an open port, and the whole resulting configuration is logged.
        serial_port.BaudRate = baudrate;
        string text_state = "更改串口配置：," + serial_port.BaudRate.ToString() + "," + serial_port.StopBits.ToString() + "," + serial_port.Parity.ToString() + "," + serial_port.DataBits.ToString();
        SerialHelper.DebugWrite(text_state);
    }
    public static int GetBaudRate()
    {
        return serial_port.BaudRate;
    }
    public static void SetStopBit(StopBits stopbit)
    {
        serial_port.StopBits = stopbit;
    }
    public void SetSetting(int ubaudrate, StopBits ustopbit, Parity uparity, int udata_bits)
    {
        // If a setter rejects a value, the exception is swallowed. Settings assigned before it
        // stay applied and the rest keep their old values.
        try
        {
            serial_port.BaudRate = ubaudrate;
            serial_port.StopBits = ustopbit;
            serial_port.Parity = uparity;
            serial_port.DataBits = udata_bits;
        }
        catch
        {
        }
    }
    #endregion



    #region QueueSendMessage
    public void EnQueue(string command, int dealy, byte[] array)
    {
        SendMessageForm sendmessage = new SendMessageForm();
        sendmessage.SetParam(command, dealy, array);
        QueueSendMessage.Enqueue(sendmessage);
    }
    /// <summary>
    /// Counts finished replies, not pending requests. Check that it is non-zero before DeQueue,
    /// because dequeuing an empty Queue throws InvalidOperationException.
    /// </summary>
    public int GetQueueCount()
    {
        return this.QueueMessage.Count;
    }
    public void DeQueue(out string command, out byte[] send, out byte[] rev)
    {
        MessageForm messageform = new MessageForm();
        messageform = QueueMessage.Dequeue();
        command = messageform.command;
        send = messageform.send_array;
        rev = messageform.rev_array;
    }
    #endregion

    #region None Queue
    /// <summary>
    /// Length of the last frame sent by SendMessageNow.
    /// </summary>
    static int SendLength = 0;
    /// <summary>
    /// When true, SendMessageNow expects the line to echo the sent frame ahead of the reply.
    /// </summary>
    public static bool SingleWire = true;

    /// <summary>
    /// 立刻发送
    /// </summary>
    /// <param name="command">命令</param>
    /// <param name="send">发送内容</param>
    /// <param name="rev_len">返回字节长度--数字判断</param>
    /// <param name="dalay">接受等待时间</param>
    /// <returns></returns>
    public static byte[] SendMessageNow(string command, byte[] send, int rev_len, int dalay)
    {

        // A closed port or a failed write gives an empty array, not null, so callers should test
        // Length.
        if (SerialPortIsOpen() == false)
        {
            return new byte[0];
        }
        string text_state = "";
        //发送成功
        if (SendMessage(send) == true)
        {
            SendLength = send.Length;
            text_state = "发送成功<" + command + ">:" + byteToHexStr(send);
            SerialHelper.DebugWrite(text_state);
            // Slow links get twice the wait; for example, 100 ms at 4800 baud becomes 200 ms.
            if (serial_port.BaudRate < 9600)
            {
                dalay *= 2;
            }
            byte[] rev_array = ReceiveMessage(dalay, rev_len, send);
            // On a single-wire link the port_num receives our own frame back first; the prefix is cut
            // only when every sent byte matches, so a reply that only partly matches is returned
            // whole.
            if (SingleWire)
            {
                if (rev_array.Length >= send.Length)
                {
                    int same_num = 0;
                    for (int i = 0; i < send.Length; i++)
                    {
                        if (rev_array[i] == send[i])
                        {
                            same_num++;
                        }
                    }
                    if (send.Length == same_num)
                    {
                        // Example: send 01 03, receive 01 03 05 06, and 05 06 is returned.
                        rev_array = rev_array.Skip(send.Length).Take(rev_array.Length - send.Length).ToArray();
                    }
                }
            }
            text_state = "接受<" + command + ">:" + byteToHexStr(rev_array);
            SerialHelper.DebugWrite(text_state);
            return rev_array;
        }
        else//发送失败
        {
            text_state = "发送失败<" + command + ">:" + byteToHexStr(send);
            SerialHelper.DebugWrite(text_state);
            return new byte[0];
        }
    }
    #endregion
    #region Handle Queue Message
    public void SendMessageHandle()
    {
        SendMessageForm sendmessage = new SendMessageForm();
        MessageForm messageform = new MessageForm();
        try
        {
            // Handles at most one request per call, so the method must be called repeatedly to
            // empty the queue. A failed write drops the request without storing a result, and any
            // exception is swallowed.
            if (QueueSendMessage.Count > 0)
            {
                sendmessage = QueueSendMessage.Dequeue();
                if (SendMessage(sendmessage.send_array))
                {
                    byte[] rev_array = ReceiveMessage(sendmessage.delay, 1000, sendmessage.send_array);//1000 只是一个最大的限定值
                    // The reply may be empty or partial if the wait ran out, and it is stored as
                    // is, with no echo stripping.
                    messageform.SetParam(sendmessage.command, sendmessage.send_array, rev_array);
                    QueueMessage.Enqueue(messageform);
                }
            }
        }
        catch
        { }
    }
    #endregion

    #region Open/Close SerialPort
    /// <summary>
    /// Changes settings in place without reopening the port or changing its name. A rejected value
    /// is swallowed, yet the log line still reports the requested stop bits and parity.
    /// </summary>
    public static void ChangeSetting(int uBaud,StopBits stop_bit, Parity uparity, int data_bits)
    {
        int udata_bits = 8;
        try
        {
            serial_port.BaudRate = uBaud;
            serial_port.StopBits = stop_bit;
            serial_port.Parity = uparity;
            serial_port.DataBits = udata_bits;
        }
        catch
        {
        }
        string text_state = "更改串口配置：," + serial_port.BaudRate.ToString() + "," + stop_bit.ToString() + "," + uparity.ToString() + "," + udata_bits.ToString();
        SerialHelper.DebugWrite(text_state);
    }
    /// <summary>
    /// An open port is closed first so that its name can be changed; an invalid baud or name
    /// returns false.
    /// </summary>
    public static bool OpenSerialPort(string Comx, int uBaud, StopBits stop_bit, Parity uparity, int data_bits)
    {
        bool status_state = false;
        try
        {
            if (serial_port.IsOpen)
            {
                serial_port.Close();
            }
            serial_port.PortName = Comx;//通讯
            serial_port.BaudRate = uBaud;//波特率
            serial_port.StopBits = stop_bit;//停止位数
            serial_port.Parity = uparity;//计算
            serial_port.DataBits = data_bits;//数据位
            try
            {
                // Open fails when the port does not exist or another process holds it. The failure
                // is logged and false returned.
                serial_port.Open();
                status_state = true;
            }
            catch
            {
                status_state = false;
            }
        }
        catch
        { status_state = false; }
        string text_state;
        if (status_state)
            text_state = "成功";
        else
            text_state = "失败";
        // Logs the values read back from the port. After a failed setter these can still be the
        // previous ones.
        text_state = "打开串口：" + Comx + "," + serial_port.BaudRate.ToString() + "," + serial_port.StopBits.ToString() + "," + serial_port.Parity.ToString() + "," + serial_port.DataBits.ToString() + "--->" + text_state;
        SerialHelper.DebugWrite(text_state);
        return status_state;
    }
    public static void CloseSerialPort()
    {
        try
        {
            // Closing a port that is already closed does nothing. Any exception is swallowed and
            // the close is logged either way.
            serial_port.Close();
        }
        catch
        {

        }
        SerialHelper.DebugWrite("关闭串口");
    }



    #endregion

    #region Communicate
    /// <summary>
    /// The single port object behind every static and instance method, created once with SerialPort
    /// defaults.
    /// </summary>
    static SerialPort serial_port = new SerialPort();
    /// <summary>
    /// 发送内容
    /// </summary>
    /// <param name="message">字节数内容</param>
    /// <returns></returns>
    private static bool SendMessage(byte[] message)
    {
        if (serial_port.IsOpen)
        {
            try
            {
                // Unread input is dropped first so leftover bytes from an earlier exchange are not
                // taken as part of this reply.
                serial_port.DiscardInBuffer();
                serial_port.Write(message, 0, message.Length);
                return true;
            }
            catch (System.IO.IOException ex)
            {
                Console.WriteLine(ex);
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// 接受内容（等待一定的时间 接受满需求的字节数，不够就接受到的值，需要注意第二帧数据，如果两个命令，接受数据量一样会返回前一次（因为单片机没来的及清零）
    /// </summary>
    /// <param name="delay_ms">接受delay时间</param>
    /// <param name="rev_len">字节需求数</param>
    /// <returns></returns>
    private static byte[] ReceiveMessage(int delay_ms, int rev_len, byte[] send)
    {
        Stopwatch sw = new Stopwatch();
        int now_len = 0;
        int same = 0;
        int all_len = 0;
        int huoqu = 0;
        String txt_test_rev = "";
        bool flag = false;
        try
        {
            // huoqu counts bytes already taken out of the port, so all_len is the total received
            // so far. flag records that the one early read has happened.
            sw.Restart();
            // Ends on timeout or once rev_len bytes have arrived. rev_len can grow inside the loop
            // when an echo is detected.
            while (sw.ElapsedMilliseconds < delay_ms && all_len < rev_len)
            {
                all_len = serial_port.BytesToRead + huoqu;
                byte[] rev_buffer = new byte[all_len];
                if (flag == false)
                {
                    // The first time enough bytes are buffered, they are read and kept as hex text
                    // in txt_test_rev. Bytes arriving later stay in the port until after the loop.
                    if (all_len >= rev_len)
                    {
                        ////解决同时 两帧回复的问题
                        huoqu = all_len;
                        serial_port.Read(rev_buffer, 0, all_len);
                        for (int i = 0; i < all_len; i++)
                        {
                            txt_test_rev += rev_buffer[i].ToString("X2");
                        }

                        // If the start of that read matches the sent frame, it is an echo, and
                        // rev_len grows by send.Length to wait for the real reply. Example:
                        // sending 4 bytes with rev_len 6, the first 6 bytes start with the 4 sent
                        // ones, so rev_len becomes 10.
                        int len = send.Length > huoqu ? huoqu : send.Length;
                        for (int i = 0; i < len; i++)
                        {
                            if (send[i] != rev_buffer[i])
                            {
                                break;
                            }
                            if (i == (len - 1))
                            {
                                rev_len += send.Length;
                            }
                        }
                        flag = true;
                    }
                }
                // Once more than send.Length bytes are counted and the count stays the same for 10
                // polls about 10 ms apart, the reply is taken as complete even below rev_len.
                // While the count is at most send.Length there is no sleep, and the loop keeps
                // polling.
                if (now_len == all_len && all_len > send.Length)//超过发送数据长度
                {
                    same++;
                    if (same >= 10)
                    {
                        //最后数据≥数据长度 --->或许接受不全
                        break;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(10);//延时10ms
                    }
                }
                else//相当于刷新数据 判断是否接受完毕 
                {
                    same = 0;
                    now_len = all_len;
                }
            }

            sw.Stop();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
        try
        {

            // Rebuilds the early-read bytes from their hex text. If the loop ended before that
            // read, this is empty and every byte comes from the port below.
            byte[] huoqu_byte = StrToHexByte(txt_test_rev);
            all_len = serial_port.BytesToRead;//找重复的bool 后 基本都会有数据漏收
            byte[] rev_buffer = new byte[all_len];
            // Mono's Read waits for at least one byte even when asked for none.
            if (all_len > 0) serial_port.Read(rev_buffer, 0, all_len);
            // Early-read bytes come first, then whatever arrived since. An echo, when present,
            // therefore stays at the front for SendMessageNow to strip.
            byte[] send_rev_merge = new byte[huoqu_byte.Length + rev_buffer.Length];//两帧数据缓冲器  防止有两帧回复数据时 后一帧数据回复丢失
            for (int i = 0; i < send_rev_merge.Length; i++)
            {
                if (i < huoqu_byte.Length)
                {
                    send_rev_merge[i] = huoqu_byte[i];
                }
                else
                {
                    send_rev_merge[i] = rev_buffer[i - huoqu_byte.Length];
                }
            }
            return send_rev_merge;
        }
        catch
        {
            return new byte[0];
        }
    }
    /// <summary>
    /// 从机接受数据模块
    /// </summary>
    /// <param name="delay_ms">接受数据新数据延时</param>
    /// <returns></returns>
    public byte[] SlaveReceiveMessage(int delay_ms)
    {
        Stopwatch sw = new Stopwatch();
        int length = 0;
        int now_len = 0;
        int same = 0;
        try
        {
            // Returns an empty array at once when nothing is buffered. Otherwise it waits for the
            // sender to stop.
            length = serial_port.BytesToRead;
            if (length != 0)
            {
                now_len = length;
                sw.Restart();
                while (sw.ElapsedMilliseconds < delay_ms)
                {
                    length = serial_port.BytesToRead;
                    // Done once the count is unchanged for 5 polls about 10 ms apart, or when
                    // delay_ms runs out.
                    if (now_len == length)
                    {
                        same++;
                        if (same >= 5)
                        {
                            //最后数据≥数据长度 --->或许接受不全
                            break;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(10);//延时10ms
                        }
                    }
                    else//相当于刷新数据 判断是否接受完毕 
                    {
                        now_len = length;
                        same = 0;
                    }
                }
                byte[] rev_buffer = new byte[length];
                // Reads exactly the count last seen. Bytes arriving after that stay buffered for
                // the next call.
                serial_port.Read(rev_buffer, 0, length);
                return rev_buffer;
            }
        }
        catch
        {
            System.Threading.Thread.Sleep(5);
        }
        // After an exception, reads the count taken before the failure, or returns an empty array
        // when it was zero.
        byte[] unlength_buffer = new byte[length]; if (length > 0) serial_port.Read(unlength_buffer, 0, length);
        return unlength_buffer;
    }


    #endregion
    #region Convert
    private static byte[] StrToHexByte(string hexString)
    {
        // Accepts "0A 1B" or "0A1B"; each pair of hex digits gives one byte.
        hexString = hexString.Replace(" ", "");
        if ((hexString.Length % 2) != 0)
            hexString += " ";
        byte[] returnBytes = new byte[hexString.Length / 2];
        for (int i = 0; i < returnBytes.Length; i++)
        {
            try
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            catch
            {
                // Stops at the first bad pair after showing a warning box. That byte and the rest
                // stay 0.
                MessageBox.Show("请输入正确的16进制数据！", "警告");
                break;
            }
        }
        return returnBytes;
    }
    private static string byteToHexStr(byte[] bytes)
    {
        string returnStr = "";
        if (bytes != null)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                // For example, {0x01, 0xAB} gives "01 AB " with a trailing space, and null gives
                // an empty string.
                returnStr += bytes[i].ToString("X2") + " ";
            }
        }
        return returnStr;
    }
    #endregion 写bytes 与16进制之间转换

    #region Debug
    /// <summary>
    /// debug信息记录器（debug--第？天）
    /// </summary>
    /// <param name="txt_data"></param>
    public static void DebugWrite(string txt_data)
    {
        // Every exception is swallowed, so logging never throws into the serial code.
        try
        {
            // Each entry ends with a time of day to the millisecond and CRLF, and goes to
            // Debug\yyyy-MM-dd.txt under the program folder.
            txt_data += "-----" + DateTime.Now.ToString("HH:mm:ss:fff") + "\r\n";
            string file_path = Application.StartupPath + "\\Debug\\";
            if (!System.IO.Directory.Exists(file_path))
            {
                System.IO.Directory.CreateDirectory(file_path);
            }
            try
            {
                // Removes only the logs dated 7, 8 and 9 days back. Older files are never looked
                // for, so they remain if nothing was logged on those days.
                for (int i = 7; i < 10; i++)
                {
                    string txt_del = file_path + DateTime.Now.AddDays(-i).ToString("yyyy-MM-dd") + ".txt";
                    if (System.IO.File.Exists(txt_del))
                    {
                        System.IO.File.Delete(txt_del);
                    }
                }
            }
            catch
            {

            }
            string txt_path = file_path + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            if (!System.IO.File.Exists(txt_path))
            {
                System.IO.File.Create(txt_path).Close();
            }
            System.IO.File.AppendAllText(txt_path, txt_data);
        }
        catch
        { }
    }
    #endregion
}
/// <summary>
/// One finished exchange, built by SendMessageHandle and read back through DeQueue.
/// </summary>
public class MessageForm
{
    public string command;
    public byte[] send_array;
    public byte[] rev_array;
    public void SetParam(string n_command, byte[] send, byte[] rev)
    {
        command = n_command;
        send_array = send;
        rev_array = rev;
    }
}
/// <summary>
/// One queued request: the frame, its command label and the reply wait in milliseconds.
/// </summary>
public class SendMessageForm
{
    public string command;
    public int delay;
    public byte[] send_array;
    public void SetParam(string n_command, int n_delay, byte[] array)
    {
        command = n_command;
        delay = n_delay;
        send_array = array;
    }
}
public class ReceiveMessageForm
{
    public string command;
    public byte[] rev_array;
    /// <summary>
    /// Stores both arguments in the fields and returns nothing.
    /// </summary>
    public void GetParam(string n_command, byte[] array)
    {
        command = n_command;
        rev_array = array;
    }
}
