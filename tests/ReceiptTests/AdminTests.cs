/*
 * Drives the administrator window through its click handlers on a fresh database, naming each
 * handler by string and comparing the message box texts and the stored rows with what the window
 * should produce. The first test works through account sets, operators and permissions: it adds
 * one of each, shows that duplicates are refused field by field, shows that deletes are refused
 * while a receipt refers to the row, then deletes them and reads back the log grid. The second
 * test does the same for payment item groups and items. The third checks which dialog each side
 * label opens. Every test shares the DataOperation.dop singleton and the static Login.userId, so
 * each one begins with Open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class AdminTests
    {
        /// <summary>
        /// The data port of the shared DataOperation.dop instance, read once when the class loads;
        /// the tests use it to run raw SQL that plants or removes rows the window itself would
        /// refuse.
        /// </summary>
        static readonly Dataport dp = DataOperation.dop.dp;

        /// <summary>The administrator's window as Login shows it, on a fresh database.</summary>
        static AdminReMain Open()
        {
            // The database is reset and Login.userId is set before the form is constructed and
            // shown, so anything the form loads at that point comes from the empty database.
            TestDb.Fresh();
            Login.userId = "1";
            var f = new AdminReMain();
            f.Show();
            return f;
        }

        /// <summary>Fills controls: "TxtName=text".</summary>
        static void Set(Form f, params string[] pairs)
        {
            // Each pair is split at every '=' and only the first two pieces are used, so a value
            // must not itself contain '='.
            foreach (string p in pairs)
                Ui.Get<Control>(f, p.Split('=')[0]).Text = p.Split('=')[1];
        }

        /// <summary>Clicks a handler, answering Yes to every box; returns the boxes' texts.</summary>
        static List<string> Click(Form f, string handler) => Ui.Run(() => Ui.Click(f, handler), DialogResult.Yes);

        static void Select(Form f, string grid, string col, string value)
        {
            var g = Ui.Get<DataGridView>(f, grid);
            // First throws InvalidOperationException when no row in the column holds that value.
            // Setting CurrentCell selects the row that the delete handlers then act on.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == value).Cells[col];
        }

        [Fact]
        public void AccountSetOperatorAndPermissionLetTheOperatorIn()
        {
            var f = Open();
            try
            {
                // The next three clicks check the add rules in turn. Code 01 and name 总部 are
                // saved. Then code 01 with the new name 分部 is refused on the code. Then the new
                // code 02 with the name 总部 is refused on the name.
                Set(f, "TxtAcoverCode=01", "TxtAcoverName=总部", "TxtUnitName=甲公司", "TxtSwNum=123", "TxtQz=SJ");
                Assert.Equal(new[] { "帐套添加成功！" }, Click(f, "AddAcoverPic_Click"));
                Set(f, "TxtAcoverName=分部");
                Assert.Equal(new[] { "帐套编号已经存在！" }, Click(f, "AddAcoverPic_Click"));
                Set(f, "TxtAcoverCode=02", "TxtAcoverName=总部");
                Assert.Equal(new[] { "帐套名称已经存在！" }, Click(f, "AddAcoverPic_Click"));
                // With the code back at 01, the modify handler changes the unit name of that row,
                // and GetACover reads the change back.
                Set(f, "TxtAcoverCode=01", "TxtUnitName=乙公司");
                Assert.Equal(new[] { "帐套修改成功！" }, Click(f, "UpAcoverPic_Click"));
                Assert.Equal("乙公司", DataOperation.dop.GetACover().Tables[0].Rows[0]["UnitName"]);

                Ui.Click(f, "LabUser_Click");
                Set(f, "TxtWorkNo=001", "TxtNickName=zs", "TxtChineseName=张三", "TxtPwd=1");
                Ui.Get<ComboBox>(f, "ComType").SelectedIndex = 1;
                Assert.Equal(new[] { "操作员添加成功！" }, Click(f, "AddUserPic_Click"));
                // Each attempt clashes on one field only. 002/ls/张三 repeats the Chinese name. Then
                // zs/李四 with 002 repeats the user name. Then 001/ls/李四 repeats the work number.
                Set(f, "TxtWorkNo=002", "TxtNickName=ls");
                Assert.Equal(new[] { "姓名已经存在！" }, Click(f, "AddUserPic_Click"));
                Set(f, "TxtNickName=zs", "TxtChineseName=李四");
                Assert.Equal(new[] { "用户名已经存在！" }, Click(f, "AddUserPic_Click"));
                Set(f, "TxtWorkNo=001", "TxtNickName=ls");
                Assert.Equal(new[] { "工号已经存在！" }, Click(f, "AddUserPic_Click"));

                Ui.Click(f, "LabJur_Click");
                Assert.Equal(new[] { "权限添加成功！" }, Click(f, "AddJurPic_Click"));
                Assert.Equal("总部", DataOperation.dop.GetACover("NickName", "zs").Tables[0].Rows[0]["ACoverName"]);
                // Once the only operator holds a permission, the permission page's operator combo
                // is expected to be empty.
                Assert.Empty(Ui.Get<ComboBox>(f, "ComJurUser").Items);

                // A receipt row naming account set 1 and operator 张三 is inserted directly, so that
                // both deletes below are refused. It is removed again before the deletes that
                // should succeed.
                dp.ExeSql("insert into Re_Main(ACoverId,UserChineseName) values(1,'张三')");
                Ui.Click(f, "LabAcover_Click");
                Assert.Equal(new[] { "此帐套已有收据，不允许删除" }, Click(f, "DelAcoverPic_Click"));
                Ui.Click(f, "LabUser_Click");
                Select(f, "GridUser", "ChineseName", "张三");
                Assert.Equal(new[] { "此操作员已开过收据，不允许删除" }, Click(f, "DelUserPic_Click"));
                dp.ExeSql("delete from Re_Main");

                Ui.Click(f, "LabJur_Click");
                // The deletes run in the order permission, operator, account set. Each delete asks
                // for confirmation first, and the Yes answer lets it proceed, so two texts are
                // expected.
                Assert.Equal(new[] { "确定要删除此权限吗？", "权限删除成功！" }, Click(f, "DelJurPic_Click"));
                Ui.Click(f, "LabUser_Click");
                Select(f, "GridUser", "ChineseName", "张三");
                Assert.Equal(new[] { "确定要删除此操作员吗？", "操作员删除成功！" }, Click(f, "DelUserPic_Click"));
                Ui.Click(f, "LabAcover_Click");
                Assert.Equal(new[] { "确定要删除此帐套吗？", "帐套删除成功！" }, Click(f, "DelAcoverPic_Click"));

                Ui.Click(f, "LabLog_Click");
                Ui.Click(f, "LogPic_Click");
                // Only successful operations appear in the log, in the order they were done; the
                // refused adds and refused deletes leave no log row.
                var log = Ui.Get<DataGridView>(f, "GridLog").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UAction"].Value + " " + r.Cells["ActDetail"].Value);
                Assert.Equal(new[] { "新增帐套 帐套编号为：01", "修改帐套 帐套编号为：01", "新增操作员 操作员姓名为：张三", "新增权限 帐套名称为：总部，操作员为：张三",
                    "删除权限 帐套名称为：总部，操作员为：张三", "删除操作员 操作员姓名为：张三", "删除帐套 帐套编号为：01" }, log);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void ItemGroupsAndItems()
        {
            var f = Open();
            try
            {
                Ui.Click(f, "LabItem_Click");
                Set(f, "TxtGroupName=服务费");
                Assert.Equal(new[] { "收款项目分组添加成功！" }, Click(f, "AddGroupPic_Click"));
                Assert.Equal(new[] { "分组名称已经存在！" }, Click(f, "AddGroupPic_Click"));
                Set(f, "TxtItemName=咨询费");
                Assert.Equal(new[] { "收款项目添加成功！" }, Click(f, "AddItemPic_Click"));
                Assert.Equal(new[] { "收款项目已经存在！" }, Click(f, "AddItemPic_Click"));
                var item = dp.getDataSetResult("select * from Pm_ReceItem").Tables[0].Rows[0];
                // The first item gets CharId 0001 and GroupId 1, which is the Id of the only
                // group.
                Assert.Equal("0001 咨询费 1", item["CharId"] + " " + item["Name"] + " " + item["GroupId"]);

                Assert.Equal(new[] { "此分组下已有收款项目，不允许删除" }, Click(f, "DelGroupPic_Click"));
                dp.ExeSql("insert into Re_Column_Detail(ReceItemName) values('咨询费')");
                Assert.Equal(new[] { "此收款项目已被收据使用，不允许删除" }, Click(f, "DelItemPic_Click"));
                dp.ExeSql("delete from Re_Column_Detail");
                Assert.Equal(new[] { "确定要删除此收款项目吗？", "收款项目删除成功！" }, Click(f, "DelItemPic_Click"));
                Assert.Equal(new[] { "确定要删除此收款项目分组吗？", "收款项目分组删除成功！" }, Click(f, "DelGroupPic_Click"));
                // Four log rows: group add, item add, item delete and group delete; the duplicate
                // and refused attempts add none.
                Assert.Equal(4, dp.getDataSetResult("select * from Log_Detail").Tables[0].Rows.Count);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void ButtonsOpenTheirDialogs()
        {
            var f = Open();
            var opened = new List<string>();
            string xml = Path.Combine(Application.StartupPath, "UPBank.xml");
            // Registers a one-time action for the next form of type T. The action records that
            // form's title, or for SetSearch the plan combo's index followed by its UserType, and
            // then closes the form. The tag argument is placed in f.Tag before the handler runs.
            void Opens<T>(string handler, object tag = null) where T : Form
            {
                Ui.OnForm<T>(d => { opened.Add(d is SetSearch ? Ui.Get<ComboBox>(d, "PlanComBox").SelectedIndex + Ui.Get<string>(d, "UserType") : d.Text); d.Close(); });
                f.Tag = tag;
                Click(f, handler);
            }
            try
            {
                Opens<SettlementInformation>("LabSettlement_Click");
                // The backup dialog needs UPBank.xml in the startup folder, so the file is copied
                // in before that dialog opens and deleted in the finally block.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UPBank.xml"), xml, true);
                Opens<AotuBankup>("LabBankup_Click");
                Opens<UpdatePwd>("LabPwd_Click");
                for (int i = 0; i < 4; i++)
                    Opens<SetSearch>("LabSearch_Click", i);
                // The SetSearch entries show that each Tag from 0 to 3 became the plan combo's
                // index; for example, Tag 2 gives "2admin".
                Assert.Equal(new[] { "结算方式管理", "备份设置", "修改密码", "0admin", "1admin", "2admin", "3admin" }, opened);
            }
            finally { f.Dispose(); File.Delete(xml); }
        }
    }
}
