/*
 * Logs in through the real Login window and checks which main window or refusal follows, and that
 * the operator's main window opens its panels and dialogs. LogIn shows the login form, fires the
 * name box's leave handler before the password is typed, and clicks the login button inside Ui.Run
 * so that message boxes end up in Ui.Messages. Operator seeds a fresh database with one account
 * set and one operator with chosen status flags and grants the operator that account set. Shown
 * finds a visible open form of a type, and CloseAll hides and disposes every open form so the next
 * test starts with no windows left over.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class LoginTests
    {
        static DataOperation dop { get { return DataOperation.dop; } }

        // Opens the login window as Program does, types name and password and clicks 登陆.
        static Login LogIn(string name, string pwd)
        {
            Login login = new Login();
            Ui.Run(login.Show);
            Ui.Get<TextBox>(login, "UserName").Text = name;
            // The leave handler is invoked directly, as moving focus out of the name box would,
            // between typing the name and the password.
            Ui.Click(login, "UserName_Leave");
            Ui.Get<TextBox>(login, "UserPwd").Text = pwd;
            // Run inside Ui.Run so message boxes raised by the login click are collected; the
            // tests read them afterwards from Ui.Messages.
            Ui.Run(() => Ui.Click(login, "LoginPic_Click"));
            return login;
        }

        static T Shown<T>() where T : Form
        {
            // Hidden forms such as the used Login stay in OpenForms, so only visible ones count;
            // null when none of that type is shown.
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        static void CloseAll()
        {
            // Copied to a list first because disposing a form removes it from
            // Application.OpenForms, which would change the collection under the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Hide();
                f.Dispose();
            }
        }

        static void Operator(string userStatus, string acoverStatus)
        {
            TestDb.Fresh();
            // Account set 001 with prefix SJ; acoverStatus and userStatus take 0 to enable and 1
            // to disable, as the refusal test uses them.
            dop.AcoverOperation("001", "测试帐套", acoverStatus, "测试单位", "123456", "SJ", "insert", "");
            dop.UserOperation("0002", "zhang", "张三", "pw", userStatus, "1", "insert", "");
            // Both Ids are looked up by query, since the grant takes database Ids rather than the
            // codes inserted above.
            dop.JurisdictionOperation(dop.GetACover().Tables[0].Rows[0]["Id"].ToString(), dop.GetUser("NickName", "zhang").Tables[0].Rows[0]["Id"].ToString());
        }

        [Fact]
        public void AdministratorReachesAdminReMain()
        {
            TestDb.Fresh();
            // A fresh database accepts admin with password admin and leads to AdminReMain rather
            // than ReMain.
            Login login = LogIn("admin", "admin");
            Assert.NotNull(Shown<AdminReMain>());
            Assert.False(login.Visible);
            Assert.NotNull(Shown<FrmShowPoster>());   // edition 1 at P10 shows the poster
            CloseAll();
        }

        [Fact]
        public void OperatorReachesReMainWithTheAccountSet()
        {
            Operator("0", "0");
            // A wrong password gives exactly one message and no ReMain; the same Login form type
            // is then used again with the right password.
            LogIn("zhang", "bad");
            Assert.Equal(new[] { "操作员用户名或密码输入错误！" }, Ui.Messages);
            Assert.Null(Shown<ReMain>());
            LogIn("zhang", "pw");
            ReMain main = Shown<ReMain>();
            // Login.ACoverName is static, so the chosen account set can be read after login
            // without going through the main window.
            Assert.Equal("测试帐套", Login.ACoverName);
            Assert.Equal("登陆人员：张三", Ui.Get<Label>(main, "LabUserName").Text);
            CloseAll();
        }

        [Fact]
        public void DisabledOperatorOrAccountSetIsRefused()
        {
            Operator("1", "0");
            LogIn("zhang", "pw");
            Assert.StartsWith("用户已停用", Ui.Messages.Single());   // a disabled user has no account set to choose
            // The database is reseeded with the operator enabled and the account set disabled, so
            // the second refusal comes from the account set.
            Operator("0", "1");
            LogIn("zhang", "pw");
            Assert.Equal(new[] { "帐套已停用！" }, Ui.Messages);
            Assert.Null(Shown<ReMain>());
            CloseAll();
        }

        [Fact]
        public void UnregisteredEditionZeroOffersOnlyRegistration()
        {
            TestDb.Fresh();
            string shipped = BriteTra.Properties.Settings.Default.edition;
            // The edition setting is replaced by the encrypted "0" for this test and the shipped
            // value is put back in finally, so later tests see the shipped edition.
            BriteTra.Properties.Settings.Default["edition"] = SecurityEncrypt.EncryptDefault("0");
            try
            {
                Login login = new Login();
                Ui.Run(login.Show);
                Assert.False(Ui.Get<Panel>(login, "P3").Enabled);
                Assert.True(Ui.Get<Panel>(login, "P2").Visible);
                Ui.Get<TextBox>(login, "TxtRz").Text = "not-an-authorization-code";
                Ui.Get<TextBox>(login, "TxtRzGs").Text = "测试单位";
                // An authorization code that does not parse is refused with 认证码错误！ before anything
                // is registered.
                Assert.Equal(new[] { "认证码错误！" }, Ui.Run(() => Ui.Click(login, "ZcPic_Click")));
                // A 20-digit registration code that is not valid is refused with 认证失败！; the
                // database stays unregistered and P3 stays disabled.
                Ui.Get<TextBox>(login, "TxtZc").Text = "12345678901234567890";
                Ui.Get<TextBox>(login, "TxtZcGs").Text = "测试单位";
                Assert.Equal(new[] { "认证失败！" }, Ui.Run(() => Ui.Click(login, "LjPic_Click")));
                Assert.False(dop.IsReg());
                Assert.False(Ui.Get<Panel>(login, "P3").Enabled);
            }
            finally
            {
                BriteTra.Properties.Settings.Default["edition"] = shipped;
                CloseAll();
            }
        }

        [Fact]
        public void ReMainSectionsAndDialogs()
        {
            Operator("0", "0");
            LogIn("zhang", "pw");
            ReMain main = Shown<ReMain>();
            // Each pair is a button handler prefix and the panel its click must make visible; some
            // panels are reached from two buttons.
            string[][] sections =
            {
                new[] { "pictureBox100", "P1" }, new[] { "pictureBox33", "ReceiptPanel" }, new[] { "pictureBox57", "CustomerPanel" },
                new[] { "pictureBox32", "TablePanel" }, new[] { "pictureBox30", "CsPanel" }, new[] { "pictureBox31", "SystemPanel" },
                new[] { "pictureBox64", "ReceiptPanel" }, new[] { "pictureBox69", "CustomerPanel" }, new[] { "pictureBox65", "TablePanel" },
                new[] { "pictureBox66", "CsPanel" }, new[] { "pictureBox67", "SystemPanel" },
            };
            foreach (string[] s in sections)
            {
                Ui.Click(main, s[0] + "_Click");
                Assert.True(Ui.Get<Panel>(main, s[1]).Visible, s[0]);
            }
            // Each entry is either a handler method name or a control name, together with the
            // dialog type that must open from it.
            object[][] dialogs =
            {
                new object[] { "picPrint_Click", typeof(NewReceipt) }, new object[] { "pictureBox6_Click", typeof(CopyReceipt) },
                new object[] { "pictureBox7_Click", typeof(SetSearch) }, new object[] { "pictureBox9_Click", typeof(AbstractManage) },
                new object[] { "pictureBox13_Click", typeof(UpdatePwd) }, new object[] { "pictureBox101_Click", typeof(CustomerGroup) },
                new object[] { "pictureBox102_Click", typeof(CustomerInformation) }, new object[] { "pictureBox60_Click", typeof(CustomerList) },
                new object[] { "pictureBox42_Click", typeof(SetSearch) }, new object[] { "pictureBox92_Click", typeof(SetSearch) },
                new object[] { "pictureBox44_Click", typeof(CustomerSearch) }, new object[] { "pictureBox34_Click", typeof(CustomerSearch) },
                new object[] { "pictureBox46_Click", typeof(UpdateLockPwd) }, new object[] { "pictureBox52_Click", typeof(About) },
                new object[] { "picSetPrint_Click", typeof(SetPrint) }, new object[] { "pictureBox25_Click", typeof(ReturnTicket) },
                new object[] { "pictureBox761121A_Click", typeof(ImportCustomer) }, new object[] { "pictureBox5_Click_1", typeof(JxForm) },
                new object[] { "pictureBox61_Click", typeof(JhForm) }, new object[] { "pictureBox104_Click", typeof(NxForm) },
                new object[] { "pictureBox107_Click", typeof(CustomerRegNew) }, new object[] { "picRePrint_Click", typeof(AdminLogin) },
                // buttons clicked as the designer wires them
                new object[] { "pictureBox41", typeof(ReturnTicket) }, new object[] { "pictureBox79", typeof(ReturnTicket) },
                new object[] { "pictureBox43", typeof(SetSearch) }, new object[] { "pictureBox59", typeof(CustomerSearch) },
                new object[] { "pictureBox87", typeof(CustomerSearch) }, new object[] { "pictureBox89", typeof(CustomerSearch) },
                new object[] { "pictureBox58", typeof(CustomerSearch) }, new object[] { "pictureBox88", typeof(CustomerSearch) },
                new object[] { "pictureBox90", typeof(CustomerSearch) },
            };
            // For entries without _Click the protected Control.OnClick is invoked by reflection,
            // so the Click event runs whatever handler the designer attached.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (object[] d in dialogs)
            {
                bool opened = false;
                // The handler marks the dialog as opened and closes it, so a modal dialog does not
                // block the loop.
                Ui.OnForm((Type)d[1], f => { opened = true; f.Close(); });
                string name = (string)d[0];
                Ui.Run(() =>
                {
                    if (name.Contains("_Click")) Ui.Click(main, name);
                    else onClick.Invoke(Ui.Get<PictureBox>(main, name), new object[] { EventArgs.Empty });
                });
                Assert.True(opened, (string)d[0]);
            }
            // Registered before pictureBox17 is clicked, since the Lock form opens within that
            // click; it enters an empty password and clicks the form's button.
            Ui.OnForm<Lock>(f => { Ui.Get<TextBox>(f, "TxtPwd").Text = ""; Ui.Click(f, "pictureBox1_Click"); });
            Ui.Run(() => Ui.Click(main, "pictureBox17_Click"));
            CloseAll();
        }
    }
}
