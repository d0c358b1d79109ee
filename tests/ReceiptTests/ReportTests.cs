/*
 * Drives the receipt report dialogs end to end: each test posts receipts through Books, opens a
 * SetSearch or CustomerSearch form, sets its date pickers and condition combo boxes by field name,
 * and clicks its confirm handler through Ui. Report queues a one-shot callback before the click,
 * so the ReportForm that the handler opens modally is caught, its Table field copied out and the
 * form closed. The callback must be queued before Ui.Run, because Run clears pending callbacks
 * when it returns. Columns of that table are compared as strings against amounts formatted by
 * Money.ToMoney.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class ReportTests
    {
        /// <summary>
        /// Builds the expected money strings, so assertions compare against the report's text cells
        /// rather than decimals; moy.ToMoney(10) is the expected 收款金额 of the 10 receipt.
        /// </summary>
        static readonly Money moy = new Money();

        // Runs the query of a search dialog (its 确定 handler) and returns the table its ReportForm shows.
        static DataTable Report(Form search, string handler = "pictureBox1_Click")
        {
            // Stays null if no ReportForm appears, so the caller's later column lookups fail
            // instead of passing silently.
            DataTable shown = null;
            // Closing the modal report inside the callback is what lets the clicked handler, and
            // so Ui.Run, return.
            Ui.OnForm<ReportForm>(r => { shown = Ui.Get<DataTable>(r, "Table"); r.Close(); });
            // Any MessageBox raised during the query fails the test here, so a report reached only
            // after a warning is never accepted.
            Assert.Empty(Ui.Run(() => Ui.Click(search, handler)));
            search.Close();
            return shown;
        }

        /// <summary>
        /// Returns the same form so it can wrap Books.Show inline. Both pickers fall in January
        /// 2024, so from and to are days of that month. Passing from greater than to builds the
        /// reversed range that StartAfterEndRefused needs.
        /// </summary>
        static T Dates<T>(T form, int from, int to) where T : Form
        {
            Ui.Get<DateTimePicker>(form, "DtStartTime").Value = new DateTime(2024, 1, from);
            Ui.Get<DateTimePicker>(form, "DtEndTime").Value = new DateTime(2024, 1, to);
            return form;
        }

        static string[] Column(DataTable t, string name)
        {
            // Each cell goes through ToString, so an empty DBNull money cell compares as "". Rows
            // keep the table's own order.
            return t.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
        }

        [Fact]
        public void SetSearchPlan0_DateRangeAndOneCondition()
        {
            Books.Open();
            Books.Receipt(3, "甲", "租金", "1");          // before the range
            string a = Books.Receipt(10, "甲", "租金", "10");
            Books.Receipt(11, "乙", "租金", "20");         // other payer
            string b = Books.Receipt(20, "甲", "电费", "30");
            Books.Receipt(25, "甲", "租金", "40");         // after the range
            Books.Receipt(28, "乙", "租金", "50");
            // With range 5..21, days 10, 11 and 20 remain. The 付款单位 = 甲 condition then drops 乙's
            // day-11 receipt, leaving a and b in that order.
            SetSearch ss = Dates(Books.Show(new SetSearch(0, "user")), 5, 21);
            Ui.Get<ComboBox>(ss, "CC1").Text = "付款单位";
            Ui.Get<ComboBox>(ss, "CZ1").Text = "甲";
            DataTable t = Report(ss);
            Assert.Equal(new[] { a, b }, Column(t, "收据编号"));
            Assert.Equal(new[] { moy.ToMoney(10), moy.ToMoney(30) }, Column(t, "收款金额"));

            // 或者 widens the conditions, never the period.
            ss = Dates(Books.Show(new SetSearch(0, "user")), 5, 21);
            Ui.Get<ComboBox>(ss, "CC1").Text = Ui.Get<ComboBox>(ss, "CC2").Text = "付款单位";
            Ui.Get<ComboBox>(ss, "CZ1").Text = "甲";
            Ui.Get<ComboBox>(ss, "ANDOR1").Text = "或者";
            Ui.Get<ComboBox>(ss, "CB2").Text = "=";
            Ui.Get<ComboBox>(ss, "CZ2").Text = "乙";
            // The second condition adds 乙's day-11 receipt (20). 乙's day-28 receipt (50) stays out
            // because the date range still applies, which gives 10, 20, 30.
            Assert.Equal(new[] { 10m, 20m, 30m }.Select(moy.ToMoney), Column(Report(ss), "收款金额"));
        }

        [Fact]
        public void SetSearchPlan3_TotalsPerItemAndLastRow()
        {
            Books.Open();
            string a = Books.Receipt(10, "甲", "租金", "10", "电费", "5");
            string b = Books.Receipt(11, "乙", "租金", "20");
            // Plan 3 turns items into columns: one row per receipt plus a closing totals row.
            DataTable t = Report(Dates(Books.Show(new SetSearch(3, "user")), 1, 31));
            Assert.Equal(new[] { "日期", "付款单位", "收据编号", "租金", "电费", "合计" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The totals row has an empty receipt number and carries its label in the date column.
            Assert.Equal(new[] { a, b, "" }, Column(t, "收据编号"));
            Assert.Equal("合计：", t.Rows[2]["日期"]);
            Assert.Equal(new[] { 10m, 20m, 30m }.Select(moy.ToMoney), Column(t, "租金"));
            // A receipt without an item leaves that cell empty rather than zero, yet the totals
            // row still shows 5.
            Assert.Equal(new[] { moy.ToMoney(5), "", moy.ToMoney(5) }, Column(t, "电费"));
            // Row a is 10 + 5 = 15, row b is 20, and the totals row is 15 + 20 = 35, which equals
            // the column sums 30 + 5.
            Assert.Equal(new[] { 15m, 20m, 35m }.Select(moy.ToMoney), Column(t, "合计"));
        }

        [Fact]
        public void StartAfterEndRefused()
        {
            Books.Open();
            SetSearch ss = Dates(Books.Show(new SetSearch(0, "user")), 20, 10);
            // The same date-order message comes from both dialogs. No ReportForm callback is
            // queued, so the click's message list is the whole result.
            Assert.Equal(new[] { "会计期间起始日期不能大于结束日期！" }, Ui.Run(() => Ui.Click(ss, "pictureBox1_Click")));
            ss.Close();
            CustomerSearch cs = Dates(Books.Show(new CustomerSearch("MX", "user")), 20, 10);
            Assert.Equal(new[] { "会计期间起始日期不能大于结束日期！" }, Ui.Run(() => Ui.Click(cs, "pictureBox1_Click")));
            cs.Close();
        }

        [Fact]
        public void CustomerSearch_DetailForOneCustomerAndSummaryForAGroup()
        {
            Books.Open();
            DataOperation dop = DataOperation.dop;
            dop.CustomerGroupOperation("01", "华东", "0", "1", "1", "insert", "");
            dop.CustomerGroupOperation("0101", "上海", "1", "1", "1", "insert", "");
            dop.CustomerGroupOperation("02", "华北", "0", "1", "1", "insert", "");
            // The customer's group text equals the names of groups 01 and 0101 joined, the same
            // text TxtGroup later shows.
            dop.ImportCustomer("0001", "华东上海", "甲", "j", "", "", "", "1", "1");
            dop.ImportCustomer("0002", "华东上海", "乙", "y", "", "", "", "1", "1");
            dop.ImportCustomer("0003", "华北", "丙", "b", "", "", "", "1", "1");
            string a = Books.Receipt(5, "甲", "租金", "10", "电费", "5");
            Books.Receipt(6, "乙", "租金", "20");
            Books.Receipt(7, "丙", "租金", "40");
            string b = Books.Receipt(8, "甲", "电费", "7");

            CustomerSearch mx = Dates(Books.Show(new CustomerSearch("MX", "user")), 1, 31);
            // Each picker click gets its own callback, because Ui.Run drops unused ones when it
            // returns.
            Ui.OnForm<SelCustomerGroup>(s => Books.PickIn(s, 0, 0));
            Ui.Run(() => Ui.Click(mx, "pictureBox3_Click"));
            Ui.OnForm<SelCustomerGroup>(s => Books.PickIn(s, 0));       // the group's first customer
            Ui.Run(() => Ui.Click(mx, "pictureBox4_Click"));
            Assert.Equal(new[] { "华东上海", "甲" }, new[] { mx.TxtGroup.Text, mx.TxtCustomer.Text });
            DataTable t = Report(mx);
            // MX lists one row per receipt item: receipt a appears twice (租金 10, 电费 5) and b once,
            // while 乙 and 丙 are excluded by the chosen customer.
            Assert.Equal(new[] { a, a, b }, Column(t, "收据编号"));
            Assert.Equal(new[] { "租金", "电费", "电费" }, Column(t, "收款项目"));

            // HZ, with only a group chosen, sums per customer in that group: 甲 is 10 + 5 + 7 = 22,
            // 乙 is 20 and the total is 42; 丙 in 华北 is left out.
            CustomerSearch hz = Dates(Books.Show(new CustomerSearch("HZ", "user")), 1, 31);
            Ui.OnForm<SelCustomerGroup>(s => Books.PickIn(s, 0, 0));
            Ui.Run(() => Ui.Click(hz, "pictureBox3_Click"));
            t = Report(hz);
            Assert.Equal(new[] { "甲", "乙", "合计：" }, Column(t, "付款单位"));
            Assert.Equal(new[] { 22m, 20m, 42m }.Select(moy.ToMoney), Column(t, "收款金额"));
        }
    }
}
