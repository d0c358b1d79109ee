/*
 * Shows the logged-in user's customer groups as a tree and lets the user add a sibling or child
 * group, edit or delete the selected group, reload the tree, or close the form, each through a
 * picture button. BindGroup loads rows through dop and InitTree turns them into nodes whose Tag is
 * the ID, Name is the CharId and Text is "CharId GroupName". Add and edit open a modal
 * GroupOperation dialog and subscribe InTree or UpTree to its ShowUpdate event. Those handlers
 * read the static fields and change treeView1.SelectedNode. Delete collects the IDs of the
 * selected subtree, deletes each one, writes a log entry and then removes the node.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ReceiptData;
using System.Xml.XPath;

namespace BriteTra
{
	public class CustomerGroup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InTree and UpTree build node text from these statics, so they must hold the saved
		/// group's values when a DisplayUpdate handler runs.
		/// </summary>
		public static string strType="";
		public static string strId="";
		public static string strCharid="";
		public static string strName="";
		/// <summary>
		/// Shared DataOperation instance from ReceiptData.DataOperation.dop; every database call on
		/// this form goes through it.
		/// </summary>
		ReceiptData.DataOperation dop=ReceiptData.DataOperation.dop;
		/// <summary>
		/// Replaced by each BindGroup call, so the empty DataSet created here is overwritten when
		/// the form loads.
		/// </summary>
		System.Data.DataSet ds=new System.Data.DataSet();
		/// <summary>
		/// Outcome of DeleteGroup, read only in pictureBox4_Click.
		/// </summary>
		bool result;
		/// <summary>
		/// Outcome of the log insert after a delete; false still counts as a successful delete,
		/// with a different message.
		/// </summary>
		bool logresult;
		/// <summary>
		/// Created fresh by DeleteGroup and filled with the ID Tags of the nodes to delete; null
		/// until the first delete.
		/// </summary>
		ArrayList list;

		public CustomerGroup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerGroup));
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.SuspendLayout();
			// 
			// treeView1
			// 
			this.treeView1.ImageIndex = 0;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(12, 49);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = 1;
			this.treeView1.Size = new System.Drawing.Size(411, 346);
			this.treeView1.TabIndex = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "关闭文件夹.gif");
			this.imageList1.Images.SetKeyName(1, "打开文件夹.gif");
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.新增同一级;
			this.pictureBox1.Location = new System.Drawing.Point(445, 126);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(82, 23);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = ReceiptRes.新增下一级;
			this.pictureBox2.Location = new System.Drawing.Point(445, 172);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 23);
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = ReceiptRes.修改;
			this.pictureBox3.Location = new System.Drawing.Point(445, 219);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(82, 23);
			this.pictureBox3.TabIndex = 3;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = ReceiptRes.删除;
			this.pictureBox4.Location = new System.Drawing.Point(445, 266);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(82, 23);
			this.pictureBox4.TabIndex = 4;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureBox4_MouseEnter);
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox5.Image = ReceiptRes.刷新;
			this.pictureBox5.Location = new System.Drawing.Point(445, 314);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(82, 23);
			this.pictureBox5.TabIndex = 5;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
			this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
			this.pictureBox5.MouseEnter += new System.EventHandler(this.pictureBox5_MouseEnter);
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox6.Image = ReceiptRes.关闭;
			this.pictureBox6.Location = new System.Drawing.Point(445, 371);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(82, 23);
			this.pictureBox6.TabIndex = 6;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
			this.pictureBox6.MouseEnter += new System.EventHandler(this.pictureBox6_MouseEnter);
			// 
			// CustomerGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackgroundImage = ReceiptRes.客户分组管理1;
			this.ClientSize = new System.Drawing.Size(549, 405);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.treeView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomerGroup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户分组管理";
			this.Load += new System.EventHandler(this.CustomerGroup_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The tree starts empty on load, so no Clear is needed before binding here.
		/// </summary>
		private void CustomerGroup_Load(object sender, System.EventArgs e)
		{
			BindGroup();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{						
			// Besides a null selection, a failed lookup or a missing Rows[0] also ends in the
			// catch below.
			try
			{
				// An empty tree allows only a top-level insert with no selected ID.
				if(treeView1.Nodes.Count<=0)
				{
					// With an empty ID the dialog gets no selected group; InTree's last branch
					// then adds the new node at the root, because strType is neither "insertnext"
					// nor "insertother".
					GroupOperation go=new GroupOperation("insert","客户分组设置—新增同一级","","0000 顶级","");
					go.ShowUpdate +=new DisplayUpdate (InTree);
					go.ShowDialog();
				}
				else 
				{
					// A RankId of "0" in the first row of the int lookup marks the selected group
					// as top level, so its sibling is added at the root.
					if(dop.GetCustomerGroup(Convert.ToInt32(treeView1.SelectedNode.Tag.ToString())).Tables[0].Rows[0]["RankId"].ToString()=="0")
					{
						// The selected top-level node's own Tag is passed, together with the fixed
						// top-level parent text.
						GroupOperation go=new GroupOperation("insert","客户分组设置—新增同一级",treeView1.SelectedNode.Tag.ToString(),"0000 顶级","");
						go.ShowUpdate +=new DisplayUpdate (InTree);
						go.ShowDialog();
					}
					else
					{
						// Non-top-level selection: the parent's Tag, Text and Name seed the new
						// sibling.
						GroupOperation go=new GroupOperation("insertother","客户分组设置—新增同一级",treeView1.SelectedNode.Parent.Tag.ToString(),treeView1.SelectedNode.Parent.Text.ToString(),treeView1.SelectedNode.Parent.Name.ToString());
						// A new dialog is created on each click, so this subscription lasts only
						// as long as that dialog.
						go.ShowUpdate +=new DisplayUpdate (InTree);
						go.ShowDialog();
					}
				}				
			}
			catch
			{
				// Any exception here, including a null SelectedNode, is reported as "nothing
				// selected".
				System.Windows.Forms.MessageBox.Show("未选中同一级内容!","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Each picture button swaps to its hover image on enter and back to its normal image on
		/// leave; the other five buttons follow the same pattern.
		/// </summary>
		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox1.Image=ReceiptRes.新增同一级鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox1.Image=ReceiptRes.新增同一级;
		}

		/// <summary>
		/// Adds a child under the selected node; a null SelectedNode throws on Tag and reaches the
		/// same message through the catch.
		/// </summary>
		private void pictureBox2_Click(object sender, System.EventArgs e)
		{	
			try
			{
				if(treeView1.Nodes.Count<=0)
				{
					System.Windows.Forms.MessageBox.Show("无上级内容,请添加上级内容后进行此操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);	
					return;
				}
				if(treeView1.SelectedNode.Tag.ToString()=="")
				{
					System.Windows.Forms.MessageBox.Show("未选中上级内容！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// InTree's "insertnext" branch appends under SelectedNode, which is still this
				// node when the modal dialog raises ShowUpdate.
				GroupOperation go=new GroupOperation("insertnext","客户分组设置—新增下一级",treeView1.SelectedNode.Tag.ToString(),treeView1.SelectedNode.Text.ToString(),treeView1.SelectedNode.Name.ToString());
				go.ShowUpdate +=new DisplayUpdate (InTree);
				go.ShowDialog();
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("未选中上级内容！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox2.Image=ReceiptRes.新增下一级鼠标经过;
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox2.Image=ReceiptRes.新增下一级;
		}

		/// <summary>
		/// Edits the selected group; any rows from the string lookup block the edit, and top-level
		/// groups get an empty parent text.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{		
			try
			{
				if(treeView1.SelectedNode.Tag.ToString()=="")
				{
					System.Windows.Forms.MessageBox.Show("未选中任何客户分组,无法进行修改操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
				else
				{
					// The string-argument lookup returning any rows refuses the edit.
					if(dop.GetCustomerGroup(treeView1.SelectedNode.Tag.ToString()).Tables[0].Rows.Count>0)
					{
						System.Windows.Forms.MessageBox.Show("此节点下已有子节点，不允许修改","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return ;
					}
					else
					{
						// The int overload is indexed at Rows[0], so a group missing from that
						// lookup throws and ends in the catch message.
						if(dop.GetCustomerGroup(Convert.ToInt32(treeView1.SelectedNode.Tag.ToString())).Tables[0].Rows[0]["RankId"].ToString()=="0")
						{
							GroupOperation go=new GroupOperation("update","客户分组设置—修改",treeView1.SelectedNode.Tag.ToString(),"",treeView1.SelectedNode.Name.ToString());
							go.ShowUpdate +=new DisplayUpdate (UpTree);
							go.ShowDialog();
						}	
						else
						{
							// A non-top-level group passes its parent's display text. UpTree then
							// rewrites only the selected node's Text, and the node stays where it
							// is in the tree.
							GroupOperation go=new GroupOperation("update","客户分组设置—修改",treeView1.SelectedNode.Tag.ToString(),treeView1.SelectedNode.Parent.Text.ToString(),treeView1.SelectedNode.Name.ToString());
							go.ShowUpdate +=new DisplayUpdate (UpTree);
							go.ShowDialog();

						}
					}
				}
				
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("未选中任何客户分组,无法进行修改操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox3.Image=ReceiptRes.修改鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox3.Image=ReceiptRes.修改;
		}

		/// <summary>
		/// Deletes the selected group. It refuses when the string lookup returns rows, then asks
		/// for confirmation, deletes the subtree through DeleteGroup, logs the CharId and finally
		/// removes the node.
		/// </summary>
		private void pictureBox4_Click(object sender, System.EventArgs e)
		{			
			try
			{
				if(treeView1.SelectedNode.Tag.ToString()=="")
				{
					System.Windows.Forms.MessageBox.Show("未选中任何分组,无法进行删除操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
				else
				{
					// The string-argument lookup returning any rows refuses the delete.
					if(dop.GetCustomerGroup(treeView1.SelectedNode.Tag.ToString()).Tables[0].Rows.Count>0)
					{
						System.Windows.Forms.MessageBox.Show("此节点下已有子节点，不允许删除","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return ;
					}
					else
					{
						DialogResult dr=MessageBox.Show("确定要删除此分组吗？","询问",MessageBoxButtons.YesNo,MessageBoxIcon.Question);					
						if(dr==DialogResult.Yes)
						{
							result=DeleteGroup();
							if(result)
							{
								// Written before Remove() because the log text reads
								// SelectedNode.Name.
								logresult=dop.InsertLog("删除客户分组","删除客户分组(及它下面的子分组)编号为："+treeView1.SelectedNode.Name,Convert.ToDateTime(System.DateTime.Now),Login.userId);
								if(logresult)
								{
									MessageBox.Show("客户分组删除成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								}
								else
								{
									MessageBox.Show("客户分组删除成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								}
								// Removing the node also removes its child nodes; the tree is not
								// reloaded from the database.
								treeView1.SelectedNode.Remove();
								treeView1.Focus();
							}
							else
							{
								MessageBox.Show("客户分组删除失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
							}
						}
						
						return;
					}
				}			
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("未选中任何分组,无法进行删除操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void pictureBox4_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox4.Image=ReceiptRes.删除鼠标经过;
		}

		private void pictureBox4_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox4.Image=ReceiptRes.删除;
		}

		/// <summary>
		/// Reload discards the current selection along with the nodes, so later add or edit actions
		/// need a new selection.
		/// </summary>
		private void pictureBox5_Click(object sender, System.EventArgs e)
		{
			// InitTree only appends, so the old nodes must be cleared first or the tree doubles.
			this.treeView1.Nodes.Clear();
			BindGroup();
		}

		private void pictureBox5_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox5.Image=ReceiptRes.刷新鼠标经过;
		}

		private void pictureBox5_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox5.Image=ReceiptRes.刷新;
		}

		private void pictureBox6_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox6_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox6.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox6_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox6.Image=ReceiptRes.关闭;
		}

		//获取所有节点内容
		private void getallnode(TreeNode tn)
		{
			// Depth-first, pre-order walk that adds the Tag of each descendant but not of tn
			// itself. Example: A with children B (child C) and D yields B, C, D. list must already
			// exist, which DeleteGroup ensures.
			foreach(TreeNode tnNode in tn.Nodes)
			{
				list.Add(tnNode.Tag.ToString());
				if(tnNode.Nodes.Count>0)
				{
					getallnode(tnNode);
				}
			}
		}

		/// <summary>
		/// ShowUpdate uses this argument-less delegate type, so the handlers read their data from
		/// the static fields.
		/// </summary>
		public delegate void DisplayUpdate();
		/// <summary>
		/// Builds the tree in one pass from rows whose RankId holds the parent's ID, with "0"
		/// meaning top level. Rows must come with every parent before its children. Example: rows
		/// (ID 1, RankId 0), (2, 1), (3, 2), (4, 1) put 2 under 1, 3 under 2, and 4 under 1, found
		/// by walking up from 3.
		/// </summary>
		private void InitTree(System.Data.DataTable dt,TreeView treeView)
		{ 
			// indextest holds the previous row's RankId, nodetest the last added node, and nodeSet
			// the collection that a repeated RankId adds to.
			string idTest = "";
			string indextest = "";
			TreeNode nodetest = null;
			TreeNodeCollection nodeSet = treeView.Nodes;
			TreeNode node;
			foreach (System.Data.DataRow dr in dt.Rows)
			{ 
				node = new TreeNode();
				node.Tag = dr["ID"].ToString();
				node.Name=dr["CharId"].ToString();
				node.Text = node.Name+" "+dr["GroupName"].ToString();
				
				idTest = dr["RankId"].ToString();
				// A change in RankId means this row's parent must be found again, rather than
				// reusing nodeSet.
				if (idTest != indextest)
				{ 
						if (indextest == "")//第一个节点
						{ 
							// The first row always becomes a root node, and nodeSet then points at
							// that node's children.
							nodeSet.Add(node);
							nodetest = node;
							nodeSet = node.Nodes;
						}
						else
						{       
							
							// Walks up from the last added node to the ancestor whose Tag equals
							// this row's RankId. If none matches, the node lands at the root.
							while (nodetest != null)
							{
								if (idTest == nodetest.Tag.ToString())
								{
									nodeSet = nodetest.Nodes;
									break;
								}
								else
								{
									nodetest = nodetest.Parent;
								}
								
							}
							if (nodetest == null)
							{
								nodeSet = treeView.Nodes;
							}
							nodeSet.Add(node);
							nodetest = node;
							//重新判断下一个节点的归属
						}
					// Updated only when RankId changes; a run of equal RankIds keeps the value.
					indextest = idTest;
				}
				else
				{
					// A repeated RankId goes into the same collection as the previous row, but "0"
					// must reset to the root because nodeSet may point inside a subtree.
					if (idTest == "0")
					{ 
							nodeSet = treeView.Nodes;
					}
					{
						// Example: rows (1,0),(2,0). After row 1, nodeSet is 1's children, and
						// only the reset above puts 2 at the root beside 1.
						nodeSet.Add(node);
						nodetest = node;
					}
				}

			}
		}

		#region 绑定客户分组
		/// <summary>
		/// Scopes the query by Login.userId and Login.ACoverId and appends the rows to the tree;
		/// pictureBox5_Click clears the tree before calling this again.
		/// </summary>
		private void BindGroup()
		{
            ds = dop.GetCustomerGroup(Convert.ToInt32(Login.userId), Convert.ToInt32(Login.ACoverId));
			// A null DataSet leaves the tree as it was.
			if(ds!=null)
			{
				InitTree(ds.Tables[0],this.treeView1);
			}
		}

        /// <summary>
        /// Flat variant: adds every row as a root node keyed by CharId, with image 0 and selected
        /// image 1 and two spaces in the text, then selects the node at indexTest. Example: with 3
        /// rows, indexTest 3 exceeds the last index 2, so nothing is selected.
        /// </summary>
        private void BindGroup(int indexTest)
        {
            ds = dop.GetCustomerGroup(Convert.ToInt32(Login.userId), Convert.ToInt32(Login.ACoverId));

            // An empty table returns before the tree or the selection is touched.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return; 
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                treeView1.Nodes.Add(ds.Tables[0].Rows[i]["CharId"].ToString(), ds.Tables[0].Rows[i]["CharId"].ToString() + "  " + ds.Tables[0].Rows[i]["GroupName"].ToString(), 0, 1);
            }
            if (indexTest > treeView1.Nodes.Count - 1)
            {
                return ;
            }
            treeView1.SelectedNode = treeView1.Nodes[indexTest] ;
        }
		#endregion

        #region 树形结构节点操作
        //新增节点后的更新树形结构操作
		
		private void InTree()
		{
			if(strType=="insertnext")
			{
                TreeNode node = new TreeNode();
                node.Tag = strId;
                node.Name = strCharid;
                node.Text = strCharid + " " + strName;
				// Selection stays on the parent here, while the other two branches select the new
				// node.
				treeView1.SelectedNode.Nodes.Add(node);				
			}
			else if(strType=="insertother")
			{
                TreeNode node1 = new TreeNode();
                node1.Tag = strId;
                node1.Name = strCharid;
                node1.Text = strCharid + " " + strName;
				// "insertother" is only opened for a selection that is not top level, so Parent is
				// set here.
				treeView1.SelectedNode.Parent.Nodes.Add(node1);
				treeView1.SelectedNode=node1;
			}
			else
			{
                // Any other strType, including "insert", adds the new node at the root.
                TreeNode node2 = new TreeNode();
                node2.Tag = strId;
                node2.Name = strCharid;
                node2.Text = strCharid + " " + strName;
				treeView1.Nodes.Add(node2);
				treeView1.SelectedNode=node2;
			}
		}
		//修改节点后的更新树形结构操作
		private void UpTree()
		{
			// Keeps the "CharId Name" format InitTree uses, so refreshed and edited nodes look the
			// same.
			treeView1.SelectedNode.Text=strCharid+" "+strName;
		}
		//删除后的更新
		private bool DeleteGroup()
		{
			try
			{
				// The list is rebuilt on each call, so IDs from an earlier delete are never sent
				// again.
				list=new ArrayList();
				getallnode(treeView1.SelectedNode);
				// The selected node's own ID goes last, after all its descendants, so children are
				// deleted before their parent.
				list.Add(treeView1.SelectedNode.Tag.ToString());
				
				for(int i=0;i<list.Count;i++)
				{					
                    // Only the operation name and the ID are filled; the other arguments stay
                    // empty for a delete.
                    dop.CustomerGroupOperation("", "", "","", "", "delete", list[i].ToString() );
				}
				
				return true;
			}
			catch
			{
				// Any exception, including a null SelectedNode or a failing delete call, yields
				// false, which pictureBox4_Click reports as a failed delete.
				return false;
			}

		}

        #endregion
	}
}
