/*
 * Queries a battery pack's DTU module and BMS through SyvivioCmd.SendCommand and decodes each
 * reply into the static DtuData and BmsData holders. Each method sends a command byte with a small
 * payload and decodes the reply only when Item1 is true and Item2 is zero. It then walks Item3 at
 * fixed offsets, turning big-endian byte pairs into scaled numbers, ASCII spans into strings with
 * NUL bytes stripped, and one-byte codes into display text. Data leaves each method only through
 * those holders, one out string and the bool result, so callers read the holders after a true
 * return. Commands 0x31 and 0xbe are each sent with a first payload byte of 0x55 by one method and
 * 0xaa by its partner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WindowsFormsApplication1;

namespace BMS_TOOL
{
    partial class Protocol
    {
        //取得DTU初始化/配置信息
        public static bool GetDtuInfo_V10( int pack_addr)
        {
            // Every field this method fills is reset before any command goes out. A reply that
            // fails therefore leaves its fields empty, with SignalIntensity at 0, instead of
            // showing values from an earlier read.
            DtuData.SignalIntensity = 0;
            DtuData.LocationForGPS = "";
            DtuData.DtuSoftVersion = "";
            DtuData.CompileTime = "";
            DtuData.GPS_Switch = "";
            DtuData.StateForSIM = "";
            DtuData.PlatformConnect = "";
            DtuData.NetworkFormat = "";
            DtuData.ACC_State = "";
            DtuData.GPS_Type = "";
            DtuData.DtuFirm = "";
            DtuData.DtuType = "";
            DtuData.IMEI = "";
            DtuData.BluState = "";
            DtuData.BluMAC = "";
            DtuData.BluSoftVersion = "";
            DtuData.BluHardVersion = "";
            DtuData.ICCID = "";
            DtuData.IMSI = "";

            // There is one flag per command below. The method returns true only when all four
            // replies were accepted, but each accepted reply still updates DtuData even if another
            // one fails.
            bool[] bDtuInfo = new bool[4];
            // The same single-byte payload 0xF0 goes out with all four commands in this method.
            byte[] type = new byte[1] { 0xf0};
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xc8, type, 150, 200, 3);//读取DTU模块信息/1

            if (result.Item1 && result.Item2 == 0)
            {
                float latitude = 0, longitude = 0;
                // Bytes 1-4 and 5-8 are each a 32-bit big-endian integer built in int arithmetic
                // and then converted to float. For example, 00 2D C6 C0 is 3,000,000, which the
                // division below turns into 30. A first byte of 0x80 or more makes the int sum
                // negative.
                latitude = ((result.Item3[1] << 24) + (result.Item3[2] << 16) + (result.Item3[3] << 8) + result.Item3[4]);
                longitude = ((result.Item3[5] << 24) + (result.Item3[6] << 16) + (result.Item3[7] << 8) + result.Item3[8]);
                latitude /= 100000.0f;
                longitude /= 100000.0f;
                // Byte 9 is kept only in the range 0 to 31; any larger value is stored as 0.
                DtuData.SignalIntensity = result.Item3[9] <= 31 ? result.Item3[9] : 0;
                // Byte 0 picks the hemisphere letters placed before the two numbers. Codes 1 to 4
                // give the four letter pairs, and any other code gives the 未定位 text with no
                // numbers.
                if(result.Item3[0]==1) { DtuData.LocationForGPS = "E:" + latitude.ToString() + "/N:" + longitude.ToString(); }
                else if (result.Item3[0] == 2) { DtuData.LocationForGPS = "E:" + latitude.ToString() + "/S:" + longitude.ToString(); }
                else if (result.Item3[0] == 3) { DtuData.LocationForGPS = "W:" + latitude.ToString() + "/N:" + longitude.ToString(); }
                else if (result.Item3[0] == 4) { DtuData.LocationForGPS = "W:" + latitude.ToString() + "/S:" + longitude.ToString(); }
                else { DtuData.LocationForGPS = "未定位"; }
                bDtuInfo[0] = true;
            }

            // The second read supplies version, compile time and five status codes; reply bytes 21
            // and 22 are not read.
            result = SyvivioCmd.SendCommand(pack_addr, 0xb0, type, 150, 200, 3);//读取DTU模块信息2
            if (result.Item1 && result.Item2 == 0)
            {
                // These are fixed-width ASCII fields at bytes 0-7 and 8-19. Padding NULs are
                // removed so that shorter strings display cleanly.
                DtuData.DtuSoftVersion = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(0).Take(8).ToArray());
                DtuData.DtuSoftVersion = DtuData.DtuSoftVersion.Replace("\0", "");
                DtuData.CompileTime = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(8).Take(12).ToArray());
                DtuData.CompileTime = DtuData.CompileTime.Replace("\0", "");
                // Byte 20 is a switch: zero means off and any other value means on.
                DtuData.GPS_Switch = (result.Item3[20]==0)? "GPS功能关闭": "GPS功能开启";
                // Bytes 23 to 27 are each a one-byte code mapped to text. An unknown SIM code
                // keeps its raw number in the text, while the other four fields show a fixed error
                // label.
                switch (result.Item3[23])
                {
                    case 0: DtuData.StateForSIM = "正在搜网"; break; 
                    case 1: DtuData.StateForSIM = "无服务"; break; 
                    case 2: DtuData.StateForSIM = "限制服务"; break; 
                    case 3: DtuData.StateForSIM = "正常服务"; break; 
                    case 4: DtuData.StateForSIM = "系统空闲"; break; 
                    case 5: DtuData.StateForSIM = "未检测到卡"; break; 
                    default: DtuData.StateForSIM = "其他错误" + result.Item3[23].ToString(); break; 
                }
                switch (result.Item3[24])
                {
                    case 0: DtuData.NetworkFormat = "GSM"; break;
                    case 1: DtuData.NetworkFormat = "TD-SCDMA"; break; 
                    case 2: DtuData.NetworkFormat = "WCDMA"; break; 
                    case 3: DtuData.NetworkFormat = "LTE-TDD"; break; 
                    case 4: DtuData.NetworkFormat = "LTE-FDD"; break; 
                    case 5: DtuData.NetworkFormat = "CDMA1X"; break; 
                    case 6: DtuData.NetworkFormat = "CDMA2000"; break; 
                    default: DtuData.NetworkFormat = "其他错误"; break; 
                }
                switch (result.Item3[25])
                {
                    case 0: DtuData.PlatformConnect = "未连接"; break; 
                    case 1: DtuData.PlatformConnect = "正在登录"; break; 
                    case 2: DtuData.PlatformConnect = "已登录"; break; 
                    default: DtuData.PlatformConnect = "其他错误"; break; 
                }
                switch (result.Item3[26])
                {
                    case 0: DtuData.ACC_State = "故障"; break; 
                    case 1: DtuData.ACC_State = "静止"; break; 
                    case 2: DtuData.ACC_State = "移动"; break; 
                    // Code 255 maps to the same text as code 2 here.
                    case 255: DtuData.ACC_State = "移动"; break; 
                    default: DtuData.ACC_State = "其他错误"; break; 
                }
                switch (result.Item3[27])
                {
                    case 1: DtuData.GPS_Type = "GPS"; break; 
                    case 2: DtuData.GPS_Type = "LBS"; break; 
                    case 255: DtuData.GPS_Type = "无"; break; 
                    default: DtuData.GPS_Type = "其他错误"; break; 
                }
                bDtuInfo[1] = true;
            }

            // In the third reply, bytes 0-3 and 4-5 are decoded as ASCII without NUL stripping,
            // and the IMEI is the 15 bytes from offset 18. Bytes 6 to 17 are not read.
            result = SyvivioCmd.SendCommand(pack_addr, 0xb3, type, 150, 200, 3);//读取DTU模块信息3
            if (result.Item1 && result.Item2 == 0)
            {
                DtuData.DtuFirm = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(0).Take(4).ToArray());
                DtuData.DtuType = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(4).Take(2).ToArray());
                DtuData.IMEI =  System.Text.Encoding.ASCII.GetString(result.Item3.Skip(18).Take(15).ToArray());
                DtuData.IMEI = DtuData.IMEI.Replace("\0", "");
                bDtuInfo[2] = true;
            }

            result = SyvivioCmd.SendCommand(pack_addr, 0xb6, type, 150, 200, 3);//读取DTU模块信息4
            if (result.Item1 && result.Item2 == 0)
            {
                // If bytes 55-58 are all zero, the short layout applies and the Bluetooth fields
                // come from offsets 0-8. Otherwise the same fields are read from offset 55 onward,
                // plus a 10-byte firmware string at 64-73. The short layout leaves BluFirm
                // untouched.
                if (result.Item3[55] == 0 && result.Item3[56] == 0 && result.Item3[57] == 0 && result.Item3[58] == 0)
                {
                    // Bit 0 clear appends 无APP and bit 1 clear appends 无BMS; bit 2 then chooses
                    // between 无鉴权 and 鉴权成功. For example, 0x05 gives "无BMS,鉴权成功".
                    DtuData.BluState = ((result.Item3[0] & 0x01) == 0) ? "无APP," : "";
                    DtuData.BluState += ((result.Item3[0] & 0x02) == 0) ? "无BMS," : "";
                    DtuData.BluState += ((result.Item3[0] & 0x04) == 0) ? "无鉴权" : "鉴权成功";
                    DtuData.BluMAC = "";
                    // Six bytes become two-digit uppercase hex, each followed by a colon, and the
                    // Remove below drops the last colon. For example, 00 1A 7D DA 71 13 becomes
                    // 00:1A:7D:DA:71:13.
                    for (int i = 0; i < 6; i++)
                    {
                        DtuData.BluMAC += result.Item3[1 + i].ToString("X2") + ":";
                    }
                    DtuData.BluMAC = DtuData.BluMAC.Remove(DtuData.BluMAC.Length - 1, 1);
                    // Version bytes are in tenths, so 23 becomes "2.3".
                    double tm = result.Item3[7];
                    DtuData.BluHardVersion = (tm / 10.0).ToString("0.0");
                    tm = result.Item3[8];
                    DtuData.BluSoftVersion = (tm / 10.0).ToString("0.0");

                }
                else
                {
                    DtuData.BluState = ((result.Item3[55] & 0x01) == 0) ? "无APP," : "";
                    DtuData.BluState += ((result.Item3[55] & 0x02) == 0) ? "无BMS," : "";
                    DtuData.BluState += ((result.Item3[55] & 0x04) == 0) ? "无鉴权" : "鉴权成功";
                    DtuData.BluMAC = "";
                    for (int i = 0; i < 6; i++)
                    {
                        DtuData.BluMAC += result.Item3[56 + i].ToString("X2") + ":";
                    }
                    DtuData.BluMAC = DtuData.BluMAC.Remove(DtuData.BluMAC.Length - 1, 1);
                    double tm = result.Item3[62];
                    DtuData.BluHardVersion = (tm / 10.0).ToString("0.0");
                    tm = result.Item3[63];
                    DtuData.BluSoftVersion = (tm / 10.0).ToString("0.0");
                    DtuData.BluFirm = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(64).Take(10).ToArray());
                }
                // ICCID (bytes 19-38) and IMSI (bytes 39-53) are read from the same offsets
                // whichever Bluetooth layout was chosen.
                DtuData.ICCID = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(19).Take(20).ToArray());
                DtuData.IMSI = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(39).Take(15).ToArray());
                DtuData.ICCID = DtuData.ICCID.Replace("\0", "");
                DtuData.IMSI = DtuData.IMSI.Replace("\0", "");
                bDtuInfo[3] = true;
            }

            if (bDtuInfo[0] && bDtuInfo[1] && bDtuInfo[2] && bDtuInfo[3])
            {
                return true;
            }
            else
                return false; 
        }




        //取得DTU初始化/配置信息（新协议）
        public static bool GetDtuInfo_V30( int pack_addr)
        {
            // These are the fields this method resets. PlatformConnect, SignalIntensity,
            // ACC_State, GPS_Type, T_SmartConnect and DtuProtocolVersion are not cleared, so they
            // keep earlier values when the command fails.
            DtuData.DtuFirm = "";
            DtuData.DtuType = "";
            DtuData.IMEI = "";
            DtuData.ICCID = "";
            DtuData.IMSI = "";
            DtuData.DtuSoftVersion = "";
            DtuData.DtuHardVersion = "";
            DtuData.CompileTime = "";
            DtuData.GPS_Switch = "";
            DtuData.LocationForGPS = "";
            DtuData.StateForSIM = "";
            DtuData.NetworkFormat = "";
            DtuData.PlatformProtocolVersion = "";

            byte[] dat = new byte[1] {0x55 };
            // A single 0xd9 reply carries the whole record that GetDtuInfo_V10 gathers from four
            // commands.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand( pack_addr, 0xd9, dat, 150, 300, 3);
            
            if (result.Item1 && result.Item2 == 0)
            {
                // The reply is parsed with a running cursor k over 112 bytes. A shorter reply
                // throws inside the try and the method returns false, but fields assigned before
                // the failing index keep their new values.
                try
                {
                    // Layout: 0-9 firm, 10-19 type, 20-34 IMEI, 35-54 ICCID, 55-69 IMSI, 70
                    // skipped, 71-82 four dotted versions, 83-94 compile time, 95 position code,
                    // 96-103 coordinates, and 104-111 one-byte status values.
                    int k = 0;
                    DtuData.DtuFirm = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(10).ToArray()); k += 10;
                    DtuData.DtuFirm = DtuData.DtuFirm.Replace("\0", "");
                    DtuData.DtuType = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(10).ToArray()); k += 10;
                    DtuData.DtuType = DtuData.DtuType.Replace("\0", "");
                    DtuData.IMEI = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(15).ToArray()); k += 15;
                    DtuData.IMEI = DtuData.IMEI.Replace("\0", "");
                    DtuData.ICCID = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(20).ToArray()); k += 20;
                    DtuData.ICCID = DtuData.ICCID.Replace("\0", "");
                    DtuData.IMSI = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(15).ToArray()); k += 15;
                    DtuData.IMSI = DtuData.IMSI.Replace("\0", "");
                    // Byte 70 is stepped over without being read.
                    k += 1;
                    // Each version is three bytes shown as dotted decimals. C# evaluates operands
                    // left to right, so the k++ reads come out in byte order; for example, 1, 2,
                    // 10 gives "1.2.10".
                    DtuData.PlatformProtocolVersion = result.Item3[k++].ToString() + "." + result.Item3[k++].ToString() + "." + result.Item3[k++].ToString();
                    DtuData.DtuProtocolVersion = result.Item3[k++].ToString() + "." + result.Item3[k++].ToString() + "." + result.Item3[k++].ToString();
                    DtuData.DtuHardVersion = result.Item3[k++].ToString() + "." + result.Item3[k++].ToString() + "." + result.Item3[k++].ToString();
                    DtuData.DtuSoftVersion = result.Item3[k++].ToString() + "." + result.Item3[k++].ToString() + "." + result.Item3[k++].ToString();
                    // The compile time keeps any NUL padding, unlike the fields above.
                    DtuData.CompileTime = System.Text.Encoding.ASCII.GetString(result.Item3.Skip(k).Take(12).ToArray()); k += 12;
                    // The position code is read before the coordinates. It uses the same 1-4
                    // hemisphere codes, 32-bit big-endian values and 100000 divisor as
                    // GetDtuInfo_V10.
                    int pos_quality = result.Item3[k++];
                    float latitude = 0, longitude = 0;
                    latitude = ((result.Item3[k++] << 24) + (result.Item3[k++] << 16) + (result.Item3[k++] << 8) + result.Item3[k++]);
                    longitude = ((result.Item3[k++] << 24) + (result.Item3[k++] << 16) + (result.Item3[k++] << 8) + result.Item3[k++]);
                    latitude /= 100000.0f;
                    longitude /= 100000.0f;
                    switch (pos_quality)
                    {
                        case 1: DtuData.LocationForGPS = "E:" + latitude.ToString() + "/N:" + longitude.ToString(); break;
                        case 2: DtuData.LocationForGPS = "E:" + latitude.ToString() + "/S:" + longitude.ToString(); break;
                        case 3: DtuData.LocationForGPS = "W:" + latitude.ToString() + "/N:" + longitude.ToString(); break;
                        case 4: DtuData.LocationForGPS = "W:" + latitude.ToString() + "/S:" + longitude.ToString(); break;
                        default: DtuData.LocationForGPS = "未定位"; break;
                    }
                    byte symcardst = result.Item3[k++];
                    switch (symcardst)
                    {
                        case 0: DtuData.StateForSIM = "正在搜网"; break;
                        case 1: DtuData.StateForSIM = "无服务"; break;
                        case 2: DtuData.StateForSIM = "限制服务"; break;
                        case 3: DtuData.StateForSIM = "正常服务"; break;
                        case 4: DtuData.StateForSIM = "系统空闲"; break;
                        case 5: DtuData.StateForSIM = "未检测到卡"; break;
                        // Code 6 is handled only in this layout. Unknown codes get a fixed label
                        // without the number.
                        case 6: DtuData.StateForSIM ="断开网络，等待休眠"; break;
                        default: DtuData.StateForSIM = "其他错误"; break;
                    }
                    switch (result.Item3[k++])
                    {
                        case 0: DtuData.NetworkFormat = "GSM"; break;
                        case 1: DtuData.NetworkFormat = "TD-SCDMA"; break;
                        case 2: DtuData.NetworkFormat = "WCDMA"; break;
                        case 3: DtuData.NetworkFormat = "LTE-TDD"; break;
                        case 4: DtuData.NetworkFormat = "LTE-FDD"; break;
                        case 5: DtuData.NetworkFormat = "CDMA1X"; break;
                        case 6: DtuData.NetworkFormat = "CDMA2000"; break;
                        default: DtuData.NetworkFormat = "其他错误"; break;
                    }
                    switch (result.Item3[k++])
                    {
                        case 0: DtuData.PlatformConnect = "未连接"; break;
                        case 1: DtuData.PlatformConnect = "正在登录"; break;
                        case 2: DtuData.PlatformConnect = "已登录"; break;
                        default: DtuData.PlatformConnect = "其他错误"; break;
                    }
                    // The signal byte is stored as received, with no 0-31 range check.
                    DtuData.SignalIntensity = result.Item3[k++];
                    // ACC codes here start at 1, so the same byte means a different state than in
                    // GetDtuInfo_V10. For example, 2 is 静止 here but 移动 there.
                    switch (result.Item3[k++])
                    {
                        case 1: DtuData.ACC_State = "故障"; break;
                        case 2: DtuData.ACC_State = "静止"; break;
                        case 3: DtuData.ACC_State = "移动"; break;
                        case 255: DtuData.ACC_State = "无"; break;
                        default: DtuData.ACC_State = "其他错误"; break;
                    }
                    DtuData.GPS_Switch = (result.Item3[k++] == 0) ? "GPS功能关闭" : "GPS功能开启";
                    switch (result.Item3[k++])
                    {
                        case 1: DtuData.GPS_Type = "GPS"; break;
                        case 2: DtuData.GPS_Type = "AGPS"; break;
                        case 255: DtuData.GPS_Type = "无"; break;
                        default: DtuData.GPS_Type = "其他错误"; break;
                    }
                    // The last byte, at offset 111, is a login status. An unknown code keeps its
                    // number in brackets, so 7 gives "其他错误(7)".
                    byte t_connect = result.Item3[k++];
                    switch (t_connect)
                    {
                        case 0: DtuData.T_SmartConnect = "未登陆(0)"; break;
                        case 1: DtuData.T_SmartConnect = "登录成功"; break;
                        case 2: DtuData.T_SmartConnect = "连接平台失败(2)"; break;
                        case 3: DtuData.T_SmartConnect = "获取秘钥失败(3)"; break;
                        default: DtuData.T_SmartConnect = "其他错误(" + t_connect.ToString() + ")"; break;
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
                 
            }
            else
                return false;
        }





        //取得DTU蓝牙信息（新协议）
        public static bool GetBluetoothInfo_V30( int pack_addr)
        {
            // The whole method sits inside the try. A short reply or any exception from
            // SendCommand returns false after the fields below have been cleared.
            try
            {
                DtuData.BluState = "";
                DtuData.BluMAC = "";
                DtuData.BluSoftVersion = "";
                DtuData.BluHardVersion = "";
                DtuData.BluFirm = "";
                byte[] dat = new byte[1] { 0x55 };
                // Reply layout: byte 0 holds status bits, bytes 1-6 the MAC, bytes 7-9 and 10-12
                // two versions, and bytes 13-22 the firmware text.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xd1, dat, 150, 200, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    // These status bits mean the same as in GetDtuInfo_V10's 0xb6 reply.
                    DtuData.BluState = ((result.Item3[0] & 0x01) == 0) ? "无APP," : "";
                    DtuData.BluState += ((result.Item3[0] & 0x02) == 0) ? "无BMS," : "";
                    DtuData.BluState += ((result.Item3[0] & 0x04) == 0) ? "无鉴权" : "鉴权成功";
                    DtuData.BluMAC = "";
                    for (int i = 0; i < 6; i++)
                    {
                        DtuData.BluMAC += result.Item3[1 + i].ToString("X2") + ":";
                    }
                    DtuData.BluMAC = DtuData.BluMAC.Remove(DtuData.BluMAC.Length - 1, 1);
                    // Versions are three bytes each, shown as dotted decimals, instead of the
                    // one-byte tenths format of the 0xb6 reply.
                    DtuData.BluHardVersion = result.Item3[7].ToString() + "." + result.Item3[8].ToString() + "." + result.Item3[9].ToString();
                    DtuData.BluSoftVersion = result.Item3[10].ToString() + "." + result.Item3[11].ToString() + "." + result.Item3[12].ToString();
                    // The firmware text is decoded with Encoding.Default instead of ASCII, then
                    // NUL bytes are stripped.
                    DtuData.BluFirm = System.Text.Encoding.Default.GetString(result.Item3.Skip(13).Take(10).ToArray());
                    DtuData.BluFirm = DtuData.BluFirm.Replace("\0", "");
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }


        //获取峰值信息
        public static bool GetPeak(int pack_addr)
        {
            // There is no try here, so an index exception from a reply shorter than the 80 bytes
            // read propagates to the caller.
            byte[] dat = new byte[1] { 0x55 };
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x31, dat, 150, 200, 3);
            // The reply holds ten 8-byte records: a 2-byte big-endian value followed by 6 bytes
            // passed to gettime. Record n therefore starts at offset 8 × n.
            int k = 0;
            if (result.Item1 && result.Item2 == 0)
            {
                // Records 0 to 2 store the raw 16-bit value, from 0 to 65535.
                BmsData.Peak[0].Value = result.Item3[k++] * 256 + result.Item3[k++];
                BmsData.Peak[0].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[1].Value = result.Item3[k++] * 256 + result.Item3[k++];
                BmsData.Peak[1].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[2].Value = result.Item3[k++] * 256 + result.Item3[k++];
                BmsData.Peak[2].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                // Record 3 is in hundredths, so 5320 becomes 53.2.
                BmsData.Peak[3].Value = (result.Item3[k++] * 256 + result.Item3[k++])/100.0;
                BmsData.Peak[3].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                // The cast to short makes the pair signed before scaling, and the result is then
                // negated. Bytes FF 38 are -200, which gives -2.0 and then 2.0; bytes 00 C8 give
                // -2.0.
                BmsData.Peak[4].Value =(short)(result.Item3[k++] * 256 + result.Item3[k++])/100.0*-1;
                BmsData.Peak[4].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                // Records 5 to 9 subtract 2731 and divide by 10. Bytes 0B A5 are 2981, which gives
                // 25.0, and raw values below 2731 give negative results.
                BmsData.Peak[5].Value = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                BmsData.Peak[5].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[6].Value = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                BmsData.Peak[6].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[7].Value = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                BmsData.Peak[7].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[8].Value = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                BmsData.Peak[8].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                BmsData.Peak[9].Value = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                BmsData.Peak[9].Time = gettime(result.Item3.Skip(k).Take(6).ToArray());
                k += 6;
                return true;
            }
            else
            {
                return false;
            }
        }

        //清除峰值信息
        public static bool ClearPeak(int pack_addr)
        {
            // This sends the same 0x31 command as GetPeak, with 0xaa in place of 0x55. Success
            // depends only on Item1 and the status byte; no reply data is read.
            byte[] dat = new byte[1] {0xaa };
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x31, dat, 150, 200, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        //获取双灯ASCII类型的字符串
        public static bool GetShuangDengASCII(int pack_addr, int cmd, int len, out string value)
        {
            // Any exception falls through to the lines after the catch, which set value to "" and
            // return false, so the out parameter is assigned on every path.
            try
            {
                byte[] dat = new byte[2];
                dat[0] = 0x55;
                // cmd is narrowed to its low byte, so 0x1FF is sent as 0xFF.
                dat[1] = (byte)cmd;
                // The fourth argument here grows with len (len + 8), whereas the fixed-size
                // readers pass a constant.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xbe, dat, len + 8, 200, 2);
                if (result.Item1 && result.Item2 == 0)
                {
                    // The whole reply is decoded with Encoding.Default, and NUL bytes are not
                    // removed.
                    value = System.Text.Encoding.Default.GetString(result.Item3);
                    return true;
                }
            }
            catch {  }
            value = "";
            return false;
        }

        //设置双灯ASCII类型的字符串
        public static bool SetShuangDengASCII(int pack_addr, int cmd, int len, string value)
        {
            try
            {
                // The payload is 0xaa, then cmd, then exactly len bytes of text. For example, len
                // 4 and "AB" give AA, cmd, 41 42 00 00.
                byte[] dat = new byte[len + 2];
                dat[0] = 0xaa;
                dat[1] = (byte)cmd;
                for (int i = 0; i < len; i++)
                {
                    // The string is cut at len or padded with zeros. Each char is cast to byte, so
                    // only its low 8 bits are sent. A null value with len above zero throws here,
                    // and the catch turns that into false.
                    if (i < value.Length)
                        dat[i + 2] = (byte)value[i];
                    else
                        dat[i + 2] = 0;
                }
                // Only Item1 and the status byte decide the result; any reply data is ignored.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xbe, dat, 8, 200, 2);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        //读取组参数据
        public static bool ReadParallelData(int pack_addr)
        {
            try
            {
                 // This is sent with an empty payload, and the reply is read with a cursor k over
                 // 60 bytes. A shorter reply throws inside the try and returns false, with the
                 // ParallelData fields before that point already updated.
                 Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x73, new byte[0], 200, 300, 2);
                if (result.Item1 && result.Item2 == 0)
                {
                    int k = 0;
                    // Bytes 0 and 1 are single values. Every later value is a big-endian pair,
                    // read high byte first because C# evaluates the k++ operands left to right.
                    BmsData.ParallelData.Version = result.Item3[k++];
                    BmsData.ParallelData.ParallelNum = result.Item3[k++];
                    // Voltages use hundredths and capacities use tenths; for example, 14 C8 is
                    // 5320, which gives 53.2 V.
                    BmsData.ParallelData.PackVol = (result.Item3[k++] * 256 + result.Item3[k++]) / 100.0;
                    // The current is cast to short so it can be negative: FF 9C is -100, which
                    // gives -10.0.
                    BmsData.ParallelData.PackCur = (short)(result.Item3[k++] * 256 + result.Item3[k++]) / 10.0;
                    BmsData.ParallelData.DCap = (result.Item3[k++] * 256 + result.Item3[k++])/10.0;
                    BmsData.ParallelData.FullCap = (result.Item3[k++] * 256 + result.Item3[k++])/10.0;
                    BmsData.ParallelData.RCap = (result.Item3[k++] * 256 + result.Item3[k++])/10.0;
                    // Soc and Soh use hundredths, so 9850 becomes 98.5.
                    BmsData.ParallelData.Soc = (result.Item3[k++] * 256 + result.Item3[k++])/100.0;
                    BmsData.ParallelData.Soh = (result.Item3[k++] * 256 + result.Item3[k++]) / 100.0;
                    BmsData.ParallelData.ChgCurLimit = (result.Item3[k++] * 256 + result.Item3[k++]) / 10.0;
                    BmsData.ParallelData.ChgVolLimit = (result.Item3[k++] * 256 + result.Item3[k++])/100.0;
                    BmsData.ParallelData.DsgCurLimit = (result.Item3[k++] * 256 + result.Item3[k++])/10.0;
                    BmsData.ParallelData.DsgVolLimit = (result.Item3[k++] * 256 + result.Item3[k++])/100.0;
                    // The cell voltage extremes are stored unscaled.
                    BmsData.ParallelData.CellVolMax = result.Item3[k++] * 256 + result.Item3[k++];
                    BmsData.ParallelData.CellVolMin = result.Item3[k++] * 256 + result.Item3[k++];
                    // Each index field is two bytes shown as "first--second"; for example, 2 and 7
                    // give "2--7".
                    BmsData.ParallelData.CellVolMaxIndex = result.Item3[k++].ToString()+"--"+result.Item3[k++].ToString();
                    BmsData.ParallelData.CellVolMinIndex = result.Item3[k++].ToString()+"--"+result.Item3[k++].ToString();
                    // All temperatures here use the same (raw − 2731) / 10 conversion as GetPeak's
                    // records 5 to 9.
                    BmsData.ParallelData.CellTempMax = (result.Item3[k++] * 256 + result.Item3[k++]-2731)/10.0;
                    BmsData.ParallelData.CellTempMin = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                    BmsData.ParallelData.CellTempMaxIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    BmsData.ParallelData.CellTempMinIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    BmsData.ParallelData.EnvTempMax = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                    BmsData.ParallelData.EnvTempMin = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                    BmsData.ParallelData.EnvTempMaxIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    BmsData.ParallelData.EnvTempMinIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    BmsData.ParallelData.MosTempMax = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                    BmsData.ParallelData.MosTempMin = (result.Item3[k++] * 256 + result.Item3[k++] - 2731) / 10.0;
                    BmsData.ParallelData.MosTempMaxIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    BmsData.ParallelData.MosTempMinIndex = result.Item3[k++].ToString() + "--" + result.Item3[k++].ToString();
                    // The final two pairs, at offsets 56 to 59, are raw counts and complete the
                    // 60-byte reply.
                    BmsData.ParallelData.CycleMax = result.Item3[k++] * 256 + result.Item3[k++];
                    BmsData.ParallelData.CycleAvg = result.Item3[k++] * 256 + result.Item3[k++];
                    return true;
                }
            }
            catch { }
            return false;
        }

        //恢复出厂设置
        public static bool RestoreFactorySetting(int pack_addr)
        {
            // This uses command 0xa3 with payload 0xF0 and a fifth argument of 1300, far above the
            // 200 or 300 in the other calls. Success depends only on Item1 and a zero status.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xa3, new byte[] { 0xF0 }, 8, 1300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                return true;
            }
            else
                return false;
        }

        //获取开门灯功能
        public static bool GetComBurglarAlarmFunc(int pack_addr)
        {
            // The four-byte payload selects one register, address 0x02 0x02 with a count of one;
            // the register's 16-bit value is bytes 1 and 2, high byte first, and the function flag
            // is bit 5 of its low byte at offset 2.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x96, new byte[] { 0x02, 0x02, 0x00, 0x01 }, 8, 300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                // The flag is stored in the per-pack entry indexed by pack_addr, so pack_addr must
                // be a valid index into BmsData.Pack. A low byte of 0x20 sets it true and 0xDF
                // sets it false.
                BmsData.Pack[pack_addr].ComBurglarAlarmFunc = (result.Item3[2] & (1 << 5)) > 0;
                return true;
            }
            else
                return false;
        }

        //获取开门灯时间
        public static bool GetComBurglarAlarmTime(int pack_addr)
        {
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x96, new byte[] { 0x02, 0x0E, 0x00, 0x01 }, 8, 300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                // This reads register 0x02 0x0E with the same layout as GetComBurglarAlarmFunc,
                // but keeps the whole 16-bit value: bytes 01 2C give 300.
                BmsData.Pack[pack_addr].ComBurglarAlarmTime = result.Item3[1] * 256 + result.Item3[2];
                return true;
            }
            else
                return false;
        }

    }
}
