/*
 * Exports data to Excel through COM interop. ExportToExcel writes one or more DataViews into a
 * named sheet of a new or existing workbook. UseTemplate fills a template's first sheet from a
 * string grid and saves the result to another path. Both entry points start Excel and keep the
 * workbook, sheet and input in shared fields. They then call a fill method that writes cell by
 * cell and reports progress, and finally save, close, release the COM objects and end Excel
 * processes. The helpers read those fields, so they only work after an entry point has set them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;
namespace ELTENIA.Pager.WinControl
{
    /// <summary>
    /// Export2Excel 的摘要说明。
    /// </summary>
    public class Export2Excel
    { 
        /// <summary>
        /// 声明进度条委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ProgressHandler(object sender, ProgressEventArgs e);
        //声明进度条事件
        public event ProgressHandler OnProgressHandler;
        /// <summary>
        /// Set by ExportToExcel and read by rangeDv. Each view becomes one header-plus-rows block
        /// on the sheet.
        /// </summary>
        List<DataView> DvList = null;
        private Excel.Style styleH;  ///表头样式
        private Excel.Style styleB;  ///表体样式
        private Excel.Application myExcel;  ///Excel对象
        private Excel.Workbook myBook = null;   ///Excel工作簿
        private Excel.Sheets mysheets = null;   ///Excel工作表
        private Excel.Worksheet mysheet;    ///工作表
        /// <summary>
        /// Set by UseTemplate and read by rangeArray; dimension 0 maps to sheet rows and dimension
        /// 1 to columns.
        /// </summary>
        string[,] myTemplateValues = null;
        /// <summary>
        /// Last percentage sent to listeners. It is reset to 0 at the start of each fill.
        /// </summary>
        int iProgressBarStep = 0;  ///进度条值

        #region 生成Excel开始
    
        /// <summary>
        /// Wraps a single view in a one-element list, so both overloads share the same sheet
        /// handling and fill path.
        /// </summary>
        public void ExportToExcel(DataView dv,string path,string sheetName)
        {
            List<DataView> lsDv = new List<DataView>();
            lsDv.Add(dv);
            ExportToExcel(lsDv, path, sheetName);
        }

        /// <summary>
        /// 把DataTable的数据导出Excel到指定的路径。
        /// </summary>
        /// <param name="path">保存的Excel路径</param>
        public void ExportToExcel(List<DataView> dvList,string path,string sheetName)
        {
            // Holds the 1-based index of the sheet whose name equals sheetName, or -1 while none
            // has been found.
            int isHaveSame = -1;
            try
            {
                // Stored in a field because rangeDv takes no arguments and reads the views from
                // here.
                DvList = dvList;
                //建立Excel对象
                myExcel = new Excel.ApplicationClass();
                //Book对象 加载Excel
                if (File.Exists(path))
                {
                    // An existing file is opened in place so its other sheets survive. Only the
                    // target sheet is cleared or added.
                    myBook = myExcel.Workbooks.Open(
                        path, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);
                    mysheets = myBook.Sheets;
                    for (int j = 1; j <= mysheets.Count; j++)
                    {
                        mysheet = (Excel.Worksheet)mysheets.get_Item(j);
                        // A sheet with the requested name is emptied with ClearContents, which
                        // removes values but keeps cell formatting.
                        if (mysheet.Name.ToString().Equals(sheetName))
                        {
                            isHaveSame = j;
                            Excel.Range cells = mysheet.Cells;
                            cells.Select();
                            cells.CurrentRegion.Select();
                            cells.ClearContents();
                        }
                    }
                    if (isHaveSame == -1)
                    {
                        // Passing the last sheet as the After argument appends the new sheet at
                        // the end of the workbook.
                        Excel.Worksheet insertsheet = (Excel.Worksheet)myBook.Sheets.Add(Type.Missing, (Excel.Worksheet)mysheets[mysheets.Count], Type.Missing, Type.Missing);
                        insertsheet.Name = sheetName;
                    }
                }
                else
                {
                    // The single-worksheet template gives a new workbook with exactly one sheet,
                    // which is renamed to the requested name.
                    myBook = myExcel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    mysheets = myBook.Sheets;
                    mysheet = (Excel.Worksheet)mysheets[1];// 创建新的sheet对象
                    mysheet.Name = sheetName;
                }
                mysheets = myBook.Sheets;
                // Both branches end here, so the sheet is looked up by name again. This leaves
                // mysheet pointing at the target sheet whether it was cleared, appended or newly
                // created.
                isHaveSame = -1;
                ///如果该工作簿中有工作表,则取得该工作表
                for (int j = 1; j <= mysheets.Count; j++)
                {
                    mysheet = (Excel.Worksheet)mysheets[j];
                    if (mysheet.Name.ToString().Equals(sheetName))
                    {
                        isHaveSame = j;
                    }
                }
                mysheet = (Excel.Worksheet)mysheets.get_Item(isHaveSame);
                // Styles must exist before rangeDv, because every cell write reads styleH.Name or
                // styleB.Name.
                createStyles();
                rangeDv();
                //调用方法
                selectRange();
                try
                {
                    releaseObject(mysheets);
                    releaseObject(mysheet);
                    // Close with SaveChanges true and a file name saves the workbook to path
                    // before closing it.
                    myBook.Close(true, path, Type.Missing);
                    releaseObject(myBook);
                    myExcel.UserControl = false;
                    myExcel.Quit();
                    releaseObject(myExcel);
                    // Runs after Quit and the releases, then the final 100 is reported only if
                    // every step above succeeded.
                    killProcess();
                    ///进度条
                    ProgressEventArgs prg = new ProgressEventArgs(100);
                    OnProgressChange(prg);
                }
                catch (COMException comex)
                {
                    // A COMException raised while saving or closing is shown as a file-in-use
                    // message, and the closing progress event is skipped.
                    System.Windows.Forms.MessageBox.Show("Excel文件被其他程序占用了，请关闭Excel文件后重试！");
                }
                catch (Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show("导出Excel错误:" + exp.Message);
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("导出Excel错误:" + exp.Message);
            }
        }

        #region 对客户反馈信息进行输出
        /// <summary>
        /// Fills a copy of the template and saves it under path; the template file is opened but
        /// written out to path, not back to templatePath.
        /// </summary>
        public void UseTemplate(string path, string templatePath, string[,] myTemplateValues)/// Excel模板
        {
            try
            {
                //第一步：加载Excel模板
                this.myTemplateValues = myTemplateValues;
                //建立Excel对象
                myExcel = new Excel.ApplicationClass();
                //Book对象 加载Excel
                myBook = myExcel.Workbooks.Open(
                    templatePath, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);

                mysheets = myBook.Sheets;
                mysheet = (Excel.Worksheet)mysheets[1];// 创建新的sheet对象
                // Only the first sheet of the template is used, and it is always given this fixed
                // name.
                mysheet.Name = "审核项目汇总";
                rangeArray();       ///导数据
                selectRange();      ///选定数据区域
                try
                {
                    releaseObject(mysheets);
                    releaseObject(mysheet);
                    myBook.Close(true, path, Type.Missing);
                    releaseObject(myBook);
                    myExcel.UserControl = false;
                    myExcel.Quit();
                    releaseObject(myExcel);
                    killProcess();
                    ///进度条
                    ProgressEventArgs prg = new ProgressEventArgs(100);
                    OnProgressChange(prg);/// 引发关闭事件
                }
                catch (COMException comex)
                {
                    // The final 100 progress event is not raised.
                    MessageBox.Show("Excel文件被其他程序占用了，请关闭Excel文件后重试！");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("导出Excel错误:" + exp.Message);
            }
        }
        #endregion;
        #endregion;

        #region 对Excel表格的样式进行设置
        /// <summary>
        /// 设置表样式：
        /// blackLitter0:表头样式(字体14号，白色，背景黑色)
        /// redLitter0:表内容样式(字体10号，黑色，背景灰色)
        /// </summary>
        private void createStyles()
        {
            // 表头样式
            try
            {//如果中styleH有对象，则取出该对象
                // Looking up a missing style throws, so the catch block creates it. An opened
                // workbook that already has the style keeps its existing formatting.
                styleH = myBook.Styles["blackLitter0"];
            }
            catch
            {//如果中styleH没有对象，则创建样式styleH 
                //并且设置14号字体，白色，背景黑色                
                styleH = myBook.Styles.Add("blackLitter0", Type.Missing);
                styleH.Font.Name = "宋体";
                styleH.Font.Size = 14;
                styleH.Font.Color = 16777215;   ///白
                styleH.Interior.Color = 0;   //背景黑色
                styleH.Interior.Pattern = Excel.XlPattern.xlPatternSolid;
            }

            // 表体样式
            try
            {// 如果中styleB有对象，则取出该对象
                styleB = myBook.Styles["redLitter0"];
            }
            catch
            {// 如果中styleB没有对象，则创建样式styleB       
                //并且设置10号字体 黑色 背景灰色                  
                styleB = myBook.Styles.Add("redLitter0", Type.Missing);
                styleB.Font.Name = "宋体";
                styleB.Font.Size = 10;
                styleB.Font.Color = 000000;    ///黑
                styleB.Interior.Color = 12632256;   //灰色背景
                styleB.Interior.Pattern = Excel.XlPattern.xlPatternSolid;
            }
        }

        #endregion

        #region 对客户反馈信息进行输出
        /// <summary>
        /// 将数据填入到excel
        /// </summary>
        private void rangeDv()
        {
            // Progress counts one step per header and per data row across all views, so rows is
            // the total of (Count + 1).
            iProgressBarStep = 0;
            int eRowCount = 1;
            int eColCount = 1;
            int iBar = 1;
            int rows = 0;
            foreach (DataView dv in DvList)
            {
                // Example: two views of 1 row each give rows = 4. iBar becomes 2 after the first
                // header, and that row reports 100*2/4 = 50. The second block reports 100*4/4 =
                // 100.
                rows += dv.Count + 1;
            }

            foreach (DataView dv in DvList)
            {
                for (int j = 0; j < dv.Table.Columns.Count; j++)
                {
                    // The header row takes each table column's ToString text in column order.
                    fillOneCell(mysheet, eRowCount, eColCount++, dv.Table.Columns[j].ToString(), styleH.Name);
                }
                eRowCount++;
                eColCount = 1;
                iBar++;
                // Rows come from the view, so its sort and filter apply, while the columns are all
                // columns of the underlying table.
                for (int i = 0; i < dv.Count; i++)
                {
                    for (int j = 0; j < dv.Table.Columns.Count; j++)
                    {
                        fillOneCell(mysheet, eRowCount, eColCount++, dv[i][j].ToString(), styleB.Name);
                    }
                    iProgressBarStep = 100 * iBar / rows;
                    ProgressEventArgs prg = new ProgressEventArgs(iProgressBarStep);
                    OnProgressChange(prg);///引发事件
                    eColCount = 1;
                    eRowCount++;
                    iBar++;
                }
                // Leaves two empty rows between blocks. Example: a 3-row view fills rows 1–4,
                // eRowCount is then 5, and the next header lands on row 7.
                eRowCount += 2;
            }
        }

        /// <summary>
        /// Writes one cell and formats it; called once per header or data value, so every cell is
        /// selected, styled, bordered and autofitted on its own.
        /// </summary>
        private void fillOneCell(Excel.Worksheet mySheet, int eRowCount, int eColCount, object values, string styleName)
        {
            Excel.Range myRange;
            // Cells are 1-based, so row 1, column 1 is A1.
            myRange = (Excel.Range)mySheet.Cells[eRowCount, eColCount];
            myRange.Select();
            // 改变char为string 
            myRange.NumberFormat = "@";
            // The text format set just before this keeps values such as leading-zero numbers or
            // dates exactly as their string form instead of being converted by Excel.
            myRange.Value2 = values.ToString();
            myRange.Style = styleName;
            // Autofit runs on the whole column after each write, so the final width fits the
            // widest value written so far.
            myRange.Columns.EntireColumn.AutoFit();
            myRange.Borders.Weight = Excel.XlBorderWeight.xlThin;
            myRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
        }

        /// <summary>
        /// 设置水印欢迎信息
        /// </summary>
        void AddWatermark()
        {
            //设置水印欢迎信息
            float fontSize = 80;
            float verPos = 100;
            float horizpos = 100;
            // Two shapes are placed at horizontal offsets 0 and 300 (shapeindex * 3 * 100), both
            // 100 points down, then rotated 45 degrees.
            int shapeCount = 2;
            Excel.Shape[] myShap = new Excel.Shape[shapeCount];
            try
            {
                for (int shapeindex = 0; shapeindex < shapeCount; shapeindex++)
                {
                    myShap[shapeindex] = mysheet.Shapes.AddTextEffect(Microsoft.Office.Core.MsoPresetTextEffect.msoTextEffect1,
                        "GarneFen", "Arial Black", fontSize,
                        Microsoft.Office.Core.MsoTriState.msoFalse,
                        Microsoft.Office.Core.MsoTriState.msoFalse, ((shapeindex * 3) * horizpos), verPos);
                    myShap[shapeindex].Rotation = 45.0f;
                    // With the fill hidden, only a 1.75-point black outline of the text remains
                    // visible.
                    myShap[shapeindex].Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    myShap[shapeindex].Fill.Transparency = 0.0f;
                    myShap[shapeindex].Line.Weight = 1.75f;
                    myShap[shapeindex].Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                    myShap[shapeindex].Line.Transparency = 0.0f;
                    myShap[shapeindex].Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                    myShap[shapeindex].Line.ForeColor.RGB = 0x0;
                    myShap[shapeindex].Line.BackColor.RGB = 0xFFFFFF;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 


        #region 对Excel表格进行处理

        /// <summary>
        /// 对数据区域进行选择
        /// </summary>
        private void selectRange()
        {
            // Selecting all cells and then the current region leaves the contiguous data block
            // around the active cell selected when the workbook is saved.
            Excel.Range sRange = mysheet.Cells;
            sRange.Select();
            sRange.CurrentRegion.Select();
        }

        /// <summary>
        /// 模板内容选定填充(对客户反馈信息进行输出)
        /// </summary>
        private void rangeArray()
        {
            // Template data starts at B3: each array row goes on its own sheet row, and columns
            // restart at B for each row.
            int rowCount = 3;
            int colCount = 2;
            iProgressBarStep = 0;
            for (int i = 0; i <= myTemplateValues.GetUpperBound(0); i++)
            {
                for (int j = 0; j <= myTemplateValues.GetUpperBound(1); j++)
                {
                    // The step counts the cells up to and including this one. For a 2×3 array,
                    // Length is 6 and the cells report 16, 33, 50, 66, 83 and 100.
                    iProgressBarStep = 100 * (i * (myTemplateValues.GetUpperBound(1) + 1) + j + 1) / myTemplateValues.Length;
                    ProgressEventArgs prg = new ProgressEventArgs(iProgressBarStep);
                    OnProgressChange(prg);///引发事件

                    Excel.Range fillRange;
                    fillRange = (Excel.Range)mysheet.Cells[rowCount, colCount++];
                    fillRange.Select();
                    // 改变char为string 
                    fillRange.NumberFormat = "@";
                    fillRange.Value2 = myTemplateValues[i, j].ToString();
                    // Row height is autofitted after each cell so wrapped text is fully shown.
                    fillRange.Rows.EntireRow.AutoFit();
                }
                colCount = 2;
                rowCount++;
            }
        }
        #endregion

        #region 对Excel进行处理

        /// <summary>
        /// 关闭Excel进程supported by kill
        /// </summary>
        private void killProcess()
        {
            try
            {
                System.Diagnostics.Process[] myProcesses;
                // 只取Excel进程: Mono下读取其它已结束进程的名称会抛异常
                myProcesses = System.Diagnostics.Process.GetProcessesByName("excel");
                foreach (System.Diagnostics.Process myProcess in myProcesses)
                {
                    myProcess.Kill();	// 终止Excel进程
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("不能结束进程." + exp.Message);
            }
        }

        /// <summary>
        /// 释放Excel对象
        /// </summary>
        /// <param name="obj">释放对象</param>
        private void releaseObject(object obj)
        {
            try
            {
                // Release errors are swallowed, so a failed release never stops the close
                // sequence.
                Marshal.ReleaseComObject(obj);
            }
            catch
            {
            }
            finally
            {
                obj = null;
            }
        }
        #endregion
        #endregion

        #region 对进度条处理主要靠对事件的处理
        /// <summary>
        /// 响应OnProgressChange
        /// </summary>
        /// <param name="e">ProcessEVentArgsd对象</param>
        public virtual void OnProgressChange(ProgressEventArgs e)
        {
            // The null check covers the case of no subscribers. Handlers run synchronously on the
            // thread doing the export, between cell writes.
            if (OnProgressHandler != null)
            {
                OnProgressHandler(this, e);//引发事件
            }
        }
        #endregion
    }
    #region 进度事件参数
    /// <summary>
    /// Carries one progress percentage. The values raised by this class run from 0 to 100.
    /// </summary>
    public class ProgressEventArgs : System.EventArgs
    {
        private int progressValue = 0;
        public ProgressEventArgs(int prgValue)
        {
            progressValue = prgValue;
        }
        /// <summary>
        /// 进度条
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return this.progressValue;
            }
        }
    }
    #endregion
}
