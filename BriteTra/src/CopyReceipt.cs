/*
 * Lets the user pick one of the receipt codes that GetReMainCode returns for the current user and
 * account set, then copies that receipt. The copy reads the source's header, item columns and
 * settlement rows by its Id. It takes the next code from the account set's NowCode and prefix,
 * writes everything through ReceiptOperation, and confirms by looking the new code up. It then
 * logs, rebinds the list and offers to print. All data access goes through the shared
 * DataOperation instance.
 */
namespace BriteTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 复制收据：以选中收据的表头、收款项目和结算生成一张新收据（下一个编号，已保存状态）
    /// </summary>
    public class CopyReceipt : ImeForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label L1;
        private ComboBox CmbReCode;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DataOperation dop = DataOperation.dop;

        public CopyReceipt()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyReceipt));
            this.L1 = new Label();
            this.CmbReCode = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.L1.AutoSize = true;
            this.L1.BackColor = Color.Transparent;
            this.L1.Location = new Point(45, 40);
            this.L1.Text = "收据编号：";
            this.CmbReCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbReCode.Location = new Point(112, 35);
            this.CmbReCode.Size = new Size(207, 20);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new Point(123, 90);
            this.pictureBox1.Size = new Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new Point(237, 90);
            this.pictureBox2.Size = new Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(364, 135);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.CmbReCode);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyReceipt";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "复制收据";
            this.Load += new EventHandler(this.CopyReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void CopyReceipt_Load(object sender, EventArgs e)
        {
            // ValueMember makes SelectedValue the receipt code string that the copy handler reads
            // for both the lookup and the log text.
            CmbReCode.DataSource = dop.GetReMainCode(Login.ChineseName, Login.ACoverId).Tables[0];
            CmbReCode.DisplayMember = "ReCode";
            CmbReCode.ValueMember = "ReCode";
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // With a DropDownList and no rows, nothing is selected and SelectedIndex is -1, so the
            // copy stops here.
            if (CmbReCode.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要复制的收据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 其他帐套可能有同号收据：只留本帐套的那一张
            string id = dop.GetReMain(CmbReCode.SelectedValue.ToString(), Login.ACoverId, Login.ChineseName).Tables[0].Rows[0]["Id"].ToString();
            DataSet dsMain = dop.Ds_Re_Main(CmbReCode.SelectedValue.ToString());
            // Select returns an array snapshot, so removing rows inside the loop does not disturb
            // the enumeration.
            foreach (DataRow dr in dsMain.Tables[0].Select("Id<>" + id))
            {
                dsMain.Tables[0].Rows.Remove(dr);
            }
            // NowCode and ReceiptQz come from the current account set's row; nowCode feeds both
            // ProductionReCode and ReceiptOperation.
            DataRow ac = dop.GetACover(Login.ACoverId).Tables[0].Rows[0];
            string nowCode = ac["NowCode"].ToString();
            string reCode = dop.ProductionReCode(ac["ReceiptQz"].ToString(), "00000", nowCode, 5);
            // The header comes from the filtered set and the columns and settlement from the
            // source Id, so the copy carries all three parts of the source.
            dop.ReceiptOperation(nowCode, reCode, Login.ACoverId, Login.ChineseName, dsMain, dop.Ds_Copy_Re_Column_Detail(id), dop.Ds_Re_Settlement_Detailed(id));
            // ReceiptOperation不报告失败，按编号查回确认
            if (reCode == "" || dop.GetReMain(reCode, Login.ACoverId, Login.ChineseName).Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("收据复制失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Written only after the lookup found the new code; the entry names both the source
            // code and the new one.
            dop.InsertLog("复制收据", "由收据" + CmbReCode.SelectedValue + "复制，新收据编号为：" + reCode, System.DateTime.Now, Login.userId);
            // Re-runs the Load handler to re-query and rebind the drop-down after the new receipt
            // exists.
            CopyReceipt_Load(sender, e);
            if (MessageBox.Show("收据复制成功！新收据编号为：" + reCode + "\n是否现在打印新收据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Opens ReceiptPrint modally, with the new code in both code arguments.
                new ReceiptPrint(Login.ChineseName, reCode, reCode, "1", "0", false).ShowDialog();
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
