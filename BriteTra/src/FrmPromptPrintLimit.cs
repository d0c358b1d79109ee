/*
 * Shows how many receipts can still be printed today and offers a "don't show again" checkbox;
 * Prompt reports the inverse of that checkbox.
 */
using System;
using System.Windows.Forms;

namespace BriteTra
{
  /// <summary>
  /// 提示今天还可以打印的收据张数，用户可选择不再提示
  /// </summary>
  public class FrmPromptPrintLimit : Form
  {
    private Label label1;
    private CheckBox checkBox1;
    private PictureBox pictureBox1;

    public bool Prompt
    {
      get { return !this.checkBox1.Checked; }
    }

    public FrmPromptPrintLimit(int printLimit, bool prompt)
    {
      InitializeComponent();
      this.label1.Text = string.Format("今天您还可以打印 {0} 张收据。", printLimit);
      // The checkbox means "stop prompting", so it is the inverse of prompt; Prompt inverts it
      // back, and an untouched box returns the value passed in.
      this.checkBox1.Checked = !prompt;
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(45, 30);
      this.label1.Name = "label1";
      this.label1.TabIndex = 0;
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.BackColor = System.Drawing.Color.Transparent;
      this.checkBox1.Location = new System.Drawing.Point(47, 62);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.TabIndex = 1;
      this.checkBox1.Text = "以后不再提示";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox1.Image = ReceiptRes.确定;
      this.pictureBox1.Location = new System.Drawing.Point(141, 100);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(82, 23);
      this.pictureBox1.TabIndex = 2;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
      this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
      this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
      // 
      // FrmPromptPrintLimit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = ReceiptRes.小背景图;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(364, 140);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmPromptPrintLimit";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "提示";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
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
  }
}
