/*
 * Lets the user pick a customer group from a tree, or a customer from a flat list, and writes the
 * choice into a text box on the form that opened this one. The IsN value set by a constructor
 * drives every step. Load fills the tree with groups for 0, 2, 4, 6 and 8, with all customers for
 * 1, and only sets the title for 3, 5, 7 and 9. The OK image and a double-click run the same
 * check, then itemToperint closes the form and, again by IsN, fills a field on a
 * CustomerInformation or CustomerSearch owner. Each database call overwrites the shared ds field,
 * so it only ever holds the latest query's result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ReceiptData;
using System.Data;

namespace BriteTra
{
	/// <summary>
	/// 客户选择窗口。
	/// </summary>
	public class SelCustomerGroup : ImeForm
	{
        /// <summary>
        /// Every query in the form goes through this shared DataOperation instance.
        /// </summary>
        private DataOperation dop = DataOperation.dop;
        /// <summary>
        /// Reassigned by every query, so no method may rely on rows loaded by an earlier step.
        /// </summary>
        private DataSet ds = new DataSet();
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox TxtMh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnGroup;
        // 区分查看项目
        private int IsN;
        /// <summary>
        /// Cast to CustomerInformation when IsN is 0 and to CustomerSearch for 2 to 9, so the
        /// caller must pass a form of the matching type.
        /// </summary>
        private System.Windows.Forms.Form _ownForm;
        // 查询串

        private string SelectContent = "";
        private string strItem = "";
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the exact value "admin" is tested; it hides the group button and selects the
        /// unfiltered group query.
        /// </summary>
        private string UserType = "";
		/// <summary>
		/// IsN stays 0 and UserType stays empty here, so Load takes the non-admin group query and
		/// the group button stays visible.
		/// </summary>
		public SelCustomerGroup(System.Windows.Forms.Form ownForm)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            _ownForm = ownForm;
		}
        /// <summary>
        /// Hides the group button for "admin" before the form is shown; the tree itself is filled
        /// later by Load according to isn.
        /// </summary>
        public SelCustomerGroup(int isn, string usertype, System.Windows.Forms.Form ownForm)
        {
            InitializeComponent();
            this.IsN = isn;
            this.UserType = usertype;

            if (UserType == "admin")
            {
                btnGroup.Visible = false;
            }

            _ownForm = ownForm;
        }

        /// <summary>
        /// DataInit(GroupName) runs before Load. Load adds nothing to the tree for IsN 3, 5, 7 and
        /// 9, so for those values these customer nodes are the whole list; for 0, 2, 4, 6 and 8 the
        /// group nodes are added after them.
        /// </summary>
        public SelCustomerGroup(string GroupName, int isn, string usertype, System.Windows.Forms.Form ownForm)
        {
            InitializeComponent();
            this.IsN = isn;
            this.UserType = usertype;

            if (UserType == "admin")
            {
                btnGroup.Visible = false;
            }

            _ownForm = ownForm;

            this.DataInit(GroupName);
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

        #region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelCustomerGroup));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TxtMh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnGroup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ReceiptRes.关闭;
            this.pictureBox3.Location = new System.Drawing.Point(215, 366);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(82, 23);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ReceiptRes.确定;
            this.pictureBox2.Location = new System.Drawing.Point(116, 366);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ReceiptRes.查询;
            this.pictureBox1.Location = new System.Drawing.Point(215, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // TxtMh
            // 
            this.TxtMh.Location = new System.Drawing.Point(72, 331);
            this.TxtMh.Name = "TxtMh";
            this.TxtMh.Size = new System.Drawing.Size(135, 21);
            this.TxtMh.TabIndex = 8;
            this.TxtMh.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 335);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "模糊查找：";
            this.label1.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.PathSeparator = "\\\\";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(293, 321);
            this.treeView1.TabIndex = 6;
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "关闭文件夹.gif");
            this.imageList1.Images.SetKeyName(1, "打开文件夹.gif");
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(203, 330);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(91, 23);
            this.btnGroup.TabIndex = 12;
            this.btnGroup.Text = "客户分组管理";
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // SelCustomerGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(221)), ((System.Byte)(248)));
            this.ClientSize = new System.Drawing.Size(301, 398);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtMh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.treeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelCustomerGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户分组选择";
            this.Load += new System.EventHandler(this.SelCustomerGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private void SelCustomerGroup_Load(object sender, System.EventArgs e)
        {
            // Group values: the tree is built from group rows, and itemToperint later writes a
            // group path.
            if (IsN == 0 || IsN == 2 || IsN == 4 || IsN == 8 || IsN == 6)
            {
                this.Text = "客户分组选择";

                if (UserType == "admin")
                {
                    ds = dop.GetCustomerGroup();
                }
                else
                {
                    // Non-admin users see groups filtered by their login ids; Convert.ToInt32
                    // throws if either id is not numeric.
                    ds = dop.GetCustomerGroup(Convert.ToInt32(Login.userId), Convert.ToInt32(Login.ACoverId));
                }

                InitTree(ds.Tables[0], this.treeView1);
            }

            // Customer mode: each customer becomes a root node, with no group structure.
            if (IsN == 1)
            {
                this.Text = "客户选择";
                DataInit();
            }

            // For these values the title is all that changes here; the nodes come from the
            // four-argument constructor.
            if (IsN == 3 || IsN == 5 || IsN == 7 || IsN == 9)
            {
                this.Text = "客户选择";
            }
        }

        #region 鼠标控制区
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The three MouseEnter/MouseLeave pairs only swap each image between its hover and normal
        /// resources.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox1.Image = ReceiptRes.查询鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox1.Image = ReceiptRes.查询;
        }

        /// <summary>
        /// Shared confirm path, identical to treeView1_DoubleClick. For 3, 5, 7 and 9 any selected
        /// customer is accepted; otherwise the group is looked up by the node's Tag (its ID) first.
        /// Any exception, such as no node being selected, is swallowed by the empty catch and
        /// nothing is filled.
        /// </summary>
        private void pictureBox2_Click(object sender, System.EventArgs e)
        {

            try
            {

                if (IsN == 3 || IsN == 5 || IsN == 7 || IsN == 9)
                {

                    if (treeView1.Nodes.Count > 0)
                    {
                        // 添加选择项目 
                        itemToperint();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // If the lookup by this group's ID returns any rows, the choice is refused and
                    // the form stays open.
                    if (dop.GetCustomerGroup(treeView1.SelectedNode.Tag.ToString()).Tables[0].Rows.Count > 0)
                    {
                        return;
                    }

                    if (treeView1.Nodes.Count > 0)
                    {
                        // 添加选择项目 
                        itemToperint();
                    }
                    else
                    {
                        return;
                    }
                }


            }
            catch
            {
            }
        }

        private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox2.Image = ReceiptRes.确定鼠标经过;
        }

        private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox2.Image = ReceiptRes.确定;
        }

        private void pictureBox3_Click(object sender, System.EventArgs e)
        {
            // Closes without writing anything to the owner form.
            this.Close();
        }

        private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox3.Image = ReceiptRes.关闭鼠标经过;
        }

        private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox3.Image = ReceiptRes.关闭;
        }
        #endregion
        /// <summary>
        /// Double-clicking a node confirms it the same way the OK image does.
        /// </summary>
        private void treeView1_DoubleClick(object sender, System.EventArgs e)
        {

            try
            {
                if (IsN == 3 || IsN == 5 || IsN == 7 || IsN == 9)
                {

                    if (treeView1.Nodes.Count > 0)
                    {
                        // 添加选择项目 
                        this.itemToperint();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (dop.GetCustomerGroup(treeView1.SelectedNode.Tag.ToString()).Tables[0].Rows.Count > 0)
                    {
                        return;
                    }

                    if (treeView1.Nodes.Count > 0)
                    {
                        // 添加选择项目 
                        this.itemToperint();
                    }
                    else
                    {
                        return;
                    }
                }

               
            }
            catch
            {
            }
        }
        /// <summary>
        /// 绑定树结构
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="treeView"></param>
        private void InitTree(DataTable dt, TreeView treeView)
        {
            // Builds the tree from rows in order, where RankId holds the ID of the parent row and
            // "0" or "" marks a root. Trace: rows (ID1,Rank0), (ID2,Rank1), (ID3,Rank2),
            // (ID4,Rank1) give node 1 at root and node 2 under 1. Node 3 goes under 2. Row 4 walks
            // up from node 3 past node 2 to node 1 and becomes a sibling of node 2.
            string nowItemLazyOut = ""; //当前级
            string lastItemLazyOut = "";//上一级
            TreeNode currentParentNode = null;          //TreeNode 
            TreeNodeCollection tnc = treeView.Nodes;
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Tag = dr["ID"].ToString();
                tn.Name = dr["CharId"].ToString();
                tn.Text = dr["GroupName"].ToString();
                nowItemLazyOut = dr["RankId"].ToString();
                // A change in RankId means a new parent must be found; the same RankId means the
                // row is a sibling of the previous node.
                if (nowItemLazyOut != lastItemLazyOut)
                {
                    // Only the first row with a non-empty RankId reaches this branch; it is placed
                    // at the root whatever its RankId.
                    if (lastItemLazyOut == "")
                    {
                        tnc.Add(tn);
                        currentParentNode = tn;
                        tnc = tn.Nodes;
                    }
                    else
                    {
                        // Only the chain from the last added node up to the root is searched, so a
                        // parent row must come earlier in that chain; rows must be ordered so each
                        // child follows its parent's subtree.
                        while (currentParentNode != null)
                        {
                            //如果节点一样，找到父结点
                            if (nowItemLazyOut == currentParentNode.Tag.ToString())
                            {
                                tnc = currentParentNode.Nodes;
                                break;
                            }
                            currentParentNode = currentParentNode.Parent;
                        }
                        // No ancestor matched, so the node is placed at the root.
                        if (currentParentNode == null) tnc = treeView.Nodes;
                        tnc.Add(tn);

                        currentParentNode = tn;

                    }
                    lastItemLazyOut = nowItemLazyOut;
                }
                else
                {
                    // Repeated root markers stay at the root rather than joining the previous
                    // node's collection.
                    if (nowItemLazyOut == "0" || nowItemLazyOut == "")
                    {
                        tnc = treeView.Nodes;
                        tnc.Add(tn);
                        currentParentNode = tn;
                        continue;
                    }
                    //兄弟节点，加在一起
                    tnc.Add(tn);
                    // The new node becomes the start of the parent search for the next row.
                    currentParentNode = tn;
                }


            }
        }

        /// <summary>
        /// 读取得到客户信息
        /// </summary>
        private void DataInit()
        {
            // Fills the list with all customers; no grouping or filtering is applied here.
            ds = dop.GetCustomer();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The key CharId becomes the node's Name, which itemToperint reads back; the text
                // shows "CharId  Name" with two spaces.
                this.treeView1.Nodes.Add(ds.Tables[0].Rows[i]["CharId"].ToString(), ds.Tables[0].Rows[i]["CharId"].ToString() + "  " + ds.Tables[0].Rows[i]["Name"].ToString());
            }
        }

        /// <summary>
        /// 得到小组客户信息
        /// </summary>
        /// <param name="GroupName">小组charId</param>
        private void DataInit(string GroupName)
        {
            // An empty group name leaves the tree empty and makes no query.
            if (GroupName == "")
            {
                return;
            }

            // Customers are fetched by matching the GroupName column against the argument.
            ds = dop.GetCustomer("GroupName", GroupName);

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    this.treeView1.Nodes.Add(ds.Tables[0].Rows[i]["CharId"].ToString(), ds.Tables[0].Rows[i]["CharId"].ToString() + "  " + ds.Tables[0].Rows[i]["Name"].ToString());
                }
            }
        }

        /// <summary>
        /// 查询TreeView对象的数据库中是否存在数据
        /// </summary>
        private void SeachTreeView()
        {

            // Incremental search: it selects the first root node whose Name occurs in the cached
            // CharId list. It queries only IsN 0 (groups) and 1 (customers); other values keep
            // whatever ds already holds.
            if (treeView1.Nodes.Count > 0)
            {
                // 查询数据的项目
                if (TxtMh.Text.Trim() == "")
                {
                   // 提示查询项目不能为空
                    MessageBox.Show("请输入要搜索的内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //
                // 判断查询条件是否一样，不一样执行查询；一样不执行查询
                //
                if (SelectContent != TxtMh.Text.Trim() || strItem.Length <= 1)
                {
                    // The list is rebuilt from scratch on each new query so old matches do not
                    // carry over.
                    strItem = "";
                    // 得到查询条件
                    SelectContent = TxtMh.Text.Trim();
                    if (IsN == 0)
                    {
                        ds = dop.search("T_Grouping", "GroupName", SelectContent);
                    }

                    if (IsN == 1)
                    {
                        ds = dop.search("T_Grouping", "Pm_ClinetInfo", SelectContent);
                    }
                    // 判断查询到的数据集没有数据，提示然后返回
                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        // 提示数据为空
                        MessageBox.Show("已经到达末尾，没有你要的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        TxtMh.Focus(); 
                        return;
                    }

                    // 得到CharId
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Example: CharIds A01 and A02 give "A01,A02,".
                        strItem = strItem + ds.Tables[0].Rows[i]["CharId"].ToString() + ",";
                    }
                }

                //
                // 查询
                //
                treeView1.HideSelection = false;
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    // IndexOf tests containment, so a node matches when its Name appears anywhere
                    // in the list.
                    int t = strItem.IndexOf(treeView1.Nodes[i].Name.ToString(), 0);
                    if (t >= 0)
                    {
                        treeView1.SelectedNode = treeView1.Nodes[i];
                        treeView1.Select();
                        strItem = strItem.Substring(5, strItem.Length - 5);
                        return;
                    }
                }
            }
        }

        // 将内容添加到指定窗体
        private void itemToperint()
        {
            string GroupName = "";
            // The selected node's Name holds the CharId for both group and customer nodes.
            string CharId = treeView1.SelectedNode.Name.Trim();
            this.Close();

            // Only this branch passes the login ids to the group lookup, and it writes the same
            // path into two fields of CustomerInformation.
            if (IsN == 0)
            {
                ds = dop.GetCustomerGroup("CharId", CharId, Login.userId, Login.ACoverId);

                try
                {
                    // Builds the full group path from the parent's FullPath with separators and
                    // spaces removed, plus the group's own name. Example: parent path
                    // "East\\North" and group "Shop" give "EastNorthShop".
                    GroupName = treeView1.SelectedNode.Parent.FullPath.Replace("\\", "").Replace(" ", "").Trim() + ds.Tables[0].Rows[0]["GroupName"].ToString();
                }
                catch
                {
                    // A root group has no Parent, so the line above throws and only its own name
                    // is used. If the lookup returned no row this line throws as well, and the
                    // caller's empty catch ends the action with nothing filled.
                    GroupName = GroupName + ds.Tables[0].Rows[0]["GroupName"].ToString();
                }

                ((CustomerInformation)this._ownForm).TxtGroup1.Text = GroupName.Trim();
                ((CustomerInformation)this._ownForm).TxtGroup.Text = GroupName.Trim();
            }

            // Even values write a group path to CustomerSearch (2 and 8 to TxtGroup, 4 and 6 to
            // TxtGroup1); odd values write a customer name (3 and 9 to TxtCustomer1, 5 and 7 to
            // TxtCustomer). Value 1 matches no case, so it only closes the form.
            switch (IsN)
            {
                case 2:
                    ds = dop.GetCustomerGroup("CharId", CharId);

                    try
                    {
                        GroupName = treeView1.SelectedNode.Parent.FullPath.Replace("\\", "").Replace(" ", "").Trim() + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }
                    catch
                    {
                        GroupName = GroupName + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }

                    ((CustomerSearch)_ownForm).TxtGroup.Text = GroupName.Trim();
                    ((CustomerSearch)_ownForm).TxtGroup.Focus();
                    break;
                case 3:
                    // Customer values store only the Name column, not the CharId, in the owner's
                    // field.
                    ds = dop.GetCustomer("CharId", CharId);
                    GroupName = ds.Tables[0].Rows[0]["Name"].ToString();
                    ((CustomerSearch)_ownForm).TxtCustomer1.Text = GroupName;
                    ((CustomerSearch)_ownForm).TxtCustomer1.Focus();
                    break;
                case 4:
                    ds = dop.GetCustomerGroup("CharId", CharId);

                    try
                    {
                        GroupName = treeView1.SelectedNode.Parent.FullPath.Replace("\\", "").Replace(" ", "").Trim() + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }
                    catch
                    {
                        GroupName = GroupName + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }

                    ((CustomerSearch)_ownForm).TxtGroup1.Text = GroupName.Trim();
                    ((CustomerSearch)_ownForm).TxtGroup1.Focus();
                    break;
                case 5:
                    ds = dop.GetCustomer("CharId", CharId);
                    GroupName = ds.Tables[0].Rows[0]["Name"].ToString();
                    ((CustomerSearch)_ownForm).TxtCustomer.Text = GroupName;
                    ((CustomerSearch)_ownForm).TxtCustomer.Focus();
                    break;
                case 6:
                    ds = dop.GetCustomerGroup("CharId", CharId);

                    try
                    {
                        GroupName = treeView1.SelectedNode.Parent.FullPath.Replace("\\", "").Replace(" ", "").Trim() + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }
                    catch
                    {
                        GroupName = GroupName + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }

                    ((CustomerSearch)_ownForm).TxtGroup1.Text = GroupName.Trim();
                    ((CustomerSearch)_ownForm).TxtGroup1.Focus();
                    break;
                case 7:
                    ds = dop.GetCustomer("CharId", CharId);
                    GroupName = ds.Tables[0].Rows[0]["Name"].ToString();
                    ((CustomerSearch)_ownForm).TxtCustomer.Text = GroupName;
                    ((CustomerSearch)_ownForm).TxtCustomer.Focus();
                    break;
                case 8:
                    ds = dop.GetCustomerGroup("CharId", CharId);

                    try
                    {
                        GroupName = treeView1.SelectedNode.Parent.FullPath.Replace("\\", "").Replace(" ", "").Trim() + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }
                    catch
                    {
                        GroupName = GroupName + ds.Tables[0].Rows[0]["GroupName"].ToString();
                    }

                    ((CustomerSearch)_ownForm).TxtGroup.Text = GroupName.Trim();
                    ((CustomerSearch)_ownForm).TxtGroup.Focus();
                    break;
                case 9:
                    ds = dop.GetCustomer("CharId", CharId); 
                    GroupName = ds.Tables[0].Rows[0]["Name"].ToString();
                    ((CustomerSearch)_ownForm).TxtCustomer1.Text = GroupName;
                    ((CustomerSearch)_ownForm).TxtCustomer1.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens group management modally and then reloads the tree, so groups edited there appear
        /// without reopening this form.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            CustomerGroup customerGroup = new CustomerGroup();
            customerGroup.ShowDialog();
            customerGroup.Dispose();


            // Clearing first keeps InitTree from appending a second copy of the tree.
            this.treeView1.Nodes.Clear();

            if (UserType == "admin")
            {
                ds = dop.GetCustomerGroup();
            }
            else
            {
                ds = dop.GetCustomerGroup(Convert.ToInt32(Login.userId), Convert.ToInt32(Login.ACoverId));
            }
            InitTree(ds.Tables[0], this.treeView1);
        }
 

	}
}
