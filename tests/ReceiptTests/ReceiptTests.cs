/*
 * Exercises receipt saving, templates, copying, printing, returning, reprinting, the administrator
 * check and the daily print limit through the receipt forms, and checks the results in the
 * database. LogIn seeds a fresh database and sets the static login and print fields directly,
 * without the login window. Fill opens a NewReceipt non-modally, sets the payer and adds grid
 * rows; each test then invokes handlers inside Ui.Run to collect message texts. Printing is
 * checked by waiting for a new PDF in the PDF folder of the user profile and counting its pages
 * with NextPdfPages, and print status is read from the database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class ReceiptTests
    {
        static DataOperation dop { get { return DataOperation.dop; } }
        /// <summary>
        /// Printing is expected to write its PDFs here; the tests count the files before printing
        /// so they can tell which PDF is new.
        /// </summary>
        static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        // Operator 张三 logged in (as Login sets it) to account set 1 (prefix SJ, unit 测试单位), with a customer,
        // two items, a content and a settlement mode; the print settings ReMain_Load gives by default.
        static void LogIn()
        {
            TestDb.Fresh();
            dop.AcoverOperation("001", "测试帐套", "0", "测试单位", "123456", "SJ", "insert", "");
            dop.UserOperation("0002", "zhang", "张三", "pw", "0", "1", "insert", "");
            dop.SettlementOperation("0001", "现金", "xj", "insert", "");
            dop.ItemGroupOperation("0001", "租赁", "zl", "insert", "");
            dop.ItemOperation("0001", "租金", "zj", "1", "insert", "");
            dop.ItemOperation("0002", "押金", "yj", "1", "insert", "");
            dop.AbstractOperation("0001", "房租", "fz", "0", "insert", "");
            dop.CustomerOperation("0001", "", "上海测试公司", "shcsgs", "", "", "", "", "", "", "", "2", "1", "insert", "");
            // Account set 1 with operator 张三 as user 2; an empty Edition is used for all tests
            // except the print-limit test, which sets it itself.
            Login.ACoverId = "1"; Login.userId = "2"; Login.ChineseName = "张三"; Login.Edition = "";
            BasicOperation bo = BasicOperation.bo;
            bo.printMode = "0"; bo.printName = ""; bo.printRecePageHeight = "9.7"; bo.printRecePageWidth = "21";
        }

        static T Open<T>(T form) where T : Form
        {
            // Shown non-modally, so the test keeps running and can drive the form while it stays
            // open.
            form.Show();
            return form;
        }

        // A NewReceipt filled with a payer and rows (内容, 收款项目, 金额, 备注, 结算方式, 结算号, 结算金额).
        static NewReceipt Fill(string payer, params object[][] rows)
        {
            NewReceipt f = Open(new NewReceipt());
            Ui.Get<ComboBox>(f, "CmbPayUnit").Text = payer;
            foreach (object[] row in rows)
                Ui.Get<DataGridView>(f, "dgvItem").Rows.Add(row);
            return f;
        }

        /// <summary>
        /// Rent carries cents and no settlement number, Deposit has no content and settlement
        /// number A01; together they sum to 300.5, shown as 叁佰元伍角.
        /// </summary>
        static readonly object[] Rent = { "房租", "租金", "100.5", "一月", "现金", "", "" };
        static readonly object[] Deposit = { "", "押金", "200", "", "现金", "A01", "" };

        static int PdfCount()
        {
            // Zero when the folder does not exist yet, so the first PDF ever written still counts
            // as new.
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0;
        }

        // Pages of the PDF that the printer stand-in writes after `before` files were there.
        static int NextPdfPages(int before)
        {
            // Polls up to 150 times, sleeping 200 ms after each pass, for about 30 seconds in all,
            // then throws.
            for (int i = 0; i < 150; i++, Thread.Sleep(200))
            {
                if (PdfCount() <= before)
                    continue;
                // The newest file is read, and its pages are counted only once the trailing %%EOF
                // shows it has been written out in full.
                string text = File.ReadAllText(Directory.GetFiles(PdfDir, "*.pdf").OrderBy(File.GetLastWriteTimeUtc).Last());
                if (text.TrimEnd().EndsWith("%%EOF"))
                    return Regex.Matches(text, @"/Type\s*/Page(?!s)").Count;
            }
            throw new TimeoutException("no PDF in " + PdfDir);
        }

        [Fact]
        public void NewReceipt_SavesNumberedReceiptWithCapitals_RefusesAndKeepsTemplates()
        {
            LogIn();
            NewReceipt f = Fill("上海测试公司", Rent, Deposit);
            Assert.Equal("测试单位", Ui.Get<TextBox>(f, "TxtComName").Text);
            Assert.Equal("叁佰元伍角", Ui.Get<Label>(f, "LabBig").Text);
            // The first number is the account set prefix SJ followed by a five-digit counter,
            // giving SJ00001.
            Assert.Equal(new[] { "收据保存成功！收据编号为：SJ00001" }, Ui.Run(() => Ui.Click(f, "BtnSave_Click")));
            DataRow main = dop.ReId("SJ00001").Tables[0].Rows[0];
            // Status 1 marks a saved receipt that has not been printed (printed ones read 2); the
            // tax number 123456 comes from the account set.
            Assert.Equal(new object[] { "1", 300.5m, "上海测试公司", "123456" }, new[] { main["Status"], main["SumMoney"], main["RePaymentUnit"], main["ComTaxRegNum"] });
            string id = main["Id"].ToString();
            Assert.Equal(new[] { "租金 100.5", "押金 200" }, dop.Ds_Copy_Re_Column_Detail(id).Tables[0].Rows.Cast<DataRow>().Select(r => r["ReceItemName"] + " " + r["Money"]));
            Assert.Equal("A01", dop.ds_Settlement(id, "2").Tables[0].Rows[0]["SettlementNum"]);
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvItem").Rows.Count);   // cleared for the next receipt

            // Each refusal is checked on its own freshly filled form: empty payer, no rows, and a
            // zero total.
            Assert.Equal(new[] { "付款单位不能为空！" }, Ui.Run(() => Ui.Click(Fill("", Rent), "BtnSave_Click")));
            Assert.Equal(new[] { "收款项目不能为空！" }, Ui.Run(() => Ui.Click(Fill("上海测试公司"), "BtnSave_Click")));
            Assert.Equal(new[] { "合计金额不能为零！" }, Ui.Run(() => Ui.Click(Fill("上海测试公司", new object[] { "", "租金", "0", "", "现金", "", "" }), "BtnSave_Click")));
            // None of the three refused forms saved anything, so only SJ00001 exists.
            Assert.Equal(1, dop.GetReMainCode().Tables[0].Rows.Count);

            // A template saved from the form fills a fresh form, then is deleted.
            f = Fill("上海测试公司", Rent, Deposit);
            Ui.Get<TextBox>(f, "TxtMoudleName").Text = "房租模版";
            Assert.Equal(new[] { "模版保存成功！" }, Ui.Run(() => Ui.Click(f, "BtnSaveMoudle_Click")));
            // A second save under the same name is refused with 模版名称已经存在！.
            Assert.Equal(new[] { "模版名称已经存在！" }, Ui.Run(() => { Ui.Get<TextBox>(f, "TxtMoudleName").Text = "房租模版"; Ui.Click(f, "BtnSaveMoudle_Click"); }));
            f = Fill("");
            Ui.Get<ComboBox>(f, "CmbMoudle").SelectedIndex = 0;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is invoked by hand to load the template.
            Ui.Click(f, "CmbMoudle_SelectionChangeCommitted");
            Assert.Equal("上海测试公司", Ui.Get<ComboBox>(f, "CmbPayUnit").Text);
            Assert.Equal("叁佰元伍角", Ui.Get<Label>(f, "LabBig").Text);
            // Row 1 is the Deposit row, and column 5 holds its settlement number.
            Assert.Equal("A01", Ui.Get<DataGridView>(f, "dgvItem").Rows[1].Cells[5].Value);
            // Yes confirms the deletion; Contains is used, so only the success text is required
            // among the messages.
            Assert.Contains("模版删除成功！", Ui.Run(() => Ui.Click(f, "BtnDeleteMoudle_Click"), DialogResult.Yes));
            Assert.Equal(0, dop.Moubleinformation("1", "张三").Tables[0].Rows.Count);
        }

        [Fact]
        public void CopyPrintReturnAndReprint()
        {
            LogIn();
            Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent, Deposit), "BtnSave_Click"));
            // CopyReceipt copies SJ00001 under the next number, SJ00002, with the same status, sum
            // and payer.
            Assert.Equal(new[] { "收据复制成功！新收据编号为：SJ00002\n是否现在打印新收据？" }, Ui.Run(() => Ui.Click(Open(new CopyReceipt()), "pictureBox1_Click")));
            DataRow copy = dop.ReId("SJ00002").Tables[0].Rows[0];
            Assert.Equal(new object[] { "1", 300.5m, "上海测试公司" }, new[] { copy["Status"], copy["SumMoney"], copy["RePaymentUnit"] });
            Assert.Equal(2, dop.Ds_Re_Settlement_Detailed(copy["Id"].ToString()).Tables[0].Rows.Count);

            // 打印 saves SJ00003 and prints it on the PDF printer: one page, status 2 (已打印).
            int pdfs = PdfCount();
            // Print saves and prints with no message; SJ00003 lists Deposit before Rent, which
            // fixes the order seen in the return below.
            Assert.Empty(Ui.Run(() => Ui.Click(Fill("上海测试公司", Deposit, Rent), "BtnPrint_Click")));
            Assert.Equal("2", dop.PrintStatus("SJ00003"));
            Assert.Equal(1, NextPdfPages(pdfs));

            ReturnTicket rt = Open(new ReturnTicket());
            Assert.Equal(new[] { "退票原因不能为空！" }, Ui.Run(() => Ui.Click(rt, "pictureBox1_Click")));
            Ui.Get<TextBox>(rt, "TxtReason").Text = "开错单位";
            pdfs = PdfCount();
            // Yes prints the return receipt at once, so it gets status 6 rather than a plain saved
            // status.
            Assert.Equal(new[] { "退票成功！退票收据编号为：SJ00004\n是否现在打印退票收据？" }, Ui.Run(() => Ui.Click(rt, "pictureBox1_Click"), DialogResult.Yes));
            DataRow back = dop.ReId("SJ00004").Tables[0].Rows[0];
            Assert.Equal(new object[] { "6", -300.5m }, new[] { back["Status"], back["SumMoney"] });   // 退票 printed: 已退打
            string backId = back["Id"].ToString();   // the lines and settlements negated, cents kept after a whole amount
            // Amounts follow SJ00003's row order, Deposit then Rent: -200 and -100.5.
            Assert.Equal(new object[] { -200m, -100.5m }, dop.Ds_Copy_Re_Column_Detail(backId).Tables[0].Rows.Cast<DataRow>().Select(r => r["Money"]));
            Assert.Equal(new object[] { -200m, -100.5m }, dop.Ds_Re_Settlement_Detailed(backId).Tables[0].Rows.Cast<DataRow>().Select(r => r["Money"]));
            // The return reason is stored in col1 of the returned receipt SJ00003, not of the new
            // SJ00004.
            Assert.Equal("开错单位", dop.ReId("SJ00003").Tables[0].Rows[0]["col1"]);
            Assert.Equal(1, NextPdfPages(pdfs));
            Assert.Equal(0, Ui.Get<DataGridView>(rt, "dgvReceipt").Rows.Count);   // a returned receipt is not offered again

            // Reprint (after an administrator's check): preview leaves the status, direct print prints again.
            Assert.Equal(DialogResult.OK, AdminCheck("admin", "admin"));
            RedundantPrint rp = Open(new RedundantPrint("SJ00004"));
            Assert.Equal(new[] { "SJ00003", "SJ00004" }, ((DataTable)Ui.Get<ComboBox>(rp, "CmbReCode").DataSource).Rows.Cast<DataRow>().Select(r => r["ReCode"]));
            Ui.Get<RadioButton>(rp, "RbPreview").Checked = true;
            bool previewed = false;
            // The preview must actually open; the handler records that and closes it so the click
            // returns.
            Ui.OnForm<PrintPreviewDialog>(d => { previewed = true; d.Close(); });
            Assert.Empty(Ui.Run(() => Ui.Click(rp, "pictureBox1_Click")));
            Assert.True(previewed);
            Ui.Get<RadioButton>(rp, "RbPrint").Checked = true;
            pdfs = PdfCount();
            Assert.Empty(Ui.Run(() => Ui.Click(rp, "pictureBox1_Click")));
            Assert.Equal(1, NextPdfPages(pdfs));
            // Reprinting directly leaves the return receipt at status 6.
            Assert.Equal("6", dop.PrintStatus("SJ00004"));
        }

        [Fact]
        public void SavedReceiptsPrintByNumberRangeOrDateRange()
        {
            LogIn();
            Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent), "BtnSave_Click"));
            // No answers the copy's print question, so SJ00002 stays saved with status 1.
            Ui.Run(() => Ui.Click(Open(new CopyReceipt()), "pictureBox1_Click"), DialogResult.No);
            Assert.Equal("1", dop.PrintStatus("SJ00002"));

            // 打印已保存的收据 from SJ00001 to SJ00002: both printed, status 2.
            NewReceipt f = Fill("");
            Ui.Get<TextBox>(f, "TxtBeginCode").Text = "SJ00001";
            Ui.Get<TextBox>(f, "TxtEndCode").Text = "SJ00002";
            int pdfs = PdfCount();
            Assert.Empty(Ui.Run(() => Ui.Click(f, "BtnPrintSaved_Click")));
            // The range from SJ00001 to SJ00002 prints one page per receipt, two in one PDF.
            Assert.Equal(2, NextPdfPages(pdfs));
            Assert.Equal(new[] { "2", "2" }, new[] { dop.PrintStatus("SJ00001"), dop.PrintStatus("SJ00002") });

            // A copy printed from CopyReceipt on Yes.
            pdfs = PdfCount();
            // Yes answers the single copy prompt, so the copy SJ00003 is printed at once and gets
            // status 2.
            Assert.Single(Ui.Run(() => Ui.Click(Open(new CopyReceipt()), "pictureBox1_Click"), DialogResult.Yes));
            Assert.Equal(1, NextPdfPages(pdfs));
            Assert.Equal("2", dop.PrintStatus("SJ00003"));

            // By date: a day with no saved receipt is refused; today's saved receipt is previewed (and stays saved).
            Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent), "BtnSave_Click"));
            Ui.Get<RadioButton>(f, "RbDate").Checked = true;
            // Both ends are set to yesterday, a day with no receipts, so nothing matches.
            Ui.Get<DateTimePicker>(f, "DtBegin").Value = Ui.Get<DateTimePicker>(f, "DtEnd").Value = DateTime.Today.AddDays(-1);
            Assert.Equal(new[] { "没有符合条件的收据！" }, Ui.Run(() => Ui.Click(f, "BtnPrintSaved_Click")));
            Ui.Get<DateTimePicker>(f, "DtEnd").Value = DateTime.Today;
            Ui.Get<CheckBox>(f, "ChkPreview").Checked = true;
            bool previewed = false;
            // The preview window's print button prints the previewed page again (as on .NET: Mono's button does nothing,
            // and its preview keeps its own print controller on the document).
            Ui.OnForm<PrintPreviewDialog>(d =>
            {
                // Lets pending window messages run before printing from the preview.
                Application.DoEvents();
                previewed = true;
                d.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                d.Document.Print();
                d.Close();
            });
            pdfs = PdfCount();
            Assert.Empty(Ui.Run(() => Ui.Click(f, "BtnPrintSaved_Click")));
            Assert.True(previewed);
            Assert.Equal(1, NextPdfPages(pdfs));
            // Printing from the preview still leaves SJ00004 at status 1.
            Assert.Equal("1", dop.PrintStatus("SJ00004"));
        }

        static DialogResult AdminCheck(string name, string pwd)
        {
            AdminLogin f = Open(new AdminLogin());
            Ui.Get<TextBox>(f, "TxtName").Text = name;
            Ui.Get<TextBox>(f, "TxtPwd").Text = pwd;
            Ui.Run(() => Ui.Click(f, "pictureBox1_Click"));
            // OK only when the credentials were accepted; the tests compare against OK.
            return f.DialogResult;
        }

        [Fact]
        public void AdminLoginRefusesAnOperator()
        {
            LogIn();
            // The operator's own valid password is refused, because this dialog accepts only
            // administrators.
            Assert.NotEqual(DialogResult.OK, AdminCheck("zhang", "pw"));
            Assert.Equal(new[] { "管理员用户名或密码输入错误！" }, Ui.Messages);
            Assert.NotEqual(DialogResult.OK, AdminCheck("admin", "wrong"));
        }

        [Fact]
        public void ShippedP10EditionRefusesTheEleventhPrintOfTheDay()
        {
            LogIn();
            // The shipped edition setting decodes to 1, the edition with the daily print limit.
            Login.Edition = BasicOperation.bo.edition(BriteTra.Properties.Settings.Default.edition);
            Assert.Equal("1", Login.Edition);
            string versionFile = AppDomain.CurrentDomain.BaseDirectory + "Version.dat";
            // Saved and written back in finally, so later tests see Version.dat as it shipped.
            string shipped = File.ReadAllText(versionFile);
            try
            {
                // Nine receipts SJ00001 to SJ00009 are saved and marked printed, so they count
                // toward the day's prints; the single-digit suffix only fits i up to 9.
                for (int i = 1; i <= 9; i++)
                {
                    Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent), "BtnSave_Click"));
                    dop.UpdateStatus("2", "SJ0000" + i);
                }
                string prompt = null;
                Ui.OnForm<FrmPromptPrintLimit>(d => { prompt = Ui.Get<Label>(d, "label1").Text; d.Close(); });
                // With nine printed, the tenth print shows the limit prompt, is still printed, and
                // SJ00010 gets status 2.
                Assert.Empty(Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent), "BtnPrint_Click")));
                Assert.Equal("今天您还可以打印 9 张收据。", prompt);
                Assert.Equal("2", dop.PrintStatus("SJ00010"));

                // (Mono then fails to hand the vendor's address to a browser, so ReceiptPrint adds "没有连接上打印机!")
                Assert.StartsWith("今天您已打印 10 张收据，无法再次打印！", Ui.Run(() => Ui.Click(Fill("上海测试公司", Rent), "BtnPrint_Click"))[0]);
                // The eleventh print is refused but the receipt stays saved, with status 1.
                Assert.Equal("1", dop.PrintStatus("SJ00011"));
            }
            finally
            {
                File.WriteAllText(versionFile, shipped);
            }
        }
    }
}
