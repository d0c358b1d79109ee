/*
 * Edits the printer, the print type and six page measurements. Load lists the installed printers
 * and shows the values currently held in bo. The confirm click writes the type through
 * PrintTypeOperation and then seven appSettings keys. Only when all of these succeed does it copy
 * the new values into bo, write a log entry and close; a failure shows an error and keeps the
 * dialog open with bo unchanged.
 */
namespace BriteTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 打印设置：打印机、打印类型（专用 0 用 ReceiptPrint.rdlc，通用 1 用 ReceiptPrintP.rdlc）、
    /// 纸张宽高和四个边距（厘米）。类型存 Pm_PrintType，其余存 appSettings；ReMain 只在加载时
    /// 读取它们到 BasicOperation.bo，所以这里同时更新 bo。
    /// </summary>
    public class SetPrint : ImeForm
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox ComPrinter;
        private RadioButton RadZy;
        private RadioButton RadTy;
        private NumericUpDown NumWidth;
        private NumericUpDown NumHeight;
        private NumericUpDown NumTop;
        private NumericUpDown NumBottom;
        private NumericUpDown NumLeft;
        private NumericUpDown NumRight;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Taken when the form is created, so the log entry written on save carries the time the
        /// dialog was opened.
        /// </summary>
        private DateTime logtime = System.DateTime.Now;
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        private IContainer components = null;

        public SetPrint()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPrint));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ComPrinter = new System.Windows.Forms.ComboBox();
            this.RadZy = new System.Windows.Forms.RadioButton();
            this.RadTy = new System.Windows.Forms.RadioButton();
            this.NumWidth = new System.Windows.Forms.NumericUpDown();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.NumTop = new System.Windows.Forms.NumericUpDown();
            this.NumBottom = new System.Windows.Forms.NumericUpDown();
            this.NumLeft = new System.Windows.Forms.NumericUpDown();
            this.NumRight = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 25);
            this.label1.Name = "label1";
            this.label1.Text = "打 印 机：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(23, 55);
            this.label2.Name = "label2";
            this.label2.Text = "打印类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(23, 85);
            this.label3.Name = "label3";
            this.label3.Text = "纸张宽度：";
            // 
            // NumWidth
            // 
            this.NumWidth.DecimalPlaces = 2;
            this.NumWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumWidth.Location = new System.Drawing.Point(90, 80);
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Size = new System.Drawing.Size(80, 21);
            this.NumWidth.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(190, 85);
            this.label4.Name = "label4";
            this.label4.Text = "纸张高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.DecimalPlaces = 2;
            this.NumHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumHeight.Location = new System.Drawing.Point(257, 80);
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(80, 21);
            this.NumHeight.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(23, 115);
            this.label5.Name = "label5";
            this.label5.Text = "上 边 距：";
            // 
            // NumTop
            // 
            this.NumTop.DecimalPlaces = 2;
            this.NumTop.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumTop.Location = new System.Drawing.Point(90, 110);
            this.NumTop.Name = "NumTop";
            this.NumTop.Size = new System.Drawing.Size(80, 21);
            this.NumTop.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(190, 115);
            this.label6.Name = "label6";
            this.label6.Text = "下 边 距：";
            // 
            // NumBottom
            // 
            this.NumBottom.DecimalPlaces = 2;
            this.NumBottom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumBottom.Location = new System.Drawing.Point(257, 110);
            this.NumBottom.Name = "NumBottom";
            this.NumBottom.Size = new System.Drawing.Size(80, 21);
            this.NumBottom.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(23, 145);
            this.label7.Name = "label7";
            this.label7.Text = "左 边 距：";
            // 
            // NumLeft
            // 
            this.NumLeft.DecimalPlaces = 2;
            this.NumLeft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumLeft.Location = new System.Drawing.Point(90, 140);
            this.NumLeft.Name = "NumLeft";
            this.NumLeft.Size = new System.Drawing.Size(80, 21);
            this.NumLeft.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(190, 145);
            this.label8.Name = "label8";
            this.label8.Text = "右 边 距：";
            // 
            // NumRight
            // 
            this.NumRight.DecimalPlaces = 2;
            this.NumRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NumRight.Location = new System.Drawing.Point(257, 140);
            this.NumRight.Name = "NumRight";
            this.NumRight.Size = new System.Drawing.Size(80, 21);
            this.NumRight.TabIndex = 8;
            // 
            // ComPrinter
            // 
            this.ComPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPrinter.Location = new System.Drawing.Point(90, 20);
            this.ComPrinter.Name = "ComPrinter";
            this.ComPrinter.Size = new System.Drawing.Size(247, 20);
            this.ComPrinter.TabIndex = 0;
            // 
            // RadZy
            // 
            this.RadZy.AutoSize = true;
            this.RadZy.BackColor = System.Drawing.Color.Transparent;
            this.RadZy.Location = new System.Drawing.Point(90, 53);
            this.RadZy.Name = "RadZy";
            this.RadZy.TabIndex = 1;
            this.RadZy.Text = "专用";
            // 
            // RadTy
            // 
            this.RadTy.AutoSize = true;
            this.RadTy.BackColor = System.Drawing.Color.Transparent;
            this.RadTy.Location = new System.Drawing.Point(160, 53);
            this.RadTy.Name = "RadTy";
            this.RadTy.TabIndex = 2;
            this.RadTy.Text = "通用";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(141, 178);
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
            this.pictureBox2.Location = new System.Drawing.Point(255, 178);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // SetPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(364, 220);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.NumRight);
            this.Controls.Add(this.NumLeft);
            this.Controls.Add(this.NumBottom);
            this.Controls.Add(this.NumTop);
            this.Controls.Add(this.NumHeight);
            this.Controls.Add(this.NumWidth);
            this.Controls.Add(this.RadTy);
            this.Controls.Add(this.RadZy);
            this.Controls.Add(this.ComPrinter);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印设置";
            this.Load += new System.EventHandler(this.SetPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the settings in use, as ReMain_Load put them into bo (its defaults included).
        /// </summary>
        private void SetPrint_Load(object sender, EventArgs e)
        {
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                ComPrinter.Items.Add(name);
            }
            // A saved name not among the installed printers leaves nothing selected;
            // ComPrinter.Text is then empty, and that empty text is what a save stores as
            // PrintName.
            ComPrinter.SelectedItem = bo.printName;
            // Any printMode other than "1", including an empty one, shows as 专用.
            RadTy.Checked = bo.printMode == "1";
            RadZy.Checked = !RadTy.Checked;
            string[] values = { bo.printRecePageWidth, bo.printRecePageHeight, bo.printRectMarginTop, bo.printRectMarginBottom, bo.printRectMarginLeft, bo.printRectMarginRight };
            NumericUpDown[] nums = { NumWidth, NumHeight, NumTop, NumBottom, NumLeft, NumRight };
            for (int i = 0; i < nums.Length; i++)
            {
                decimal d;
                // Parsing is culture-independent, so "21.5" reads the same on any locale; a value
                // that fails to parse leaves d at 0.
                decimal.TryParse(values[i], NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                // Setting Value above Maximum would throw, so the value is capped; Maximum is not
                // set on these controls and stays at the NumericUpDown default of 100, so a stored
                // "250" shows as 100.
                nums[i].Value = Math.Min(d, nums[i].Maximum);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            int type = RadTy.Checked ? 1 : 0;
            // The sizes are kept with a dot as decimal separator, as ReMain's defaults are.
            string[] keys = { "PrintName", "PageWidth", "PageHeight", "MarginTop", "MarginBottom", "MarginLeft", "MarginRight" };
            NumericUpDown[] nums = { NumWidth, NumHeight, NumTop, NumBottom, NumLeft, NumRight };
            string[] values = new string[keys.Length];
            values[0] = ComPrinter.Text;
            for (int i = 0; i < nums.Length; i++)
            {
                // Example: 21.50 becomes "21.5" and 10.00 becomes "10", never "10,00", whatever
                // the locale.
                values[i + 1] = nums[i].Value.ToString("0.##", CultureInfo.InvariantCulture);
            }
            try
            {
                // The type is saved first; if that fails, no appSettings key is written.
                if (!dop.PrintTypeOperation(type))
                {
                    MessageBox.Show("打印设置出错，请与管理员联系！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // If a key write throws partway, the keys before it stay written while bo keeps
                // its old values.
                for (int i = 0; i < keys.Length; i++)
                {
                    BasicOperation.UpdateOrCreateAppSetting(keys[i], values[i]);
                }
            }
            catch (Exception ecp)
            {
                MessageBox.Show("打印设置出错，请与管理员联系！\n" + ecp.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after every save succeeded, so bo and the stored settings agree.
            bo.printMode = type.ToString();
            bo.printName = values[0];
            bo.printRecePageWidth = values[1];
            bo.printRecePageHeight = values[2];
            bo.printRectMarginTop = values[3];
            bo.printRectMarginBottom = values[4];
            bo.printRectMarginLeft = values[5];
            bo.printRectMarginRight = values[6];
            dop.InsertLog("打印设置", "打印类型为：" + (type == 1 ? "通用" : "专用"), logtime, Login.userId);
            MessageBox.Show("打印设置成功！", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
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
