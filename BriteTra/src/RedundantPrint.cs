/*
 * Lets the user reprint one of their own receipts in the current account set. The Load handler
 * fetches the receipts, keeps those whose PrintStatus is "2" or "6", binds them to the combo box
 * and then preselects the code given to the constructor. The confirm picture opens ReceiptPrint
 * modally for the chosen code, in preview or direct mode according to the radio buttons. The close
 * picture closes the dialog, and both pictures swap images on mouse enter and leave so they behave
 * like buttons.
 */
namespace BriteTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 重复打印：选一张已打印（已打印或已退打）的收据，预览或直接再打印一次
    /// </summary>
    public class RedundantPrint : ImeForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label L1;
        private ComboBox CmbReCode;
        private RadioButton RbPreview;
        private RadioButton RbPrint;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DataOperation dop = DataOperation.dop;
        /// <summary>
        /// Code to preselect, applied in Load after binding; a code missing from the filtered list
        /// leaves the combo with nothing selected.
        /// </summary>
        private string strReCode = "";

        /// <summary>
        /// reCode：打开时选中的收据编号，空串则不选
        /// </summary>
        public RedundantPrint(string reCode)
        {
            InitializeComponent();
            strReCode = reCode;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedundantPrint));
            this.L1 = new Label();
            this.CmbReCode = new ComboBox();
            this.RbPreview = new RadioButton();
            this.RbPrint = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.L1.AutoSize = true;
            this.L1.BackColor = Color.Transparent;
            this.L1.Location = new Point(45, 26);
            this.L1.Text = "收据编号：";
            this.CmbReCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbReCode.Location = new Point(112, 21);
            this.CmbReCode.Size = new Size(207, 20);
            this.RbPreview.AutoSize = true;
            this.RbPreview.BackColor = Color.Transparent;
            this.RbPreview.Location = new Point(112, 58);
            this.RbPreview.Text = "预览";
            this.RbPrint.AutoSize = true;
            this.RbPrint.BackColor = Color.Transparent;
            this.RbPrint.Checked = true;
            this.RbPrint.Location = new Point(220, 58);
            this.RbPrint.Text = "直接打印";
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new Point(123, 100);
            this.pictureBox1.Size = new Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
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
            this.Controls.Add(this.CmbReCode);
            this.Controls.Add(this.RbPreview);
            this.Controls.Add(this.RbPrint);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RedundantPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "重复打印";
            this.Load += new EventHandler(this.RedundantPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void RedundantPrint_Load(object sender, EventArgs e)
        {
            // 本帐套本人开的收据中，只留已打印（2）和已退打（6）的
            DataTable dt = dop.GetReMainCode(Login.ChineseName, Login.ACoverId).Tables[0];
            // Select() returns a copy of the rows, so removing rows from dt inside the loop does
            // not disturb the enumeration; each receipt costs one PrintStatus query.
            foreach (DataRow dr in dt.Select())
            {
                string status = dop.PrintStatus(dr["ReCode"].ToString());
                if (status != "2" && status != "6")
                {
                    dt.Rows.Remove(dr);
                }
            }
            CmbReCode.DataSource = dt;
            CmbReCode.DisplayMember = "ReCode";
            CmbReCode.ValueMember = "ReCode";
            // Must follow the binding, since SelectedValue is matched against the bound ReCode
            // values.
            CmbReCode.SelectedValue = strReCode;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no receipt passed the filter or the preselected code was
            // not found.
            if (CmbReCode.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要重复打印的收据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string reCode = CmbReCode.SelectedValue.ToString();
            // status1为"0"时预览，否则直接打印
            new ReceiptPrint(Login.ChineseName, reCode, reCode, RbPreview.Checked ? "0" : "1", "0", true).ShowDialog();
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
            this.Close();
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
