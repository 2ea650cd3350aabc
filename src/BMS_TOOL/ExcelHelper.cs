/*
 * Builds Excel 97–2003 (.xls) workbooks with NPOI. Each CreatISheet overload adds one styled sheet
 * to the shared workbook field from grid data, and CreatWorkbook hands that same workbook back to
 * the caller. Both overloads write a header row and then one row per data row, and they pick each
 * cell's style from the runtime type of its value. They can also password-protect and hide the new
 * sheet. AddRows loads an existing file into that same field, appends rows and rewrites the file,
 * so after it runs CreatWorkbook returns the loaded workbook. CopySheet and GetRowsCount use their
 * own local workbooks and leave the field untouched.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Drawing;
namespace BMS_TOOL
{
    /// <summary>
    /// One instance holds one workbook and no method removes sheets from it. To start a fresh
    /// workbook, create a new instance.
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 创建一个新的工於簿
        /// </summary>
        /// <returns></returns>
        public HSSFWorkbook CreatWorkbook()
        {
            // Returns the field itself, so sheets added after this call still appear in the
            // returned workbook.
            return workbook;
        }
        /// <summary>
        /// 创立Excel的表单（通过DataGridView）
        /// </summary>
        /// <param name="sheet_name">表单名字</param>
        /// <param name="dataGridView"> 通过DataGridView传输表单信息</param>
        /// <returns></returns>
        /// 
        public bool CreatISheet(string sheet_name, DataGridView dataGridView, bool Lock)
        {
            // CreateSheet rejects a name already used in this workbook, so each sheet_name must be
            // unique per instance.
            ISheet sheet = workbook.CreateSheet(sheet_name);
            IRow rows;
            ICellStyle[] style;
            if (Lock == true)
            {
                // Protection makes every cell whose style has IsLocked set read-only.
                sheet.ProtectSheet("password");
                // The sheet just created is the last one, so Count - 1 is its index for hiding.
                workbook.SetSheetHidden(workbook.Count - 1, true);

            }

            rows = sheet.CreateRow(0);
            // Freezes the first row so the header stays visible while scrolling.
            sheet.CreateFreezePane(0, 1);

            // Row height is in twips (1/20 point), so 350 gives rows 17.5 pt high.
            rows.Height = 350;
            style = new ICellStyle[5];
            // All five styles are centred, use a solid fill and have thin borders. IsLocked
            // follows Lock, so protection only blocks editing when Lock is true.
            for (int j = 0; j < style.Length; j++)
            {
                style[j] = workbook.CreateCellStyle();
                style[j].Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                style[j].FillPattern = FillPattern.SolidForeground;
                style[j].BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].IsLocked = Lock;
            }

            // Style roles: 0 is a yellow integer, 1 a green integer, 2 a white integer, 3 a white
            // number with two decimals, and 4 white General for headers, text and empty cells.
            style[0].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[0].FillForegroundColor = HSSFColor.Yellow.Index;
  
            style[1].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[1].FillForegroundColor = HSSFColor.Green.Index;

            style[2].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[2].FillForegroundColor = HSSFColor.White.Index;

            style[3].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0.00");
            style[3].FillForegroundColor = HSSFColor.White.Index;

            style[4].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("General");
            style[4].FillForegroundColor = HSSFColor.White.Index;

            //填写表头 ()
            for (int j = 0; j < dataGridView.ColumnCount; j++)
            {
                ICell cell = rows.CreateCell(j);
                cell.CellStyle = style[4];
                // Header cells take the grid's column header text and the General style.
                cell.SetCellValue(dataGridView.Columns[j].HeaderText); 
            }
            //填具体内容）
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                // Data rows start right under the header, so grid row i lands in sheet row i + 1.
                rows = sheet.CreateRow(i + 1);
                rows.Height = 350;
                for (int j = 0; j < dataGridView.ColumnCount; j++)
                {
                    // The cell starts as a string cell. A numeric SetCellValue below turns it into
                    // a numeric cell.
                    ICell cell = rows.CreateCell(j, CellType.String);
                    /*样式调整*/

                    object value = dataGridView.Rows[i].Cells[j].Value;
                    // Only boxed int values get the colour styles. The back colour is compared
                    // with the named Color.Yellow and Color.Green, and any other back colour,
                    // including none, gives white.
                    if (value is int)
                    {
                        if (dataGridView.Rows[i].Cells[j].Style.BackColor == Color.Yellow)
                        {
                            cell.CellStyle = style[0];
                        }
                        else if (dataGridView.Rows[i].Cells[j].Style.BackColor == Color.Green)
                        {
                            cell.CellStyle = style[1];
                        }
                        else
                        {
                            cell.CellStyle = style[2];
                        }
                        cell.SetCellValue((int)dataGridView.Rows[i].Cells[j].Value);
                    }
                    else if (value is float)
                    {
                        // The float is widened to double because SetCellValue takes a double.
                        // Floats and doubles both show two decimals through style 3.
                        double d = (float)(dataGridView.Rows[i].Cells[j].Value);
                        cell.SetCellValue(d);
                        cell.CellStyle = style[3];
                    }
                    else if (value is double)
                      {
                         double d = (double)(dataGridView.Rows[i].Cells[j].Value);
                         cell.SetCellValue(d);
                            cell.CellStyle = style[3];
                     }
                    else if (value is string)
                    {
                        cell.SetCellValue((string)dataGridView.Rows[i].Cells[j].Value);
                        cell.CellStyle = style[4];
                    }
                    else
                    {
                        // null and any type not listed above, such as DateTime or bool, become an
                        // empty text cell, so their values are not written.
                        cell.SetCellValue("");
                        cell.CellStyle = style[4];
                    }
                }
                // Processes pending window messages after each row so the window keeps repainting
                // during a long export. This can also run other event handlers while the sheet is
                // only partly built.
                Application.DoEvents();
            }
            for (int j = 0; j < dataGridView.ColumnCount; j++)
            {
                // Width is in 1/256 of a character, and dividing by 6 treats a character as 6
                // pixels. For example, a 120 px column gives 120*256/6 = 5120, about 20
                // characters.
                sheet.SetColumnWidth(j, dataGridView.Columns[j].Width * 256 / 6);
            }
            sheet.CreateFreezePane(0, 1);
            // Always returns true. A failure shows up as an exception, not as false.
            return true;
        }
        /// <summary>
        /// 创立Excel的表单（通过List<DataGridViewRow>传输表单信息）
        /// </summary>
        /// <param name="sheet_name">表单名字</param>
        /// <param name="header_text">表头信息</param>
        /// <param name="list">通过List传输表单信息</param>
        /// <returns></returns>
        /// 
        public bool CreatISheet(string sheet_name, List<string> header_text, List<DataGridViewRow> list, bool Lock)
        {
            // This font is used only to measure text for column widths; it is never applied to the
            // cells.
            Font font = new Font("微软雅黑", 9);
            ISheet sheet = workbook.CreateSheet(sheet_name);
            IRow rows;
            ICellStyle[] style;
            if (Lock == true)
            {
                sheet.ProtectSheet("password");
                workbook.SetSheetHidden(workbook.Count - 1, true);

            }

            rows = sheet.CreateRow(0);
            sheet.CreateFreezePane(0, 1);

            rows.Height = 350;
            style = new ICellStyle[5];
            for (int j = 0; j < style.Length; j++)
            {
                style[j] = workbook.CreateCellStyle();
                style[j].Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                style[j].FillPattern = FillPattern.SolidForeground;
                style[j].BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style[j].IsLocked = Lock;
            }

            style[0].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[0].FillForegroundColor = HSSFColor.Yellow.Index;

            style[1].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[1].FillForegroundColor = HSSFColor.Green.Index;

            style[2].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0");
            style[2].FillForegroundColor = HSSFColor.White.Index;

            style[3].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0.00");
            style[3].FillForegroundColor = HSSFColor.White.Index;

            style[4].DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("General");
            style[4].FillForegroundColor = HSSFColor.White.Index;

            // head_size keeps the widest measured text of each column, in pixels.
            int[] head_size = new int[header_text.Count];
            //填写表头 ()
            for (int j = 0; j < header_text.Count; j++)
            {
                ICell cell = rows.CreateCell(j);
                cell.CellStyle = style[4];
                cell.SetCellValue(header_text[j]);
                // The header is measured too, so a column is never narrower than its header text.
                Size head_total = TextRenderer.MeasureText(header_text[j], font);
                head_size[j] = head_total.Width;
            }
            //填具体内容）
            for (int i = 0; i < list.Count; i++)
            {
                rows = sheet.CreateRow(i + 1);
                rows.Height = 350;
                // A row must not have more cells than header_text has entries, or head_size[j]
                // goes out of range.
                for (int j = 0; j < list[i].Cells.Count; j++)
                {
                    ICell cell = rows.CreateCell(j, CellType.String);
                    /*样式调整*/

                    object value = list[i].Cells[j].Value;
                    // Convert.ToString gives an empty string for null, so empty cells measure
                    // narrow and never widen the column.
                    Size head_total = TextRenderer.MeasureText(Convert.ToString(list[i].Cells[j].Value), font);
                    if (head_size[j] < head_total.Width)
                    {
                        head_size[j] = head_total.Width;
                    }
                    if (value is int)
                    {
                        if (list[i].Cells[j].Style.BackColor == Color.Yellow)
                        {
                            cell.CellStyle = style[0];
                        }
                        else if (list[i].Cells[j].Style.BackColor == Color.Green)
                        {
                            cell.CellStyle = style[1];
                        }
                        else
                        {
                            cell.CellStyle = style[2];
                        }
                        cell.SetCellValue((int)list[i].Cells[j].Value);
                    }
                    else if (value is float)
                    {
                        double d = (float)(list[i].Cells[j].Value);
                        cell.SetCellValue(d);
                        cell.CellStyle = style[3];
                    }
                    else if (value is double)
                    {
                        double d = (double)(list[i].Cells[j].Value);
                        cell.SetCellValue(d);
                        cell.CellStyle = style[3];
                    }
                    else if (value is string)
                    {
                        cell.SetCellValue((string)list[i].Cells[j].Value);
                        cell.CellStyle = style[4];
                    }
                    else
                    {
                        cell.SetCellValue("");
                        cell.CellStyle = style[4];
                    }
                }
                Application.DoEvents();
            }
            for (int j = 0; j < header_text.Count; j++)
            {
                // Scales the pixel width by 45 into 1/256-character units. For example, an 80 px
                // widest text gives 3600, about 14 characters.
                sheet.SetColumnWidth(j, head_size[j] *45);
            }
            sheet.CreateFreezePane(0, 1);
            return true;
        }
        /// <summary>
        /// 复制表单
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        public bool CopySheet(string sourcePath, string destinationPath)
        {
            // Copies the whole workbook, every sheet, by parsing the source and writing it out
            // again rather than copying bytes. The destination is overwritten, and any failure
            // returns false.
            try
            {
                FileStream Sourcefs = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
                HSSFWorkbook workbook = new HSSFWorkbook(Sourcefs);
                Sourcefs.Close();
                using (FileStream Destinationfs = new FileStream(destinationPath, FileMode.Create))
                {
                    workbook.Write(Destinationfs);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 传入List（DataGridViewRow）查询后面的表单进行加和
        /// 仅适用于电量excel
        /// </summary>
        /// <param name="path"></param>
        /// <param name="sheetIndex"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        
        public bool AddRows(string path, int sheetIndex, List<DataGridViewRow> list)
        {
            FileStream readfs = null;
            try
            {
                readfs = System.IO.File.OpenRead(path);
                // Replaces the shared workbook field, so sheets built earlier with CreatISheet are
                // no longer reachable through CreatWorkbook.
                workbook = new HSSFWorkbook(readfs);
                ISheet sheet = workbook.GetSheetAt(sheetIndex);
                //索引 0开始  +1 为最后的索引
                int lastRowIndex = sheet.LastRowNum + 1;
                // New rows follow the last used row. If LastRowNum is 9, rows 10, 11 and so on are
                // created.
                for (int i = 0; i < list.Count; i++)
                {
                    IRow row = sheet.CreateRow(lastRowIndex + i);
                    for (int j = 0; j < list[i].Cells.Count; j++)
                    {
                        ICell cell = row.CreateCell(j);
                        String val = Convert.ToString(list[i].Cells[j].Value);
                        int result_int = 0;
                        double result_double = 0;
                        // Each value is turned into text and then retyped. "12" becomes int 12,
                        // "3000000000" overflows int and becomes a double, "3.5" becomes a double,
                        // and anything else stays text. Parsing follows the current culture.
                        if (int.TryParse(val, out result_int))
                        {
                            cell.SetCellValue(result_int);
                        }
                        else if (double.TryParse(val, out result_double))
                        {
                            cell.SetCellValue(result_double);
                        }
                        else
                        {
                            cell.SetCellValue(val);
                        }
                    }
                }
                // The workbook is fully serialized into memory before FileMode.Create truncates
                // the file. A failure while serializing therefore leaves the file as it was.
                MemoryStream ms = new MemoryStream();
                workbook.Write(ms);

                byte[] bytes = ms.ToArray();
                using (FileStream setSreamData = new FileStream(path, FileMode.Create))
                {
                    setSreamData.Write(bytes, 0, bytes.Length);
                    setSreamData.Flush();
                }
                ms.Close();
                if (readfs != null) { readfs.Close(); }
                return true;
            }
            catch
            {

            }
            // Reached only after an exception. The stream is closed and false returned, but the
            // shared field may already hold the loaded workbook.
            if (readfs != null) { readfs.Close(); }
            return false;
        }

        /// <summary>
        /// 查询最后的行：返回excel最后的索引
        /// </summary>
        /// <param name="path"></param>
        /// <param name="sheetIndex"></param>
        /// <returns></returns>
        public int GetRowsCount(string path, int sheetIndex)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            FileStream fs = null;
            try
            {
                fs = System.IO.File.OpenRead(path);
                workbook = new HSSFWorkbook(fs);
                ISheet sheet = workbook.GetSheetAt(sheetIndex);
                //索引 0开始  +1 为最后的索引
                int lastRowIndex = sheet.LastRowNum + 1;
                if (fs != null)
                {
                    fs.Close();
                }
                // Returns the number of rows up to the last used one, so LastRowNum 9 gives 10.
                // Any failure, such as a missing file or a bad sheetIndex, gives -1.
                return lastRowIndex;
            }
            catch
            {
                if (fs != null)
                {
                    fs.Close();
                }
                
            }
            return -1;
        }

        /// <summary>
        /// Shared by CreatWorkbook, both CreatISheet overloads and AddRows. It is created empty
        /// together with the instance.
        /// </summary>
        private HSSFWorkbook workbook = new HSSFWorkbook();
    }
}
