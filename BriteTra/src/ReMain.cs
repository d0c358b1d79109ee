/*
 * Handles the main window's buttons and section switching. Most buttons are PictureBoxes whose
 * Image swaps between ReceiptRes pictures for the pressed, hover and resting states, and whose
 * Click opens a modal dialog, starts an outside program, restarts or exits the application. Two
 * navigation bars, a top bar and an operation bar, switch the working area by setting panel
 * visibility. Each of their clicks shows exactly one of panel29 to panel34 and exactly one of
 * panel12 and panel36 to panel40, shows the matching content panel or panels, and gives
 * pictureBox36 a header image. The visible one among panel29 to panel34 is the only record of the
 * current section, and the MouseLeave handlers of both bars read it to decide whether their button
 * stays highlighted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace BriteTra
{
    public partial class ReMain : Form
    {
        /// <summary>
        /// Shared instance taken from ReceiptData.BasicOperation.bo when the form is built;
        /// ReMain_Load reads its print settings and ReMain_FormClosing runs its backup.
        /// </summary>
        ReceiptData.BasicOperation bo = ReceiptData.BasicOperation.bo;

        /// <summary>
        /// The field initializer for bo has already run when this body starts. InitializeComponent
        /// creates the controls, and every handler below reads or changes those controls.
        /// </summary>
        public ReMain()
        {
            this.InitializeComponent();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The menu is placed to the right of panel6 and 0x17 (23) pixels below the height of
            // pictureBox3. For example, with the image at X = 10, panel6 200 wide and the image 40
            // high, it opens at (210, 63). Both values are the form's client coordinates, so the
            // spot follows the form when it is moved.
            this.contextMenuStrip1.Show(this, new Point(this.pictureBox3.Location.X + this.panel6.Width, this.pictureBox3.Height + 0x17));
        }

        /// <summary>
        /// pictureBox3's MouseDown, MouseEnter and MouseLeave handlers set the pressed, hover and
        /// resting pictures, and the tool buttons that follow repeat the same trio. These handlers
        /// keep no state, so after MouseLeave the resting picture comes back whether or not the
        /// button was clicked.
        /// </summary>
        private void pictureBox3_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox3.Image = ReceiptRes.新建_鼠标按下;
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox3.Image = ReceiptRes.新建_鼠标经过;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox3.Image = ReceiptRes.新建_平常状态;
        }

        /// <summary>
        /// Reprinting is gated by AdminLogin. RedundantPrint opens only when the login dialog
        /// returns DialogResult.OK, and any other result, such as Cancel or closing the window,
        /// ends the handler with nothing else shown. Both ShowDialog calls are modal, so this form
        /// is blocked until the last window closes.
        /// </summary>
        private void picRePrint_Click(object sender, EventArgs e)
        {
            AdminLogin login = new AdminLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                // RedundantPrint is given an empty string as its only argument, and its own
                // DialogResult is not read.
                RedundantPrint print = new RedundantPrint("");
                print.ShowDialog();
            }
        }

        /// <summary>
        /// These three handlers are named after pictureBox5 but set picRePrint's image, so the
        /// reprint button's picture is the one that changes, whichever control raises them.
        /// </summary>
        private void pictureBox5_MouseDown(object sender, MouseEventArgs e)
        {
            this.picRePrint.Image = ReceiptRes.重复打印_鼠标按下;
        }

        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
            this.picRePrint.Image = ReceiptRes.重复打印鼠标经过;
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            this.picRePrint.Image = ReceiptRes.重复打印_平常状态;
        }

        /// <summary>
        /// CopyReceipt opens modally with no arguments. Its DialogResult is ignored, so nothing on
        /// this form is updated when it closes.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            CopyReceipt receipt = new CopyReceipt();
            receipt.ShowDialog();
        }

        private void pictureBox6_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox6.Image = ReceiptRes.复制收据_鼠标按下;
        }

        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox6.Image = ReceiptRes.复制收据_鼠标经过;
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox6.Image = ReceiptRes.复制收据_平常状态;
        }

        /// <summary>
        /// SetSearch is built with 0 and "user" exactly as written and shown modally. The handler
        /// discards the dialog's result.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            SetSearch search = new SetSearch(0, "user");
            search.ShowDialog();
        }

        private void pictureBox7_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox7.Image = ReceiptRes.查询_鼠标按下;
        }

        private void pictureBox7_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox7.Image = ReceiptRes.查询_鼠标经过;
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox7.Image = ReceiptRes.查询_平常状态;
        }

        /// <summary>
        /// AbstractManage opens as a modal dialog. As with the other tool buttons, the handler does
        /// not look at how it was closed.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            AbstractManage manage = new AbstractManage();
            manage.ShowDialog();
        }

        private void pictureBox9_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox9.Image = ReceiptRes.摘要_鼠标按下;
        }

        private void pictureBox9_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox9.Image = ReceiptRes.摘要_鼠标经过;
        }

        private void pictureBox9_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox9.Image = ReceiptRes.摘要_平常状态;
        }

        /// <summary>
        /// UpdatePwd is shown modally with no arguments. The handler does nothing after it closes.
        /// </summary>
        private void pictureBox13_Click(object sender, EventArgs e)
        {
            UpdatePwd pwd = new UpdatePwd();
            pwd.ShowDialog();
        }

        private void pictureBox13_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox13.Image = ReceiptRes.密码_鼠标按下;
        }

        private void pictureBox13_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox13.Image = ReceiptRes.密码_鼠标经过;
        }

        private void pictureBox13_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox13.Image = ReceiptRes.密码_平常状态;
        }

        /// <summary>
        /// Lock receives "user" and is shown modally, so this form takes no input until that dialog
        /// closes. Its result is not checked here.
        /// </summary>
        private void pictureBox17_Click(object sender, EventArgs e)
        {
            Lock lockDialog = new Lock("user");
            lockDialog.ShowDialog();
        }

        private void pictureBox17_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox17.Image = ReceiptRes.锁定_鼠标按下;
        }

        private void pictureBox17_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox17.Image = ReceiptRes.锁定_鼠标经过;
        }

        private void pictureBox17_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox17.Image = ReceiptRes.锁定_平常状态;
        }

        /// <summary>
        /// Process.Start with a bare file name relies on Windows to find calc.exe. The returned
        /// Process is dropped, so the form neither waits for the calculator nor closes it. If the
        /// program cannot be started, Start throws, and this handler has no catch around it.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void pictureBox10_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox10.Image = ReceiptRes.计算器_鼠标按下;
        }

        private void pictureBox10_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox10.Image = ReceiptRes.计算器_鼠标经过;
        }

        private void pictureBox10_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox10.Image = ReceiptRes.计算器_平常状态;
        }

        /// <summary>
        /// Same launch pattern as the calculator button: notepad.exe is started without waiting,
        /// and the Process object is not kept.
        /// </summary>
        private void pictureBox15_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe");
        }

        private void pictureBox15_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox15.Image = ReceiptRes.记事本_鼠标按下;
        }

        private void pictureBox15_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox15.Image = ReceiptRes.记事本_鼠标经过;
        }

        private void pictureBox15_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox15.Image = ReceiptRes.记事本_平常状态;
        }

        /// <summary>
        /// The help file is chosen from Login.Edition. "0", "1" and "2" each map to their own .CHM
        /// file in Application.StartupPath, the folder of the running executable. The three ifs are
        /// separate, but at most one can match because Edition holds a single value.
        /// </summary>
        private void pictureBox18_Click(object sender, EventArgs e)
        {
            string strHelpName = "";
            if (Login.Edition == "0")
            {
                strHelpName = Application.StartupPath + "\\gjRMSHelp.CHM";
            }
            if (Login.Edition == "1")
            {
                strHelpName = Application.StartupPath + "\\RMSHelp.CHM";
            }
            if (Login.Edition == "2")
            {
                strHelpName = Application.StartupPath + "\\mfRMSHelp.CHM";
            }
            // When Edition is none of the three values, strHelpName is still the empty string set
            // above, and that string is passed to Help.ShowHelp unchanged.
            Help.ShowHelp(this, strHelpName);
        }

        private void pictureBox18_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox18.Image = ReceiptRes.帮助_鼠标按下;
        }

        private void pictureBox18_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox18.Image = ReceiptRes.帮助_鼠标经过;
        }

        private void pictureBox18_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox18.Image = ReceiptRes.帮助_平常状态;
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            // Re-login starts a fresh copy of BriteTra.exe from the base folder and only then
            // closes this one. The new process is launched before Application.Exit, so the login
            // screen shows up as this window goes away. If the start throws, Exit is never
            // reached.
            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "BriteTra.exe");
            Application.Exit();
        }

        private void pictureBox11_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox11.Image = ReceiptRes.重新登陆_鼠标按下;
        }

        private void pictureBox11_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox11.Image = ReceiptRes.重新登陆_鼠标经过;
        }

        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox11.Image = ReceiptRes.重新登陆_平常状态;
        }

        /// <summary>
        /// Application.Exit tells the message loops to stop and closes the open forms. It raises
        /// FormClosing on each form, and a FormClosing handler can still cancel that close.
        /// </summary>
        private void pictureBox19_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void pictureBox19_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox19.Image = ReceiptRes.退出_鼠标按下;
        }

        private void pictureBox19_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox19.Image = ReceiptRes.退出_鼠标经过;
        }

        private void pictureBox19_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox19.Image = ReceiptRes.退出_平常状态;
        }

        /// <summary>
        /// panel26 and panel35 are alternatives. Every click flips both, so exactly one of them is
        /// visible afterwards, and pictureBox29 switches between two images, one for each state.
        /// Which panel is visible at startup depends on the designer settings.
        /// </summary>
        private void pictureBox29_Click(object sender, EventArgs e)
        {
            if (this.panel26.Visible)
            {
                this.panel26.Visible = false;
                this.panel35.Visible = true;
                this.pictureBox29.Image = ReceiptRes.向上小箭头;
            }
            else
            {
                this.panel26.Visible = true;
                this.panel35.Visible = false;
                this.pictureBox29.Image = ReceiptRes.向下小箭头;
            }
        }

        /// <summary>
        /// The hover picture follows the same panel26 test, so it matches the image the last click
        /// left. While panel26 is visible, the hover form of the image set in the Click handler's
        /// else branch is shown.
        /// </summary>
        private void pictureBox29_MouseEnter(object sender, EventArgs e)
        {
            if (this.panel26.Visible)
            {
                this.pictureBox29.Image = ReceiptRes.向下小箭头_鼠标经过;
            }
            else
            {
                this.pictureBox29.Image = ReceiptRes.向上小箭头_鼠标经过;
            }
        }


        /// <summary>
        /// Shows the start page. panel34 becomes the section marker, and P1, ReceiptPanel and
        /// panel12 are shown. ReceiptPanel is therefore visible here as well as in the receipt
        /// section. Every other panel in the three groups is hidden explicitly. A panel left out of
        /// this list would keep whatever visibility the previous section gave it.
        /// </summary>
        private void pictureBox100_Click(object sender, EventArgs e)
        {
            // pictureBox36 shows the current section. The top bar gives it the same image its own
            // button shows when pressed, while the operation bar gives it the top-bar button's
            // hover image.
            this.pictureBox36.Image = ReceiptRes.导航页鼠标点击;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = true;
            P1.Visible = true;
            ReceiptPanel.Visible = true;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = true;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = false;
        }

        /// <summary>
        /// Pressing any top-bar button sets the other five top-bar buttons back to their resting
        /// images and gives this one its pressed image, so only one looks selected. The operation
        /// bar's images are not touched by these handlers.
        /// </summary>
        private void pictureBox100_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox31.Image = ReceiptRes.系统配置1;
            this.pictureBox100.Image = ReceiptRes.导航页鼠标点击;
        }

        private void pictureBox100_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox100.Image = ReceiptRes.导航页_鼠标经过;
        }

        /// <summary>
        /// panel34, set by the Click handler, tells whether the start page is the current section.
        /// If it is, the pressed image stays; if not, the plain one returns. After an ordinary
        /// click, Click has already run by the time the pointer leaves, so the selected button
        /// keeps its highlight.
        /// </summary>
        private void pictureBox100_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel34.Visible)
            {
                this.pictureBox100.Image = ReceiptRes.导航页鼠标点击;
            }
            else
            {
                this.pictureBox100.Image = ReceiptRes.导航页;
            }
        }

        /// <summary>
        /// panel29 marks the receipt section, and ReceiptPanel and panel36 are shown with it. P1
        /// and panel12 are hidden here, so moving between the start page and the receipt section
        /// keeps ReceiptPanel and changes only the panels that accompany it.
        /// </summary>
        private void pictureBox33_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.收据管理鼠标点击;
            this.panel29.Visible = true;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = true;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = true;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = false;
        }


        /// <summary>
        /// Same reset as the start-page button, except that pictureBox100 goes back to its plain
        /// image and pictureBox33 takes the pressed one.
        /// </summary>
        private void pictureBox33_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理鼠标点击;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox31.Image = ReceiptRes.系统配置1;
            this.pictureBox100.Image = ReceiptRes.导航页;
        }

        private void pictureBox33_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理鼠标经过;
        }

        /// <summary>
        /// panel29 is the receipt marker. pictureBox64 on the operation bar reads the same panel,
        /// so either receipt button keeps its highlight on its own next MouseLeave, whichever bar
        /// set the section.
        /// </summary>
        private void pictureBox33_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel29.Visible)
            {
                this.pictureBox33.Image = ReceiptRes.收据管理鼠标点击;
            }
            else
            {
                this.pictureBox33.Image = ReceiptRes.收据管理;
            }
        }

        /// <summary>
        /// The customer section uses panel33 as its marker and shows CustomerPanel together with
        /// panel37.
        /// </summary>
        private void pictureBox57_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.客户管理鼠标点击;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = true;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = true;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = true;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = false;
        }

        /// <summary>
        /// Gives pictureBox57 its pressed image and returns the other top-bar buttons, including
        /// pictureBox100, to their resting images.
        /// </summary>
        private void pictureBox57_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox57.Image = ReceiptRes.客户管理鼠标点击;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox31.Image = ReceiptRes.系统配置1;
            this.pictureBox100.Image = ReceiptRes.导航页;
        }

        private void pictureBox57_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox57.Image = ReceiptRes.客户管理鼠标经过;
        }

        /// <summary>
        /// panel33 is the customer marker, shared with pictureBox69_MouseLeave on the operation
        /// bar.
        /// </summary>
        private void pictureBox57_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel33.Visible)
            {
                this.pictureBox57.Image = ReceiptRes.客户管理鼠标点击;
            }
            else
            {
                this.pictureBox57.Image = ReceiptRes.客户管理;
            }
        }

        /// <summary>
        /// The report section uses panel30 as its marker and shows TablePanel together with
        /// panel38.
        /// </summary>
        private void pictureBox32_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.报表管理鼠标点击;
            this.panel29.Visible = false;
            this.panel30.Visible = true;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = true;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = true;
            panel39.Visible = false;
            panel40.Visible = false;
        }

        private void pictureBox32_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox32.Image = ReceiptRes.报表管理鼠标点击;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox31.Image = ReceiptRes.系统配置1;
            this.pictureBox100.Image = ReceiptRes.导航页;
        }

        private void pictureBox32_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox32.Image = ReceiptRes.报表管理鼠标经过;
        }

        /// <summary>
        /// Keeps the pressed image while panel30 shows that the report section is current.
        /// </summary>
        private void pictureBox32_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel30.Visible)
            {
                this.pictureBox32.Image = ReceiptRes.报表管理鼠标点击;
            }
            else
            {
                this.pictureBox32.Image = ReceiptRes.报表管理;
            }
        }

        /// <summary>
        /// The parameter section uses panel32 as its marker and shows CsPanel together with
        /// panel39. The marker panels do not follow button order: panel32 belongs here, while
        /// panel31 belongs to the system-configuration button.
        /// </summary>
        private void pictureBox30_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.参数管理鼠标点击;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = true;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = true;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = true;
            panel40.Visible = false;
        }

        private void pictureBox30_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox30.Image = ReceiptRes.参数管理鼠标点击;
            this.pictureBox31.Image = ReceiptRes.系统配置1;
            this.pictureBox100.Image = ReceiptRes.导航页;
        }

        private void pictureBox30_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox30.Image = ReceiptRes.参数管理鼠标经过;
        }

        /// <summary>
        /// panel32 is the parameter marker, read here and in pictureBox66_MouseLeave.
        /// </summary>
        private void pictureBox30_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel32.Visible)
            {
                this.pictureBox30.Image = ReceiptRes.参数管理鼠标点击;
            }
            else
            {
                this.pictureBox30.Image = ReceiptRes.参数管理;
            }
        }

        /// <summary>
        /// The system-configuration section uses panel31 as its marker and shows SystemPanel
        /// together with panel40.
        /// </summary>
        private void pictureBox31_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.系统配置鼠标点击;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = true;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = true;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = true;
        }

        private void pictureBox31_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox31.Image = ReceiptRes.系统配置鼠标点击;
            this.pictureBox100.Image = ReceiptRes.导航页;
        }

        private void pictureBox31_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox31.Image = ReceiptRes.系统配置鼠标经过;
        }

        /// <summary>
        /// panel31, set by either system-configuration button, decides whether the pressed image
        /// stays after the pointer leaves.
        /// </summary>
        private void pictureBox31_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel31.Visible)
            {
                this.pictureBox31.Image = ReceiptRes.系统配置鼠标点击;
            }
            else
            {
                this.pictureBox31.Image = ReceiptRes.系统配置;
            }
        }

        /// <summary>
        /// Operation-bar version of pictureBox33_Click. The panel changes are identical, so both
        /// bars lead to the same screen, and only the pictureBox36 image differs.
        /// </summary>
        private void pictureBox64_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.收据管理鼠标经过;
            this.panel29.Visible = true;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = true;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = true;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = false;

        }

        /// <summary>
        /// Operation-bar MouseDown sets pictureBox65, 69, 66 and 67 back to their resting images
        /// and leaves the top bar as it is. On this bar the hover image also serves as the pressed
        /// and selected picture, which is why MouseEnter and MouseLeave use it as well.
        /// </summary>
        private void pictureBox64_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理鼠标经过;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
        }

        private void pictureBox64_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理鼠标经过;
        }

        /// <summary>
        /// The active receipt button keeps its hover image after the pointer leaves, and the plain
        /// normal image is used otherwise, both from the operation bar like its MouseDown image.
        /// </summary>
        private void pictureBox64_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel29.Visible)
            {
                this.pictureBox64.Image = ReceiptRes.操作栏_收据管理鼠标经过;
            }
            else
            {
                this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            }
        }

        /// <summary>
        /// Operation-bar version of pictureBox57_Click. It shows the same customer panels and marks
        /// panel33.
        /// </summary>
        private void pictureBox69_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.客户管理鼠标经过;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = true;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = true;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = true;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = false;
        }

        /// <summary>
        /// Selects pictureBox69 on the operation bar and resets its four neighbours. The top-bar
        /// images stay as they were.
        /// </summary>
        private void pictureBox69_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理鼠标经过;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
        }

        private void pictureBox69_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理鼠标经过;
        }

        /// <summary>
        /// panel33 is the customer marker, shared with pictureBox57_MouseLeave.
        /// </summary>
        private void pictureBox69_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel33.Visible)
            {
                this.pictureBox69.Image = ReceiptRes.管理端_客户管理鼠标经过;
            }
            else
            {
                this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            }
        }

        /// <summary>
        /// Operation-bar version of pictureBox32_Click. It shows TablePanel and panel38 and marks
        /// panel30.
        /// </summary>
        private void pictureBox65_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.报表管理鼠标经过;
            this.panel29.Visible = false;
            this.panel30.Visible = true;
            this.panel31.Visible = false;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = true;
            CsPanel.Visible = false;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = true;
            panel39.Visible = false;
            panel40.Visible = false;
        }

        private void pictureBox65_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理鼠标经过;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
        }

        private void pictureBox65_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理鼠标经过;
        }

        /// <summary>
        /// While panel30 is visible, this button keeps its hover image as the selected picture.
        /// </summary>
        private void pictureBox65_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel30.Visible)
            {
                this.pictureBox65.Image = ReceiptRes.操作栏_报表管理鼠标经过;
            }
            else
            {
                this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            }
        }

        /// <summary>
        /// Operation-bar version of pictureBox30_Click. It shows CsPanel and panel39 and marks
        /// panel32.
        /// </summary>
        private void pictureBox66_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.参数管理鼠标经过;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = false;
            this.panel32.Visible = true;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = true;
            SystemPanel.Visible = false;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = true;
            panel40.Visible = false;
        }

        private void pictureBox66_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理鼠标经过;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
        }

        private void pictureBox66_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理鼠标经过;
        }

        /// <summary>
        /// panel32, the parameter marker, decides whether the hover image stays.
        /// </summary>
        private void pictureBox66_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel32.Visible)
            {
                this.pictureBox66.Image = ReceiptRes.操作栏_参数管理鼠标经过;
            }
            else
            {
                this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            }
        }

        /// <summary>
        /// Operation-bar version of pictureBox31_Click. It shows SystemPanel and panel40 and marks
        /// panel31.
        /// </summary>
        private void pictureBox67_Click(object sender, EventArgs e)
        {
            this.pictureBox36.Image = ReceiptRes.系统配置鼠标经过;
            this.panel29.Visible = false;
            this.panel30.Visible = false;
            this.panel31.Visible = true;
            this.panel32.Visible = false;
            this.panel33.Visible = false;
            this.panel34.Visible = false;
            P1.Visible = false;
            ReceiptPanel.Visible = false;
            CustomerPanel.Visible = false;
            TablePanel.Visible = false;
            CsPanel.Visible = false;
            SystemPanel.Visible = true;
            panel12.Visible = false;
            panel36.Visible = false;
            panel37.Visible = false;
            panel38.Visible = false;
            panel39.Visible = false;
            panel40.Visible = true;
        }

        private void pictureBox67_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置鼠标经过;
        }

        private void pictureBox67_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置鼠标经过;
        }

        /// <summary>
        /// panel31 is the system-configuration marker, and both bars read it.
        /// </summary>
        private void pictureBox67_MouseLeave(object sender, EventArgs e)
        {
            if (this.panel31.Visible)
            {
                this.pictureBox67.Image = ReceiptRes.操作栏_系统配置鼠标经过;
            }
            else
            {
                this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
            }
        }

        /// <summary>
        /// These two handlers change BackgroundImage, not Image, so only the background switches
        /// between the hover and resting pictures, and any foreground Image is left as it is.
        /// </summary>
        private void pictureBox70_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox70.BackgroundImage = ReceiptRes.左侧栏鼠标经过背景;
        }

        private void pictureBox70_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox70.BackgroundImage = ReceiptRes.左侧栏背景;
        }

        /// <summary>
        /// CustomerGroup opens modally, and its result is not read.
        /// </summary>
        private void pictureBox101_Click(object sender, EventArgs e)
        {
            CustomerGroup group = new CustomerGroup();
            group.ShowDialog();
        }

        /// <summary>
        /// This button changes only on MouseEnter and MouseLeave, so the hover image stays shown
        /// during a press.
        /// </summary>
        private void pictureBox101_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox101.Image = ReceiptRes.客户分组鼠标经过;
        }

        private void pictureBox101_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox101.Image = ReceiptRes.客户分组;
        }
    }
}
