/*
 * Asks for an administrator's user name and password. It closes with DialogResult.OK only when
 * DataOperation finds a matching row of type 0 whose Status is not "1". A wrong pair clears the
 * password box and keeps the dialog open. A disabled account also keeps it open, with both fields
 * untouched. Cancel closes with DialogResult.Cancel, so the caller decides from what ShowDialog
 * returns.
 */
namespace BriteTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 管理员验证：用户名和密码与一位管理员（Type为0）相符时返回DialogResult.OK
    /// </summary>
    public class AdminLogin : ImeForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label L1;
        private TextBox TxtName;
        private Label L2;
        private TextBox TxtPwd;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;

        public AdminLogin()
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminLogin));
            this.L1 = new Label();
            this.TxtName = new TextBox();
            this.L2 = new Label();
            this.TxtPwd = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.L1.AutoSize = true;
            this.L1.BackColor = Color.Transparent;
            this.L1.Location = new Point(45, 26);
            this.L1.Text = "管 理 员：";
            this.TxtName.Location = new Point(112, 21);
            this.TxtName.Size = new Size(207, 21);
            this.L2.AutoSize = true;
            this.L2.BackColor = Color.Transparent;
            this.L2.Location = new Point(45, 61);
            this.L2.Text = "密　　码：";
            this.TxtPwd.Location = new Point(112, 56);
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.Size = new Size(207, 21);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new Point(123, 100);
            this.pictureBox1.Size = new Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.取消;
            this.pictureBox2.Location = new Point(237, 100);
            this.pictureBox2.Size = new Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(364, 145);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.L2);
            this.Controls.Add(this.TxtPwd);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "管理员验证";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // 与Login相同：按登录名、密码和类型（0为管理员）查找
            DataSet ds = dop.LoginUserInformation("NickName", bo.StrReplace(TxtName.Text), "PassWd", bo.StrReplace(TxtPwd.Text), "Type", "0");
            // A null DataSet and an empty result are treated alike, as a failed check.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("管理员用户名或密码输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the password is cleared, so the name can be kept for another try.
                TxtPwd.Text = "";
                return;
            }
            // The value is trimmed before comparing. "1" means disabled, the same code the admin
            // grids show as 停用.
            if (ds.Tables[0].Rows[0]["Status"].ToString().Trim() == "1")
            {
                MessageBox.Show("用户已停用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult ends ShowDialog on a modal form; Close is called as well.
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.取消鼠标经过;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.取消;
        }
    }
}
