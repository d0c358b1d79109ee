/*
 * Checks helpers shared by the program: Money's Chinese capital amounts and its format/parse round
 * trip, that the edition compiled into the settings matches the shipped config and maps to "1",
 * and the daily print limit enforced by VersionValidation.CheckPrintable. The print-limit test
 * recreates the database with TestDb.Fresh, puts a stubs directory first on PATH, saves and prints
 * receipts through DataOperation, and restores Version.dat afterwards whatever happens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class SharedTests
    {
        /// <summary>
        /// Inner zeros collapse to a single 零 (1005.07 gives 壹仟零伍元零柒分), a whole amount ends in 整,
        /// an amount under one yuan has no 元, and a minus sign becomes 负.
        /// </summary>
        [Theory]
        [InlineData("1234.5", "壹仟贰佰叁拾肆元伍角")]
        [InlineData("1005.07", "壹仟零伍元零柒分")]
        [InlineData("10010.1", "壹万零壹拾元壹角")]
        [InlineData("300", "叁佰元整")]
        [InlineData("0.05", "伍分")]
        [InlineData("-56.78", "负伍拾陆元柒角捌分")]
        public void Money_ChineseCapitalAmount(string input, string expected)
        {
            Money m = new Money();
            m.InputString = input;
            m.ConvertToChineseNum();
            Assert.Equal(expected, m.OutString);
        }

        [Fact]
        public void Money_FormatsAndReadsBack()
        {
            Money m = new Money();
            foreach (decimal d in new[] { 1234567.89m, -20.5m, 0m })
                Assert.Equal(d, Convert.ToDecimal(m.MoneyToNum(m.ToDBC(m.ToMoney(d)))));
            // ToDBC maps full-width digits, point, letters and the ideographic space to their
            // ASCII forms.
            Assert.Equal("123.50 aB", m.ToDBC("１２３．５０　ａＢ"));
        }

        [Fact]
        public void ShippedEditionIsTheChargedEdition()
        {
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BriteTra.exe.config"));
            // The compiled default must equal the value in BriteTra.exe.config beside the tests,
            // so a config edit without a rebuild fails here.
            Assert.Equal(BriteTra.Properties.Settings.Default.edition,
                config.SelectSingleNode("//BriteTra.Properties.Settings/setting[@name='edition']/value").InnerText);
            Assert.Equal("1", BasicOperation.bo.edition(BriteTra.Properties.Settings.Default.edition));
        }

        [Fact]
        public void P10_AllowsTenPrintsADay()
        {
            TestDb.Fresh();
            string versionFile = AppDomain.CurrentDomain.BaseDirectory + "Version.dat";
            string shipped = File.ReadAllText(versionFile);
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            // Processes that the check starts resolve through PATH, so the stubs directory is
            // searched before the system one.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            try
            {
                // Nine receipts printed today stay under the limit. The check still shows
                // FrmPromptPrintLimit, and clicking its pictureBox1 lets printing go ahead.
                for (int i = 1; i <= 9; i++)
                    PrintReceipt(i);
                bool allowed = false, prompted = false;
                Ui.OnForm<FrmPromptPrintLimit>(f => { prompted = true; Ui.Click(f, "pictureBox1_Click"); });
                Assert.Empty(Ui.Run(() => allowed = new VersionValidation().CheckPrintable(true)));
                Assert.True(allowed && prompted);

                // The tenth print reaches the limit, so the next check refuses with exactly one
                // MessageBox whose text starts with the count 10.
                PrintReceipt(10);
                List<string> shown = Ui.Run(() =>
                {
                    try
                    {
                        allowed = new VersionValidation().CheckPrintable(true);
                    }
                    catch (Win32Exception)
                    {
                        // Mono 6.8 finds xdg-open but never runs it: Process.Start(url) throws after the refusal.
                        allowed = false;
                    }
                });
                Assert.False(allowed);
                Assert.StartsWith("今天您已打印 10 张收据，无法再次打印！", Assert.Single(shown));
            }
            finally
            {
                File.WriteAllText(versionFile, shipped);
            }
        }

        // A receipt saved and printed today, through the data library.
        private static void PrintReceipt(int n)
        {
            // A DataSet with one empty table is passed for both data-set arguments, so the receipt
            // is saved without lines.
            DataSet none = new DataSet();
            none.Tables.Add();
            // Codes SJ00001 to SJ00010 keep the ten receipts distinct; n = 7 gives SJ00007.
            string code = "SJ" + n.ToString("00000");
            DataOperation.dop.ReceiptOperation("0", code, "1", "", "示例单位", "交款人", "100", "admin", DateTime.Now.ToShortDateString(), "", none, none);
            // Status "2" marks the saved receipt as printed, which is what makes it count toward
            // today's total.
            DataOperation.dop.UpdateStatus("2", code);
        }
    }
}
