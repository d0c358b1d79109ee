/*
 * Drives the content list window (AbstractManage, and JxForm, JhForm and NxForm cast to it) and
 * the settlement list through add, edit and delete, then checks the automatic-backup settings
 * dialog. Show resets the test database, sets the logged-in user id, registers a handler that runs
 * the test body once the list opens and then closes it, and shows the list modally with Yes as the
 * answer to confirmations. The message texts gathered during that run are returned and compared in
 * order. Save registers the entry dialog's handler before clicking the list button that opens it,
 * and Table reads query results back to check the grid against the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class ListTests
    {
        /// <summary>
        /// Shared Dataport used for raw SQL, both to plant rows that block deletion and to read
        /// tables back for the asserts.
        /// </summary>
        static readonly Dataport dp = DataOperation.dop.dp;

        /// <summary>Shows list modally as ReMain does, runs act on it, closes it; returns the MessageBox texts.</summary>
        static List<string> Show<T>(T list, Action<T> act) where T : Form
        {
            TestDb.Fresh();
            Login.userId = "1";
            // Registered before ShowDialog because ShowDialog blocks until the form closes, and
            // closing it after act is what lets the call return.
            Ui.OnForm<T>(f => { act(f); f.Close(); });
            // Yes answers the delete confirmation so the deletion goes ahead; without it the
            // delete steps below would stop at the prompt.
            return Ui.Run(() => list.ShowDialog(), DialogResult.Yes);
        }

        /// <summary>Clicks the list's button, types text into the entry dialog D that opens, saves and closes it.</summary>
        static void Save<D>(Form list, string button, string text) where D : Form
        {
            // The handler must be in place before the click, since the entry dialog opens from
            // inside the click and blocks it until the dialog is closed.
            Ui.OnForm<D>(d => { Ui.Get<TextBox>(d, "TxtContent").Text = text; Ui.Click(d, "pictureBox1_Click"); d.Close(); });
            Ui.Click(list, button);
        }

        /// <summary>
        /// First table of the query result, so each check sees the rows as they stand in the
        /// database, not as the grid shows them.
        /// </summary>
        static DataTable Table(string sql) => dp.getDataSetResult(sql).Tables[0];

        [Theory]
        [InlineData(typeof(AbstractManage), "Pm_Search", "内容")]
        [InlineData(typeof(JxForm), "Pm_Jx", "机型")]
        [InlineData(typeof(JhForm), "Pm_Jh", "机号")]
        [InlineData(typeof(NxForm), "Pm_Nx", "年限")]
        public void ContentListAddEditDelete(Type type, string table, string item)
        {
            // Only the Pm_Search list is checked for use by receipts through Re_Column_Detail,
            // which adds one refusal message to the expected list.
            bool abs = table == "Pm_Search";
            var msgs = Show((AbstractManage)Activator.CreateInstance(type), f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridView1");
                // A single space is refused with 信息不能为空！ and adds no row, so the first accepted
                // entry still gets number 0001.
                Save<AbstractOperation>(f, "pictureBox1_Click", " ");
                Save<AbstractOperation>(f, "pictureBox1_Click", "甲");
                Assert.Equal("0001 甲", grid.CurrentRow.Cells["CharId"].Value + " " + grid.CurrentRow.Cells["Note"].Value);
                // pictureBox2 edits the current row in place, so the list still has one row, and
                // the only table row now holds 乙.
                Save<AbstractOperation>(f, "pictureBox2_Click", "乙");
                Assert.Equal("乙", grid.CurrentRow.Cells["Note"].Value);
                Assert.Equal("乙", Table("select * from " + table).Rows[0]["Note"]);
                if (abs)
                {
                    // A receipt detail whose Content equals the note 乙 makes the first delete
                    // refused; it is removed afterwards so the second delete can succeed.
                    dp.ExeSql("insert into Re_Column_Detail(Content) values('乙')");
                    Ui.Click(f, "pictureBox3_Click");
                    dp.ExeSql("delete from Re_Column_Detail");
                }
                // The refused delete (or, for the other lists, no delete yet) leaves exactly the
                // one row.
                Assert.Equal(1, grid.Rows.Count);
                Ui.Click(f, "pictureBox3_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, Table("select * from " + table).Rows.Count);
            });
            // Order of messages: the blank refusal, add, edit, the optional in-use refusal, then
            // the confirmation and the deletion, each worded with item.
            var expected = new List<string> { "信息不能为空！", "内容添加成功！", "内容修改成功！" };
            if (abs) expected.Add("此内容已被收据使用，不允许删除");
            expected.AddRange(new[] { "确定要删除此" + item + "吗？", item + "删除成功！" });
            Assert.Equal(expected, msgs);
            // The newest Log_Detail entry names the item and its number, for example 机型编号为：0001
            // for JxForm.
            Assert.Equal(item + "编号为：0001", Table("select ActDetail from Log_Detail order by Id desc").Rows[0][0]);
        }

        [Fact]
        public void SettlementAddEditDelete()
        {
            // Same cycle as the content lists, but there is no blank-text step, so the first
            // message is the add confirmation.
            var msgs = Show(new SettlementInformation(), f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dataGridView1");
                Save<SettlementOperation>(f, "pictureBox1_Click", "现金");
                Assert.Equal("0001 现金", grid.CurrentRow.Cells["CharId"].Value + " " + grid.CurrentRow.Cells["Name"].Value);
                Save<SettlementOperation>(f, "pictureBox2_Click", "支票");
                Assert.Equal("支票", grid.CurrentRow.Cells["Name"].Value);
                Assert.Equal("支票", Table("select Name from Pm_Settlement_Mode").Rows[0][0]);
                // A settlement detail pointing at this mode's Id makes the next delete refused;
                // deleting that detail clears the way for the second delete.
                dp.ExeSql("insert into Re_Settlement_Detailed(SettlementMode) values(" + grid.CurrentRow.Cells["Id"].Value + ")");
                Ui.Click(f, "pictureBox3_Click");
                dp.ExeSql("delete from Re_Settlement_Detailed");
                Ui.Click(f, "pictureBox3_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, Table("select * from Pm_Settlement_Mode").Rows.Count);
            });
            Assert.Equal(new[] { "结算方式添加成功！", "结算方式修改成功！", "此结算方式已被收据使用，不允许删除",
                "确定要删除此结算方式吗？", "结算方式删除成功！" }, msgs);
        }

        [Fact]
        public void BackupOnCopiesOffCopiesNothing()
        {
            // The program reads UPBank.xml beside the running executable (here the test host): start from the shipped one.
            string xml = Path.Combine(Application.StartupPath, "UPBank.xml");
            // The copy in the startup folder is overwritten from the shipped file so each run
            // starts from the same settings, and it is deleted in finally.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UPBank.xml"), xml, true);
            // A fresh uniquely named folder means the file counts below see only this test's
            // backups.
            string dir = Path.Combine(Path.GetTempPath(), "bak" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Turned on first and then off, so the settings file ends with automatic backup
                // off and the final asserts read that state.
                foreach (bool on in new[] { true, false })
                {
                    var msgs = Ui.Run(() =>
                    {
                        var ab = new AotuBankup();
                        Ui.Get<CheckBox>(ab, "checkBox1").Checked = on;
                        Ui.Get<TextBox>(ab, "TxtPath").Text = dir;
                        // The prefix is typed in full-width letters, yet the backup files are
                        // expected to start with the half-width rc_ once TxtBfQz_Leave has run.
                        Ui.Get<TextBox>(ab, "TxtBfQz").Text = "ｒｃ";
                        Ui.Get<TextBox>(ab, "TxtBfFs").Text = "50";
                        Ui.Click(ab, "TxtBfQz_Leave");
                        Ui.Click(ab, "pictureBox1_Click");
                        // Emptied before AotuBack so the count reflects only this pass: one file
                        // when on, none when off.
                        foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
                        BasicOperation.bo.AotuBack();
                    });
                    Assert.Equal(new[] { on ? "自动备份设置成功！" : "取消自动备份成功！" }, msgs);
                    Assert.Equal(on ? 1 : 0, Directory.GetFiles(dir, "rc_*.kxbak").Length);
                }
                // After the off pass IsAuto is 0, while the copy count 50 set in both passes is
                // kept in Mode.
                Assert.Contains("<IsAuto>0</IsAuto>", File.ReadAllText(xml));
                Assert.Contains("<Mode>50</Mode>", File.ReadAllText(xml));

                // A blank prefix is saved and read back in its own place, by the dialog and by the backup.
                Ui.Run(() =>
                {
                    var ab = new AotuBankup();
                    Ui.Get<CheckBox>(ab, "checkBox1").Checked = true;
                    // An empty prefix must survive saving: the reopened dialog shows it empty and
                    // the backup file name starts directly with the underscore.
                    Ui.Get<TextBox>(ab, "TxtBfQz").Text = "";
                    Ui.Click(ab, "pictureBox1_Click");
                    BasicOperation.bo.AotuBack();
                });
                var again = new AotuBankup();
                Assert.Equal(new[] { "", "50" }, new[] { Ui.Get<TextBox>(again, "TxtBfQz").Text, Ui.Get<TextBox>(again, "TxtBfFs").Text });
                again.Dispose();
                // Only "_*" is matched, so a leftover rc_ file from the earlier passes could not
                // be counted here.
                Assert.Single(Directory.GetFiles(dir, "_*.kxbak"));
            }
            finally
            {
                File.Delete(xml);
                Directory.Delete(dir, true);
            }
        }
    }
}
