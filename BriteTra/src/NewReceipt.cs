/*
 * Lets a user fill in, save and print receipts for the logged-in account set, and save or apply
 * templates. On load, the payee name and tax number come from the account set, and the combo lists
 * come from the data layer. Every grid edit or row removal reruns ShowSum to show the total in
 * figures and in Chinese words. Check validates the grid and fills dsColumn, dsSettlement and sum,
 * which Save and BtnSaveMoudle_Click pass on, so Check must succeed just before they use those
 * fields. Save numbers the receipt from the account set's prefix and current code, writes it, then
 * reads it back to confirm.
 */
namespace BriteTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using ReceiptData;

    /// <summary>
    /// 新增收据：表头、收款项目（每项带一条结算），保存时以帐套前缀和当前号生成收据编号；
    /// 可把填好的收据存为模版，或从模版填写
    /// </summary>
    public class NewReceipt : ImeForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label L1;
        private DateTimePicker DtReDate;
        private Label L2;
        private TextBox TxtCheckNum;
        private Label L3;
        private TextBox TxtComName;
        private Label L4;
        private TextBox TxtSwNum;
        private Label L5;
        private ComboBox CmbPayUnit;
        private DataGridView dgvItem;
        private DataGridViewComboBoxColumn ColContent;
        private DataGridViewComboBoxColumn ColItem;
        private DataGridViewTextBoxColumn ColMoney;
        private DataGridViewTextBoxColumn ColNote;
        private DataGridViewComboBoxColumn ColMode;
        private DataGridViewTextBoxColumn ColNum;
        private DataGridViewTextBoxColumn ColSetMoney;
        private Label L6;
        private Label LabSum;
        private Label L7;
        private Label LabBig;
        private Label L8;
        private ComboBox CmbMoudle;
        private Label L9;
        private TextBox TxtMoudleName;
        private Button BtnSaveMoudle;
        private Button BtnDeleteMoudle;
        private Button BtnSave;
        private Button BtnPrint;
        private RadioButton RbCode;
        private TextBox TxtBeginCode;
        private Label L10;
        private TextBox TxtEndCode;
        private RadioButton RbDate;
        private DateTimePicker DtBegin;
        private Label L11;
        private DateTimePicker DtEnd;
        private CheckBox ChkPreview;
        private Button BtnPrintSaved;
        private PictureBox pictureBox2;

        /// <summary>
        /// dop and bo come from static fields of their classes. mey is this form's own converter,
        /// reused by ShowSum.
        /// </summary>
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        private Money mey = new Money();
        /// <summary>
        /// Loaded once in NewReceipt_Load. It fills the settlement-mode column and lets Check map a
        /// chosen name to its Id.
        /// </summary>
        private DataTable dtSettlement;
        // 由Check填写：收款项目、结算和合计
        private DataSet dsColumn;
        private DataSet dsSettlement;
        private decimal sum;

        public NewReceipt()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewReceipt));
            this.L1 = new Label();
            this.DtReDate = new DateTimePicker();
            this.L2 = new Label();
            this.TxtCheckNum = new TextBox();
            this.L3 = new Label();
            this.TxtComName = new TextBox();
            this.L4 = new Label();
            this.TxtSwNum = new TextBox();
            this.L5 = new Label();
            this.CmbPayUnit = new ComboBox();
            this.dgvItem = new DataGridView();
            this.ColContent = new DataGridViewComboBoxColumn();
            this.ColItem = new DataGridViewComboBoxColumn();
            this.ColMoney = new DataGridViewTextBoxColumn();
            this.ColNote = new DataGridViewTextBoxColumn();
            this.ColMode = new DataGridViewComboBoxColumn();
            this.ColNum = new DataGridViewTextBoxColumn();
            this.ColSetMoney = new DataGridViewTextBoxColumn();
            this.L6 = new Label();
            this.LabSum = new Label();
            this.L7 = new Label();
            this.LabBig = new Label();
            this.L8 = new Label();
            this.CmbMoudle = new ComboBox();
            this.L9 = new Label();
            this.TxtMoudleName = new TextBox();
            this.BtnSaveMoudle = new Button();
            this.BtnDeleteMoudle = new Button();
            this.BtnSave = new Button();
            this.BtnPrint = new Button();
            this.RbCode = new RadioButton();
            this.TxtBeginCode = new TextBox();
            this.L10 = new Label();
            this.TxtEndCode = new TextBox();
            this.RbDate = new RadioButton();
            this.DtBegin = new DateTimePicker();
            this.L11 = new Label();
            this.DtEnd = new DateTimePicker();
            this.ChkPreview = new CheckBox();
            this.BtnPrintSaved = new Button();
            this.pictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.L1.AutoSize = true;
            this.L1.BackColor = Color.Transparent;
            this.L1.Location = new Point(20, 20);
            this.L1.Text = "开票日期：";
            this.DtReDate.Location = new Point(95, 15);
            this.DtReDate.Size = new Size(150, 21);
            this.DtReDate.Format = DateTimePickerFormat.Short;
            this.L2.AutoSize = true;
            this.L2.BackColor = Color.Transparent;
            this.L2.Location = new Point(380, 20);
            this.L2.Text = "支 票 号：";
            this.TxtCheckNum.Location = new Point(455, 15);
            this.TxtCheckNum.Size = new Size(260, 21);
            this.L3.AutoSize = true;
            this.L3.BackColor = Color.Transparent;
            this.L3.Location = new Point(20, 52);
            this.L3.Text = "收款单位：";
            this.TxtComName.Location = new Point(95, 47);
            this.TxtComName.ReadOnly = true;
            this.TxtComName.Size = new Size(260, 21);
            this.L4.AutoSize = true;
            this.L4.BackColor = Color.Transparent;
            this.L4.Location = new Point(380, 52);
            this.L4.Text = "税务登记号：";
            this.TxtSwNum.Location = new Point(455, 47);
            this.TxtSwNum.ReadOnly = true;
            this.TxtSwNum.Size = new Size(260, 21);
            this.L5.AutoSize = true;
            this.L5.BackColor = Color.Transparent;
            this.L5.Location = new Point(20, 84);
            this.L5.Text = "付款单位：";
            this.CmbPayUnit.Location = new Point(95, 79);
            this.CmbPayUnit.Size = new Size(260, 20);
            this.CmbPayUnit.KeyDown += new KeyEventHandler(this.CmbPayUnit_KeyDown);
            this.ColContent.HeaderText = "内容";
            this.ColContent.Width = 120;
            this.ColItem.HeaderText = "收款项目";
            this.ColItem.Width = 110;
            this.ColMoney.HeaderText = "金额";
            this.ColMoney.Width = 80;
            this.ColNote.HeaderText = "备注";
            this.ColNote.Width = 100;
            this.ColMode.HeaderText = "结算方式";
            this.ColMode.Width = 90;
            this.ColNum.HeaderText = "结算号";
            this.ColNum.Width = 90;
            this.ColSetMoney.HeaderText = "结算金额";
            this.ColSetMoney.Width = 80;
            this.dgvItem.Columns.AddRange(new DataGridViewColumn[] { this.ColContent, this.ColItem, this.ColMoney, this.ColNote, this.ColMode, this.ColNum, this.ColSetMoney });
            this.dgvItem.Location = new Point(20, 112);
            this.dgvItem.Size = new Size(695, 170);
            this.dgvItem.RowHeadersWidth = 25;
            this.dgvItem.CellValueChanged += new DataGridViewCellEventHandler(this.dgvItem_CellValueChanged);
            this.dgvItem.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvItem_RowsRemoved);
            this.L6.AutoSize = true;
            this.L6.BackColor = Color.Transparent;
            this.L6.Location = new Point(20, 296);
            this.L6.Text = "合计金额：";
            this.LabSum.AutoSize = true;
            this.LabSum.BackColor = Color.Transparent;
            this.LabSum.Location = new Point(95, 296);
            this.L7.AutoSize = true;
            this.L7.BackColor = Color.Transparent;
            this.L7.Location = new Point(230, 296);
            this.L7.Text = "大写金额：";
            this.LabBig.AutoSize = true;
            this.LabBig.BackColor = Color.Transparent;
            this.LabBig.Location = new Point(305, 296);
            this.L8.AutoSize = true;
            this.L8.BackColor = Color.Transparent;
            this.L8.Location = new Point(20, 330);
            this.L8.Text = "模　　版：";
            this.CmbMoudle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbMoudle.Location = new Point(95, 325);
            this.CmbMoudle.Size = new Size(150, 20);
            this.CmbMoudle.SelectionChangeCommitted += new EventHandler(this.CmbMoudle_SelectionChangeCommitted);
            this.L9.AutoSize = true;
            this.L9.BackColor = Color.Transparent;
            this.L9.Location = new Point(260, 330);
            this.L9.Text = "模版名称：";
            this.TxtMoudleName.Location = new Point(335, 325);
            this.TxtMoudleName.Size = new Size(150, 21);
            this.BtnSaveMoudle.Location = new Point(500, 324);
            this.BtnSaveMoudle.Size = new Size(100, 23);
            this.BtnSaveMoudle.Text = "存为模版";
            this.BtnSaveMoudle.Click += new EventHandler(this.BtnSaveMoudle_Click);
            this.BtnDeleteMoudle.Location = new Point(615, 324);
            this.BtnDeleteMoudle.Size = new Size(100, 23);
            this.BtnDeleteMoudle.Text = "删除模版";
            this.BtnDeleteMoudle.Click += new EventHandler(this.BtnDeleteMoudle_Click);
            this.BtnSave.Location = new Point(401, 370);
            this.BtnSave.Size = new Size(82, 23);
            this.BtnSave.Text = "保存";
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            this.BtnPrint.Location = new Point(517, 370);
            this.BtnPrint.Size = new Size(82, 23);
            this.BtnPrint.Text = "打印";
            this.BtnPrint.Click += new EventHandler(this.BtnPrint_Click);
            this.RbCode.AutoSize = true;
            this.RbCode.BackColor = Color.Transparent;
            this.RbCode.Checked = true;
            this.RbCode.Location = new Point(20, 368);
            this.RbCode.Text = "按编号打印：";
            this.TxtBeginCode.Location = new Point(125, 366);
            this.TxtBeginCode.Size = new Size(105, 21);
            this.L10.AutoSize = true;
            this.L10.BackColor = Color.Transparent;
            this.L10.Location = new Point(237, 370);
            this.L10.Text = "至";
            this.TxtEndCode.Location = new Point(260, 366);
            this.TxtEndCode.Size = new Size(105, 21);
            this.RbDate.AutoSize = true;
            this.RbDate.BackColor = Color.Transparent;
            this.RbDate.Location = new Point(20, 400);
            this.RbDate.Text = "按日期打印：";
            this.DtBegin.Format = DateTimePickerFormat.Short;
            this.DtBegin.Location = new Point(125, 398);
            this.DtBegin.Size = new Size(105, 21);
            this.L11.AutoSize = true;
            this.L11.BackColor = Color.Transparent;
            this.L11.Location = new Point(237, 402);
            this.L11.Text = "至";
            this.DtEnd.Format = DateTimePickerFormat.Short;
            this.DtEnd.Location = new Point(260, 398);
            this.DtEnd.Size = new Size(105, 21);
            this.ChkPreview.AutoSize = true;
            this.ChkPreview.BackColor = Color.Transparent;
            this.ChkPreview.Location = new Point(401, 402);
            this.ChkPreview.Text = "预览";
            this.BtnPrintSaved.Location = new Point(517, 398);
            this.BtnPrintSaved.Size = new Size(198, 23);
            this.BtnPrintSaved.Text = "打印已保存的收据";
            this.BtnPrintSaved.Click += new EventHandler(this.BtnPrintSaved_Click);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new Point(633, 370);
            this.pictureBox2.Size = new Size(82, 23);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(735, 440);
            this.Controls.AddRange(new Control[] { this.L1, this.DtReDate, this.L2, this.TxtCheckNum, this.L3, this.TxtComName, this.L4, this.TxtSwNum, this.L5, this.CmbPayUnit, this.dgvItem,
                this.L6, this.LabSum, this.L7, this.LabBig, this.L8, this.CmbMoudle, this.L9, this.TxtMoudleName, this.BtnSaveMoudle, this.BtnDeleteMoudle, this.BtnSave, this.BtnPrint,
                this.RbCode, this.TxtBeginCode, this.L10, this.TxtEndCode, this.RbDate, this.DtBegin, this.L11, this.DtEnd, this.ChkPreview, this.BtnPrintSaved, this.pictureBox2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewReceipt";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新增收据";
            this.Load += new EventHandler(this.NewReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void NewReceipt_Load(object sender, EventArgs e)
        {
            // 收款单位和税务登记号取自登录的帐套
            DataRow ac = dop.GetACover(Login.ACoverId).Tables[0].Rows[0];
            TxtComName.Text = ac["UnitName"].ToString();
            TxtSwNum.Text = ac["SwNum"].ToString();
            // The payer list is limited to the current user and account set.
            BindPayUnit(dop.GetCustomer("UserId", Convert.ToInt32(Login.userId), "ACoverId", Convert.ToInt32(Login.ACoverId)).Tables[0]);
            foreach (DataRow dr in dop.AbstractBind().Tables[0].Rows)
            {
                ColContent.Items.Add(dr["Note"].ToString());
            }
            foreach (DataRow dr in dop.GetItem().Tables[0].Rows)
            {
                ColItem.Items.Add(dr["Name"].ToString());
            }
            dtSettlement = dop.GetSettlement().Tables[0];
            foreach (DataRow dr in dtSettlement.Rows)
            {
                ColMode.Items.Add(dr["Name"].ToString());
            }
            BindMoudle();
            // On the empty grid this shows a total of 0.00 and 零元整.
            ShowSum();
        }

        private void BindPayUnit(DataTable dt)
        {
            // Binding a new DataSource replaces the combo text, so the typed text is saved here
            // and put back at the end.
            string text = CmbPayUnit.Text;
            CmbPayUnit.DataSource = dt;
            CmbPayUnit.DisplayMember = "Name";
            // 不预选：选中任一单位都改写输入的文字
            CmbPayUnit.SelectedIndex = -1;
            CmbPayUnit.Text = text;
        }

        private void CmbPayUnit_KeyDown(object sender, KeyEventArgs e)
        {
            // 回车：按输入的字依次模糊查询本帐套的往来单位
            if (e.KeyCode == Keys.Enter)
            {
                // A null result leaves both the list and the typed text unchanged.
                DataSet ds = dop.MhSearch(bo.StrReplace(CmbPayUnit.Text));
                if (ds != null)
                {
                    // The search result is filtered to the same user and account set as the
                    // load-time list.
                    BindPayUnit(dop.FilterData(ds.Tables[0], "UserId=" + Login.userId + " and AcoverId=" + Login.ACoverId));
                    CmbPayUnit.DroppedDown = true;
                }
            }
        }

        private void BindMoudle()
        {
            CmbMoudle.DataSource = dop.Moubleinformation(Login.ACoverId, Login.ChineseName).Tables[0];
            CmbMoudle.DisplayMember = "MouldeName";
            // Id is the value that template selection and deletion read.
            CmbMoudle.ValueMember = "Id";
            // No template is preselected, so deleting needs an explicit pick, and
            // SelectionChangeCommitted fires only when the user chooses one.
            CmbMoudle.SelectedIndex = -1;
        }

        private void dgvItem_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ShowSum();
        }

        private void dgvItem_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            ShowSum();
        }

        private static string CellText(DataGridViewRow row, int col)
        {
            // A null cell reads as "" and other values are trimmed, so a cell holding only spaces
            // counts as blank.
            return row.Cells[col].Value == null ? "" : row.Cells[col].Value.ToString().Trim();
        }

        private bool ToMoney(string text, out decimal money)
        {
            money = 0;
            // Blank text counts as a valid zero. Other text is converted from full-width first, so
            // full-width digits parse. If parsing fails, TryParse leaves money at 0 and the method
            // returns false.
            return text == "" || decimal.TryParse(mey.ToDBC(text), NumberStyles.Number, CultureInfo.CurrentCulture, out money);
        }

        /// <summary>
        /// 合计金额：小写和中文大写
        /// </summary>
        private void ShowSum()
        {
            decimal total = 0, money;
            foreach (DataGridViewRow row in dgvItem.Rows)
            {
                // Column 2 is the amount. The new-entry row and amounts that fail to parse are
                // skipped here, while Check rejects bad amounts.
                if (!row.IsNewRow && ToMoney(CellText(row, 2), out money))
                {
                    total += money;
                }
            }
            LabSum.Text = mey.ToMoney(total);
            // total.ToString() and the Convert.ToDecimal inside ConvertToChineseNum both use the
            // current culture, so the text parses back to the same value.
            mey.InputString = total.ToString();
            mey.ConvertToChineseNum();
            LabBig.Text = mey.OutString;
        }

        /// <summary>
        /// 检查填写的收据，并取出收款项目、结算和合计
        /// </summary>
        private bool Check()
        {
            if (bo.StrReplace(CmbPayUnit.Text) == "")
            {
                MessageBox.Show("付款单位不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Each kept grid row adds one row to each table, and the two rows are paired by RowId.
            DataTable column = new DataTable();
            column.Columns.Add("RowId"); column.Columns.Add("Content"); column.Columns.Add("ReceItemName"); column.Columns.Add("Money"); column.Columns.Add("Note");
            DataTable settlement = new DataTable();
            settlement.Columns.Add("RowId"); settlement.Columns.Add("Money"); settlement.Columns.Add("SettlementMode"); settlement.Columns.Add("SettlementNum"); settlement.Columns.Add("Note");
            sum = 0;
            foreach (DataGridViewRow row in dgvItem.Rows)
            {
                string text = "";
                // A row is skipped only if all seven cells are blank; a partly filled row goes
                // through every check below.
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    text += CellText(row, i);
                }
                if (row.IsNewRow || text == "")
                {
                    continue;
                }
                decimal money, setMoney;
                if (CellText(row, 1) == "")
                {
                    MessageBox.Show("收款项目不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Both amount columns must parse, and a blank one counts as zero at this point.
                if (!ToMoney(CellText(row, 2), out money) || !ToMoney(CellText(row, 6), out setMoney))
                {
                    MessageBox.Show("金额格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Quotes in the mode name are doubled so the name stays inside the filter's string
                // literal. An unknown name fails with the same message as an empty one.
                DataRow[] mode = dtSettlement.Select("Name='" + CellText(row, 4).Replace("'", "''") + "'");
                if (mode.Length == 0)
                {
                    MessageBox.Show("结算方式不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // 结算金额未填时按该项金额结算
                if (CellText(row, 6) == "")
                {
                    setMoney = money;
                }
                // RowId is 1-based among kept rows, so skipped blank rows leave no gaps: if grid
                // rows 1 and 3 are filled, they get 1 and 2.
                string rowId = (column.Rows.Count + 1).ToString();
                // Amounts are stored as invariant-culture text, so 50.5 is written as "50.5"
                // whatever separator the UI shows.
                column.Rows.Add(rowId, bo.StrReplace(CellText(row, 0)), bo.StrReplace(CellText(row, 1)), money.ToString(CultureInfo.InvariantCulture), bo.StrReplace(CellText(row, 3)));
                // The settlement stores the mode's Id rather than its name, and its Note is always
                // empty.
                settlement.Rows.Add(rowId, setMoney.ToString(CultureInfo.InvariantCulture), mode[0]["Id"].ToString(), bo.StrReplace(CellText(row, 5)), "");
                // Items of 100 and 50.5 with blank settlement amounts give settlement amounts of
                // 100 and 50.5 and a sum of 150.5.
                sum += money;
            }
            if (column.Rows.Count == 0)
            {
                MessageBox.Show("收款项目不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // 收据上只印得下四行项目明细（见ReceiptPrint）
            if (column.Rows.Count > 4)
            {
                MessageBox.Show("每张收据最多四个收款项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // A zero total is refused even when rows are filled, for example 100 and -100.
            if (sum == 0)
            {
                MessageBox.Show("合计金额不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // These fields are replaced only after every check passes; a failed Check leaves the
            // previous values in place.
            dsColumn = new DataSet();
            dsColumn.Tables.Add(column);
            dsSettlement = new DataSet();
            dsSettlement.Tables.Add(settlement);
            return true;
        }

        /// <summary>
        /// 保存：生成收据编号并写入收据，返回编号；未保存时返回空串
        /// </summary>
        private string Save()
        {
            if (!Check())
            {
                return "";
            }
            // The account set is read again at save time, so NowCode is the current value rather
            // than the one from form load.
            DataRow ac = dop.GetACover(Login.ACoverId).Tables[0].Rows[0];
            string nowCode = ac["NowCode"].ToString();
            // Combines the account set's ReceiptQz prefix with NowCode; an empty result counts as
            // failure below.
            string reCode = dop.ProductionReCode(ac["ReceiptQz"].ToString(), "00000", nowCode, 5);
            dop.ReceiptOperation(nowCode, reCode, Login.ACoverId, bo.StrReplace(TxtSwNum.Text), bo.StrReplace(TxtComName.Text), bo.StrReplace(CmbPayUnit.Text),
                sum.ToString(CultureInfo.InvariantCulture), Login.ChineseName, DtReDate.Value.ToShortDateString(), bo.StrReplace(TxtCheckNum.Text), dsColumn, dsSettlement);
            // ReceiptOperation不报告失败，按编号查回确认
            if (reCode == "" || dop.GetReMain(reCode, Login.ACoverId, Login.ChineseName).Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("收据保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
            // The log entry is written only after the read-back confirms the receipt exists.
            dop.InsertLog("新增收据", "收据编号为：" + reCode, System.DateTime.Now, Login.userId);
            return reCode;
        }

        private void Clear()
        {
            CmbPayUnit.Text = "";
            TxtCheckNum.Text = "";
            // Date, header and template selection stay for the next receipt, and ShowSum resets
            // the totals to zero.
            dgvItem.Rows.Clear();
            ShowSum();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string reCode = Save();
            if (reCode != "")
            {
                MessageBox.Show("收据保存成功！收据编号为：" + reCode, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Clear();
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            string reCode = Save();
            if (reCode != "")
            {
                // Begin and end are both the new code, so only that receipt prints. "1" and "0"
                // match the values BtnPrintSaved passes for printing directly and for a code
                // range.
                new ReceiptPrint(Login.ChineseName, reCode, reCode, "1", "0", false).ShowDialog();
                Clear();
            }
        }

        /// <summary>
        /// 打印已保存的收据：按收据编号或开票日期的范围，预览或直接打印
        /// </summary>
        private void BtnPrintSaved_Click(object sender, EventArgs e)
        {
            if (RbCode.Checked)
            {
                // "0" previews and "1" prints directly. The fifth argument is "0" for a code range
                // here and "1" for a date range below.
                new ReceiptPrint(Login.ChineseName, bo.StrReplace(TxtBeginCode.Text), bo.StrReplace(TxtEndCode.Text), ChkPreview.Checked ? "0" : "1", "0", false).ShowDialog();
            }
            else
            {
                // Dates are passed as short-date text in the current culture.
                new ReceiptPrint(Login.ChineseName, DtBegin.Value.ToShortDateString(), DtEnd.Value.ToShortDateString(), ChkPreview.Checked ? "0" : "1", "1", false).ShowDialog();
            }
        }

        private void CmbMoudle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 按模版填写付款单位、收款项目及其结算
            string id = CmbMoudle.SelectedValue.ToString();
            // Returns one row per template item; the payer is taken from the first row.
            DataTable dt = dop.GetMoubleReceipt(id).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            CmbPayUnit.Text = dt.Rows[0]["RePaymentUnit"].ToString();
            // The template replaces whatever the grid held.
            dgvItem.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // The settlement is fetched per item by template id and RowId. An item with none
                // gets blank mode, number and settlement-amount cells.
                DataTable st = dop.MoubleSettlement(id, dr["RowId"].ToString()).Tables[0];
                object[] s = st.Rows.Count > 0 ? new object[] { st.Rows[0]["Name"], st.Rows[0]["SettlementNum"], Convert.ToDecimal(st.Rows[0]["Money"]).ToString("0.00") } : new object[3];
                // Amounts are written with two decimals so they parse back through ToMoney.
                dgvItem.Rows.Add(dr["Content"], dr["ReceItemName"], Convert.ToDecimal(dr["Money"]).ToString("0.00"), dr["Note"], s[0], s[1], s[2]);
            }
            // Refreshes the totals after the grid is filled.
            ShowSum();
        }

        private void BtnSaveMoudle_Click(object sender, EventArgs e)
        {
            string name = bo.StrReplace(TxtMoudleName.Text);
            if (name == "")
            {
                MessageBox.Show("模版名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The name is checked before Check, so a duplicate is refused without validating the
            // grid.
            if (dop.pdMoudleName(name) > 0)
            {
                MessageBox.Show("模版名称已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Check())
            {
                return;
            }
            // The template number is the row count from GetMoubleReceipt() plus one, in four
            // digits: 12 rows give "0013".
            string num = (dop.GetMoubleReceipt().Tables[0].Rows.Count + 1).ToString("0000");
            if (dop.SaveMoudle(num, Login.ACoverId, bo.StrReplace(TxtSwNum.Text), bo.StrReplace(TxtComName.Text), bo.StrReplace(CmbPayUnit.Text), sum.ToString(CultureInfo.InvariantCulture),
                Login.userId, Login.ChineseName, name, dsColumn, dsSettlement))
            {
                dop.InsertLog("新增模版", "模版名称为：" + name, System.DateTime.Now, Login.userId);
                MessageBox.Show("模版保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                TxtMoudleName.Text = "";
                // Rebinding lists the new template and clears the selection.
                BindMoudle();
            }
            else
            {
                MessageBox.Show("模版保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnDeleteMoudle_Click(object sender, EventArgs e)
        {
            if (CmbMoudle.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要删除的模版！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("确定要删除此模版吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dop.DeleteMoudle(CmbMoudle.SelectedValue.ToString()))
                {
                    // CmbMoudle.Text is read before BindMoudle clears the selection, so the log
                    // records the deleted template's name.
                    dop.InsertLog("删除模版", "模版名称为：" + CmbMoudle.Text, System.DateTime.Now, Login.userId);
                    MessageBox.Show("模版删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BindMoudle();
                }
                else
                {
                    MessageBox.Show("模版删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            // Swaps in the hover image; MouseLeave restores the normal one.
            pictureBox2.Image = ReceiptRes.关闭鼠标经过;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = ReceiptRes.关闭;
        }
    }
}
