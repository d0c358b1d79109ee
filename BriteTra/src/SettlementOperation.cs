/*
 * A Windows Forms dialog for adding or editing one settlement method, made of a read-only code, an
 * editable name and a read-only shortcut. On load, OpType chooses the path: "insert" suggests the
 * next free code through GetNum, and any other value loads the row keyed by ID through Bind, which
 * also puts the row Id in the hidden LabId. Save runs from the confirm image or from Enter in the
 * name box. It rejects empty or duplicate names, inserts or updates through dop, and writes a log
 * entry. It then sets static fields on SettlementInformation and invokes the ShowUpdate handlers,
 * so the list can refresh.
 */
namespace BriteTra
{
    #region
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReceiptData;
    #endregion

    /// <summary>
    /// 结算
    /// </summary>
    public class SettlementOperation : ImeForm
    {
        #region
        /// <summary>
        /// Compared with "insert" on load, in the duplicate check and in Save; an empty value, as
        /// the parameterless constructor leaves it, takes the edit path.
        /// </summary>
        private string OpType = "";
        private string ID = "";
        /// <summary>
        /// Overwritten by GetNum and by Bind; Save queries dop afresh and does not read it.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Captured once when the dialog is built, so every log entry from this dialog carries the
        /// time it was opened, not the time of saving.
        /// </summary>
        private DateTime logtime = System.DateTime.Now;
        /// <summary>
        /// Shared instance from a static field; every query, write and log call in the dialog goes
        /// through it.
        /// </summary>
        private DataOperation dop = DataOperation.dop;
        private BasicOperation bo = BasicOperation.bo;
        #endregion

