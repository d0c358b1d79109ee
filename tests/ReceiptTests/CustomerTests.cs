/*
 * Customer management tests. Books resets the database, adds account set 1 with one settlement
 * mode and two payment items, fills the static Login fields, and writes receipts straight through
 * DataOperation. The tests then drive the customer group tree, customer entry, editing and
 * deletion, and CSV import through their click handlers. Books.Open must run first in every test
 * because the database and the Login fields are shared state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    /// <summary>
    /// An operator logged into account set 1 (测试帐套), with a settlement mode, two payment items
    /// and receipts saved through the data library as NewReceipt saves them.
    /// </summary>
    static class Books
    {
        /// <summary>
        /// Reads DataOperation.dop on every access instead of keeping a copy.
        /// </summary>
        public static DataOperation dop { get { return DataOperation.dop; } }

        public static void Open()
        {
            TestDb.Fresh();
            // On the freshly reset database this account set gets Id 1, which Login.ACoverId and
            // the Receipt helper both assume.
            dop.AcoverOperation("001", "测试帐套", "0", "测试单位", "123456", "SJ", "insert", "");
            dop.SettlementOperation("01", "现金", "xj", "insert", "");
            dop.ItemOperation("01", "租金", "zj", "0", "insert", "");
            dop.ItemOperation("02", "电费", "df", "0", "insert", "");
            Login.userId = "1";
            Login.ACoverId = "1";
            Login.ChineseName = "张三";
            Login.UnitName = "测试单位";
        }

        /// <summary>A receipt of the day of January 2024, with (item, amount) pairs; returns its number.</summary>
        public static string Receipt(int day, string payer, params object[] items)
        {
            // NowCode holds the last number already issued. With prefix SJ and the five-digit
            // mask, NowCode 0 gives SJ00001, as DataTests confirms.
            string now = dop.GetACover("1").Tables[0].Rows[0]["NowCode"].ToString();
            string code = dop.ProductionReCode("SJ", "00000", now, 5);
            DataTable cols = new DataTable(), pay = new DataTable();
            foreach (string c in new[] { "RowId", "content", "ReceItemName", "Money", "Note" }) cols.Columns.Add(c);
            foreach (string c in new[] { "RowId", "Money", "SettlementMode", "SettlementNum", "Note" }) pay.Columns.Add(c);
            decimal sum = 0;
            // Items alternate name and amount. Each pair becomes one column row and one payment
            // row with RowId i/2+1 and settlement mode "1". For example, ("租金", "10", "电费", "5")
            // gives RowIds 1 and 2 and a sum of 15. An odd count throws IndexOutOfRangeException.
            for (int i = 0; i < items.Length; i += 2)
            {
                cols.Rows.Add(i / 2 + 1, "", items[i], items[i + 1], "");
                pay.Rows.Add(i / 2 + 1, items[i + 1], "1", "", "");
                sum += Convert.ToDecimal(items[i + 1]);
            }
            DataSet dc = new DataSet(), dp = new DataSet();
            dc.Tables.Add(cols);
            dp.Tables.Add(pay);
            // The date is written in the current culture's short date pattern, and the day must
            // exist in January 2024, or the DateTime constructor throws.
            dop.ReceiptOperation(now, code, "1", "123456", "测试单位", payer, sum.ToString(), "张三", new DateTime(2024, 1, day).ToShortDateString(), "", dc, dp);
            return code;
        }

        /// <summary>Picks the node at path (child indexes) in a SelCustomerGroup and confirms.</summary>
        public static void PickIn(SelCustomerGroup s, params int[] path)
        {
            // Each index in the path is taken among the children of the node chosen by the
            // previous index; a missing index throws ArgumentOutOfRangeException.
            // pictureBox2_Click then confirms the selection.
            TreeView tree = Ui.Get<TreeView>(s, "treeView1");
            TreeNodeCollection nodes = tree.Nodes;
            foreach (int i in path)
            {
                tree.SelectedNode = nodes[i];
                nodes = nodes[i].Nodes;
            }
            Ui.Click(s, "pictureBox2_Click");
        }

        public static T Show<T>(T form) where T : Form
        {
            // Returns the same form so that a test can construct and show it in one expression.
            form.Show();
            return form;
        }
    }

    public class CustomerTests
    {
        static DataOperation dop { get { return DataOperation.dop; } }

        [Fact]
        public void GroupTree_AddSubSiblingRenameDelete()
        {
            Books.Open();
            CustomerGroup cg = Books.Show(new CustomerGroup());
            TreeView tree = Ui.Get<TreeView>(cg, "treeView1");
            // Before each tree click, an action is queued for the GroupOperation dialog that types
            // the name and saves. Exactly one message box is expected per save.
            Action<string, string> save = (handler, name) =>
            {
                Ui.OnForm<GroupOperation>(g => { Ui.Get<TextBox>(g, "TxtName").Text = name; Ui.Click(g, "pictureBox1_Click"); });
                Assert.Single(Ui.Run(() => Ui.Click(cg, handler)));
            };
            save("pictureBox1_Click", "华东");             // top level on the empty tree
            tree.SelectedNode = tree.Nodes[0];
            save("pictureBox2_Click", "上海");             // sub-group
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            save("pictureBox1_Click", "江苏");             // its sibling
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            save("pictureBox3_Click", "浙江");             // rename
            // Codes follow position in the tree: the top group is 01 and its children are 0101 and
            // 0102. A rename keeps the code 0102 and changes only the name, to 浙江.
            Assert.Equal("01 华东", tree.Nodes[0].Text);
            Assert.Equal(new[] { "0101 上海", "0102 浙江" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            tree.SelectedNode = tree.Nodes[0];
            // A node that has children is refused deletion. The leaf below it is then deleted
            // after a Yes answer.
            Assert.Equal(new[] { "此节点下已有子节点，不允许删除" }, Ui.Run(() => Ui.Click(cg, "pictureBox4_Click")));
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Contains("客户分组删除成功！", Ui.Run(() => Ui.Click(cg, "pictureBox4_Click"), DialogResult.Yes));
            DataTable rows = dop.GetCustomerGroup(1, 1).Tables[0];
            Assert.Equal(new[] { "华东", "上海" }, rows.Rows.Cast<DataRow>().Select(r => r["GroupName"].ToString()));
            // The child's RankId equals its parent's Id, which is how the tree links a group to
            // its parent.
            Assert.Equal(rows.Rows[0]["Id"].ToString(), rows.Rows[1]["RankId"].ToString());
            cg.Close();
        }

        [Fact]
        public void CustomerEnteredWithGroup_EditedAndDeleteRefusedWhenOnReceipt()
        {
            Books.Open();
            // The second group is inserted with rank "1", which is the Id the first group gets on
            // the fresh database.
            dop.CustomerGroupOperation("01", "华东", "0", "1", "1", "insert", "");
            dop.CustomerGroupOperation("0101", "上海", "1", "1", "1", "insert", "");
            CustomerInformation ci = Books.Show(new CustomerInformation("Reinsert", "客户信息设置—新增", ""));
            // PickIn(0, 0) selects 华东 and then 上海, and the group box shows the two names run
            // together.
            Ui.OnForm<SelCustomerGroup>(s => Books.PickIn(s, 0, 0));
            Ui.Run(() => Ui.Click(ci, "pictureBox3_Click"));
            Assert.Equal("华东上海", ci.TxtGroup.Text);

            Assert.Equal(new[] { "客户名称不能为空！" }, Ui.Run(() => Ui.Click(ci, "pictureBox1_Click")));
            // The space in the name is gone when the row is stored (it is read back as Acme公司),
            // while the apostrophe in the address is kept.
            Ui.Get<TextBox>(ci, "TxtName").Text = "Acme 公司";
            Ui.Get<TextBox>(ci, "TxtAddress").Text = "St John's Road";
            Assert.Equal(new[] { "客户添加成功！" }, Ui.Run(() => Ui.Click(ci, "pictureBox1_Click")));
            // After a save, the number box moves on to 0002, ready for the next customer.
            Assert.Equal("0002", Ui.Get<TextBox>(ci, "TxtNum").Text);   // ready for the next one
            ci.Close();
            DataRow c = dop.GetCustomer("Name", "Acme公司").Tables[0].Rows[0];
            Assert.Equal(new object[] { "0001", "华东上海", 1L, "St John's Road" }, new[] { c["CharId"], c["GroupName"], c["AcoverId"], c["Address"] });
            // A search value that contains an apostrophe still finds the row.
            Assert.Single(dop.search("Pm_ClinetInfo", "Address", "John's").Tables[0].Rows);

            CustomerList list = Books.Show(new CustomerList());
            DataGridView grid = Ui.Get<DataGridView>(list, "dataGridView1");
            Assert.Equal("Acme公司", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
            // The edit form opened by pictureBox2_Click gets a new phone number and saves; the
            // list grid is expected to show the new value at once.
            Ui.OnForm<CustomerInformation>(f => { Ui.Get<TextBox>(f, "TxtTel").Text = "021-1234"; Ui.Click(f, "pictureBox1_Click"); });
            Assert.Equal(new[] { "客户修改成功！" }, Ui.Run(() => Ui.Click(list, "pictureBox2_Click")));
            Assert.Equal("021-1234", grid.Rows[0].Cells["Tel"].Value);

            Books.Receipt(5, "Acme公司", "租金", "10");
            // Deletion is refused because a receipt names this customer as payer, even though the
            // Yes answer was given, and the customer count stays at one.
            Assert.Equal(new[] { "此客户已开具收据，不允许删除！" }, Ui.Run(() => Ui.Click(list, "pictureBox3_Click"), DialogResult.Yes));
            Assert.Single(dop.GetCustomer().Tables[0].Rows);
            list.Close();
        }

        [Fact]
        public void ImportTwoLineCsv()
        {
            Books.Open();
            string csv = Path.GetTempFileName();
            // UTF8Encoding(true) writes a byte order mark. Each line has five fields: group, name,
            // address, contact person and phone.
            File.WriteAllText(csv, "华东上海,甲公司,浦东路1号,王五,111\r\n华东上海,乙公司,浦西路2号,赵六,222\r\n", new UTF8Encoding(true));
            ImportCustomer ic = Books.Show(new ImportCustomer("ImportCustomer", "导入客户", ""));
            Ui.Get<TextBox>(ic, "TxtPath").Text = csv;
            Assert.Equal(new[] { "成功导入2个客户！" }, Ui.Run(() => Ui.Click(ic, "pictureBox1_Click")));
            ic.Close();
            File.Delete(csv);
            // Imported customers are numbered in file order, 0001 then 0002, and keep the group
            // text as given.
            DataTable t = dop.GetCustomer("AcoverId", 1).Tables[0];
            // The spell code is GetPYString's: initials from the ANSI code page (GBK on Chinese Windows).
            string jgs = BasicOperation.bo.GetPYString("甲公司").ToLower(), ygs = BasicOperation.bo.GetPYString("乙公司").ToLower();
            Assert.Equal(new[] { "0001 华东上海 甲公司 " + jgs + " 浦东路1号 王五 111", "0002 华东上海 乙公司 " + ygs + " 浦西路2号 赵六 222" },
                t.Rows.Cast<DataRow>().Select(r => string.Join(" ", new[] { "CharId", "GroupName", "Name", "Spell", "Address", "LinkMan", "Tel" }.Select(k => r[k]))));
        }
    }
}
