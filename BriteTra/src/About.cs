/*
 * Shows a small fixed dialog with the program's name for the current edition, and a picture button
 * that closes it and swaps its image while the mouse is over it.
 */
namespace BriteTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 关于我们：程序名称和版本（与主窗口标题相同）
    /// </summary>
    public class About : ImeForm
    {
        private Label LabName;
        private PictureBox pictureBox2;
        private IContainer components = null;

        public About()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.LabName = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // LabName
            // 
            this.LabName.AutoSize = true;
            this.LabName.BackColor = System.Drawing.Color.Transparent;
            this.LabName.Location = new System.Drawing.Point(23, 30);
            this.LabName.Name = "LabName";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new System.Drawing.Point(215, 73);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(324, 115);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.LabName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于我们";
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The same captions as ReMain_Load gives the main window for each edition.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            // The base caption stays for any edition other than "0" or "2". Each check below
            // overwrites it, and an edition can match only one of them.
            LabName.Text = "示例收据管理软件";
            if (Login.Edition == "0")
            {
                LabName.Text = "示例收据管理软件—高级单机版";
            }
            if (Login.Edition == "2")
            {
                LabName.Text = "示例收据管理软件—体验版";
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            // MouseLeave puts the normal image back; both handlers are wired in
            // InitializeComponent.
            pictureBox2.Image = ReceiptRes.关闭鼠标经过;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.关闭;
        }
    }
}
