/*
 * Calls DataOperation and BasicOperation directly, without any forms. It checks login, account
 * sets and registration; receipt numbering, status, copying and print lists; date range queries
 * under zh-CN; all-or-nothing return tickets; the status and column upgrade; the text helpers; app
 * settings; backups; and the install record. Helpers build an account set and receipts. WithFile
 * and InCulture restore the file and the thread culture in finally blocks, so one test's changes
 * do not carry into the next. The tests that touch the database start with TestDb.Fresh.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class DataTests
    {
        static DataOperation dop { get { return DataOperation.dop; } }

        // An account set with prefix SJ, an operator 张三 allowed to use it and a settlement mode 现金.
        static string NewAccountSet()
        {
            Assert.True(dop.AcoverOperation("001", "测试帐套", "0", "测试单位", "123456", "SJ", "insert", ""));
            Assert.True(dop.UserOperation("0002", "zhang", "张三", "pw", "0", "1", "insert", ""));
            Assert.True(dop.SettlementOperation("01", "现金", "xj", "insert", ""));
            // The fresh database holds a single account set, so Rows[0] is the one just added.
            string aid = dop.GetACover().Tables[0].Rows[0]["Id"].ToString();
            Assert.True(dop.JurisdictionOperation(aid, dop.GetUser("NickName", "zhang").Tables[0].Rows[0]["Id"].ToString()));
            return aid;
        }

        static int NowCode(string aid)
        {
            // NowCode is the last receipt number issued: 0 before the first receipt, 1 after it.
            return Convert.ToInt32(dop.GetACover(aid).Tables[0].Rows[0]["NowCode"]);
        }

        // Saves a receipt as NewReceipt does: one item and one settlement, number from NowCode.
        static string NewReceipt(string aid, string date, string money)
        {
            // The code is computed from NowCode before the save, and ReceiptOperation receives
            // that same NowCode. The tests then expect NowCode to be one higher.
            string code = dop.ProductionReCode("SJ", "00000", NowCode(aid).ToString(), 5);
            DataTable items = new DataTable();
            items.Columns.Add("RowId"); items.Columns.Add("content"); items.Columns.Add("ReceItemName"); items.Columns.Add("Money"); items.Columns.Add("Note");
            items.Rows.Add("1", "房租", "租金", money, "");
            DataTable pay = new DataTable();
            pay.Columns.Add("RowId"); pay.Columns.Add("Money"); pay.Columns.Add("SettlementMode"); pay.Columns.Add("SettlementNum"); pay.Columns.Add("Note");
            // The payment row carries the settlement mode's Id, not its name; ds_Settlement later
            // resolves it to 现金.
            pay.Rows.Add("1", money, dop.GetSettlement().Tables[0].Rows[0]["Id"].ToString(), "", "");
            dop.ReceiptOperation(NowCode(aid).ToString(), code, aid, "123456", "测试单位", "付款单位", money, "张三", date, "", Set(items), Set(pay));
            return code;
        }

        static DataSet Set(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        static int Count(string sql)
        {
            // Convert.ToInt32 turns a null result into 0, but a DBNull result throws
            // InvalidCastException.
            return Convert.ToInt32(dop.dp.getExecuteScalar(sql));
        }

        // Writes a file the code reads beside the test host, runs body, then puts the old file back.
        static void WithFile(string path, string content, Action body)
        {
            // The old content is kept as raw bytes so that it is restored exactly; a file that did
            // not exist before is deleted afterwards.
            byte[] old = File.Exists(path) ? File.ReadAllBytes(path) : null;
            File.WriteAllText(path, content);
            try { body(); }
            finally
            {
                if (old == null) File.Delete(path); else File.WriteAllBytes(path, old);
            }
        }

        static void InCulture(string name, Action body)
        {
            // Only the current thread's culture changes, and it is put back even when the body
            // throws.
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { body(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void AdminLoginAccountSetsAndRegistration()
        {
            TestDb.Fresh();
            // In the fresh database admin/admin with Type 0 matches one row, and a wrong password
            // matches none.
            Assert.Equal(1, dop.LoginUserInformation("NickName", "admin", "PassWd", "admin", "Type", "0").Tables[0].Rows.Count);
            Assert.Equal(0, dop.LoginUserInformation("NickName", "admin", "PassWd", "wrong", "Type", "0").Tables[0].Rows.Count);

            NewAccountSet();
            DataTable sets = dop.GetACover("ChineseName", "张三").Tables[0];
            Assert.Equal("测试帐套", sets.Rows.Cast<DataRow>().Single()["ACoverName"]);
            // An unknown operation name leaves no statement to run, so the call returns false.
            Assert.False(dop.AcoverOperation("", "", "", "", "", "", "unknown", ""));   // empty statement fails

            Assert.False(dop.IsReg());
            string code = "TEST-REG";
            // IsReg turns true once the stored value equals EncryptDefault of the code followed by
            // this machine's MacAddress and the fixed suffix.
            Assert.True(dop.UpdateReg(code, SecurityEncrypt.EncryptDefault(code + BasicOperation.MacAddress() + "REG_SALT_PLACEHOLDER")));
            Assert.True(dop.IsReg());
        }

        [Fact]
        public void ReceiptSavedWithNextNumberAndCountedWhenPrintedToday()
        {
            TestDb.Fresh();
            string aid = NewAccountSet();
            Assert.Equal("SJ00001", NewReceipt(aid, DateTime.Now.ToShortDateString(), "120.5"));
            Assert.Equal(1, NowCode(aid));
            // ProductionReCode gives the number after the one passed, padded to five digits: "1"
            // gives SJ00002.
            Assert.Equal("SJ00002", dop.ProductionReCode("SJ", "00000", "1", 5));

            DataRow main = dop.ReId("SJ00001").Tables[0].Rows[0];
            Assert.Equal("1", main["Status"]);
            Assert.Equal(120.5m, main["SumMoney"]);
            DataRow item = dop.Ds_Copy_Re_Column_Detail(main["Id"].ToString()).Tables[0].Rows[0];
            Assert.Equal("租金", item["ReceItemName"]);
            Assert.Equal(120.5m, item["Money"]);
            Assert.Equal("现金", dop.ds_Settlement(main["Id"].ToString(), "1").Tables[0].Rows[0]["Name"]);

            // The saved receipt has status "1" and is not counted; only after UpdateStatus sets
            // "2" is today's receipt counted as printed.
            Assert.Equal(0, dop.GetTodayPrintReceiptCount());
            Assert.True(dop.UpdateStatus("2", "SJ00001"));
            Assert.Equal(1, dop.GetTodayPrintReceiptCount());

            // One item paid two ways: both settlements keep the item's row, when saved, edited and copied.
            DataSet items = dop.Ds_Copy_Re_Column_Detail(main["Id"].ToString()), pay = dop.Ds_Re_Settlement_Detailed(main["Id"].ToString());
            // The first payment becomes 100 and a second row with RowId 1 and 20.5 is added, so
            // one item is paid in two ways totalling 120.5.
            pay.Tables[0].Rows[0]["Money"] = 100;
            pay.Tables[0].Rows.Add(1, pay.Tables[0].Rows[0]["SettlementMode"], "A1", 20.5m, "");
            dop.UpdateReceipt("付款单位", "120.5", "", main["Id"].ToString(), pay, items);
            dop.ReceiptOperation("2", "SJ00003", aid, "张三", dop.Ds_Re_Main("SJ00001"), items, pay);
            foreach (string code in new[] { "SJ00001", "SJ00003" })
                Assert.Equal(new[] { "1:100", "1:20.5" }, dop.Ds_Re_Settlement_Detailed(dop.ReId(code).Tables[0].Rows[0]["Id"].ToString()).Tables[0].Rows.Cast<DataRow>().Select(r => r["RowId"] + ":" + r["Money"]));

            // Put on the printed list: a receipt already on the list to print is added; one already there is not added twice.
            DataGridView dg = new DataGridView { AllowUserToAddRows = false, ColumnCount = 7 };
            dg.Rows.Add(main["Id"], "True", main["ReDate"], "SJ00001", "付款单位", "120.5", "张三");
            dop.InserCavD(dg);
            dop.InserCavWG(dg);
            // The second InserCavWG call checks that the same receipt is not listed twice.
            dop.InserCavWG(dg);
            Assert.Single(dop.NowNoReceipt().Tables[0].Rows);
        }

        [Fact]
        public void ReportDateRangeAcrossMonthsComparesDates()
        {
            TestDb.Fresh();
            InCulture("zh-CN", () =>
            {
                string aid = NewAccountSet();
                string a = NewReceipt(aid, "2024/2/1", "10");
                string b = NewReceipt(aid, "2024/1/29", "20");
                NewReceipt(aid, "2024/1/3", "30");    // before the range, though after it as text
                NewReceipt(aid, "2024/2/10", "40");   // after the range, though inside it as text
                // Access #date# literals are appended to the WHERE text. GetRePortInformation
                // returns SQL that is run separately. The rows come back ordered by date, so b
                // (1/29) comes before a (2/1) even though a was saved first.
                string sql = dop.GetRePortInformation(" and ReDate>=#2024/1/28# and ReDate<=#2024/2/3#", "");
                DataTable rows = dop.dp.getDataSetResult(sql).Tables[0];
                Assert.Equal(new[] { b, a }, rows.Rows.Cast<DataRow>().Select(r => r["ReCode"].ToString()));
            });
        }

        [Fact]
        public void ReturnTicketStoresNegatedCopyAllOrNothing()
        {
            TestDb.Fresh();
            string aid = NewAccountSet();
            string old = NewReceipt(aid, DateTime.Now.ToShortDateString(), "100");
            dop.UpdateStatus("2", old);
            string oldId = dop.ReId(old).Tables[0].Rows[0]["Id"].ToString();
            // The old receipt's main row, items and payments are loaded once and used for both the
            // failing and the successful call.
            DataSet main = dop.Ds_ReMain(oldId, "张三"), items = dop.Ds_Column_Detail(oldId), pay = dop.Ds_Settlement_Detailed(oldId);

            // A failure part way (an item row without its columns) leaves nothing behind.
            DataTable bad = new DataTable();
            bad.Columns.Add("RowId");
            bad.Rows.Add("1");
            // The item table lacks every column except RowId, so the call fails. Afterwards there
            // is still one receipt, NowCode is unchanged, no reason is stored and no return link
            // exists: everything was rolled back.
            Assert.False(dop.ReceiptReturnTicket(oldId, "1", "SJ00002", aid, "张三", "开错", main, Set(bad), pay));
            Assert.Equal(1, Count("select count(*) from Re_Main"));
            Assert.Equal(1, NowCode(aid));
            Assert.Equal("", dop.ReId(old).Tables[0].Rows[0]["col1"].ToString());
            Assert.Equal(0, dop.IsReturnTicket(oldId).Tables[0].Rows.Count);

            Assert.True(dop.ReceiptReturnTicket(oldId, "1", "SJ00002", aid, "张三", "开错", main, items, pay));
            DataRow copy = dop.ReId("SJ00002").Tables[0].Rows[0];
            // The copy gets status 5, and the amount 100 is negated to -100 in the main row, the
            // item and the payment.
            Assert.Equal("5", copy["Status"]);
            Assert.Equal(-100m, copy["SumMoney"]);
            Assert.Equal(-100m, dop.Ds_Copy_Re_Column_Detail(copy["Id"].ToString()).Tables[0].Rows[0]["Money"]);
            Assert.Equal(-100m, dop.Ds_Re_Settlement_Detailed(copy["Id"].ToString()).Tables[0].Rows[0]["Money"]);
            Assert.Equal("开错", dop.ReId(old).Tables[0].Rows[0]["col1"]);
            // Success moves NowCode on by one, stores the reason in the old receipt's col1, and
            // records the return link.
            Assert.Equal(2, NowCode(aid));
            Assert.Equal(1, dop.IsReturnTicket(oldId).Tables[0].Rows.Count);
        }

        [Fact]
        public void PicketStatusesAndRefundReasonColumnAreAdded()
        {
            TestDb.Fresh();
            // Removes statuses 5 and 6 and the col1 column. addPicketStatus then runs twice, and
            // each status and the column must end up present exactly once.
            Assert.True(dop.dp.ExeSql("delete from T_Status where SID in ('5','6')"));
            Assert.True(dop.dp.ExeSql("ALTER TABLE Re_Main DROP COLUMN col1"));
            dop.addPicketStatus();
            dop.addPicketStatus();
            Assert.Equal(1, Count("select count(*) from T_Status where SName='退票'"));
            Assert.Equal(1, Count("select count(*) from T_Status where SID='6' and SName='已退打'"));
            Assert.True(dop.dp.getDataSetResult("select * from Re_Main").Tables[0].Columns.Contains("col1"));
        }

        [Fact]
        public void TextHelpers()
        {
            BasicOperation bo = BasicOperation.bo;
            Assert.Equal("ab1", bo.GetPYString("ab 1"));        // a space encodes to one byte: ""
            // One Chinese character yields exactly one initial.
            Assert.Single(bo.GetPYString("中"));
            Assert.Equal("abc", bo.StrReplace(" a'b c "));
            // Both results match a limit counted in characters: "ab中" is three characters.
            Assert.Equal("ab中", bo.GetFirstString("ab中文", 3));
            Assert.Equal("abc", bo.GetFirstString("abcdef", 3));
        }

        [Fact]
        public void AppSettingsReadAndWrittenInProgramConfig()
        {
            // The config is written beside the executable. A missing key reads as "".
            // UpdateOrCreateAppSetting updates an existing key and adds a missing one, and both
            // new values can be read back immediately.
            WithFile(Application.ExecutablePath + ".config", "<configuration><appSettings><add key=\"PrintName\" value=\"PDF\" /></appSettings></configuration>", () =>
            {
                Assert.Equal("PDF", BasicOperation.getAppSetting("PrintName"));
                Assert.Equal("", BasicOperation.getAppSetting("PageHeight"));
                Assert.True(BasicOperation.UpdateOrCreateAppSetting("PrintName", "Other"));
                Assert.True(BasicOperation.UpdateOrCreateAppSetting("PageHeight", "12"));
                Assert.Equal("Other", BasicOperation.getAppSetting("PrintName"));
                Assert.Equal("12", BasicOperation.getAppSetting("PageHeight"));
            });
        }

        [Fact]
        public void AotuBackCopiesDatabasePerUPBank()
        {
            TestDb.Fresh();
            // A fixed temporary folder is cleared first, so Single below sees only this run's
            // backup.
            string dir = Path.Combine(Path.GetTempPath(), "receipt-backup-test");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // {0} is filled with 0 and then 1. With 0, AotuBack writes nothing. With 1, it writes
            // one rms_*.kxbak file that is byte for byte the receipt.mdb beside the test host.
            string xml = "<bankupSet><IsBankup>{0}</IsBankup><Path>" + dir + "</Path><Prefix>rms</Prefix><Mode>0</Mode></bankupSet>";
            // zh-CN writes 2024/1/5 13:45:00: the '/' must not end up in the file name.
            InCulture("zh-CN", () =>
            {
                WithFile(Application.StartupPath + "/UPBank.xml", string.Format(xml, "0"), BasicOperation.bo.AotuBack);
                Assert.Empty(Directory.GetFiles(dir));
                WithFile(Application.StartupPath + "/UPBank.xml", string.Format(xml, "1"), BasicOperation.bo.AotuBack);
            });
            string copy = Directory.GetFiles(dir, "rms_*.kxbak").Single();
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.mdb")), File.ReadAllBytes(copy));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void IntallWritesRegistryAndReportsInstall()
        {
            Registry.LocalMachine.CreateSubKey("SOFTWARE").Close();   // present on every Windows
            Intall intall = new Intall();
            // The second call overwrites the first, so Path and Edition end as /opt/rms and 1.
            intall.WriteRegistryKey("/old", "0");
            intall.WriteRegistryKey("/opt/rms", "1");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\RMS"))
            {
                Assert.Equal("/opt/rms", key.GetValue("Path"));
                Assert.Equal("1", key.GetValue("Edition"));
            }
            // The key tree is removed so that the next run starts without it.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\RMS");

            // Deleting the log first (File.Delete does not throw for a missing file) leaves only
            // this call's line. That line must end with a tab, the host's first address, a tab and
            // the MAC address.
            File.Delete(REG.Service.LogPath);
            intall.IntallInformation();
            string ip = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0].ToString();
            Assert.EndsWith("\t" + ip + "\t" + BasicOperation.MacAddress(), File.ReadAllText(REG.Service.LogPath).TrimEnd());
        }
    }
}
