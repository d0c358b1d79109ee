/*
 * Shows a small dialog with a read-only box, filled on load with the value of
 * BasicOperation.MacAddress, and one image button that closes it. Hovering the button swaps it
 * between two ReceiptRes images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReceiptData;

namespace BriteTra
{
    /// <summary>
    /// 获取认证码: shows what the user sends the vendor to obtain an authorization code. IsReg
    /// checks the code against this machine's network card address, so that address is shown.
    /// </summary>
    public class AuCode : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtMac;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        public AuCode()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuCode));
            this.label1 = new System.Windows.Forms.Label();
            this.TxtMac = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "请将下面的本机网卡地址发送给供应商，以获取认证码：";
            // 
            // TxtMac
            // 
            this.TxtMac.BackColor = System.Drawing.Color.White;
            this.TxtMac.Location = new System.Drawing.Point(22, 50);
            this.TxtMac.Name = "TxtMac";
            this.TxtMac.ReadOnly = true;
            this.TxtMac.Size = new System.Drawing.Size(318, 21);
            this.TxtMac.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ReceiptRes.关闭;
            this.pictureBox1.Location = new System.Drawing.Point(258, 85);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // AuCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(364, 125);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtMac);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取认证码";
            this.Load += new System.EventHandler(this.AuCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Runs once, when this form instance is first shown. The box is read-only, so the user can
        /// select and copy the value but cannot change it.
        /// </summary>
        private void AuCode_Load(object sender, EventArgs e)
        {
            TxtMac.Text = BasicOperation.MacAddress();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter and leave form a pair: each puts back the image the other replaced, which gives
        /// the button its hover look.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.关闭鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.关闭;
        }
    }
}
