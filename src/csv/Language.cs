/*
 * Loads a CSV language pack from the program folder into a static DataTable and then answers text
 * lookups from memory. GetLanguage finds the row whose first column equals a key and returns the
 * column chosen by SelectLanguage. Before reading, GetType and IsUTF8Bytes guess the file's
 * encoding from its bytes, and SplitLine splits each line while honouring double-quoted fields.
 * Init_Language_Pack must run before GetLanguage; until it does, or when the file is missing,
 * every lookup returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
namespace csv
{
    public class Language
    {
        /// <summary>
        /// Selects the column GetLanguage reads. Each lookup uses the value current at the time of
        /// the call.
        /// </summary>
        public static LanguageEnum SelectLanguage = LanguageEnum.CHINESE;
        /// <summary>
        /// Column 0 holds the key, column 1 the Chinese text and column 2 the English text, as
        /// GetLanguage reads them.
        /// </summary>
        private static DataTable Language_Data = new DataTable();


        /// <summary>
        /// 软件启动执行函数 将csv文件全部存入内存  GetLanguage再内存中读数据
        /// </summary>
        public static void Init_Language_Pack()
        {
            String csv_path = Application.StartupPath + "\\Language_Pack.csv";
            if (System.IO.File.Exists(csv_path) == false)
            {
                return;
            }
            Encoding type = csv.Language.GetType(csv_path);
            FileStream fs1 = new System.IO.FileStream(csv_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StreamReader sr = new StreamReader(fs1, type);
            // Read each line from the file
            String strLine = "";
            String[] aryLine = null;
            // CSV文件的列数根据你要导入的文件列数决定，excel为sheet1的有效数据列数n，for循环的语句写成 for（int i=0；i<n；i++）
            for (int j = 0; j < 10; j++)
            {
                // The table gets 10 untyped columns. A second call to Init_Language_Pack adds 10
                // more and appends every row again.
                DataColumn workCol = new DataColumn();
                Language_Data.Columns.Add(workCol);
            }
            try
            {
                // ReadLine splits at line breaks before SplitLine sees the text, so a quoted field
                // containing a line break ends up in two rows.
                while ((strLine = sr.ReadLine()) != null)
                {
                    // Commas inside a quoted field belong to the text; fields past the table's
                    // columns are dropped.
                    aryLine = SplitLine(strLine);
                    DataRow dr = Language_Data.NewRow();
                    //下面的0,1,2,是csv表格列数0~n,列数决定循环的次数。如果n=3；
                    for (int i = 0; i < aryLine.Length && i < Language_Data.Columns.Count; i++)
                    {
                        dr[i] = aryLine[i];
                    }
                    // A blank line still adds a row, with an empty key.
                    Language_Data.Rows.Add(dr);
                }
            }
            finally
            {
                sr.Close();
                fs1.Close();
            }
        }
        /// <summary>
        /// Splits one line of the pack at the commas outside double quotes; "" inside quotes
        /// stands for one quote.
        /// </summary>
        private static String[] SplitLine(String line)
        {
            List<String> fields = new List<String>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            // Example: a,"b,c","d""e" splits into a | b,c | d"e. A trailing comma yields a final
            // empty field, and an empty line yields one empty field.
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (line[i] == '"')
                {
                    // A lone quote only switches quoted mode and is not copied into the field.
                    quoted = !quoted;
                }
                else if (line[i] == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(line[i]);
                }
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
        /// <summary>
        /// 获取语言包中csv文件存储的特定的字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static String GetLanguage(String str)
        {
            String text;
            text = "";
            for (int i = 0; i < Language_Data.Rows.Count; i++)
            {
                // A linear, case-sensitive exact match. The first matching row wins, so a repeated
                // key later in the pack is never used.
                if (str == Language_Data.Rows[i][0].ToString())
                {
                    int index = 0;
                    switch (SelectLanguage)
                    {
                        // NOEN and any other value fall back to the Chinese column.
                        case LanguageEnum.CHINESE:
                            index = 1;
                            break;
                        case LanguageEnum.ENGLISH:
                            index = 2;
                            break;
                        case LanguageEnum.NOEN:
                            index = 1;
                            break;
                        default:
                            index = 1;
                            break;
                    }
                    // A row with fewer fields than this index holds DBNull there, which gives an
                    // empty string.
                    text = Language_Data.Rows[i][index].ToString();
                    break;
                }
            }
            return text;
        }
        /// <summary>
        /// 获取某路文件编码方式
        /// </summary>
        /// <param name="FILE_NAME"></param>
        /// <returns></returns>
        public static Encoding GetType(string FILE_NAME)
        {
            // The file is opened separately just for detection and is closed again before
            // Init_Language_Pack reads it.
            using (FileStream fs = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read))
            {
                return GetType(fs);
            }
        }
        public static Encoding GetType(FileStream fs)
        {
            byte[] Unicode = new byte[] { 0xFF, 0xFE, 0x41 };
            byte[] UnicodeBIG = new byte[] { 0xFE, 0xFF, 0x00 };
            byte[] UTF8 = new byte[] { 0xEF, 0xBB, 0xBF }; //带BOM
            Encoding reVal = Encoding.Default;

            BinaryReader r = new BinaryReader(fs, System.Text.Encoding.Default);
            int i;
            // Reads the whole file so that all of it can be tested as UTF-8. The byte-order checks
            // below use only the first three bytes.
            int.TryParse(fs.Length.ToString(), out i);
            byte[] ss = r.ReadBytes(i);
            // Valid UTF-8 is checked first, so a plain ASCII file is read as UTF-8. An empty file
            // counts as valid UTF-8 too, and the short-circuit skips the byte checks.
            if (IsUTF8Bytes(ss) || (ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                reVal = Encoding.UTF8;
            }
            else if (ss[0] == 0xFE && ss[1] == 0xFF && ss[2] == 0x00)
            {
                reVal = Encoding.BigEndianUnicode;
            }
            else if (ss[0] == 0xFF && ss[1] == 0xFE && ss[2] == 0x41)
            {
                reVal = Encoding.Unicode;
            }
            r.Close();
            return reVal;
        }
        /// <summary>
        /// Checks that each lead byte announces 2 to 6 bytes and that each continuation byte is
        /// 10xxxxxx. A sequence cut off at the end is not UTF-8.
        /// </summary>
        private static bool IsUTF8Bytes(byte[] data)
        {
            int charByteCounter = 1;
            //计算当前正分析的字符应还有的字节数
            byte curByte;
            //当前分析的字节.
            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];
                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //判断当前 
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXX...........1111110X
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //若是UTF-8 此时第一位必须为1
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }
            return charByteCounter == 1;
        }
    }
}
