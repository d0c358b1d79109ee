/*
 * Loads the receipts chosen by receipt number or date range, adds amount text and up to four
 * detail lines per receipt, renders the embedded local report into one EMF stream per page, and
 * then previews or prints those pages. The constructor does all querying and report setup and
 * marks ISClose when nothing matches. The Load handler then either closes at once or calls Run,
 * which calls Export to fill m_streams and then Print to drive a PrintDocument whose PrintPage
 * handler draws those streams in order. After a direct print, UpdateStatusPrint writes each
 * receipt's new status back, and the parameterless Dispose declared here closes the page streams
 * once Run returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ReceiptData;

namespace BriteTra
{
    public partial class ReceiptPrint : Form
    {
        private IContainer components;
        /// <summary>
        /// Index into m_streams of the page PrintPage draws next; Run sets it to 0 before printing.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// One stream per rendered page, added by CreateStream during Export; set to null by
        /// Dispose.
        /// </summary>
        private IList<Stream> m_streams;
        private Dataport dp = new Dataport();
        /// <summary>
        /// Stateful converter shared across rows: set InputString, call ConvertToChineseNum, then
        /// read OutString.
        /// </summary>
        private Money mey = new Money();
        private string strEndVoteNum = "";
        private string strBeginVoteNum = "";
        /// <summary>
        /// "1" tells ReceiptPrint_Load to close without rendering; the constructor sets it when no
        /// receipt matches.
        /// </summary>
        private string ISClose = "";
        private string deviceInfo = "";
        /// <summary>
        /// "0" shows a print preview; any other value prints straight to the printer and updates
        /// statuses.
        /// </summary>
        private string pstatus1 = "";
        /// <summary>
        /// Receipt rows from Re_Main; UpdateStatusPrint reads their status and ReCode after
        /// printing.
        /// </summary>
        private DataSet dsVote ;
        /// <summary>
        /// Detail rows fed to the subreport; every column is a string because Columns.Add(name)
        /// defaults to that type.
        /// </summary>
        private DataSet dsItem ;

        public ReceiptPrint(string User, string beginVoteNum, string endVoteNum, string status1,string ISCong,bool isRePrint)
        {
            this.InitializeComponent();
            pstatus1 = status1;

            strEndVoteNum = endVoteNum;
            strBeginVoteNum = beginVoteNum;
            // Hooked before any rendering, because Export's Render call raises SubreportProcessing
            // for each subreport instance.
            reportViewer1.LocalReport.SubreportProcessing+=new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(SubReportProcessingEventHandler);
            dsVote = new DataSet();
            dsItem = new DataSet();
            dsItem.Tables.Add("Re_Column_Detail");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("Content");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("ReceItemName");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("Money");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("Note");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("ReId");

            dsItem.Tables["Re_Column_Detail"].Columns.Add("col1");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("col2");
            dsItem.Tables["Re_Column_Detail"].Columns.Add("col3");

            dsItem.Tables.Add("Re_Column_Detail1");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("Content");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("ReceItemName");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("Money");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("Note");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("ReId");

            dsItem.Tables["Re_Column_Detail1"].Columns.Add("col1");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("col2");
            dsItem.Tables["Re_Column_Detail1"].Columns.Add("col3");
            dsItem.Tables.Add("Re_Column_Detail11");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("Content");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("ReceItemName");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("Money");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("Note");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("ReId");
            
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("col1");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("col2");
            dsItem.Tables["Re_Column_Detail11"].Columns.Add("col3");

            // With ISCong "0" the bounds are receipt codes; any other value treats them as dates
            // in #-delimited literals.
            string tmpSql = "select * from Re_Main";
            if (ISCong == "0")
            {
                if (beginVoteNum == endVoteNum)
                {
                    if (isRePrint)
                    {
                        // A single code with isRePrint selects statuses 2 or 6; without it,
                        // statuses 1 or 5.
                        tmpSql = tmpSql + " where (status='2' or status='6') and ReCode='" + SqlText(beginVoteNum) + "'";
                    }
                    else
                    {
                        tmpSql = tmpSql + " where (status='1' or status='5') and ReCode='" + SqlText(beginVoteNum) + "'";
                    }


                }
                else
                {
                    // A code range always selects statuses 1 or 5, compared as text between the
                    // two bounds inclusive.
                    tmpSql = tmpSql + " where (status='1' or status='5') and ReCode>='" + SqlText(beginVoteNum) + "' and ReCode<='" + SqlText(endVoteNum) + "'";

                }
            }
            else
            {
                tmpSql = tmpSql + " where (status='1' or status='5') and ReDate>=#" + SqlDate(beginVoteNum) + "# and ReDate<=#" + SqlDate(endVoteNum) + "#";
            }
            // Ordering by Id keeps the report pages and the detail rows in the same receipt order.
            tmpSql = tmpSql + " order by Id asc";
            dsVote = dp.getDataSetResult(tmpSql);
            
            // On no match the constructor stops here, so no report source is set; the Load handler
            // then closes the form.
            if (dsVote.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("没有符合条件的收据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.WindowState = FormWindowState.Minimized;
                ISClose = "1";//主动关闭
                return;
            }

            //加入中文大写金额，加入小写金额
            dsVote.Tables[0].Columns.Add("BigMoney");
            dsVote.Tables[0].Columns.Add("SmallMoney");
            // Fills the two added columns: BigMoney from the Chinese-numeral converter and
            // SmallMoney from SumMoney formatted with "n".
            for (int i = 0; i < dsVote.Tables[0].Rows.Count; i++)
            {
                string tmpMoney = dsVote.Tables[0].Rows[i]["SumMoney"].ToString();
                mey.InputString = tmpMoney;
                mey.ConvertToChineseNum();
                string biggerMoney = mey.OutString;

                dsVote.Tables[0].Rows[i]["BigMoney"] = biggerMoney;
                // "n" uses the current culture with two decimals, so under en-US grouping 1234.5
                // becomes "1,234.50".
                dsVote.Tables[0].Rows[i]["SmallMoney"] = Convert.ToDouble(tmpMoney).ToString("n");
            }

            //最多四行的项目明细
            for (int i = 0; i < dsVote.Tables[0].Rows.Count; i++)
            {
                // Each receipt's Id is the ReId key for its detail rows.
                string tmpReID = dsVote.Tables[0].Rows[i]["Id"].ToString();
                string tmpSql1 = "SELECT Content,ReceItemName,Money,Note,ReId,col1,col2,col3 FROM Re_Column_Detail where ReId=" + tmpReID;
                ArrayList resultArrayList = dp.selectAllRows(tmpSql1);
                // Always adds exactly four rows per receipt: a receipt with 2 details gets 2
                // filled rows plus 2 rows holding only ReId, and one with 6 details keeps only its
                // first 4.
                for (int rowsIndex = 0; rowsIndex < 4; rowsIndex++)
                {
                    System.Data.DataRow nr = dsItem.Tables["Re_Column_Detail"].NewRow();

                    nr["ReId"] = tmpReID;
                    if (rowsIndex < resultArrayList.Count)
                    {
                        object[] tArray = (object[])resultArrayList[rowsIndex];
                        nr["Content"] = tArray[0].ToString();
                        nr["ReceItemName"] = tArray[1].ToString();
                        // Money is parsed as a decimal and formatted by the converter's ToMoney;
                        // col1..col3 come from query positions 5..7, skipping ReId at 4.
                        nr["Money"] = mey.ToMoney(Convert.ToDecimal(tArray[2].ToString()));
                        nr["Note"] = tArray[3].ToString();

                        nr["col1"] = tArray[5].ToString();
                        nr["col2"] = tArray[6].ToString();
                        nr["col3"] = tArray[7].ToString();
                    }
                    // Adding nr.ItemArray inserts a new row built from these values rather than nr
                    // itself.
                    dsItem.Tables["Re_Column_Detail"].Rows.Add(nr.ItemArray);

                }
            }

            // Any printMode other than "0" or "1" keeps the report set in the designer.
            if (BasicOperation.bo.printMode == "0")
            {
                this.reportViewer1.LocalReport.ReportEmbeddedResource = "BriteTra.ReceiptPrint.rdlc";
            }

            if (BasicOperation.bo.printMode == "1")
            {
                this.reportViewer1.LocalReport.ReportEmbeddedResource = "BriteTra.ReceiptPrintP.rdlc";
            }

            // The name "Re_Main" must match the dataset name inside the report definition for
            // ReportViewer to bind it.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.
                    ReportDataSource("Re_Main", dsVote.Tables[0]));

            // The form stays minimized; output appears only through the preview dialog or the
            // printer.
            this.WindowState = FormWindowState.Minimized;
            
        }

        //转义SQL文本中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its SQL literal, e.g. a'b
            // becomes a''b; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //去掉日期文本中的#号
        private static string SqlDate(string value)
        {
            // Strips # so the value cannot end the #-delimited date literal early; null gives an
            // empty string.
            return value == null ? "" : value.Replace("#", "");
        }

        /// <summary>
        /// Runs once the form loads, after the constructor has already queried and set up the
        /// report.
        /// </summary>
        private void ReceiptPrint_Load(object sender, EventArgs e)
        {
            if(ISClose=="1")//非正常程序终止
            {
                // Calls the stream-closing Dispose declared in this class, then closes the form.
                this.Dispose();
                this.Close();
                return;
            }
            // Run completes rendering and the modal preview or print before the streams are closed
            // on the next line.
            Run();
            this.Dispose();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        
        //打印
        private void Print()
        {

                // Prints nothing when Export produced no pages.
                PrintDocument printDoc = new PrintDocument();

                if (m_streams == null || m_streams.Count == 0)
                    return;
                
                
                    // Keeps the printer name the PrintDocument started with, to fall back to if
                    // the configured one is invalid.
                    string currentDefaultPrinter = printDoc.PrinterSettings.PrinterName;
                
                    printDoc.PrinterSettings.PrinterName = BasicOperation.bo.printName;
                    if (!printDoc.PrinterSettings.IsValid)
                    {
                        //不存在打印机，或未设置默认打印机
                        // 恢复执行的默认打印机
                        printDoc.PrinterSettings.PrinterName = currentDefaultPrinter;
                    }
                    // If neither printer is valid the user picks one; if that still yields no
                    // valid printer, nothing is printed.
                    if (!printDoc.PrinterSettings.IsValid)
                    {
                        PrintDialog dialog = new PrintDialog();
                        dialog.Document = printDoc;
                        dialog.ShowDialog();
                    }
                    if (!printDoc.PrinterSettings.IsValid)
                        return;
                    try
                    {
                        Single height = 0;
                        Single width = 0;

                        // Any failure reading or converting the page size is swallowed, leaving
                        // the printer's default paper.
                        height = Convert.ToSingle(BasicOperation.bo.printRecePageHeight);
                        width = Convert.ToSingle(BasicOperation.bo.printRecePageWidth);
                        // PaperSize takes hundredths of an inch, so centimetres divided by 0.0254
                        // convert it: 21 cm gives 826.77, rounded to 827.
                        PaperSize paper = new PaperSize("$#ddd#$", Convert.ToInt32(width / 0.0254), Convert.ToInt32(height / 0.0254));
                        printDoc.DefaultPageSettings.PaperSize = paper;
                    }
                    catch { }
                    // PrintPage is attached only after the printer and paper are settled, so both
                    // preview and direct print use them.
                    printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                    if (pstatus1 == "0")
                    {
                            // Edition "2" stops at the trial check and opens a web page; edition
                            // "1" must pass CheckPrintable, called with false here and true on the
                            // direct path.
                            if (Login.Edition == "2" && !Login.CheckTrialEdition(false))
                            {
                                MessageBox.Show("《示例收据管理软件体验版1.8》已过期，如需继续打印收据，请购买正式版!","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                System.Diagnostics.Process.Start("http://www.receipt-vendor.example/");
                                return;
                            }
                            if (Login.Edition == "1")
                            {
                                VersionValidation vv = new VersionValidation();
                                if (!vv.CheckPrintable(false))
                                {
                                    return;
                                }
                            }
                            // Makes sure the preview's print button is visible so the user can
                            // print from the preview; this path never calls UpdateStatusPrint.
                            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                            ToolStrip tsTemp = printPreviewDialog1.Controls["toolStrip1"] as ToolStrip;
                            if (tsTemp != null)
                            {
                                int ii;
                                ii = tsTemp.Items.IndexOfKey("printToolStripButton");
                                tsTemp.Items[ii].Visible = true;
                                Padding paddingTemp = new Padding(6, 2, 6, 1);
                                tsTemp.Items[ii].Margin = paddingTemp;
                            }

                            printPreviewDialog1.Document = printDoc;
                            printPreviewDialog1.WindowState = FormWindowState.Maximized;
                            printPreviewDialog1.ShowDialog(this);
                            printPreviewDialog1.Dispose();
                    }
                    else
                    {
                        try
                        {
                            if (Login.Edition == "2" && !Login.CheckTrialEdition(false))
                            {
                                MessageBox.Show("《示例收据管理软件体验版1.8》已过期，如需继续打印收据，请购买正式版!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                System.Diagnostics.Process.Start("http://www.receipt-vendor.example/");
                                return;
                            }
                            if (Login.Edition == "1")
                            {
                                VersionValidation vv = new VersionValidation();
                                if (!vv.CheckPrintable(true))
                                {
                                    return;
                                }
                            }
                            // Statuses change only after Print returns without throwing; any
                            // exception from printing or updating ends with a printer-connection
                            // error message.
                            printDoc.Print();
                            this.UpdateStatusPrint();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("没有连接上打印机!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    printDoc = null;
                    ISClose = "1";
        }
       
        //生产预览流
        private bool Export(Microsoft.Reporting.WinForms.LocalReport report)
        {
            // Describes EMF output whose page size and margins, in centimetres, come from the same
            // settings used for the paper size.
            deviceInfo = "<DeviceInfo>" +
                  "  <OutputFormat>EMF</OutputFormat>" +
                  "  <PageWidth>" + BasicOperation.bo.printRecePageWidth + "cm</PageWidth>" +
                  "  <PageHeight>" + BasicOperation.bo.printRecePageHeight + "cm</PageHeight>" +
                  "  <MarginTop>" + BasicOperation.bo.printRectMarginTop + "cm</MarginTop>" +
                  "  <MarginLeft>" + BasicOperation.bo.printRectMarginLeft + "cm</MarginLeft>" +
                  "  <MarginRight>" + BasicOperation.bo.printRectMarginRight +"cm</MarginRight>" +
                  "  <MarginBottom>" + BasicOperation.bo.printRectMarginBottom + "cm</MarginBottom>" +
                  "</DeviceInfo>";
            
            System.Collections.Generic.List<Stream> temp = new List<Stream>();
            // A fresh list is set before rendering because CreateStream adds to m_streams as each
            // page is produced.
            m_streams = temp;
            Microsoft.Reporting.WinForms.Warning[] warnings;
            try
            {
                // Rendering to "Image" with EMF calls CreateStream once per page, so m_streams
                // ends up with one stream per page.
                report.Render("Image", deviceInfo,
                    new Microsoft.Reporting.WinForms.CreateStreamCallback(CreateStream), out warnings);
            }
            catch (Exception)
            {
                MessageBox.Show("生成打印出错!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Marks the form as closing; Run then skips Print because Export returns false.
                ISClose = "1";//主动关闭
                return false;
            }
            // Rewinds every page stream written by the renderer so PrintPage can read it from the
            // start.
            foreach (Stream stream in m_streams)
            {
                stream.Position = 0;
            }
            return true;
        }
       
        //内部功能实现
        private void Run()
        {

            // Printing starts only after a successful render, beginning at the first page.
            if (Export(reportViewer1.LocalReport))
            {
                m_currentPageIndex = 0;
                Print();
            }
        }
        
        //生成流
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            try
            {
                // Writes each page to a file named from the renderer's name and extension in the
                // current directory, replacing any file of that name.
                Stream stream = new FileStream(name + "." + fileNameExtension, FileMode.Create);
                m_streams.Add(stream);
                return stream;
            }
            catch (Exception)
            {
                // A stream that cannot be opened is returned as null and is not added to
                // m_streams.
                return null;
            }
            
        }
        
        //释放：流
        public void Dispose()
        {
            // Closes every page stream and clears the list, so calling it again does nothing.
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();
                m_streams = null;
            }
        }
        
        //打印
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            try
            {
                // Rewinds before reading because the preview and a later print from the preview
                // read the same streams again.
                m_streams[m_currentPageIndex].Position = 0;
                System.Drawing.Imaging.Metafile pageImage = new System.Drawing.Imaging.Metafile(m_streams[m_currentPageIndex]);
                
                // Scales each EMF page to the full page bounds of the printer page.
                ev.Graphics.DrawImage(pageImage, ev.PageBounds);
                pageImage.Dispose();

                m_currentPageIndex++;
                // With 3 streams the index runs 0, 1, 2; after page 2 it reaches 3, so there are
                // no more pages.
                ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
                //预览之后还可以从预览窗口打印：从第一页重新开始
                if (!ev.HasMorePages)
                    m_currentPageIndex = 0;
            }
            catch (Exception ee)
            {
                // The error is shown and the handler returns with HasMorePages left false, so
                // printing stops at this page.
                MessageBox.Show(ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

        }
        
        //打印详细项目，注册SubReport的DataSource
        private void SubReportProcessingEventHandler(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // Supplies the whole detail table, with rows for every receipt, each time a subreport
            // instance is processed.
            e.DataSources.Add(new Microsoft.Reporting.WinForms.
                    ReportDataSource("Re_Column_Detail", dsItem.Tables["Re_Column_Detail"]));

        }
        //打印后立刻更新状态
        private void UpdateStatusPrint()
        {
            string updatesql = "";
            // Builds and runs one update per receipt, keyed by its ReCode.
            for (int i = 0; i < dsVote.Tables[0].Rows.Count; i++)
            {
                // Receipts at status 5 or 6 move to 6; every other status moves to 2.
                if (dsVote.Tables[0].Rows[i]["status"].ToString() == "5" || dsVote.Tables[0].Rows[i]["status"].ToString() == "6")
                {//已经打过印
                    updatesql = "Update Re_Main Set Status='6' Where ReCode='" + SqlText(dsVote.Tables[0].Rows[i]["ReCode"].ToString()) + "'";
                }
                else
                {
                    updatesql = "Update Re_Main Set Status='2' Where ReCode='" + SqlText(dsVote.Tables[0].Rows[i]["ReCode"].ToString()) + "'";
                }
                dp.ExeSql(updatesql);
            }
        }
    }
}
