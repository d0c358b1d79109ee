/*
 * Load lists the current user's receipts for the account set from GetReMain and drops every one
 * for which IsReturnTicket returns a row. The refund click checks the selection and reason, takes
 * NowCode and the receipt prefix from the account set row, builds the new code with
 * ProductionReCode and hands the original receipt's header, column and settlement datasets to
 * ReceiptReturnTicket. On success it logs, clears the reason and calls the Load handler again,
 * then offers to print.
 */
namespace BriteTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 退票：列出本帐套已打印、未退票的收据；选中一张并填写原因，生成金额取负的退票收据（下一个编号），可随即打印
    /// </summary>
    public class ReturnTicket : ImeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvReceipt;
        private Label L1;
        private TextBox TxtReason;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;

        public ReturnTicket()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnTicket));
            this.dgvReceipt = new DataGridView();
            this.L1 = new Label();
            this.TxtReason = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.dgvReceipt.AllowUserToAddRows = false;
            this.dgvReceipt.AllowUserToDeleteRows = false;
            this.dgvReceipt.Location = new Point(20, 20);
            this.dgvReceipt.MultiSelect = false;
            this.dgvReceipt.ReadOnly = true;
            this.dgvReceipt.RowHeadersWidth = 25;
            this.dgvReceipt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceipt.Size = new Size(600, 230);
            this.L1.AutoSize = true;
            this.L1.BackColor = Color.Transparent;
            this.L1.Location = new Point(20, 270);
            this.L1.Text = "退票原因：";
            this.TxtReason.Location = new Point(95, 265);
            this.TxtReason.MaxLength = 50;
            this.TxtReason.Size = new Size(525, 21);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.退票;
            this.pictureBox1.Location = new Point(422, 305);
            this.pictureBox1.Size = new Size(82, 23);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new Point(538, 305);
            this.pictureBox2.Size = new Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(640, 345);
            this.Controls.Add(this.dgvReceipt);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.TxtReason);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnTicket";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "退票";
            this.Load += new EventHandler(this.ReturnTicket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void ReturnTicket_Load(object sender, EventArgs e)
        {
            // 已打印的正数收据中去掉已退票的
            DataTable dt = dop.dp.getDataSetResult(dop.GetReMain(Login.ACoverId, Login.ChineseName)).Tables[0];
            // Iterates a copy of the rows so rows can be removed from dt during the loop; this
            // runs one IsReturnTicket query per receipt.
            foreach (DataRow dr in dt.Select())
            {
                if (dop.IsReturnTicket(dr["Id"].ToString()).Tables[0].Rows.Count > 0)
                {
                    dt.Rows.Remove(dr);
                }
            }
            dgvReceipt.DataSource = dt;
            // Headers are matched by position, so the query must return at least eight columns in
            // this order; an empty header hides its column, which keeps column 0, the Id read in
            // the click handler, out of sight.
            string[] headers = { "", "开票日期", "收据编号", "付款单位", "金额", "开票人", "", "状态" };
            for (int i = 0; i < headers.Length; i++)
            {
                dgvReceipt.Columns[i].HeaderText = headers[i];
                dgvReceipt.Columns[i].Visible = headers[i] != "";
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (dgvReceipt.CurrentRow == null)
            {
                MessageBox.Show("请选择要退票的收据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string reason = bo.StrReplace(TxtReason.Text);
            if (reason == "")
            {
                MessageBox.Show("退票原因不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Cells[0] is the hidden first column, used as the receipt Id for every later call;
            // Cells[2] is the visible code, used only in the log text.
            string oldId = dgvReceipt.CurrentRow.Cells[0].Value.ToString();
            string oldCode = dgvReceipt.CurrentRow.Cells[2].Value.ToString();
            // Requires GetACover to return a row for the current account set.
            DataRow ac = dop.GetACover(Login.ACoverId).Tables[0].Rows[0];
            string nowCode = ac["NowCode"].ToString();
            string reCode = dop.ProductionReCode(ac["ReceiptQz"].ToString(), "00000", nowCode, 5);
            // An empty code stops here without calling ReceiptReturnTicket, because ||
            // short-circuits; both cases show the same failure message.
            if (reCode == "" || !dop.ReceiptReturnTicket(oldId, nowCode, reCode, Login.ACoverId, Login.ChineseName, reason,
                dop.Ds_ReMain(oldId, Login.ChineseName), dop.Ds_Column_Detail(oldId), dop.Ds_Settlement_Detailed(oldId)))
            {
                MessageBox.Show("退票失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dop.InsertLog("退票", "收据" + oldCode + "退票，退票收据编号为：" + reCode + "，原因：" + reason, System.DateTime.Now, Login.userId);
            TxtReason.Text = "";
            // Reloading rebuilds the grid from the database, so the receipt just refunded is
            // filtered out.
            ReturnTicket_Load(sender, e);
            if (MessageBox.Show("退票成功！退票收据编号为：" + reCode + "\n是否现在打印退票收据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Printed directly ("1") only if the user answers Yes; the refund is already saved
                // either way.
                new ReceiptPrint(Login.ChineseName, reCode, reCode, "1", "0", false).ShowDialog();
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.退票鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.退票;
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