        #region
        /// <summary>
        /// Leaves OpType and ID empty, so Load takes the Bind path and asks for the row with an
        /// empty key.
        /// </summary>
        public SettlementOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// optype "insert" opens a blank entry with a suggested code; any other value loads the
        /// record whose key is id.
        /// </summary>
        public SettlementOperation(string optype, string title, string id)
        {
            InitializeComponent();
            // The title goes to Name, not Text, so the caption stays the one set in
            // InitializeComponent.
            this.Name = title;
            OpType = optype;
            ID = id;
        }
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only TxtContent is editable, and LabId is invisible, holding the row Id
        /// for updates; the two images act as the confirm and close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettlementOperation));
            this.LabId = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TxtSpell = new System.Windows.Forms.TextBox();
            this.L3 = new System.Windows.Forms.Label();
            this.TxtContent = new System.Windows.Forms.TextBox();
            this.L2 = new System.Windows.Forms.Label();
            this.TxtNum = new System.Windows.Forms.TextBox();
            this.L1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // LabId
            // 
            this.LabId.AutoSize = true;
            this.LabId.BackColor = System.Drawing.Color.Transparent;
            this.LabId.Location = new System.Drawing.Point(45, 128);
            this.LabId.Name = "LabId";
            this.LabId.Size = new System.Drawing.Size(0, 12);
            this.LabId.TabIndex = 25;
            this.LabId.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new System.Drawing.Point(237, 128);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(123, 128);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // TxtSpell
            // 
            this.TxtSpell.BackColor = System.Drawing.Color.White;
            this.TxtSpell.Location = new System.Drawing.Point(112, 94);
            this.TxtSpell.Name = "TxtSpell";
            this.TxtSpell.ReadOnly = true;
            this.TxtSpell.Size = new System.Drawing.Size(207, 21);
            this.TxtSpell.TabIndex = 22;
            // 
            // L3
            // 
            this.L3.AutoSize = true;
            this.L3.BackColor = System.Drawing.Color.Transparent;
            this.L3.Location = new System.Drawing.Point(45, 100);
            this.L3.Name = "L3";
            this.L3.Size = new System.Drawing.Size(65, 12);
            this.L3.TabIndex = 21;
            this.L3.Text = "拼 音 码：";
            // 
            // TxtContent
            // 
            this.TxtContent.Location = new System.Drawing.Point(112, 53);
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.Size = new System.Drawing.Size(207, 21);
            this.TxtContent.TabIndex = 20;
            this.TxtContent.TextChanged += new System.EventHandler(this.TxtContent_TextChanged);
            this.TxtContent.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TxtContent_PreviewKeyDown);
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.BackColor = System.Drawing.Color.Transparent;
            this.L2.Location = new System.Drawing.Point(45, 59);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(65, 12);
            this.L2.TabIndex = 19;
            this.L2.Text = "结算方式：";
            // 
            // TxtNum
            // 
            this.TxtNum.BackColor = System.Drawing.Color.White;
            this.TxtNum.Location = new System.Drawing.Point(112, 16);
            this.TxtNum.Name = "TxtNum";
            this.TxtNum.ReadOnly = true;
            this.TxtNum.Size = new System.Drawing.Size(207, 21);
            this.TxtNum.TabIndex = 18;
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.BackColor = System.Drawing.Color.Transparent;
            this.L1.Location = new System.Drawing.Point(45, 21);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(65, 12);
            this.L1.TabIndex = 17;
            this.L1.Text = "结算编号：";
            // 
            // SettlementOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(364, 167);
            this.Controls.Add(this.LabId);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtSpell);
            this.Controls.Add(this.L3);
            this.Controls.Add(this.TxtContent);
            this.Controls.Add(this.L2);
            this.Controls.Add(this.TxtNum);
            this.Controls.Add(this.L1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettlementOperation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算方式设置";
            this.Load += new System.EventHandler(this.SettlementOperation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LabId;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox TxtSpell;
        private System.Windows.Forms.Label L3;
        private System.Windows.Forms.TextBox TxtContent;
        private System.Windows.Forms.Label L2;
        private System.Windows.Forms.TextBox TxtNum;
        private System.Windows.Forms.Label L1;
        #endregion

        #region
        /// <summary>
        /// Outcome of the latest write and of its log entry; only Save reads them.
        /// </summary>
        private bool result;
        private bool logresult;
        /// <summary>
        /// Save calls this directly, so a handler must be attached to ShowUpdate before the user
        /// saves, or the call throws.
        /// </summary>
        private SettlementInformation.DisplayUpdate ad;

        /// <summary>
        /// Custom accessors lock on the form instance while combining or removing a handler in ad.
        /// </summary>
        public event SettlementInformation.DisplayUpdate ShowUpdate
        {
            add
            {
                lock (this)
                {
                    ad += value;
                }
            }
            remove
            {
                lock (this)
                {
                    ad -= value;
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Runs when the form is first shown, after the constructor has set OpType and ID.
        /// </summary>
        private void SettlementOperation_Load(object sender, EventArgs e)
        {
            if (this.OpType == "insert")
            {
                GetNum();
            }
            else
            {
                Bind();
            }
        }

        /// <summary>
        /// The confirm image saves; the close image next to it closes without saving.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The two mouse handlers swap between the hover image and the normal image.
        /// </summary>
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

        private void TxtContent_TextChanged(object sender, EventArgs e)
        {
            // TxtSpell is read-only, so the shortcut always follows the cleaned name in lower
            // case.
            TxtSpell.Text = bo.GetPYString(bo.StrReplace(TxtContent.Text)).ToLower();
        }

        private void TxtContent_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter saves from the name box.
            if (e.KeyCode == Keys.Enter)
            {
                Save();
            }
        }

        /// <summary>
        /// 获取编号
        /// </summary>
        private void GetNum()
        {
            // Finds the lowest free code. This assumes the rows come back in ascending CharId
            // order: the first row whose code exceeds its 1-based position marks a gap.
            ds = dop.GetSettlement();
            // A null DataSet shows an error and leaves TxtNum as it was.
            if (ds != null)
            {
                // An empty table skips the loop, and the fallback below gives "0001".
                for (int i = 1; i <= ds.Tables[0].Rows.Count; i++)
                {
                    int CharId = Convert.ToInt32(ds.Tables[0].Rows[i - 1]["CharId"].ToString());
                    // For example, codes 1, 2 and 4 give a gap at i = 3, so the result is "0003".
                    // A CharId that is not numeric makes Convert throw.
                    if (CharId > i)
                    {
                        string zeros = "0000";
                        // The code is zero-padded to four digits, so "0000".Substring(0, 3) + "3"
                        // gives "0003". A five-digit number makes the length negative, and
                        // Substring throws.
                        string pad = zeros.Substring(0, 4 - i.ToString().Length);
                        string code = pad + i.ToString();
                        TxtNum.Text = code;
                        return;
                    }
                }
                // With no gap, the code is the row count plus one, so three rows give "0004".
                if (TxtNum.Text.Trim() == "")
                {
                    // The same padding as above; with zero rows the count plus one is 1, so "000"
                    // + "1" gives "0001".
                    string zeros = "0000";
                    string pad = zeros.Substring(0, 4 - ((ds.Tables[0].Rows.Count + 1).ToString()).Length);
                    string code = pad + (ds.Tables[0].Rows.Count + 1).ToString();
                    TxtNum.Text = code;
                }
            }
            else
            {
                MessageBox.Show("类别编号提取出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void Bind()
        {
            // ID is passed straight through as the lookup key.
            ds = dop.GetSettlement(ID);
            if (ds != null)
            {
                // The hidden label keeps the row Id, which update uses as its key. An empty table
                // makes Rows[0] throw.
                LabId.Text = ds.Tables[0].Rows[0]["Id"].ToString();
                // The code is shown but not sent on update, so editing cannot change it.
                TxtNum.Text = ds.Tables[0].Rows[0]["CharId"].ToString();
                TxtContent.Text = ds.Tables[0].Rows[0]["name"].ToString();
                // Setting TxtContent above fires TextChanged and recomputes the shortcut, so this
                // line comes last to show the stored Spell instead.
                TxtSpell.Text = ds.Tables[0].Rows[0]["Spell"].ToString();
            }
            else
            {
                MessageBox.Show("提取数据出错！请重新加载...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // The same cleaned name is used for the empty check, the duplicate check and storage. On
            // update the entry's own row does not count as a duplicate.
            if (bo.StrReplace(TxtContent.Text) == "")
            {
                MessageBox.Show("结算方式不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A count above zero means the name is taken. On insert any match rejects. On update
            // the row found by Name has its Id compared with LabId, so a match on the entry's own
            // row passes.
            if (dop.IsNoSettlement(bo.StrReplace(TxtContent.Text)) > 0 && (this.OpType == "insert" || dop.GetSettlement("Name", bo.StrReplace(TxtContent.Text)).Tables[0].Rows[0]["Id"].ToString() != LabId.Text.Trim()))
            {
                MessageBox.Show("结算方式已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.OpType == "insert")
            {
                // The last argument, the row Id, is empty for insert; the code comes from TxtNum.
                result = dop.SettlementOperation(TxtNum.Text.Trim(), bo.StrReplace(TxtContent.Text), TxtSpell.Text.Trim(), "insert", "");
                if (result)
                {
                    // The insert log names the new method, while the update log below names its
                    // code.
                    logresult = dop.InsertLog("新增结算方式", "结算方式名称为：" + bo.StrReplace(TxtContent.Text), logtime, Login.userId);
                    if (logresult)
                    {
                        MessageBox.Show("结算方式添加成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("结算方式添加成功，但未写入日志记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Reads the new row back by its code so the parent list can select it. This
                    // assumes CharId is unique.
                    SettlementInformation.StrId = dop.GetSettlement("CharId", TxtNum.Text.Trim()).Tables[0].Rows[0]["Id"].ToString();
                    // Both static fields are set before ad() so the handlers can read them.
                    SettlementInformation.StrName = bo.StrReplace(TxtContent.Text);
                    // Handlers run synchronously here, before the fields are cleared and the form
                    // closes.
                    ad();
                    // Clearing the name fires TextChanged, which refills TxtSpell from the empty
                    // name.
                    TxtContent.Text = "";
                    TxtNum.Text = "";
                    TxtSpell.Text = "";
                    // Recomputes a fresh code, though Close follows at once.
                    GetNum();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("结算方式添加失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // The code is passed as empty on update, and the row is found by the Id held in
                // LabId.
                result = dop.SettlementOperation("", bo.StrReplace(TxtContent.Text), TxtSpell.Text.Trim(), "update", LabId.Text.Trim());
                if (result)
                {
                    // The log entry records the code, which stays unchanged on update.
                    logresult = dop.InsertLog("修改结算方式", "结算方式编号为：" + TxtNum.Text.Trim(), logtime, Login.userId);
                    if (logresult)
                    {
                        MessageBox.Show("结算方式修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("结算方式修改成功，但未写入日志记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Only StrName is refreshed, and StrId keeps whatever value it already had.
                    SettlementInformation.StrName = bo.StrReplace(TxtContent.Text);
                    // Unlike insert, a successful update leaves the dialog open.
                    ad();
                }
                else
                {
                    MessageBox.Show("结算方式修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
    }
}
