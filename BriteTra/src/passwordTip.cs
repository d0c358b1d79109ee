/*
 * Shows a small fixed dialog whose label gives the trial administrator's name and password over a
 * stretched background. A picture acts as the OK button. InitializeComponent builds both controls
 * and wires the picture's events: entering swaps in the hover image, leaving restores the normal
 * one, and a click closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriteTra
{
    /// <summary>
    /// 名字和密码提示: the trial edition's hint (Login shows it when the name box gets focus and
    /// Configuration.xml's IsPrompt is true). It names the administrator the database starts with.
    /// </summary>
    public class passwordTip : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        public passwordTip()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(passwordTip));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "体验版管理员用户名：admin\r\n密码：admin\r\n请以管理员身份登陆。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(258, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // passwordTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(364, 115);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "passwordTip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "名字和密码提示";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Close sets no DialogResult, so a caller using ShowDialog gets Cancel back.
            Close();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Pairs with MouseLeave, which restores the image set in InitializeComponent, so
            // changing the button picture means changing all three places.
            pictureBox1.Image = ReceiptRes.确定鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定;
        }
    }
}
