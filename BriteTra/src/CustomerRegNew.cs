/*
 * Upgrades the installed version to VersionEnum.PA only after GetReg.OnLineRegForPA accepts the
 * 20-character code typed into TxtZc. Any reply other than "0" or "" counts as acceptance: the
 * version is then written through cv.UpdateVersion, a log entry is added and the form closes. A
 * rejected or empty reply shows an error, changes nothing and leaves the form open for another
 * try.
 */
namespace BriteTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 软件升级：P10/P20 升级为 PA（Version.dat）需厂家服务器确认注册码（GetReg.OnLineRegForPA），
    /// 未确认时不做任何改动
    /// </summary>
    public class CustomerRegNew : ImeForm
    {
        private Label label1;
        private Label LabVersion;
        private TextBox TxtZc;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Set when the form is constructed, so the upgrade log entry carries the time the form was
        /// opened, not the time of the click.
        /// </summary>
        private DateTime logtime = System.DateTime.Now;
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        private VersionValidation cv = new VersionValidation();
        private IContainer components = null;

        public CustomerRegNew()
        {
            InitializeComponent();
            // The label shows the version as it stands before any upgrade; after UpdateVersion the
            // form closes instead of refreshing it.
            LabVersion.Text = "当前版本：" + cv.Version.ToString();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerRegNew));
            this.label1 = new System.Windows.Forms.Label();
            this.LabVersion = new System.Windows.Forms.Label();
            this.TxtZc = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // LabVersion
            // 
            this.LabVersion.AutoSize = true;
            this.LabVersion.BackColor = System.Drawing.Color.Transparent;
            this.LabVersion.Location = new System.Drawing.Point(23, 20);
            this.LabVersion.Name = "LabVersion";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 50);
            this.label1.Name = "label1";
            this.label1.Text = "注 册 码：";
            // 
            // TxtZc
            // 
            this.TxtZc.Location = new System.Drawing.Point(90, 44);
            this.TxtZc.Name = "TxtZc";
            this.TxtZc.Size = new System.Drawing.Size(207, 21);
            this.TxtZc.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.联机注册;
            this.pictureBox1.Location = new System.Drawing.Point(101, 83);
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
            this.pictureBox2.Location = new System.Drawing.Point(215, 83);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // CustomerRegNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(324, 125);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtZc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerRegNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件升级";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The length check applies to the text returned by bo.StrReplace, not to the raw
            // input.
            string StrZc = bo.StrReplace(TxtZc.Text);
            // The same 20-character registration code as Login's online registration.
            if (StrZc.Length != 20)
            {
                MessageBox.Show("注册码输入错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the vendor's licence server can confirm the upgrade ("0" refused, "" unreachable).
            string StrReg = new GetReg().OnLineRegForPA(StrZc);
            if (StrReg == "0")
            {
                MessageBox.Show("升级失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (StrReg == "")
            {
                MessageBox.Show("不能连接www.mivotec.example！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The version is written before the log entry, and the success message is shown
            // whatever InsertLog returns.
            cv.UpdateVersion(VersionEnum.PA);
            dop.InsertLog("软件升级", "升级为：" + VersionEnum.PA.ToString(), logtime, Login.userId);
            MessageBox.Show("升级成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.联机注册鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.联机注册;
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
