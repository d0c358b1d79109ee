/*
 * Acts as a lock screen that has no control box and stays open until the password typed in passes
 * the IsLock check against table. A correct entry sets unlocked and closes the form. FormClosing
 * cancels every other close until then, except a Windows shutdown.
 */
namespace BriteTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 锁定：模态显示，只有输入 table 表中的锁定密码才能关闭（ReMain 传入 "user"）
    /// </summary>
    public class Lock : ImeForm
    {
        private Label label1;
        private TextBox TxtPwd;
        private PictureBox pictureBox1;
        /// <summary>
        /// Set only by a passing check; FormClosing reads it to decide whether to allow closing.
        /// </summary>
        private bool unlocked = false;
        private string table = "";
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        private IContainer components = null;

        public Lock(string table)
        {
            InitializeComponent();
            this.table = table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lock));
            this.label1 = new System.Windows.Forms.Label();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Text = "系统已锁定，请输入锁定密码解锁：";
            // 
            // TxtPwd
            // 
            this.TxtPwd.Location = new System.Drawing.Point(25, 44);
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.Size = new System.Drawing.Size(272, 21);
            this.TxtPwd.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(215, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // Lock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(324, 120);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtPwd);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Lock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统锁定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lock_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (dop.IsLock(table, bo.StrReplace(TxtPwd.Text)))
            {
                // Must be set before Close, or FormClosing cancels the close.
                unlocked = true;
                Close();
            }
            else
            {
                MessageBox.Show("锁定密码输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clears and refocuses the box so the user can retry at once.
                TxtPwd.Text = "";
                TxtPwd.Focus();
            }
        }

        /// <summary>
        /// Every way of closing (Alt+F4, the owner, code) is refused until the password passed;
        /// only a Windows shutdown goes through.
        /// </summary>
        private void Lock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // For example, unlocked false with reason UserClosing gives Cancel true; with
            // WindowsShutDown it gives false.
            e.Cancel = !unlocked && e.CloseReason != CloseReason.WindowsShutDown;
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定;
        }
    }
}
