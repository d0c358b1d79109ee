/*
 * Exercises the system dialogs (password change, lock password, print setup and upgrade) against a
 * freshly recreated database. Dialog queues a Ui callback for the form type and then shows the
 * form modally inside Ui.Run. The callback fills fields through Ui.Get, clicks pictureBox1_Click
 * and closes the form if the handler left it open, so ShowDialog returns and the MessageBox texts
 * come back for assertion. The tests set Login.NickName and Login.userId before the dialogs run,
 * and the print test swaps the host's .config file in and back out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class SystemTests
    {
        static DataOperation dop { get { return DataOperation.dop; } }

        // Shows the dialog as ReMain does, fills it, clicks 确定 (pictureBox1); returns the messages.
        static List<string> Dialog<T>(Func<T> make, Action<T> fill) where T : Form
        {
            Ui.OnForm<T>(f =>
            {
                fill(f);
                Ui.Click(f, "pictureBox1_Click");
                // A handler that accepted the input may already have closed the form. One that
                // showed an error leaves it visible, and closing it here lets ShowDialog return.
                if (f.Visible) f.Close();
            });
            // The form is created and shown inside Run, so its modal loop and MessageBoxes happen
            // while the timer is polling.
            return Ui.Run(() => make().ShowDialog());
        }

        static void Pwds(Form f, string old, string pwd, string pwd1)
        {
            Ui.Get<TextBox>(f, "TxtOldPwd").Text = old;
            Ui.Get<TextBox>(f, "TxtNewPwd").Text = pwd;
            Ui.Get<TextBox>(f, "TxtNewPwd1").Text = pwd1;
        }

        static bool CanLogIn(string pwd)
        {
            // Only true when exactly one admin row matches, so a change has to replace the old
            // password rather than add another row.
            return dop.LoginUserInformation("NickName", "admin", "PassWd", pwd, "Type", "0").Tables[0].Rows.Count == 1;
        }

        [Fact]
        public void UpdatePwdChangesTheLoginPassword()
        {
            TestDb.Fresh();
            Login.NickName = "admin";
            Login.userId = "1";
            // A wrong old password and mismatched new passwords are each refused with their own
            // message. The fresh database's admin password is "admin", as the following checks
            // confirm.
            Assert.Equal(new[] { "原密码输入错误！" }, Dialog(() => new UpdatePwd(), f => Pwds(f, "bad", "new1", "new1")));
            Assert.Equal(new[] { "两次输入的新密码不一致！" }, Dialog(() => new UpdatePwd(), f => Pwds(f, "admin", "new1", "new2")));
            Assert.True(CanLogIn("admin"));
            Assert.Equal(new[] { "密码修改成功！" }, Dialog(() => new UpdatePwd(), f => Pwds(f, "admin", "new1", "new1")));
            Assert.True(CanLogIn("new1"));
            Assert.False(CanLogIn("admin"));
        }

        [Fact]
        public void LockOpensOnlyForTheLockPassword()
        {
            TestDb.Fresh();
            Login.NickName = "admin";
            Login.userId = "1";
            Assert.Equal(new[] { "原锁定密码输入错误！" }, Dialog(() => new UpdateLockPwd("user"), f => Pwds(f, "x", "k1", "k1")));
            // An empty old lock password is accepted on a fresh database, while "x" was refused,
            // so the lock password starts empty.
            Assert.Equal(new[] { "锁定密码修改成功！" }, Dialog(() => new UpdateLockPwd("user"), f => Pwds(f, "", "k1", "k1")));
            bool stayed = false;
            Ui.OnForm<Lock>(f =>
            {
                Ui.Get<TextBox>(f, "TxtPwd").Text = "wrong";
                Ui.Click(f, "pictureBox1_Click");
                f.Close();
                // Close after a wrong password must not dismiss the lock; stayed records that the
                // form is still visible, and the right password then ends the dialog.
                stayed = f.Visible;
                Ui.Get<TextBox>(f, "TxtPwd").Text = "k1";
                Ui.Click(f, "pictureBox1_Click");
            });
            // Only the wrong attempt raises a message; the correct one closes the Lock without
            // any.
            Assert.Equal(new[] { "锁定密码输入错误！" }, Ui.Run(() => new Lock("user").ShowDialog()));
            Assert.True(stayed);
        }

        [Fact]
        public void SetPrintSavesTypeAndPageForBo()
        {
            TestDb.Fresh();
            BasicOperation bo = BasicOperation.bo;
            bo.printMode = "0";
            bo.printRecePageHeight = "9.7";
            bo.printRecePageWidth = "21";
            // BasicOperation edits Application.ExecutablePath + ".config" (here the test host's): put a
            // copy of the program's config there for the test, then the old file back.
            string path = Application.ExecutablePath + ".config";
            byte[] old = File.ReadAllBytes(path);
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "/BriteTra.exe.config", path, true);
            try
            {
                Assert.Equal(new[] { "打印设置成功！" }, Dialog(() => new SetPrint(), f =>
                {
                    // The dialog loads 9.7 from bo's value set above, so it reads BasicOperation
                    // before any change is made.
                    Assert.Equal(9.7m, Ui.Get<NumericUpDown>(f, "NumHeight").Value);
                    Ui.Get<RadioButton>(f, "RadTy").Checked = true;
                    Ui.Get<NumericUpDown>(f, "NumHeight").Value = 29.7m;
                    Ui.Get<NumericUpDown>(f, "NumTop").Value = 1.5m;
                }));
                Assert.Equal("1", dop.GetPrintType().Tables[0].Rows[0][0].ToString());
                Assert.Equal("29.7", BasicOperation.getAppSetting("PageHeight"));
                Assert.Equal("1.5", BasicOperation.getAppSetting("MarginTop"));
                // Width stays 21 because only type, height and top margin were changed. bo's
                // fields are updated in memory as well as in the config and the database.
                Assert.Equal(new[] { "1", "29.7", "21", "1.5" }, new[] { bo.printMode, bo.printRecePageHeight, bo.printRecePageWidth, bo.printRectMarginTop });
            }
            finally
            {
                File.WriteAllBytes(path, old);
            }
        }

        [Fact]
        public void UpgradeIsRefusedByTheLicenceServer()
        {
            TestDb.Fresh();
            Login.userId = "1";
            string version = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Version.dat");
            // The REG row is joined into one string, so a change to any column shows up in the
            // comparison after the refused upgrade.
            string reg = string.Join("|", dop.dp.getRowResult("select * from REG").ItemArray);
            // The four-character code is refused with its own message. The twenty-digit one gets
            // past that check and is refused as 升级失败！, leaving Version.dat and REG unchanged.
            Assert.Equal(new[] { "注册码输入错误！", "升级失败！" }, Dialog(() => new CustomerRegNew(), f =>
            {
                Assert.Equal("当前版本：P10", Ui.Get<Label>(f, "LabVersion").Text);
                Ui.Get<TextBox>(f, "TxtZc").Text = "1234";
                Ui.Click(f, "pictureBox1_Click");
                Ui.Get<TextBox>(f, "TxtZc").Text = "12345678901234567890";
            }));
            Assert.Equal(version, File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Version.dat"));
            Assert.Equal(reg, string.Join("|", dop.dp.getRowResult("select * from REG").ItemArray));
        }
    }
}
