/*
 * Builds the customer receipt report in detail ("MX") or summary ("HZ") form and shows it in a
 * modal ReportForm. Each of the two filter rows pairs a group box with a customer box, filled
 * through SelCustomerGroup with a mode taken from MxModes or HzModes by box index; Pick requires a
 * row's group before its customer can be chosen. On OK the date range, the account-set restriction
 * for UserType "user" and the customer filter from CustomerSql are appended to a where-clause for
 * dop.GetRePortInformation. The resulting rows and the column list from dop.GetXsColumn are then
 * reshaped by Detail or Summary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ReceiptData;

namespace BriteTra
{
    /// <summary>
    /// 客户报表："MX" 明细（每行一条收据明细），"HZ" 汇总（每个客户一行，合计行在最后）。
    /// 两行条件各是一个客户分组及其中的一个客户：选了客户只查该客户，只选分组查该分组的全部客户，
    /// 两行的结果合在一起；都不选则查全部客户。
    /// </summary>
    public class CustomerSearch : ImeForm
    {
        public TextBox TxtGroup;
        public TextBox TxtGroup1;
        public TextBox TxtCustomer;
        public TextBox TxtCustomer1;
        private DateTimePicker DtStartTime;
        private DateTimePicker DtEndTime;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        // SelCustomerGroup 的模式：它按模式把选择写回对应的框（偶数选分组，奇数选客户）
        private static readonly int[] MxModes = { 2, 5, 4, 3 };
        private static readonly int[] HzModes = { 8, 7, 6, 9 };
        /// <summary>
        /// "HZ" selects the summary title, HzModes, the "HZ" column list and Summary; any other
        /// value gives the detail variant.
        /// </summary>
        private string Type = "";
        /// <summary>
        /// "user" restricts the query to Login.ACoverId and titles the report with Login.UnitName;
        /// any other value drops that filter and uses Login.PUnitName.
        /// </summary>
        private string UserType = "";
        DataOperation dop = DataOperation.dop;
        Money moy = new Money();

        public CustomerSearch(string type, string usertype)
        {
            InitializeComponent();
            Type = type;
            UserType = usertype;
            this.Text = type == "HZ" ? "客户汇总报表" : "客户明细报表";
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds one filter cell: a label, a 140-wide text box 67 px to its right and a browse
        /// image after the box, all added to the form. Only the text box is returned, and the
        /// browse image runs the given click handler.
        /// </summary>
        private TextBox Field(string label, int x, int y, EventHandler click)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y + 5);
            l.Text = label;
            TextBox t = new TextBox();
            t.Location = new Point(x + 67, y);
            t.Size = new Size(140, 21);
            PictureBox p = new PictureBox();
            p.BackColor = Color.Transparent;
            p.Cursor = Cursors.Hand;
            p.Image = ReceiptRes.浏览;
            p.Location = new Point(x + 210, y - 1);
            p.Size = new Size(27, 23);
            p.SizeMode = PictureBoxSizeMode.StretchImage;
            p.Click += click;
            p.MouseEnter += new EventHandler(this.Pick_MouseEnter);
            p.MouseLeave += new EventHandler(this.Pick_MouseLeave);
            this.Controls.Add(l);
            this.Controls.Add(t);
            this.Controls.Add(p);
            return t;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSearch));
            this.DtStartTime = new DateTimePicker();
            this.DtEndTime = new DateTimePicker();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            Label label1 = new Label();
            Label label2 = new Label();
            this.SuspendLayout();
            this.TxtGroup = Field("客户分组：", 20, 20, new EventHandler(this.pictureBox3_Click));
            this.TxtCustomer = Field("客　　户：", 290, 20, new EventHandler(this.pictureBox4_Click));
            this.TxtGroup1 = Field("客户分组：", 20, 55, new EventHandler(this.pictureBox5_Click));
            this.TxtCustomer1 = Field("客　　户：", 290, 55, new EventHandler(this.pictureBox6_Click));
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 95);
            label1.Text = "会计期间：";
            // 
            // DtStartTime
            // 
            this.DtStartTime.Location = new Point(87, 90);
            this.DtStartTime.Name = "DtStartTime";
            this.DtStartTime.Size = new Size(144, 21);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(250, 95);
            label2.Text = "至";
            // 
            // DtEndTime
            // 
            this.DtEndTime.Location = new Point(275, 90);
            this.DtEndTime.Name = "DtEndTime";
            this.DtEndTime.Size = new Size(144, 21);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new Point(180, 135);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(82, 23);
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new Point(300, 135);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(82, 23);
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            // 
            // CustomerSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(570, 175);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(this.DtStartTime);
            this.Controls.Add(this.DtEndTime);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Pick(0);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Pick(1);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Pick(2);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            Pick(3);
        }

        //选择分组或客户（i 依次对应 TxtGroup、TxtCustomer、TxtGroup1、TxtCustomer1），客户从同一行所选分组的客户中选
        private void Pick(int i)
        {
            // Modes are looked up by box index, e.g. Type "MX" with i=1 gives 5; odd modes occur
            // only at i=1 and i=3, the two customer boxes.
            int mode = (Type == "HZ" ? HzModes : MxModes)[i];
            if (mode % 2 == 0)
            {
                new SelCustomerGroup(mode, UserType, this).ShowDialog();
                return;
            }
            // Only customer boxes reach here, so i==1 means the first row and otherwise i is 3;
            // each customer is picked from the group in its own row.
            string group = i == 1 ? TxtGroup.Text.Trim() : TxtGroup1.Text.Trim();
            if (group == "")
            {
                MessageBox.Show("请先选择客户分组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new SelCustomerGroup(group, mode, UserType, this).ShowDialog();
        }

        /// <summary>
        /// Shared by all four browse images, so the sender, not a field, decides which image is
        /// swapped.
        /// </summary>
        private void Pick_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ReceiptRes.浏览鼠标经过;
        }

        private void Pick_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ReceiptRes.浏览;
        }

        //一行条件的客户名称：选了客户取该客户，否则取分组下的全部客户；都没选返回false
        private bool AddNames(TextBox group, TextBox customer, List<string> names)
        {
            // A chosen customer takes priority over the group in the same row, so group G with
            // customer A yields just A.
            if (customer.Text.Trim() != "")
            {
                names.Add(customer.Text.Trim());
                return true;
            }
            if (group.Text.Trim() == "")
            {
                return false;
            }
            // A group with no customers adds nothing but still returns true, which CustomerSql
            // turns into an empty result.
            foreach (DataRow dr in dop.GetCustomer("GroupName", group.Text.Trim()).Tables[0].Rows)
            {
                names.Add(dr["Name"].ToString());
            }
            return true;
        }

        private string CustomerSql()
        {
            List<string> names = new List<string>();
            bool chosen = AddNames(TxtGroup, TxtCustomer, names);
            // AddNames is placed before || so the second row is always read even when the first
            // already chose something; with the operands swapped it would be skipped.
            chosen = AddNames(TxtGroup1, TxtCustomer1, names) || chosen;
            if (!chosen)
            {
                // Nothing chosen in either row means no customer filter at all, so every customer
                // is reported.
                return "";
            }
            if (names.Count == 0)
            {
                // 所选分组下没有客户
                return " and 1=0";
            }
            // Names are quoted with single quotes doubled, e.g. customer A in row 1 and a row-2
            // group holding B and A'C give " and Re_Main.RePaymentUnit in ('A','B','A''C')"; a
            // name picked in both rows simply appears twice.
            return " and Re_Main.RePaymentUnit in ('" + string.Join("','", names.ConvertAll(n => n.Replace("'", "''")).ToArray()) + "')";
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Both dates are cut to their short date string and parsed back, so the check and the
            // query ignore the pickers' time of day; a start later than the end on the same day
            // still passes.
            string begintime = DtStartTime.Value.ToShortDateString();
            string endtime = DtEndTime.Value.ToShortDateString();
            if (Convert.ToDateTime(begintime) > Convert.ToDateTime(endtime))
            {
                MessageBox.Show("会计期间起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string whereSql = "";
            if (UserType == "user")
            {
                whereSql = " and Re_Main.ACoverId=" + Login.ACoverId;
            }
            // Both date bounds are inclusive, and the customer filter is appended last.
            whereSql += " and ReDate>=#" + begintime + "# and ReDate<=#" + endtime + "#" + CustomerSql();
            DataSet dsView = dop.dp.getDataSetResult(dop.GetRePortInformation(whereSql, Type));
            DataSet dsColumn = dop.GetXsColumn(Type == "HZ" ? "HZ" : "Re_Main");
            // If either query yields null the click ends with no report and no message.
            if (dsView == null || dsColumn == null)
            {
                return;
            }
            string time = "会计期间：" + Convert.ToDateTime(begintime).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(endtime).ToString("yyyy年MM月dd日");
            string unit = UserType == "user" ? Login.UnitName : Login.PUnitName;
            ReportForm RepForm;
            if (Type == "HZ")
            {
                // The summary report passes the extra "KHHZ" argument and the table from Summary;
                // the detail report gets the table from Detail.
                RepForm = new ReportForm("客户汇总报表", time, "KHHZ", unit, UserType, "CS", Summary(dsView.Tables[0], dsColumn.Tables[0]));
            }
            else
            {
                RepForm = new ReportForm("客户明细报表", time, unit, UserType, "CS", Detail(dsView.Tables[0], dsColumn.Tables[0]));
            }
            RepForm.ShowDialog();
        }

        //明细：每行查询结果一行，列取 TColumn 的 Re_Main 列
        private DataTable Detail(DataTable view, DataTable cols)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id");
            // The first column holds the receipt Id; the others are named by ColChineseName and
            // take their values from the view column named by ColName.
            foreach (DataRow c in cols.Rows)
            {
                dt.Columns.Add(c["ColChineseName"].ToString());
            }
            foreach (DataRow r in view.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["Id"] = r["Id"].ToString();
                foreach (DataRow c in cols.Rows)
                {
                    object v = r[c["ColName"].ToString()];
                    string name = c["ColChineseName"].ToString();
                    // Only two columns get formatting: "收款金额" goes through moy.ToMoney and "开票日期"
                    // becomes a short date; the rest are copied as text.
                    if (name == "收款金额")
                    {
                        dr[name] = moy.ToMoney(Convert.ToDecimal(v));
                    }
                    else if (name == "开票日期")
                    {
                        dr[name] = Convert.ToDateTime(v.ToString()).ToShortDateString();
                    }
                    else
                    {
                        dr[name] = v.ToString();
                    }
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        //汇总：每个客户一行，SumMoney 列是该客户收据金额之和（一张收据只算一次），最后一行合计
        private DataTable Summary(DataTable view, DataTable cols)
        {
            DataTable dt = new DataTable();
            // Columns follow the order of cols, so dr[j] and total[j] line up with cols.Rows[j].
            foreach (DataRow c in cols.Rows)
            {
                dt.Columns.Add(c["ColChineseName"].ToString());
            }
            List<string> ids = new List<string>();
            List<string> units = new List<string>();
            List<decimal> sums = new List<decimal>();
            foreach (DataRow r in view.Rows)
            {
                // A receipt Id can appear on several view rows; only its first row is used, so
                // each receipt's SumMoney is added once.
                if (ids.Contains(r["Id"].ToString()))
                {
                    continue;
                }
                ids.Add(r["Id"].ToString());
                // units, sums and the customer rows of dt grow together, so index k addresses the
                // same customer in all three; a new customer's other columns are copied from its
                // first receipt row.
                int k = units.IndexOf(r["RePaymentUnit"].ToString());
                if (k < 0)
                {
                    k = units.Count;
                    units.Add(r["RePaymentUnit"].ToString());
                    sums.Add(0);
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < cols.Rows.Count; j++)
                    {
                        dr[j] = r[cols.Rows[j]["ColName"].ToString()].ToString();
                    }
                    dt.Rows.Add(dr);
                }
                // Example: receipt R1 for X with 100 on two rows, R2 for Y with 50 and R3 for X
                // with 30 give row X with 130 and row Y with 50, in first-seen order.
                sums[k] += Convert.ToDecimal(r["SumMoney"]);
            }
            // The total row goes after every customer row, so the loop below, which stops at
            // sums.Count, fills only customer rows; its first cell holds the label, and in the
            // example the total is 180.
            DataRow total = dt.NewRow();
            total[0] = "合计：";
            dt.Rows.Add(total);
            for (int j = 0; j < cols.Rows.Count; j++)
            {
                // Sums are written only into the column whose ColName is SumMoney; with no such
                // column the computed sums are not shown, and an empty view leaves just the total
                // row.
                if (cols.Rows[j]["ColName"].ToString() == "SumMoney")
                {
                    for (int k = 0; k < sums.Count; k++)
                    {
                        dt.Rows[k][j] = moy.ToMoney(sums[k]);
                    }
                    total[j] = moy.ToMoney(sums.Sum());
                }
            }
            return dt;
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
