/*
 * Lets the user set filters and columns for one report plan, runs the query, and opens a
 * ReportForm with the result. The constructor fixes the plan index on the disabled PlanComBox.
 * SetSearch_Load then fills the six condition rows through BindCCAll, and fills the column list
 * through ShowColumnBind or, for plan 3, ItemBind. Choosing a field in a row calls setCBAndCZ,
 * which presets the operator and fills the value list. The confirm image joins getWhereSql and
 * IsTest into condition text for dop.GetRePortInformation; SelectContent turns the rows into a
 * detail table, while SelectHzBind builds a per-receipt summary and adds a totals row through
 * huiZhong.
 */
using System;
using ReceiptData;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BriteTra
{
    public partial class SetSearch : ImeForm
    {
        /// <summary>
        /// Payment-item rows from dop.GetItem, loaded only for plan 3. ItemBind adds one CKColumn
        /// entry per row in row order, and SelectHzBind relies on that order when it reads row j
        /// for checked item j.
        /// </summary>
        private DataSet DsItem;
        #region 定义
        /// <summary> 
        /// 必需的设计器变量
        /// </summary>
        #endregion
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when disposing is true are the owned components released; a call with false
            // just goes on to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //初始化类
        DataOperation dop = DataOperation.dop;
        /// <summary>
        /// Read from the shared DataOperation.dop when the form is created. Both report methods
        /// hand their finished statement to its getDataSetResult and treat a null result as no
        /// data.
        /// </summary>
        Dataport dp=DataOperation.dop.dp;
        /// <summary>
        /// Money helper used for every amount here. Cell text goes through ToDBC and MoneyToNum
        /// before it is summed as double, and sums go back through ToMoney for display.
        /// </summary>
        Money moy = new Money();       
        /// <summary>
        /// Scratch DataSet, reassigned on each setCBAndCZ call to hold the lookup rows for the
        /// value box being filled.
        /// </summary>
        DataSet ds = new DataSet();
        receiptDataSet receDataSet = new receiptDataSet();
        /// <summary>
        /// Condition fields for the CC boxes, fetched again by each BindCCAll call; its first table
        /// gets a blank row at index 0 before binding.
        /// </summary>
        DataSet DsColumn = new DataSet();
        /// <summary>
        /// Displayable columns for the detail plans. Row i matches CKColumn item i because the list
        /// box is bound straight to this table, and SelectContent reads ColName and ColChineseName
        /// by that index.
        /// </summary>
        DataSet DsXsColumn = new DataSet();
        /// <summary>
        /// Result of the latest report query; both report builders read its Tables[0].
        /// </summary>
        DataSet dsView = new DataSet();
        /// <summary>
        /// Assigned only by IsTest, in the case where no status box is ticked.
        /// </summary>
        string checksql="";
        /// <summary>
        /// Start and end of the period as short date strings in the current culture; getWhereSql
        /// and both report methods rewrite them before use.
        /// </summary>
        string begintime = "", endtime = "";
        /// <summary>
        /// Period caption built from begintime and endtime in the yyyy年MM月dd日 pattern and handed to
        /// ReportForm.
        /// </summary>
        string ReceiptTime = "";
        /// <summary>
        /// Condition row n (1 to 6) uses CCn for the field, CBn for the operator and CZn for the
        /// value. ANDORn sits on row n+1 and joins that row to the rows above it. CkYdy, CkYbc,
        /// CkFp, CkYhx and ckTP are the status filters read by IsTest.
        /// </summary>
        private System.Windows.Forms.CheckedListBox CKColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox PlanComBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ANDOR1;
        private System.Windows.Forms.ComboBox CB2;
        private System.Windows.Forms.ComboBox ANDOR2;
        private System.Windows.Forms.ComboBox CB3;
        private System.Windows.Forms.ComboBox CB4;
        private System.Windows.Forms.ComboBox CB5;
        private System.Windows.Forms.ComboBox CB6;
        private System.Windows.Forms.ComboBox ANDOR3;
        private System.Windows.Forms.ComboBox ANDOR4;
        private System.Windows.Forms.ComboBox ANDOR5;
        private System.Windows.Forms.CheckBox CkYhx;
        private System.Windows.Forms.CheckBox CkYbc;
        private System.Windows.Forms.CheckBox CkFp;
        private System.Windows.Forms.CheckBox CkYdy;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox cbSelAllColumn;
        private System.Windows.Forms.ComboBox CC1;
        private System.Windows.Forms.ComboBox CC2;
        private System.Windows.Forms.ComboBox CC3;
        private System.Windows.Forms.ComboBox CC4;
        private System.Windows.Forms.ComboBox CC5;
        private System.Windows.Forms.ComboBox CC6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CZ1;
        private System.Windows.Forms.ComboBox CZ2;
        private System.Windows.Forms.ComboBox CZ3;
        private System.Windows.Forms.ComboBox CZ4;
        private System.Windows.Forms.ComboBox CZ5;
        private System.Windows.Forms.ComboBox CZ6;
        private System.Windows.Forms.DateTimePicker DtStartTime;
        private System.Windows.Forms.DateTimePicker DtEndTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckTP;
        /// <summary>
        /// Role text from the two-argument constructor. "user" narrows the lookup lists and adds
        /// the account-set limit, and "admin" picks the admin summary call. The one-argument
        /// constructor leaves it empty, which matches neither value.
        /// </summary>
        string UserType = "";
        //构造函数
        /// <summary>
        /// SetSearch 的构造函数
        /// </summary>
        /// <param name="type">界面类型</param>
        public SetSearch(int type, string usertype)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // type indexes PlanComBox.Items: 0 收据基本信息报表, 1 核销记录信息报表, 2 收据明细报表, 3 收据汇总报表. The box
            // is disabled, so this fixes the plan that Load, pictureBox1_Click and getWhereSql
            // branch on. A value below -1 or above 3 throws ArgumentOutOfRangeException.
            PlanComBox.SelectedIndex = type;
            UserType = usertype;
            if (type == 0)
            {
                this.Text = "查询收据";
            }
        }
        public SetSearch(int type)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Works like the two-argument constructor except that UserType stays empty. No user
            // restriction applies, and reports take the non-user branches.
            PlanComBox.SelectedIndex = type;
            if (type == 0)
            {
                this.Text = "查询收据";
            }
        }
        #region window form method      
  
        private void SetSearch_Load(object sender, EventArgs e)
        {
            // Condition lists are bound first for every plan. The column list differs by plan:
            // plans other than 3 get a bound field list, and plan 3 gets an unbound list of
            // payment items.
            BindCCAll();
            if (PlanComBox.SelectedIndex != 3)
            {
                this.Text = "收据明细报表";
                ShowColumnBind();
            }
            else
            {
                this.Text = "收据汇总报表";
                ItemBind();
                if (CKColumn.Items.Count > 0)
                {
                    cbSelAllColumn.Checked = true;
                }
            }
            // Plan 1 starts with only 已核销 ticked, so IsTest narrows the result to status 7 unless
            // the user changes the boxes. Plan 0 keeps the designer defaults, where every box
            // except 废票 is ticked.
            switch (PlanComBox.SelectedIndex)
            {
                case 1:
                    CkYdy.Checked = false;
                    CkYbc.Checked = false;
                    ckTP.Checked = false;
                    CkFp.Checked = false;
                    CkYhx.Checked = true;
                    break;
                case 0:
                    break;
            }
            // cbSelAllColumn starts unchecked, so this assignment fires
            // cbSelAllColumn_CheckedChanged once and ticks every entry. On plan 3 with items, the
            // earlier assignment has already done that and this one changes nothing.
            cbSelAllColumn.Checked = true;
            // Subscribed only after the lists are bound, so the SelectedIndex set in the
            // constructor never triggers it. From now on it rebinds the condition lists when the
            // value changes.
            PlanComBox.SelectedValueChanged += new EventHandler(PlanComBox_SelectedIndexChanged);
        }
        //汇总
        private DataTable huiZhong(DataTable dt)
        {           
            //初始化一个数组保存每一列的和            
            double[,] he = new double[dt.Rows.Count + 1, dt.Columns.Count];
            // Appends one totals row to dt and returns the same table. Columns 0 to 2 (日期, 付款单位,
            // 收据编号) get the label or blanks, and every later column, 合计 included, is summed over
            // the rows already present. Only row dt.Rows.Count of the he array is used, as the
            // accumulator.
            DataRow newRow = dt.NewRow();
            newRow["日期"] = "合计：";
            newRow["付款单位"] = "";
            newRow["收据编号"] = "";
            //计算合计行的值
            for (int z = 3; z < dt.Columns.Count; z++)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Blank cells are skipped and add nothing; other cells are normalised by moy
                    // before summing. Example: cells 100.00 and 50.50 in one column give 150.5,
                    // which ToMoney then formats.
                    if (dt.Rows[j][z].ToString() != "")
                    {
                        he[dt.Rows.Count, z] += Convert.ToDouble(moy.MoneyToNum(moy.ToDBC(dt.Rows[j][z].ToString())));
                    }
                }                
                // A zero sum leaves the totals cell empty, which matches how SelectHzBind leaves
                // zero amounts blank in the data rows.
                if (he[dt.Rows.Count, z] != 0)
                {
                    newRow[z] = moy.ToMoney(Convert.ToDecimal(moy.ToDBC(he[dt.Rows.Count, z].ToString())));//保存该列的和
                }
            }
            // Added last, so the totals row sits under every data row in the report.
            dt.Rows.Add(newRow);
            return dt;
        }        
        private void SelectHzBind()
        {
            // Builds the plan-3 summary: one row per receipt, one column per ticked payment item,
            // a 合计 column, and the totals row from huiZhong.
            DataTable dt = new DataTable();
            DataTable b;
            string dopsql = "";//操作语句
            string whereSql = "";//条件语句
            begintime = DtStartTime.Value.ToShortDateString();
            endtime = DtEndTime.Value.ToShortDateString();            
            // The dates are turned into short date strings and parsed back, so the pickers' time
            // of day is ignored. A start after the end shows a message and runs no query.
            if (Convert.ToDateTime(begintime) > Convert.ToDateTime(endtime))
            {
                System.Windows.Forms.MessageBox.Show("会计期间起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // getWhereSql supplies the account-set, period and row conditions. The status filter
            // from IsTest is appended after their closing parenthesis, so when present it is
            // joined with and.
            whereSql = getWhereSql();
            whereSql += IsTest();
            if (PlanComBox.SelectedIndex == 3)
            {
                dopsql = dop.GetRePortInformation(whereSql, "");
            }
            else
            {
                dopsql = dop.GetRePortInformation(whereSql, "");
            }
            // A null result ends the method with no report and no message.
            dsView = dp.getDataSetResult(dopsql);
            if (dsView == null)
            {
                return;
            }
            ReceiptTime = "会计期间：" + Convert.ToDateTime(begintime).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(endtime).ToString("yyyy年MM月dd日");                
            dt.Columns.Add("日期");
            dt.Columns.Add("付款单位");
            dt.Columns.Add("收据编号");
            //添加要显示的列 
            for (int j = 0; j < CKColumn.Items.Count; j++)
            {
                if (CKColumn.GetItemChecked(j))
                {
                    // Item j of CKColumn matches row j of DsItem because ItemBind added them in
                    // row order. The column is named after the item's Name, and that name is later
                    // passed to GetReColumn.
                    string namecolumn = DsItem.Tables[0].Rows[j]["Name"].ToString();
                    dt.Columns.Add(namecolumn);//添加列
                }
            }
            // 合計 is kept as the last column; the per-item loop below stops one column short of it.
            dt.Columns.Add("合计");
            //绑定显示信息
            for (int i = 0; i < dsView.Tables[0].Rows.Count; i++)
            {
                // A receipt is taken only from the first of consecutive dsView rows that share a
                // trimmed ReCode, so repeated rows for one receipt yield one summary row. Equal
                // codes that are not adjacent produce separate rows. The i < 1 test also keeps
                // Rows[i - 1] from being read at i = 0.
                if (i < 1 || dsView.Tables[0].Rows[i]["ReCode"].ToString().Trim() != dsView.Tables[0].Rows[i - 1]["ReCode"].ToString().Trim())
                {
                    DataRow dr = dt.NewRow();
                    dr["日期"] = Convert.ToDateTime(dsView.Tables[0].Rows[i]["ReDate"].ToString()).ToShortDateString();
                    dr["收据编号"] = dsView.Tables[0].Rows[i]["ReCode"].ToString();
                    dr["付款单位"] = dsView.Tables[0].Rows[i]["RePaymentUnit"].ToString();
                    double he = 0;
                    for (int k = 3; k < dt.Columns.Count - 1; k++)
                    {
                        // For each ticked item column, dop.GetReColumn is given the item name and
                        // this receipt's Id, and the Money values of the rows it returns are
                        // summed into zv.
                        b = dop.GetReColumn(dt.Columns[k].ColumnName, dsView.Tables[0].Rows[i]["Id"].ToString()).Tables[0];
                        double zv = 0;
                        for (int j = 0; j < b.Rows.Count; j++)
                        {
                            zv += Convert.ToDouble(moy.MoneyToNum(moy.ToDBC(b.Rows[j]["Money"].ToString())));
                        }
                        // Zero sums stay blank and add nothing to he. Example: items A = 200 and B
                        // = 0 give A = ToMoney(200), B blank and 合计 = ToMoney(200).
                        if (zv != 0)
                        {
                            dr[k] = moy.ToMoney(Convert.ToDecimal(moy.ToDBC(zv.ToString())));
                            he += Convert.ToDouble(moy.MoneyToNum(moy.ToDBC(zv.ToString())));
                        }
                    }
                    // A receipt whose ticked items sum to zero is dropped entirely, so unticking
                    // items can remove receipts from the report.
                    if (he != 0)
                    {
                        dr["合计"] = moy.ToMoney(Convert.ToDecimal(moy.ToDBC(he.ToString())));
                        dt.Rows.Add(dr);
                    }
                }
            }//绑定记录贴完
            // huiZhong adds to dt itself and returns it, so hzB and dt are the same table.
            DataTable hzB = huiZhong(dt);            
            // A report opens only if at least one item is ticked. Only "admin" takes the PUnitName
            // call; every other role, including an empty UserType, takes the UnitName call with
            // "user".
            if (CKColumn.CheckedIndices.Count > 0)
            {
                ReportForm RepForm;
                if (UserType == "admin")
                {
                    RepForm = new ReportForm("收据汇总报表", ReceiptTime, "KHHZ", Login.PUnitName, "admin", "CS", hzB);
                    RepForm.ShowDialog();
                }
                else
                {
                    RepForm = new ReportForm("收据汇总报表", ReceiptTime, "KHHZ", Login.UnitName, "user", "CS", hzB);
                    RepForm.ShowDialog();
                }
                // Disposed explicitly because a form shown with ShowDialog is not disposed when it
                // closes.
                RepForm.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择要显示的收款项目！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }           
        }
        #endregion

        #region 控件事件处理程序
        /// <summary>
        /// The image acts as the confirm button: plan 3 builds the summary report, and every other
        /// plan builds the detail report.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (PlanComBox.SelectedIndex == 3)
            {
                SelectHzBind();
            }
            else
            {
                SelectContent();
            }
        }

        /// <summary>
        /// Swaps in the hover image; MouseLeave restores the normal one.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = ReceiptRes.确定;
        }

        /// <summary>
        /// The second image acts as the close button.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Ticks or unticks every entry to follow the check box. Changing a single entry afterwards
        /// does not update cbSelAllColumn.
        /// </summary>
        private void cbSelAllColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelAllColumn.Checked)
            {
                for (int i = 0; i < CKColumn.Items.Count; i++)
                {
                    CKColumn.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < CKColumn.Items.Count; i++)
                {
                    CKColumn.SetItemChecked(i, false);
                }
            }
        }        

        /// <summary>
        /// Wired in SetSearch_Load to SelectedValueChanged. It fetches the condition fields again
        /// because plan 1 uses its own field set; the column list and status boxes are not rebuilt.
        /// </summary>
        private void PlanComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindCCAll();
        }

        //根据所选条件绑定相应的数据
        private void setCBAndCZ(string selectText, ComboBox cb, ComboBox cz)
        {
            // Presets the operator to = and loads the value box for the chosen field. For the
            // "user" role, the 帐套名称, 操作员, 收据编号 and 付款单位 lists are narrowed to the logged-in user's
            // data; the other lookups are the same for every role. A field with no case here
            // leaves both boxes as they were.
            switch (selectText)
            {
                case "帐套名称":
                    // cb is a DropDownList, so assigning "=" selects the matching operator item.
                    cb.Text = "=";
                    if (UserType == "user")
                    {
                        ds = dop.GetACover(Login.ACoverId);
                    }
                    else
                    {
                        ds = dop.GetACover();
                    }
                    // After binding, cz.Text is cleared so the box shows no value until the user
                    // picks one or types into the editable box.
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "ACoverName";
                    // getWhereSql reads this Id through SelectedValue only for 帐套名称 and 结算方式. For
                    // the other fields it compares the box's text, so their ValueMember does not
                    // reach the query.
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "操作员":
                    cb.Text = "=";
                    if (UserType == "user")
                    {
                        ds = dop.GetUser(Convert.ToInt32(Login.userId));
                    }
                    else
                    {
                        ds = dop.GetUser("0");
                    }
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "ChineseName";
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "收据编号":
                    cb.Text = "=";
                    if (UserType == "user")
                    {
                        ds = dop.GetReMainCode(Login.ChineseName, Login.ACoverId);
                    }
                    else
                    {
                        ds = dop.GetReMainCode();
                    }
                    cz.DataSource = ds.Tables[0];
                    // Receipt codes use ReCode as both the display text and the value.
                    cz.DisplayMember = "ReCode";
                    cz.ValueMember = "ReCode";
                    cz.Text = "";
                    break;
                case "付款单位":
                    cb.Text = "=";
                    if (UserType == "user")
                    {
                        ds = dop.GetCustomer("UserId", Convert.ToInt32(Login.userId), "ACoverId", Convert.ToInt32(Login.ACoverId));
                    }
                    else
                    {
                        ds = dop.GetCustomer();
                    }
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Name";
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "内容":
                    cb.Text = "=";
                    ds = dop.AbstractBind();
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Note";
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "收款项目":
                    cb.Text = "=";
                    ds = dop.GetItem();
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Name";
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "结算方式":
                    cb.Text = "=";
                    ds = dop.GetSettlement();
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Name";
                    cz.ValueMember = "Id";
                    cz.Text = "";
                    break;
                case "机型":
                    cb.Text = "=";
                    // 机型, 机号 and 年限 load entries from AbstractSelectBind by a code and use the
                    // Note text as both display and value.
                    ds = dop.AbstractSelectBind("JX");
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Note";
                    cz.ValueMember = "Note";
                    cz.Text = "";
                    break;
                case "机号":
                    cb.Text = "=";
                    ds = dop.AbstractSelectBind("JH");
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Note";
                    cz.ValueMember = "Note";
                    cz.Text = "";
                    break;
                case "年限":
                    cb.Text = "=";
                    ds = dop.AbstractSelectBind("NX");
                    cz.DataSource = ds.Tables[0];
                    cz.DisplayMember = "Note";
                    cz.ValueMember = "Note";
                    cz.Text = "";
                    break;
                // 日期 has no lookup list. The value is whatever the user types, compared by
                // getWhereSql as a quoted string.
                case "日期":
                    cb.Text = "=";
                    cz.Text = "";
                    break;
            }            
        }        

        //根据所选条件绑定相应的数据
        private void CC1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The blank first entry inserted by BindCCAll has empty text and is ignored, so row
            // 1's operator and value boxes stay untouched until a real field is chosen.
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB1, CZ1);
        }

        /// <summary>
        /// Rows 2 to 6 repeat the row-1 handler with their own CB and CZ boxes.
        /// </summary>
        private void CC2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB2, CZ2);
        }

        private void CC3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB3, CZ3);
        }

        private void CC4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB4, CZ4);
        }

        private void CC5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB5, CZ5);
        }

        private void CC6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Text == "")
            {
                return;
            }
            setCBAndCZ(cb.Text, CB6, CZ6);
        }  

        //绑定下拉列表
        private void BindCCAll()
        {
            // Plan 1 asks GetColumn for the "cav" field set; every other plan asks for the default
            // set.
            if (PlanComBox.SelectedIndex == 1)
            { DsColumn = dop.GetColumn("cav"); }
            else { DsColumn = dop.GetColumn(""); }
            // If GetColumn returns null, the boxes keep whatever binding they had.
            if (DsColumn != null)
            {
                // A blank entry is inserted at index 0 so each row starts with no field chosen;
                // getWhereSql treats empty CC text as no condition. The "00" ColName is never
                // reached because blank rows are skipped.
                DataRow dr = DsColumn.Tables[0].NewRow();
                dr["ColName"] = "00";
                dr["ColChineseName"] = "";
                DsColumn.Tables[0].Rows.InsertAt(dr, 0);
                // CC1 binds the original table, the one holding the inserted blank row.
                CC1.DataSource = DsColumn.Tables[0];
                CC1.DisplayMember = "ColChineseName";
                CC1.ValueMember = "ColName";
                // CC2 to CC6 get copies because combo boxes bound to the same DataTable share one
                // CurrencyManager through the form's BindingContext, and picking a field in one
                // row would then move all six. The blank row is inserted before copying, so every
                // copy has it.
                CC2.DataSource = DsColumn.Tables[0].Copy();
                CC2.DisplayMember = "ColChineseName";
                CC2.ValueMember = "ColName";
                CC3.DataSource = DsColumn.Tables[0].Copy();
                CC3.DisplayMember = "ColChineseName";
                CC3.ValueMember = "ColName";
                CC4.DataSource = DsColumn.Tables[0].Copy();
                CC4.DisplayMember = "ColChineseName";
                CC4.ValueMember = "ColName";
                CC5.DataSource = DsColumn.Tables[0].Copy();
                CC5.DisplayMember = "ColChineseName";
                CC5.ValueMember = "ColName";
                CC6.DataSource = DsColumn.Tables[0].Copy();
                CC6.DisplayMember = "ColChineseName";
                CC6.ValueMember = "ColName";
            }
        }

        //绑定收款项目
        private void ItemBind()
        {
            // Each item is added ticked and in DsItem row order; SelectHzBind depends on that
            // order to map a checked index back to an item name.
            DsItem = dop.GetItem();
            if (DsItem != null)
            {
                for (int i = 0; i < DsItem.Tables[0].Rows.Count; i++)
                {
                    CKColumn.Items.Add(DsItem.Tables[0].Rows[i]["Name"].ToString(), true);//显示所有项目名称,并都选中
                }
            }
        }

        //绑定已明细要显示的字段
        private void ShowColumnBind()
        {
            // Binds the displayable Re_Main columns. Because SelectContent maps CKColumn index i
            // to DsXsColumn row i, the order here is the report's column order.
            DsXsColumn = dop.GetXsColumn("Re_Main");
            if (DsXsColumn != null)
            {
                CKColumn.DataSource = DsXsColumn.Tables[0];
                CKColumn.DisplayMember = "ColChineseName";
                CKColumn.ValueMember = "ColName";
            }
        }

        //转义比较值中的单引号
        private static string SqlText(string text)
        {
            // Doubles each single quote so a typed value stays inside its quotes, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return text == null ? "" : text.Replace("'", "''");
        }

        //生成查询语句的条件部分
        private string getWhereSql()
        {
            // Builds the condition text as fragments that each begin with " and" or " or", so it
            // can follow other conditions directly. It also refreshes begintime and endtime.
            string whereSql = "";
            if (UserType == "user")
            {
                // The "user" role is limited to its own account set, Login.ACoverId, inserted
                // without quotes.
                whereSql = " and Re_Main.ACoverId=" + Login.ACoverId + "";
            }
            //构造会计期间的时间参数
            begintime = DtStartTime.Value.ToShortDateString();
            endtime = DtEndTime.Value.ToShortDateString();
            //添加会计期间条件
            if (PlanComBox.SelectedIndex == 1)
            {
                // Plan 1 filters by FreeDate and the other plans by ReDate. Both ends are
                // inclusive, and the short date strings are wrapped in # as date literals.
                whereSql = whereSql + " and FreeDate>=#" + begintime + "# and FreeDate<=#" + endtime + "#";
            }
            else
            {
                whereSql = whereSql + " and ReDate>=#" + begintime + "# and ReDate<=#" + endtime + "#";
            }
            // Everything up to here is always present. fixedLength marks where the user's row
            // conditions begin, so those can be wrapped in parentheses at the end.
            int fixedLength = whereSql.Length;
            //过滤查询条件
            if (CC1.Text != "")
            {
                // Row 1 has no joining box and is always joined with and. like wraps the value in
                // % on both sides, so a value of 12 gives like '%12%' and matches 12 anywhere in
                // the field.
                if (CB1.Text == "like")
                {
                    whereSql = whereSql + " and " + CC1.SelectedValue + " " + CB1.Text + " '%" + SqlText(CZ1.Text) + "%'";
                }
                else
                {
                    // 帐套名称 and 结算方式 are compared by the Id from SelectedValue, without quotes.
                    // Every other field compares the value box's text in quotes.
                    if ((CC1.Text == "帐套名称" || CC1.Text == "结算方式"))
                    {
                        whereSql = whereSql + " and " + CC1.SelectedValue + " " + CB1.Text + " " + CZ1.SelectedValue;
                    }
                    else
                    {
                        whereSql = whereSql + " and " + CC1.SelectedValue + " " + CB1.Text + " '" + SqlText(CZ1.Text) + "'";
                    }
                }
            }
            if (CC2.Text != "")
            {
                // An empty join box defaults to 并且, and that choice is written back into the
                // control, so the user sees it after the query.
                if (ANDOR1.Text == "")
                {
                    ANDOR1.Text = "并且";
                }
                if (ANDOR1.Text != "")
                {
                    if (CB2.Text == "like")
                    {
                        if (ANDOR1.Text == "并且")
                        {
                            // Each added condition is joined to the conditions before it with no
                            // parentheses, so an 或者 row follows the database's own and/or
                            // precedence among the rows. All rows together stand in one pair of
                            // parentheses after the account-set and date limits.
                            whereSql = whereSql + " and " + CC2.SelectedValue + " " + CB2.Text + " '%" + SqlText(CZ2.Text) + "%'";
                        }
                        else
                        {
                            whereSql = whereSql + " or " + CC2.SelectedValue + " " + CB2.Text + " '%" + SqlText(CZ2.Text) + "%'";
                        }
                    }
                    else
                    {
                        if ((CC2.Text == "帐套名称" || CC2.Text == "结算方式"))
                        {
                            if (ANDOR1.Text == "并且")
                            {    
                                whereSql = whereSql + " and " + CC2.SelectedValue + " " + CB2.Text + " " + CZ2.SelectedValue;
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC2.SelectedValue + " " + CB2.Text + " " + CZ2.SelectedValue;
                            }
                        }
                        else
                        {
                            if (ANDOR1.Text == "并且")
                            {
                                whereSql = whereSql + " and " + CC2.SelectedValue + " " + CB2.Text + " '" + SqlText(CZ2.Text) + "'";
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC2.SelectedValue + " " + CB2.Text + " '" + SqlText(CZ2.Text) + "'";
                            }
                        }
                    }
                }
            }
            // Rows 3 to 6 follow row 2's rules with their own boxes: the preceding ANDOR box
            // chooses and or or, like uses %…%, 帐套名称 and 结算方式 compare Ids, and anything else
            // compares quoted text.
            if (CC3.Text != "")
            {
                if (ANDOR2.Text == "")
                {
                    ANDOR2.Text = "并且";
                }
                if (ANDOR2.Text != "")
                {
                    if (CB3.Text == "like")
                    {
                        if (ANDOR2.Text == "并且")
                        {
                            whereSql = whereSql + " and " + CC3.SelectedValue + " " + CB3.Text + " '%" + SqlText(CZ3.Text) + "%'";
                        }
                        else
                        {
                            whereSql = whereSql + " or " + CC3.SelectedValue + " " + CB3.Text + " '%" + SqlText(CZ3.Text) + "%'";
                        }
                    }
                    else
                    {
                        if ((CC3.Text == "帐套名称" || CC3.Text == "结算方式"))
                        {
                            if (ANDOR2.Text == "并且")
                            {    
                                whereSql = whereSql + " and " + CC3.SelectedValue + " " + CB3.Text + " " + CZ3.SelectedValue;
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC3.SelectedValue + " " + CB3.Text + " " + CZ3.SelectedValue;
                            }
                        }
                        else
                        {
                            if (ANDOR2.Text == "并且")
                            {
                                whereSql = whereSql + " and " + CC3.SelectedValue + " " + CB3.Text + " '" + SqlText(CZ3.Text) + "'";
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC3.SelectedValue + " " + CB3.Text + " '" + SqlText(CZ3.Text) + "'";
                            }
                        }
                    }
                }
            }
            if (CC4.Text != "")
            {
                if (ANDOR3.Text == "")
                {
                    ANDOR3.Text = "并且";
                }
                if (ANDOR3.Text != "")
                {
                    if (CB4.Text == "like")
                    {
                        if (ANDOR3.Text == "并且")
                        {
                            whereSql = whereSql + " and " + CC4.SelectedValue + " " + CB4.Text + " '%" + SqlText(CZ4.Text) + "%'";
                        }
                        else
                        {
                            whereSql = whereSql + " or " + CC4.SelectedValue + " " + CB4.Text + " '%" + SqlText(CZ4.Text) + "%'";
                        }
                    }
                    else
                    {
                        if ((CC4.Text == "帐套名称" || CC4.Text == "结算方式"))
                        {
                            if (ANDOR3.Text == "并且")
                            {    
                                whereSql = whereSql + " and " + CC4.SelectedValue + " " + CB4.Text + " " + CZ4.SelectedValue;
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC4.SelectedValue + " " + CB4.Text + " " + CZ4.SelectedValue;
                            }
                        }
                        else
                        {
                            if (ANDOR3.Text == "并且")
                            {
                                whereSql = whereSql + " and " + CC4.SelectedValue + " " + CB4.Text + " '" + SqlText(CZ4.Text) + "'";
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC4.SelectedValue + " " + CB4.Text + " '" + SqlText(CZ4.Text) + "'";
                            }
                        }
                    }
                }
            }
            if (CC5.Text != "")
            {
                if (ANDOR4.Text == "")
                {
                    ANDOR4.Text = "并且";
                }
                if (ANDOR4.Text != "")
                {
                    if (CB5.Text == "like")
                    {
                        if (ANDOR4.Text == "并且")
                        {
                            whereSql = whereSql + " and " + CC5.SelectedValue + " " + CB5.Text + " '%" + SqlText(CZ5.Text) + "%'";
                        }
                        else
                        {
                            whereSql = whereSql + " or " + CC5.SelectedValue + " " + CB5.Text + " '%" + SqlText(CZ5.Text) + "%'";
                        }
                    }
                    else
                    {
                        if ((CC5.Text == "帐套名称" || CC5.Text == "结算方式"))
                        {
                            if (ANDOR4.Text == "并且")
                            {    
                                whereSql = whereSql + " and " + CC5.SelectedValue + " " + CB5.Text + " " + CZ5.SelectedValue;
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC5.SelectedValue + " " + CB5.Text + " " + CZ5.SelectedValue;
                            }
                        }
                        else
                        {
                            if (ANDOR4.Text == "并且")
                            {
                                whereSql = whereSql + " and " + CC5.SelectedValue + " " + CB5.Text + " '" + SqlText(CZ5.Text) + "'";
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC5.SelectedValue + " " + CB5.Text + " '" + SqlText(CZ5.Text) + "'";
                            }
                        }
                    }
                }
            }
            // Each row is tested on its own, so a field chosen on row 6 is added even when rows
            // above it are blank; it is still joined by ANDOR5.
            if (CC6.Text != "")
            {
                if (ANDOR5.Text == "")
                {
                    ANDOR5.Text = "并且";
                }
                if (ANDOR5.Text != "")
                {
                    if (CB6.Text == "like")
                    {
                        if (ANDOR5.Text == "并且")
                        {
                            whereSql = whereSql + " and " + CC6.SelectedValue + " " + CB6.Text + " '%" + SqlText(CZ6.Text) + "%'";
                        }
                        else
                        {
                            whereSql = whereSql + " or " + CC6.SelectedValue + " " + CB6.Text + " '%" + SqlText(CZ6.Text) + "%'";
                        }
                    }
                    else
                    {
                        if ((CC6.Text == "帐套名称" || CC6.Text == "结算方式"))
                        {
                            if (ANDOR5.Text == "并且")
                            {    
                                whereSql = whereSql + " and " + CC6.SelectedValue + " " + CB6.Text + " " + CZ6.SelectedValue;
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC6.SelectedValue + " " + CB6.Text + " " + CZ6.SelectedValue;
                            }
                        }
                        else
                        {
                            if (ANDOR5.Text == "并且")
                            {
                                whereSql = whereSql + " and " + CC6.SelectedValue + " " + CB6.Text + " '" + SqlText(CZ6.Text) + "'";
                            }
                            else
                            {
                                whereSql = whereSql + " or " + CC6.SelectedValue + " " + CB6.Text + " '" + SqlText(CZ6.Text) + "'";
                            }
                        }
                    }
                }
            }          
            // Example: with no user limit and rows that produce " and ReCode = 'A1' or ReCode =
            // 'A2'", the result is " and ReDate>=#begintime# and ReDate<=#endtime# and (1=1 and
            // ReCode = 'A1' or ReCode = 'A2')". With no rows chosen, it ends in " and (1=1)".
            return whereSql.Substring(0, fixedLength) + " and (1=1" + whereSql.Substring(fixedLength) + ")";
        }

        private void SelectContent()
        {
            // Builds the detail report for plans other than 3: one output row per dsView row, with
            // an Id column plus each ticked display column headed by its Chinese name.
            string whereSql = "";//查询条件
            string dopsql = "";//查询语句

            //测试会计时间
            begintime = DtStartTime.Value.ToShortDateString();
            endtime = DtEndTime.Value.ToShortDateString();
            // The same period check as in SelectHzBind; a start after the end shows a message and
            // returns.
            if (Convert.ToDateTime(begintime) > Convert.ToDateTime(endtime))
            {
                System.Windows.Forms.MessageBox.Show("会计期间起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            whereSql = getWhereSql();
            whereSql += IsTest();
            if (PlanComBox.SelectedIndex == 3)
            {
                dopsql = dop.GetRePortInformation(whereSql, "");
            }
            else
            {
                dopsql = dop.GetRePortInformation(whereSql, "");
            }
            dsView = dp.getDataSetResult(dopsql);
            if (dsView == null)
            {
                return;
            }
            ReceiptTime = "会计期间：" + Convert.ToDateTime(begintime).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(endtime).ToString("yyyy年MM月dd日");
            System.Data.DataTable dt = new System.Data.DataTable();
            // Id is always the first column, whatever is ticked.
            dt.Columns.Add("Id");
            //添加要显示的列
            for (int i = 0; i < CKColumn.Items.Count; i++)
            {
                if (CKColumn.GetItemChecked(i))
                {
                    // Row i of DsXsColumn gives the heading for ticked item i because CKColumn is
                    // bound to that table.
                    string namecolumn = DsXsColumn.Tables[0].Rows[i]["ColChineseName"].ToString();
                    dt.Columns.Add(namecolumn);//添加列
                }
            }
            for (int i = 0; i < dsView.Tables[0].Rows.Count; i++)
            {
                DataRow dr;
                dr = dt.NewRow();
                for (int j = 0; j < CKColumn.Items.Count; j++)
                {
                    if (CKColumn.GetItemChecked(j))
                    {
                        // Id is written inside the ticked-column loop, so it is filled only when
                        // at least one column is ticked.
                        dr["Id"] = dsView.Tables[0].Rows[i]["Id"].ToString();
                        // 收款金额 is parsed with double.Parse and formatted through moy.ToMoney, so
                        // an empty or non-numeric value throws FormatException. 开票日期 is cut to a
                        // short date. Other columns are copied as text from the dsView column
                        // named by ColName.
                        if (DsXsColumn.Tables[0].Rows[j]["ColChineseName"].ToString() == "收款金额")
                        {
                            dr[DsXsColumn.Tables[0].Rows[j]["ColChineseName"].ToString()] = moy.ToMoney(Convert.ToDecimal(double.Parse(dsView.Tables[0].Rows[i][DsXsColumn.Tables[0].Rows[j]["ColName"].ToString()].ToString())));
                        }
                        else if (DsXsColumn.Tables[0].Rows[j]["ColChineseName"].ToString() == "开票日期")
                        {
                            dr[DsXsColumn.Tables[0].Rows[j]["ColChineseName"].ToString()] = Convert.ToDateTime(dsView.Tables[0].Rows[i][DsXsColumn.Tables[0].Rows[j]["ColName"].ToString()].ToString()).ToShortDateString();
                        }
                        else
                        {
                            dr[DsXsColumn.Tables[0].Rows[j]["ColChineseName"].ToString()] = dsView.Tables[0].Rows[i][DsXsColumn.Tables[0].Rows[j]["ColName"].ToString()].ToString();
                        }
                    }
                }
                dt.Rows.Add(dr);
            }
            // The report title is the plan's text. The "user" role passes Login.UnitName with
            // "user"; any other role, including an empty one, passes Login.PUnitName with an empty
            // role.
            if (CKColumn.CheckedIndices.Count > 0)
            {
                if (UserType == "user")
                {
                    ReportForm RepForm = new ReportForm(PlanComBox.Text, ReceiptTime, Login.UnitName, "user", "CS", dt);
                    RepForm.ShowDialog();
                    RepForm.Dispose();
                }
                else
                {
                    ReportForm RepForm = new ReportForm(PlanComBox.Text, ReceiptTime, Login.PUnitName, "", "CS", dt);
                    RepForm.ShowDialog();
                    RepForm.Dispose();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择要显示的字段！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns the status filter that follows getWhereSql's text. It is empty when all five
        /// boxes are ticked, a fixed single-status test when none are, and otherwise an or-list
        /// inside " and ( … )".
        /// </summary>
        public string IsTest()
        {
            if (CkFp.Checked && CkYdy.Checked && CkYbc.Checked && CkYhx.Checked && ckTP.Checked)
            {
                return "";
            }
            else if (!CkFp.Checked && !CkYdy.Checked && !CkYbc.Checked && !CkYhx.Checked && !ckTP.Checked)
            {
                // Only this none-ticked case is also stored in checksql.
                checksql = " and Re_Main.status='-520'";
                return checksql;
            }
            else
            {
                string statusSql = " and (";
                if (CkYdy.Checked)
                {
                    // 已打印 covers statuses 2 and 6, 已保存 covers 1, 废票 covers 4, 已核销 covers 7, and 退票
                    // covers 5 and 6.
                    statusSql += " Re_Main.status ='2' or Re_Main.status ='6'";
                }
                if (CkYbc.Checked)
                {
                    // A later box adds "or" only when an earlier box is ticked, so the list never
                    // begins with or. Example: 已打印 and 废票 give " and ( Re_Main.status ='2' or
                    // Re_Main.status ='6' or Re_Main.status='4')".
                    if (CkYdy.Checked)
                    {
                        statusSql += " or Re_Main.status='1'";
                    }
                    else
                    {
                        statusSql += " Re_Main.status='1'";
                    }
                }
                if (CkFp.Checked)
                {
                    if (CkYdy.Checked || CkYbc.Checked)
                    {
                        statusSql += " or Re_Main.status='4'";
                    }
                    else
                    {
                        statusSql += " Re_Main.status='4'";
                    }
                }
                if (CkYhx.Checked)
                {
                    if (CkYdy.Checked || CkYbc.Checked || CkFp.Checked)
                    {
                        statusSql += "or Re_Main.Status='7'";
                    }
                    else
                    {
                        statusSql += " Re_Main.status='7'";
                    }
                }
                if (ckTP.Checked)
                {
                    if (CkYdy.Checked || CkYbc.Checked || CkFp.Checked || CkYhx.Checked)
                    {
                        statusSql += "or Re_Main.Status='5' or Re_Main.Status='6'";
                    }
                    else
                    {
                        statusSql += " Re_Main.status='5' or Re_Main.Status='6'";
                    }
                }
                // The closing parenthesis keeps the ors inside the single and that links this
                // filter to the earlier conditions.
                statusSql += ")";
                return statusSql;
            }
        }
    }
}
