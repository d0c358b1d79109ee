/*
 * Changes the password of the logged-in user named by Login.NickName. On confirm, the filtered old
 * password must equal the value dop.pwd returns for that user. The new password must then be
 * non-empty and match its confirmation, and all inputs pass through bo.StrReplace first. A
 * successful dop.UpdatePwd writes a log entry and closes the form, while a failure leaves it open.
 */
namespace BriteTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 修改当前登录用户（Login.NickName）的密码
    /// </summary>
    public class UpdatePwd : ImeForm
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox TxtOldPwd;
        private TextBox TxtNewPwd;
        private TextBox TxtNewPwd1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Captured when the form is built, so the log shows when the dialog opened rather than
        /// when the change was saved.
        /// </summary>
        private DateTime logtime = System.DateTime.Now;
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        private IContainer components = null;

        public UpdatePwd()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePwd));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtOldPwd = new System.Windows.Forms.TextBox();
            this.TxtNewPwd = new System.Windows.Forms.TextBox();
            this.TxtNewPwd1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Text = "原 密 码：";
            // 
            // TxtOldPwd
            // 
            this.TxtOldPwd.Location = new System.Drawing.Point(90, 15);
            this.TxtOldPwd.Name = "TxtOldPwd";
            this.TxtOldPwd.PasswordChar = '*';
            this.TxtOldPwd.Size = new System.Drawing.Size(207, 21);
            this.TxtOldPwd.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(23, 50);
            this.label2.Name = "label2";
            this.label2.Text = "新 密 码：";
            // 
            // TxtNewPwd
            // 
            this.TxtNewPwd.Location = new System.Drawing.Point(90, 44);
            this.TxtNewPwd.Name = "TxtNewPwd";
            this.TxtNewPwd.PasswordChar = '*';
            this.TxtNewPwd.Size = new System.Drawing.Size(207, 21);
            this.TxtNewPwd.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(23, 78);
            this.label3.Name = "label3";
            this.label3.Text = "确认密码：";
            // 
            // TxtNewPwd1
            // 
            this.TxtNewPwd1.Location = new System.Drawing.Point(90, 73);
            this.TxtNewPwd1.Name = "TxtNewPwd1";
            this.TxtNewPwd1.PasswordChar = '*';
            this.TxtNewPwd1.Size = new System.Drawing.Size(207, 21);
            this.TxtNewPwd1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(101, 103);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new System.Drawing.Point(215, 103);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // UpdatePwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(364, 145);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtNewPwd1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtNewPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtOldPwd);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatePwd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Filtered once and reused for the empty check, the match check and storage.
            string newpwd = bo.StrReplace(TxtNewPwd.Text);
            // The old password must be the one stored for the logged-in user.
            if (bo.StrReplace(TxtOldPwd.Text) != dop.pwd(Login.NickName))
            {
                MessageBox.Show("原密码输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only the old-password field is cleared; the new entries stay.
                TxtOldPwd.Text = "";
                TxtOldPwd.Focus();
                return;
            }
            // Tested after StrReplace, so the check sees the filtered text rather than the raw
            // input.
            if (newpwd == "")
            {
                MessageBox.Show("新密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                TxtNewPwd.Focus();
                return;
            }
            // The confirmation is filtered the same way; only it is cleared on mismatch.
            if (newpwd != bo.StrReplace(TxtNewPwd1.Text))
            {
                MessageBox.Show("两次输入的新密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                TxtNewPwd1.Text = "";
                TxtNewPwd1.Focus();
                return;
            }
            // The update is keyed by Login.NickName, the same name used to fetch the old password.
            if (dop.UpdatePwd(newpwd, Login.NickName))
            {
                // A failed log write does not undo the change; it only changes the message.
                if (dop.InsertLog("修改密码", "用户名为：" + Login.NickName, logtime, Login.userId))
                {
                    MessageBox.Show("密码修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("密码修改成功,但未写入日志记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Close();
            }
            else
            {
                // On failure the form stays open so the user can retry without retyping.
                MessageBox.Show("密码修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.关闭鼠标经过;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.关闭;
        }
    }
}
