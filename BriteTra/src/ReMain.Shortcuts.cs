/*
 * Sets up the main receipt window and handles its shortcut panel and menu. On load it labels the
 * window for the logged-in edition, paints the background, shows who logged in and when, and fills
 * bo's print fields from the database and application settings, with fallback defaults. Most other
 * handlers are click events that open a modal dialog, or MouseEnter/MouseLeave pairs that swap a
 * picture box between a hover image and a resting image from ReceiptRes. Several controls open the
 * same dialog with the same arguments, so one action is spread over more than one handler. Closing
 * the form runs a guarded shutdown sequence, and the re-login handlers dispose this form before
 * showing Login modally.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using ReceiptData;
using System.Net.NetworkInformation;

namespace BriteTra
{
    public partial class ReMain : Form
    {
        #region 主菜单快捷菜单操作

        #region 快捷操作
        /// <summary>
        /// Runs when the form loads and reads the static Login.Edition, Login.BackSet and
        /// Login.ChineseName, so those must be filled before this form is shown. Apart from display
        /// text and images, the only state it prepares for later use is the set of print fields it
        /// leaves in bo.
        /// </summary>
        private void ReMain_Load(Object sender, EventArgs e)
        {
            // The three edition checks are separate ifs on exact strings. A value other than "0",
            // "1" or "2" leaves the designer's title and message in place and disables no buttons.
            if (Login.Edition == "0")
            {
                this.Text = "示例收据管理软件—高级单机版";
                LabMessage.Text = "欢迎使用示例收据管理软件—高级单机版";

            }
            if (Login.Edition == "1")
            {
                this.Text = "示例收据管理软件";
                LabMessage.Text = "欢迎使用示例收据管理软件";
            }
            if (Login.Edition == "2")
            {
                this.Text = "示例收据管理软件—体验版";
                LabMessage.Text = "欢迎使用示例收据管理软件—体验版";
                // Only edition "2" disables these three picture boxes; every other edition leaves
                // their Enabled state as the designer set it.
                picRePrint.Enabled = false;
                pictureBox40.Enabled = false;
                pictureBox78.Enabled = false;
            }

            // Only the exact string "0" selects the flat colour; any other value uses the gradient
            // image as the panel background instead.
            if (Login.BackSet == "0")
            {
                panel3.BackColor = Color.FromArgb(227, 237, 251);
            }
            else
            {
                panel3.BackgroundImage = ReceiptRes.大渐变背景;
            }
            LabUserName.Text = "登陆人员：" + Login.ChineseName;
            // The time shown is taken when the form loads, formatted with the current culture's
            // default DateTime.ToString format.
            LTime.Text = "登陆时间：" + System.DateTime.Now.ToString();

            // Reads the first column of the first row of the first table that GetPrintType
            // returns. Any exception on that path, such as no table or no row, falls back to mode
            // "0". A DBNull cell does not throw: its ToString gives an empty string, which is not
            // "0", so it later takes the 29.7 height branch.
            try
            {
                bo.printMode = DataOperation.dop.GetPrintType().Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                bo.printMode = "0";
            }
            // All seven settings are read inside one try with an empty catch. If one read throws,
            // the remaining reads are skipped and those fields keep whatever they held before,
            // while the fields already read keep their new values.
            try
            {
                // Each setting is stored in bo as text. Nothing here parses or range-checks the
                // values, so a malformed number passes through unchanged.
                bo.printName = BasicOperation.getAppSetting("PrintName");
                bo.printRecePageHeight = BasicOperation.getAppSetting("PageHeight");
                bo.printRecePageWidth = BasicOperation.getAppSetting("PageWidth");
                bo.printRectMarginTop = BasicOperation.getAppSetting("MarginTop");
                bo.printRectMarginBottom = BasicOperation.getAppSetting("MarginBottom");
                bo.printRectMarginLeft = BasicOperation.getAppSetting("MarginLeft");
                bo.printRectMarginRight = BasicOperation.getAppSetting("MarginRight");
            }
            catch
            {
            }
            // Defaults are chosen by print mode and applied only when PageHeight came back null or
            // empty. In that case all six page and margin values are overwritten together. If
            // PageHeight is present, none of them are touched, even when another setting is empty.
            if (bo.printMode == "0")
            {
                if (string.IsNullOrEmpty(bo.printRecePageHeight))
                {
                    // Example: mode "0" with no PageHeight setting gives height "9.7", width "21"
                    // and four "0" margins, all kept as strings in bo.
                    bo.printRecePageHeight = "9.7";
                    bo.printRecePageWidth = "21";
                    bo.printRectMarginTop = "0";
                    bo.printRectMarginBottom = "0";
                    bo.printRectMarginLeft = "0";
                    bo.printRectMarginRight = "0";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(bo.printRecePageHeight))
                {
                    // Every mode other than "0" lands here, including the empty string from a
                    // DBNull cell. With no PageHeight, the height becomes "29.7", while the width
                    // and margins match the mode "0" defaults.
                    bo.printRecePageHeight = "29.7";
                    bo.printRecePageWidth = "21";
                    bo.printRectMarginTop = "0";
                    bo.printRectMarginBottom = "0";
                    bo.printRectMarginLeft = "0";
                    bo.printRectMarginRight = "0";
                }
            }
        }
        #endregion

        #region 客户操作
        /// <summary>
        /// Opens the customer dialog with "Reinsert", the add caption and an empty third argument.
        /// pictureBox63, pictureBox84 and the 新增客户 menu item build the same dialog with identical
        /// arguments, so a change here belongs in all four.
        /// </summary>
        private void pictureBox102_Click(object sender, EventArgs e)
        {
            CustomerInformation CI = new CustomerInformation("Reinsert", "客户信息设置—新增", "");
            // ShowDialog blocks this handler until the dialog closes. Its result is not read, so
            // nothing on this form is refreshed afterwards.
            CI.ShowDialog();
        }

        /// <summary>
        /// Opens AbstractManage with no arguments. pictureBox62, pictureBox94 and the 新增内容 menu
        /// item open it the same way.
        /// </summary>
        private void pictureBox103_Click(object sender, EventArgs e)
        {
            AbstractManage AM = new AbstractManage();
            AM.ShowDialog();
        }
        /// <summary>
        /// The leave handler decides what the button shows after every hover. Edit the two
        /// resources of each enter/leave pair together, or the button changes its look once the
        /// pointer has passed over it.
        /// </summary>
        private void pictureBox102_MouseEnter(object sender, EventArgs e)
        {
            pictureBox102.Image = ReceiptRes.新增客户鼠标经过;
        }

        private void pictureBox102_MouseLeave(object sender, EventArgs e)
        {
            pictureBox102.Image = ReceiptRes.新增客户;
        }
        private void pictureBox103_MouseEnter(object sender, EventArgs e)
        {
            pictureBox103.Image = ReceiptRes.常用摘要鼠标经过;
        }

        private void pictureBox103_MouseLeave(object sender, EventArgs e)
        {
            pictureBox103.Image = ReceiptRes.常用摘要;
        }

        /// <summary>
        /// Opens CustomerGroup. pictureBox81 and the 新增分组 menu item open it the same way.
        /// </summary>
        private void pictureBox68_Click(object sender, EventArgs e)
        {
            CustomerGroup CG = new CustomerGroup();
            CG.ShowDialog();
        }

        private void pictureBox68_MouseEnter(object sender, EventArgs e)
        {
            pictureBox68.Image = ReceiptRes.客户分组鼠标经过;
        }

        private void pictureBox68_MouseLeave(object sender, EventArgs e)
        {
            pictureBox68.Image = ReceiptRes.客户分组;
        }

        private void pictureBox63_Click(object sender, EventArgs e)
        {
            CustomerInformation CI = new CustomerInformation("Reinsert", "客户信息设置—新增", "");
            CI.ShowDialog();
        }

        private void pictureBox63_MouseEnter(object sender, EventArgs e)
        {
            pictureBox63.Image = ReceiptRes.新增客户鼠标经过;
        }

        private void pictureBox63_MouseLeave(object sender, EventArgs e)
        {
            pictureBox63.Image = ReceiptRes.新增客户;
        }

        /// <summary>
        /// Opens CustomerList. pictureBox86 opens the same dialog.
        /// </summary>
        private void pictureBox60_Click(object sender, EventArgs e)
        {
            CustomerList CL = new CustomerList();
            CL.ShowDialog();
        }

        private void pictureBox60_MouseEnter(object sender, EventArgs e)
        {
            pictureBox60.Image = ReceiptRes.客户列表鼠标经过;
        }

        private void pictureBox60_MouseLeave(object sender, EventArgs e)
        {
            pictureBox60.Image = ReceiptRes.客户列表;
        }

        private void pictureBox59_MouseEnter(object sender, EventArgs e)
        {
            pictureBox59.Image = ReceiptRes.客户明细报表鼠标经过;
        }

        private void pictureBox59_MouseLeave(object sender, EventArgs e)
        {
            pictureBox59.Image = ReceiptRes.客户明细报表;
        }

        private void pictureBox58_MouseEnter(object sender, EventArgs e)
        {
            pictureBox58.Image = ReceiptRes.客户汇总报表鼠标经过;
        }

        private void pictureBox58_MouseLeave(object sender, EventArgs e)
        {
            pictureBox58.Image = ReceiptRes.客户汇总报表;
        }
        #endregion

        #region 收据操作
        /// <summary>
        /// Opens NewReceipt modally. picPrint's hover images are swapped by the pictureBox104 enter
        /// and leave handlers, not by handlers named after picPrint.
        /// </summary>
        private void picPrint_Click(object sender, EventArgs e)
        {
            NewReceipt NPR = new NewReceipt();
            NPR.ShowDialog();
        }

        /// <summary>
        /// Sets picPrint's image, not that of a control named pictureBox104, so whichever control
        /// raises this event, only picPrint's picture changes.
        /// </summary>
        private void pictureBox104_MouseEnter(object sender, EventArgs e)
        {
            picPrint.Image = ReceiptRes.新增收据鼠标经过;
        }

        private void pictureBox104_MouseLeave(object sender, EventArgs e)
        {
            picPrint.Image = ReceiptRes.新增收据;
        }

        /// <summary>
        /// pictureBox105 and pictureBox41 use exactly the same pair of hover and resting resources.
        /// </summary>
        private void pictureBox105_MouseEnter(object sender, EventArgs e)
        {
            pictureBox105.Image = ReceiptRes.退票鼠标经过;
        }

        private void pictureBox105_MouseLeave(object sender, EventArgs e)
        {
            pictureBox105.Image = ReceiptRes.退票1;
        }

        private void pictureBox106_MouseEnter(object sender, EventArgs e)
        {
            pictureBox106.Image = ReceiptRes.打印设置鼠标经过;
        }

        private void pictureBox106_MouseLeave(object sender, EventArgs e)
        {
            pictureBox106.Image = ReceiptRes.打印设置;
        }

        private void pictureBox37_MouseEnter(object sender, EventArgs e)
        {
            pictureBox37.Image = ReceiptRes.新增收据鼠标经过;
        }

        private void pictureBox37_MouseLeave(object sender, EventArgs e)
        {
            pictureBox37.Image = ReceiptRes.新增收据;
        }

        /// <summary>
        /// Only the first SetSearch argument varies between the search shortcuts: 0 here and in
        /// pictureBox75, 2 in pictureBox42 and pictureBox91, and 3 in pictureBox92. The second
        /// argument is "user" in every one of them.
        /// </summary>
        private void pictureBox38_Click(object sender, EventArgs e)
        {
            SetSearch SS = new SetSearch(0, "user");
            SS.ShowDialog();
        }

        private void pictureBox38_MouseEnter(object sender, EventArgs e)
        {
            pictureBox38.Image = ReceiptRes.查询收据鼠标经过;
        }

        private void pictureBox38_MouseLeave(object sender, EventArgs e)
        {
            pictureBox38.Image = ReceiptRes.查询收据;
        }

        /// <summary>
        /// Opens CopyReceipt with no arguments. pictureBox74_Click does exactly the same.
        /// </summary>
        private void pictureBox39_Click(object sender, EventArgs e)
        {
            CopyReceipt CR = new CopyReceipt();
            CR.ShowDialog();
        }

        private void pictureBox39_MouseEnter(object sender, EventArgs e)
        {
            pictureBox39.Image = ReceiptRes.复制收据鼠标经过;
        }

        private void pictureBox39_MouseLeave(object sender, EventArgs e)
        {
            pictureBox39.Image = ReceiptRes.复制收据1;

        }

        /// <summary>
        /// The hover and resting resources here have different base names, so renaming one in
        /// ReceiptRes does not carry over to the other.
        /// </summary>
        private void pictureBox40_MouseEnter(object sender, EventArgs e)
        {
            pictureBox40.Image = ReceiptRes.左侧重复打印鼠标经过;
        }

        private void pictureBox40_MouseLeave(object sender, EventArgs e)
        {
            pictureBox40.Image = ReceiptRes.重复打印1;
        }

        private void pictureBox41_MouseEnter(object sender, EventArgs e)
        {
            pictureBox41.Image = ReceiptRes.退票鼠标经过;
        }

        private void pictureBox41_MouseLeave(object sender, EventArgs e)
        {
            pictureBox41.Image = ReceiptRes.退票1;
        }


        #endregion

        #region 报表管理

        private void pictureBox59_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox87_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox89_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox58_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox88_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox90_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox43_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox41_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox79_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same dialog and arguments as pictureBox91_Click: SetSearch with 2 and "user".
        /// </summary>
        private void pictureBox42_Click(object sender, EventArgs e)
        {
            SetSearch SS = new SetSearch(2, "user");
            SS.ShowDialog();
        }

        private void pictureBox42_MouseEnter(object sender, EventArgs e)
        {
            pictureBox42.Image = ReceiptRes.收据明细报表鼠标经过;
        }

        private void pictureBox42_MouseLeave(object sender, EventArgs e)
        {
            pictureBox42.Image = ReceiptRes.收据明细报表;
        }

        private void pictureBox43_MouseEnter(object sender, EventArgs e)
        {
            pictureBox43.Image = ReceiptRes.收据汇总报表鼠标经过;
        }

        private void pictureBox43_MouseLeave(object sender, EventArgs e)
        {
            pictureBox43.Image = ReceiptRes.收据汇总报表;
        }

        /// <summary>
        /// CustomerSearch gets "MX" here and "HZ" in pictureBox34_Click. That string and the images
        /// are the only differences between the two shortcuts; both pass "user" second.
        /// </summary>
        private void pictureBox44_Click(object sender, EventArgs e)
        {
            CustomerSearch CS = new CustomerSearch("MX", "user");
            CS.ShowDialog();
        }

        private void pictureBox44_MouseEnter(object sender, EventArgs e)
        {
            pictureBox44.Image = ReceiptRes.客户明细报表鼠标经过;
        }

        private void pictureBox44_MouseLeave(object sender, EventArgs e)
        {
            pictureBox44.Image = ReceiptRes.客户明细报表;
        }

        private void pictureBox34_Click(object sender, EventArgs e)
        {
            CustomerSearch CS = new CustomerSearch("HZ", "user");
            CS.ShowDialog();
        }

        private void pictureBox34_MouseEnter(object sender, EventArgs e)
        {
            pictureBox34.Image = ReceiptRes.客户汇总报表鼠标经过;
        }

        private void pictureBox34_MouseLeave(object sender, EventArgs e)
        {
            pictureBox34.Image = ReceiptRes.客户汇总报表;
        }
        #endregion

        #region 管理选项
        private void pictureBox62_Click(object sender, EventArgs e)
        {
            AbstractManage AM = new AbstractManage();
            AM.ShowDialog();
        }

        private void pictureBox62_MouseEnter(object sender, EventArgs e)
        {
            pictureBox62.Image = ReceiptRes.常用摘要鼠标经过;
        }

        private void pictureBox62_MouseLeave(object sender, EventArgs e)
        {
            pictureBox62.Image = ReceiptRes.常用摘要;
        }

        /// <summary>
        /// UpdateLockPwd gets "user" as its only argument, while UpdatePwd below is built with
        /// none.
        /// </summary>
        private void pictureBox46_Click(object sender, EventArgs e)
        {
            UpdateLockPwd ULP = new UpdateLockPwd("user");
            ULP.ShowDialog();
        }

        private void pictureBox47_Click(object sender, EventArgs e)
        {
            UpdatePwd UP = new UpdatePwd();
            UP.ShowDialog();
        }

        /// <summary>
        /// Creates Login before disposing this form, then shows it modally. The handler keeps
        /// running on the disposed form until that dialog closes, so code added after ShowDialog
        /// must not touch this form's controls. pictureBox97_Click repeats the same three steps.
        /// </summary>
        private void pictureBox51_Click(Object sender, EventArgs e)
        {
            Login LI = new Login();
            this.Dispose();
            LI.ShowDialog();

        }

        private void pictureBox52_Click(Object sender, EventArgs e)
        {
            About AB = new About();
            AB.ShowDialog();
        }
        /// <summary>
        /// Opens SetPrint. This handler does not reload bo's print fields when the dialog closes;
        /// in this form they are filled in ReMain_Load.
        /// </summary>
        private void picSetPrint_Click(object sender, EventArgs e)
        {
            SetPrint SPR = new SetPrint();
            SPR.ShowDialog();
        }
        /// <summary>
        /// Like the pictureBox104 pair, these handlers change picSetPrint and not a control named
        /// pictureBox61.
        /// </summary>
        private void pictureBox61_MouseEnter(object sender, EventArgs e)
        {
            picSetPrint.Image = ReceiptRes.打印设置鼠标经过;
        }

        private void pictureBox61_MouseLeave(object sender, EventArgs e)
        {
            picSetPrint.Image = ReceiptRes.打印设置;
        }

        private void pictureBox47_MouseEnter(object sender, EventArgs e)
        {
            pictureBox47.Image = ReceiptRes.修改用户密码鼠标经过;
        }

        private void pictureBox47_MouseLeave(object sender, EventArgs e)
        {
            pictureBox47.Image = ReceiptRes.修改用户密码;
        }

        private void pictureBox46_MouseEnter(object sender, EventArgs e)
        {
            pictureBox46.Image = ReceiptRes.修改锁定密码鼠标经过;
        }

        private void pictureBox46_MouseLeave(object sender, EventArgs e)
        {
            pictureBox46.Image = ReceiptRes.修改锁定密码;
        }

        private void pictureBox51_MouseEnter(object sender, EventArgs e)
        {
            pictureBox51.Image = ReceiptRes.重新登陆鼠标经过;
        }

        private void pictureBox51_MouseLeave(object sender, EventArgs e)
        {
            pictureBox51.Image = ReceiptRes.重新登陆1;
        }

        /// <summary>
        /// Picks a help file in the startup folder by edition, with "0", "1" and "2" each mapping
        /// to their own CHM name. For any other edition the path stays as initialised and is still
        /// passed to Help.ShowHelp.
        /// </summary>
        private void pictureBox53_Click(object sender, EventArgs e)
        {
            string HelpPath = "";
            if (Login.Edition == "0")
            {
                HelpPath = Application.StartupPath + "\\gjRMSHelp.CHM";
            }
            else if (Login.Edition == "1")
            {
                HelpPath = Application.StartupPath + "\\RMSHelp.CHM";
            }
            else if (Login.Edition == "2")
            {
                HelpPath = Application.StartupPath + "\\mfRMSHelp.CHM";
            }
            // ShowHelp opens the chosen file with this form as the parent. Nothing here checks
            // beforehand that the file exists.
            Help.ShowHelp(this, HelpPath);
        }

        private void pictureBox52_MouseEnter(object sender, EventArgs e)
        {
            pictureBox52.Image = ReceiptRes.关于我们鼠标经过;
        }

        private void pictureBox52_MouseLeave(object sender, EventArgs e)
        {
            pictureBox52.Image = ReceiptRes.关于我们;
        }

        private void pictureBox53_MouseEnter(object sender, EventArgs e)
        {
            pictureBox53.Image = ReceiptRes.帮助中心鼠标经过;
        }

        private void pictureBox53_MouseLeave(object sender, EventArgs e)
        {
            pictureBox53.Image = ReceiptRes.帮助中心;
        }
        /// <summary>
        /// Set in ReMain_FormClosing before the shutdown steps. Nothing here clears it, so every
        /// FormClosing after the first returns at once.
        /// </summary>
        private bool closing = false;

        /// <summary>
        /// e.Cancel is never set, so every path through this handler lets the close go ahead.
        /// </summary>
        private void ReMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono raises FormClosing again for each form the Application.Exit below closes,
            // this one included: the backup and the exit run once.
            if (closing)
                return;
            // Set before any shutdown call, so a FormClosing raised while bo.AotuBack or
            // Application.Exit is still running sees the flag and returns instead of starting a
            // second run.
            closing = true;
            // bo.AotuBack runs while DataOperation.dop is still connected. Moving it after
            // DisConnection would make it run after the connection has been closed.
            bo.AotuBack();
            DataOperation.dop.DisConnection();
            // Exit ends the whole application, not just this window, so any dialog still open goes
            // with it.
            System.Windows.Forms.Application.Exit();
        }

        private void pictureBox71_MouseEnter(object sender, EventArgs e)
        {
            pictureBox71.Image = ReceiptRes.新增收据_鼠标经过;
        }

        private void pictureBox71_MouseLeave(object sender, EventArgs e)
        {
            pictureBox71.Image = ReceiptRes.新增收据1;
        }

        /// <summary>
        /// Same as pictureBox39_Click: opens CopyReceipt modally.
        /// </summary>
        private void pictureBox74_Click(object sender, EventArgs e)
        {
            CopyReceipt CR = new CopyReceipt();
            CR.ShowDialog();
        }

        private void pictureBox74_MouseEnter(object sender, EventArgs e)
        {
            pictureBox74.Image = ReceiptRes.中复制收据_鼠标经过;
        }

        private void pictureBox74_MouseLeave(object sender, EventArgs e)
        {
            pictureBox74.Image = ReceiptRes.复制收据;
        }

        private void pictureBox75_Click(object sender, EventArgs e)
        {
            SetSearch SS = new SetSearch(0, "user");
            SS.ShowDialog();
        }

        private void pictureBox75_MouseEnter(object sender, EventArgs e)
        {
            pictureBox75.Image = ReceiptRes.查询收据_鼠标经过;
        }

        private void pictureBox75_MouseLeave(object sender, EventArgs e)
        {
            pictureBox75.Image = ReceiptRes.查询收据1;
        }

        private void pictureBox78_MouseEnter(object sender, EventArgs e)
        {
            pictureBox78.Image = ReceiptRes.中重复打印_鼠标经过;
        }

        private void pictureBox78_MouseLeave(object sender, EventArgs e)
        {
            pictureBox78.Image = ReceiptRes.重复打印;
        }

        private void pictureBox79_MouseEnter(object sender, EventArgs e)
        {
            pictureBox79.Image = ReceiptRes.退票_鼠标经过;
        }

        private void pictureBox79_MouseLeave(object sender, EventArgs e)
        {
            pictureBox79.Image = ReceiptRes.退票;
        }

        private void pictureBox81_Click(object sender, EventArgs e)
        {
            CustomerGroup CG = new CustomerGroup();
            CG.ShowDialog();
        }

        private void pictureBox81_MouseEnter(object sender, EventArgs e)
        {
            pictureBox81.Image = ReceiptRes.客户分组_鼠标经过;
        }

        private void pictureBox81_MouseLeave(object sender, EventArgs e)
        {
            pictureBox81.Image = ReceiptRes.客户分组1;
        }

        private void pictureBox84_Click(object sender, EventArgs e)
        {
            CustomerInformation CI = new CustomerInformation("Reinsert", "客户信息设置—新增", "");
            CI.ShowDialog();
        }

        private void pictureBox84_MouseEnter(object sender, EventArgs e)
        {
            pictureBox84.Image = ReceiptRes.新增客户_鼠标经过;
        }

        private void pictureBox84_MouseLeave(object sender, EventArgs e)
        {
            pictureBox84.Image = ReceiptRes.新增客户1;
        }

        private void pictureBox86_Click(object sender, EventArgs e)
        {
            CustomerList CL = new CustomerList();
            CL.ShowDialog();
        }

        private void pictureBox86_MouseEnter(object sender, EventArgs e)
        {
            pictureBox86.Image = ReceiptRes.客户列表_鼠标经过;
        }

        private void pictureBox86_MouseLeave(object sender, EventArgs e)
        {
            pictureBox86.Image = ReceiptRes.客户列表1;
        }

        private void pictureBox87_MouseEnter(object sender, EventArgs e)
        {
            pictureBox87.Image = ReceiptRes.客户明细报表_鼠标经过;
        }

        private void pictureBox87_MouseLeave(object sender, EventArgs e)
        {
            pictureBox87.Image = ReceiptRes.客户明细报表1;
        }

        private void pictureBox88_MouseEnter(object sender, EventArgs e)
        {
            pictureBox88.Image = ReceiptRes.客户汇总报表_鼠标经过;
        }

        private void pictureBox88_MouseLeave(object sender, EventArgs e)
        {
            pictureBox88.Image = ReceiptRes.客户汇总报表1;
        }

        private void pictureBox89_MouseEnter(object sender, EventArgs e)
        {
            pictureBox89.Image = ReceiptRes.客户明细报表_鼠标经过;
        }

        private void pictureBox89_MouseLeave(object sender, EventArgs e)
        {
            pictureBox89.Image = ReceiptRes.客户明细报表1;
        }

        private void pictureBox90_MouseEnter(object sender, EventArgs e)
        {
            pictureBox90.Image = ReceiptRes.客户汇总报表_鼠标经过;
        }

        private void pictureBox90_MouseLeave(object sender, EventArgs e)
        {
            pictureBox90.Image = ReceiptRes.客户汇总报表1;
        }

        private void pictureBox91_Click(object sender, EventArgs e)
        {
            SetSearch SS = new SetSearch(2, "user");
            SS.ShowDialog();
        }

        private void pictureBox91_MouseEnter(object sender, EventArgs e)
        {
            pictureBox91.Image = ReceiptRes.收据明细报表_鼠标经过;
        }

        private void pictureBox91_MouseLeave(object sender, EventArgs e)
        {
            pictureBox91.Image = ReceiptRes.收据明细报表1;
        }

        /// <summary>
        /// The only shortcut here that passes 3 to SetSearch.
        /// </summary>
        private void pictureBox92_Click(object sender, EventArgs e)
        {
            SetSearch SS = new SetSearch(3, "user");
            SS.ShowDialog();
        }

        private void pictureBox92_MouseEnter(object sender, EventArgs e)
        {
            pictureBox92.Image = ReceiptRes.收据汇总报表_鼠标经过;
        }

        private void pictureBox92_MouseLeave(object sender, EventArgs e)
        {
            pictureBox92.Image = ReceiptRes.收据汇总报表1;
        }

        private void pictureBox93_MouseEnter(object sender, EventArgs e)
        {
            pictureBox93.Image = ReceiptRes.打印设置_鼠标经过;
        }

        private void pictureBox93_MouseLeave(object sender, EventArgs e)
        {
            pictureBox93.Image = ReceiptRes.打印设置1;
        }

        private void pictureBox94_Click(object sender, EventArgs e)
        {
            AbstractManage AM = new AbstractManage();
            AM.ShowDialog();
        }

        private void pictureBox94_MouseEnter(object sender, EventArgs e)
        {
            pictureBox94.Image = ReceiptRes.常用摘要_鼠标经过;
        }

        private void pictureBox94_MouseLeave(object sender, EventArgs e)
        {
            pictureBox94.Image = ReceiptRes.常用摘要1;
        }

        private void pictureBox95_Click(object sender, EventArgs e)
        {
            UpdatePwd UP = new UpdatePwd();
            UP.ShowDialog();
        }

        private void pictureBox95_MouseEnter(object sender, EventArgs e)
        {
            pictureBox95.Image = ReceiptRes.修改用户密码_鼠标经过;
        }

        private void pictureBox95_MouseLeave(object sender, EventArgs e)
        {
            pictureBox95.Image = ReceiptRes.修改用户密码1;
        }

        private void pictureBox96_MouseEnter(object sender, EventArgs e)
        {
            pictureBox96.Image = ReceiptRes.修改锁定密码_鼠标经过;
        }

        private void pictureBox96_MouseLeave(object sender, EventArgs e)
        {
            pictureBox96.Image = ReceiptRes.修改锁定密码1;
        }

        /// <summary>
        /// Same sequence as pictureBox51_Click: create Login, dispose this form, then show Login
        /// modally. Keep the two in step.
        /// </summary>
        private void pictureBox97_Click(object sender, EventArgs e)
        {
            Login LI = new Login();
            this.Dispose();
            LI.ShowDialog();
        }

        private void pictureBox97_MouseEnter(object sender, EventArgs e)
        {
            pictureBox97.Image = ReceiptRes.中重新登陆_鼠标经过;
        }

        private void pictureBox97_MouseLeave(object sender, EventArgs e)
        {
            pictureBox97.Image = ReceiptRes.重新登陆;
        }

        /// <summary>
        /// Duplicates pictureBox53_Click. The edition-to-file mapping must be kept the same in both
        /// handlers, or the two help buttons will open different files.
        /// </summary>
        private void pictureBox98_Click(object sender, EventArgs e)
        {
            string HelpPath = "";
            if (Login.Edition == "0")
            {
                HelpPath = Application.StartupPath + "\\gjRMSHelp.CHM";
            }
            else if (Login.Edition == "1")
            {
                HelpPath = Application.StartupPath + "\\RMSHelp.CHM";
            }
            else if (Login.Edition == "2")
            {
                HelpPath = Application.StartupPath + "\\mfRMSHelp.CHM";
            }
            Help.ShowHelp(this, HelpPath);
        }

        private void pictureBox98_MouseEnter(object sender, EventArgs e)
        {
            pictureBox98.Image = ReceiptRes.帮助中心_鼠标经过;
        }

        private void pictureBox98_MouseLeave(object sender, EventArgs e)
        {
            pictureBox98.Image = ReceiptRes.帮助中心1;
        }

        private void pictureBox99_Click(object sender, EventArgs e)
        {
            About AB = new About();
            AB.ShowDialog();
        }

        private void pictureBox99_MouseEnter(object sender, EventArgs e)
        {
            pictureBox99.Image = ReceiptRes.关于我们_鼠标经过;
        }

        private void pictureBox99_MouseLeave(object sender, EventArgs e)
        {
            pictureBox99.Image = ReceiptRes.关于我们1;
        }

        private void pictureBox20_MouseEnter(object sender, EventArgs e)
        {
            pictureBox20.Image = ReceiptRes.新增收据_鼠标经过;
        }

        private void pictureBox20_MouseLeave(object sender, EventArgs e)
        {
            pictureBox20.Image = ReceiptRes.新增收据1;
        }

        /// <summary>
        /// Opens ReturnTicket modally. No other handler here creates that dialog.
        /// </summary>
        private void pictureBox25_Click(object sender, EventArgs e)
        {
            ReturnTicket RT = new ReturnTicket();
            RT.ShowDialog();
        }

        private void pictureBox25_MouseEnter(object sender, EventArgs e)
        {
            pictureBox25.Image = ReceiptRes.退票_鼠标经过;
        }

        private void pictureBox25_MouseLeave(object sender, EventArgs e)
        {
            pictureBox25.Image = ReceiptRes.退票;
        }

        /// <summary>
        /// These three menu handlers reuse the dialogs of the picture-box shortcuts, with the same
        /// arguments.
        /// </summary>
        private void 新增分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerGroup CG = new CustomerGroup();
            CG.ShowDialog();
        }

        private void 新增客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerInformation CI = new CustomerInformation("Reinsert", "客户信息设置—新增", "");
            CI.ShowDialog();
        }

        private void 新增内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbstractManage AM = new AbstractManage();
            AM.ShowDialog();
        }

        #endregion
        #endregion

        private void pictureBox5_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox761121A_Click(object sender, EventArgs e)
        {
            // ImportCustomer takes two strings and an empty third argument, following the same
            // argument pattern as the CustomerInformation calls above.
            ImportCustomer ip = new ImportCustomer("ImportCustomer", "导入客户", "");
            ip.ShowDialog();
        }

        private void pictureBox761121A_MouseLeave(object sender, EventArgs e)
        {
            pictureBox761121A.Image = ReceiptRes.导入客户;
        }

        private void pictureBox761121A_MouseEnter(object sender, EventArgs e)
        {
            pictureBox761121A.Image = ReceiptRes.导入用户_鼠标经过;
        }

        private void pictureBox5_Click_1(object sender, EventArgs e)
        {
            JxForm jx = new JxForm();
            jx.ShowDialog();
        }

        /// <summary>
        /// Shares the pictureBox61 name with the hover handlers that change picSetPrint, yet this
        /// handler opens JhForm, while picSetPrint_Click opens SetPrint.
        /// </summary>
        private void pictureBox61_Click(object sender, EventArgs e)
        {
            JhForm jh = new JhForm();
            jh.ShowDialog();
        }

        /// <summary>
        /// Opens NxForm, while the pictureBox104 hover handlers change picPrint and picPrint_Click
        /// opens NewReceipt.
        /// </summary>
        private void pictureBox104_Click(object sender, EventArgs e)
        {
            NxForm nx = new NxForm();
            nx.ShowDialog();
        }

        private void pictureBox107_Click(object sender, EventArgs e)
        {
            CustomerRegNew c = new CustomerRegNew();
            c.ShowDialog();
        }

        /// <summary>
        /// MouseDown and MouseEnter both show unlock1, and only MouseLeave restores unlock.
        /// Pressing and releasing over the control therefore keeps unlock1 until the pointer
        /// leaves.
        /// </summary>
        private void pictureBox107_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox107.Image = ReceiptRes.unlock1;
        }

        private void pictureBox107_MouseEnter(object sender, EventArgs e)
        {
            pictureBox107.Image = ReceiptRes.unlock1;
        }

        private void pictureBox107_MouseLeave(object sender, EventArgs e)
        {
            pictureBox107.Image = ReceiptRes.unlock;
        }



    }
}
