/*
 * Adds or renames a customer group. On load, update mode shows the existing number read-only and
 * fetches the current name, while the insert modes generate the next free number. Saving checks
 * the input, writes the group and a log entry, and stores the result in CustomerGroup's static
 * fields. It then raises ShowUpdate if it has subscribers and closes. Every failure path returns
 * before those fields are touched.
 */
namespace BriteTra
{
	using System;
	using System.Windows.Forms;
	using ReceiptData;
	using System.Data;

	/// <summary>
	/// 客户分组设置：CustomerGroup 以 "insert"（顶级）、"insertother"（同一级）、"insertnext"（下一级）
	/// 或 "update" 打开；保存后设置 CustomerGroup 的静态字段并触发 ShowUpdate。
	/// </summary>
	public class GroupOperation : ImeForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TxtParent;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TxtNum;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TxtName;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private string OpType="";
		private string ID="";
		/// <summary>
		/// In insert modes this is the prefix for new numbers; in update it is the group's own
		/// number.
		/// </summary>
		private string ParentNum="";
		/// <summary>
		/// Captured when the form is created, so the log entry carries the open time, not the save
		/// time.
		/// </summary>
		private System.DateTime logtime=System.DateTime.Now;
		private DataOperation dop=DataOperation.dop;
		private BasicOperation bo=BasicOperation.bo;
		public event CustomerGroup.DisplayUpdate ShowUpdate;

		/// <param name="id">insert 时忽略，insertother/insertnext 为上级分组 Id，update 为本分组 Id</param>
		/// <param name="name">上级分组编号；update 时为本分组编号</param>
		public GroupOperation(string optype,string title,string id,string parentText,string name)
		{
			InitializeComponent();
			this.Text=title;
			OpType=optype;
			ID=id;
			ParentNum=name;
			TxtParent.Text=parentText;
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupOperation));
			this.label1 = new System.Windows.Forms.Label();
			this.TxtParent = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TxtNum = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TxtName = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(23, 20);
			this.label1.Name = "label1";
			this.label1.Text = "上级分组：";
			// 
			// TxtParent
			// 
			this.TxtParent.BackColor = System.Drawing.Color.White;
			this.TxtParent.Location = new System.Drawing.Point(90, 15);
			this.TxtParent.Name = "TxtParent";
			this.TxtParent.ReadOnly = true;
			this.TxtParent.Size = new System.Drawing.Size(207, 21);
			this.TxtParent.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(23, 50);
			this.label2.Name = "label2";
			this.label2.Text = "分组编号：";
			// 
			// TxtNum
			// 
			this.TxtNum.Location = new System.Drawing.Point(90, 44);
			this.TxtNum.Name = "TxtNum";
			this.TxtNum.Size = new System.Drawing.Size(207, 21);
			this.TxtNum.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(23, 78);
			this.label3.Name = "label3";
			this.label3.Text = "分组名称：";
			// 
			// TxtName
			// 
			this.TxtName.Location = new System.Drawing.Point(90, 73);
			this.TxtName.Name = "TxtName";
			this.TxtName.Size = new System.Drawing.Size(207, 21);
			this.TxtName.TabIndex = 2;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.确定;
			this.pictureBox1.Location = new System.Drawing.Point(101, 108);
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
			this.pictureBox2.Location = new System.Drawing.Point(215, 108);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 23);
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			// 
			// GroupOperation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.小背景图;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(334, 150);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.TxtName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.TxtNum);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TxtParent);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GroupOperation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.GroupOperation_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void GroupOperation_Load(object sender, System.EventArgs e)
		{
			if(OpType=="update")
			{
				// 修改只改名称，编号不变
				TxtNum.Text=ParentNum;
				TxtNum.ReadOnly=true;
				TxtName.Text=dop.GetCustomerGroup(Convert.ToInt32(ID)).Tables[0].Rows[0]["GroupName"].ToString();
			}
			else
			{
				GetGroupNum();
			}
		}

		//取分组编号：上级编号加两位序号，顶级为两位序号
		private void GetGroupNum()
		{
			int count;
			if(OpType=="insert")
			{
				// Top-level insert starts counting from the existing top-level groups (RankId=0)
				// of this user and account set.
				count=dop.GetCustomerGroup(Convert.ToInt32(Login.userId),Convert.ToInt32(Login.ACoverId)).Tables[0].Select("RankId=0").Length;
			}
			else
			{
				// The other insert modes start from the number of rows returned for ID.
				count=dop.GetCustomerGroup(ID).Tables[0].Rows.Count;
			}
			// Tries successive numbers until one is unused. For example, ParentNum "01" with count
			// 3 tries "0104", then "0105" if that exists; "00" pads to two digits, and past 99 it
			// yields three.
			do
			{
				count++;
				TxtNum.Text=ParentNum+count.ToString("00");
			}
			while(IsGroupNum(TxtNum.Text));
		}

		private bool IsGroupNum(string num)
		{
			// A number counts as taken if any group with that CharId exists for the current user
			// and account set.
			return dop.GetCustomerGroup("CharId",num,Login.userId,Login.ACoverId).Tables[0].Rows.Count>0;
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			string num=bo.StrReplace(TxtNum.Text);
			string name=bo.StrReplace(TxtName.Text);
			// The empty test runs on the StrReplace result, not on the raw text.
			if(num==""||name=="")
			{
				MessageBox.Show("分组编号和分组名称不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if(OpType=="insert"||OpType=="insertother"||OpType=="insertnext")
			{
				// Checked again at save time because TxtNum stays editable in insert modes.
				if(IsGroupNum(num))
				{
					MessageBox.Show("分组编号已经存在！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				// Top-level groups get rank 0; the other insert modes store ID as the rank.
				string rankid=OpType=="insert"?"0":ID;
				if(dop.CustomerGroupOperation(num,name,rankid,Login.userId,Login.ACoverId,"insert",""))
				{
					if(dop.InsertLog("新增客户分组","客户分组编号为："+num,logtime,Login.userId))
					{
						MessageBox.Show("客户分组添加成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("客户分组添加成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					// Reads the new row back by its number to learn its Id.
					CustomerGroup.strId=dop.GetCustomerGroup("CharId",num,Login.userId,Login.ACoverId).Tables[0].Rows[0]["Id"].ToString();
				}
				else
				{
					MessageBox.Show("客户分组添加失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			else if(OpType=="update")
			{
				// Update sends only the name and ID, so the group number never changes.
				if(dop.CustomerGroupOperation("",name,"","","","update",ID))
				{
					if(dop.InsertLog("修改客户分组","客户分组编号为："+num,logtime,Login.userId))
					{
						MessageBox.Show("客户分组修改成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("客户分组修改成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					CustomerGroup.strId=ID;
				}
				else
				{
					MessageBox.Show("客户分组修改失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			else
			{
				MessageBox.Show("操作类型不明确,请重新加载...","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Close();
				return;
			}
			// Reached only after a successful insert or update, because every failure returns
			// earlier.
			CustomerGroup.strType=OpType;
			CustomerGroup.strCharid=num;
			CustomerGroup.strName=name;
			if(ShowUpdate!=null)
			{
				ShowUpdate();
			}
			Close();
		}

		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.确定鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.确定;
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.关闭;
		}
	}
}
