/*
 * Lists the customers of the current account set (Login.ACoverId) in a read-only, single-selection
 * grid and lets the user add, edit or delete them. BindCustomer fills the grid on Load, and again
 * after each add, each successful edit and each successful delete. Edit and delete read the
 * selected row's hidden Id through SelectedId. Adding and editing happen in a modal
 * CustomerInformation dialog, and deleting is refused while dop.IsUseCustomer returns non-zero for
 * the customer's name.
 */
namespace BriteTra
{
	using System;
	using System.Windows.Forms;
	using ReceiptData;
	using System.Data;

	/// <summary>
	/// 客户列表：当前帐套的客户，新增、修改（CustomerInformation）、删除（已开收据的客户不能删除）。
	/// </summary>
	public class CustomerList : ImeForm
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private DataOperation dop=DataOperation.dop;
		// 显示的列及列名，其余列隐藏
		private static readonly string[,] Columns={{"CharId","客户编号"},{"GroupName","客户分组"},{"Name","客户名称"},{"Spell","拼音码"},{"NikeName","客户简称"},{"LinkMan","联系人"},{"Tel","联系电话"},{"Address","地址"}};

		public CustomerList()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Creates one image button at x=640, to the right of the grid, adds it to the form and
		/// wires its click; InitializeComponent places add, edit and delete at y=40, 90 and 140,
		/// and close at 389.
		/// </summary>
		private PictureBox Button(System.Drawing.Image image,int y,EventHandler click)
		{
			PictureBox p=new PictureBox();
			p.BackColor=System.Drawing.Color.Transparent;
			p.Cursor=Cursors.Hand;
			p.Image=image;
			p.Location=new System.Drawing.Point(640,y);
			p.Size=new System.Drawing.Size(82,23);
			p.Click+=click;
			this.Controls.Add(p);
			return p;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerList));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(610, 400);
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.pictureBox1 = Button(ReceiptRes.新增客户,40,new System.EventHandler(this.pictureBox1_Click));
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox2 = Button(ReceiptRes.修改,90,new System.EventHandler(this.pictureBox2_Click));
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox3 = Button(ReceiptRes.删除,140,new System.EventHandler(this.pictureBox3_Click));
			this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			this.pictureBox4 = Button(ReceiptRes.关闭,389,new System.EventHandler(this.pictureBox4_Click));
			this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureBox4_MouseEnter);
			this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
			// 
			// CustomerList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.大渐变背景;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(740, 425);
			this.Controls.Add(this.dataGridView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomerList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户列表";
			this.Load += new System.EventHandler(this.CustomerList_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void CustomerList_Load(object sender, System.EventArgs e)
		{
			BindCustomer();
		}

		//绑定本帐套的客户
		private void BindCustomer()
		{
			DataSet ds=dop.GetCustomer("AcoverId",Convert.ToInt32(Login.ACoverId));
			// A null DataSet returns early, so the grid keeps whatever it showed before.
			if(ds==null)
			{
				return;
			}
			dataGridView1.DataSource=ds.Tables[0];
			// Every bound column is hidden first so that only the names listed in Columns show; Id
			// stays bound but hidden, and SelectedId reads it.
			foreach(DataGridViewColumn col in dataGridView1.Columns)
			{
				col.Visible=false;
			}
			for(int i=0;i<Columns.GetLength(0);i++)
			{
				dataGridView1.Columns[Columns[i,0]].HeaderText=Columns[i,1];
				// Display order follows the rows of Columns, e.g. Name at row 2 becomes the third
				// visible column whatever its position in the table.
				dataGridView1.Columns[Columns[i,0]].DisplayIndex=i;
				dataGridView1.Columns[Columns[i,0]].Visible=true;
			}
		}

		//选中客户的Id，未选中时提示并返回空串
		private string SelectedId(string action)
		{
			// With no current row the user is told which action could not run and "" is returned,
			// which both callers treat as the signal to stop.
			if(dataGridView1.CurrentRow==null)
			{
				MessageBox.Show("未选中任何客户,无法进行"+action+"操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return "";
			}
			return dataGridView1.CurrentRow.Cells["Id"].Value.ToString();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			CustomerInformation CI=new CustomerInformation("Reinsert","客户信息设置—新增","");
			CI.ShowDialog();
			BindCustomer();
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			string id=SelectedId("修改");
			if(id=="")
			{
				return;
			}
			CustomerInformation CI=new CustomerInformation("update","客户信息设置—修改",id);
			// Unlike add, which reloads whatever its dialog returns, edit reloads only on
			// DialogResult.OK.
			if(CI.ShowDialog()==DialogResult.OK)
			{
				BindCustomer();
			}
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A header double-click has RowIndex -1 and is ignored; any other double-click acts as
			// the edit button on the current row.
			if(e.RowIndex>=0)
			{
				pictureBox2_Click(sender,e);
			}
		}

		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			string id=SelectedId("删除");
			if(id=="")
			{
				return;
			}
			string name=dataGridView1.CurrentRow.Cells["Name"].Value.ToString();
			// The in-use check comes before the confirmation, so the user is never asked about a
			// delete that will be refused.
			if(dop.IsUseCustomer(name)!=0)
			{
				MessageBox.Show("此客户已开具收据，不允许删除！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if(MessageBox.Show("确定要删除此客户吗？","询问",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
			{
				return;
			}
			if(dop.CustomerOperation("","","","","","","","","","","","","","delete",id))
			{
				// CharId is read from CurrentRow before BindCustomer replaces the rows; a failed
				// log write still counts as a deleted customer and only changes the message.
				if(dop.InsertLog("删除客户","删除客户编号为："+dataGridView1.CurrentRow.Cells["CharId"].Value,Convert.ToDateTime(System.DateTime.Now),Login.userId))
				{
					MessageBox.Show("客户删除成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("客户删除成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				BindCustomer();
			}
			else
			{
				MessageBox.Show("客户删除失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Each button swaps to its hover image on enter and back on leave, so the leave image has
		/// to match the one given to Button in InitializeComponent.
		/// </summary>
		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.新增客户鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.新增客户;
		}

		private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.修改鼠标经过;
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox2.Image=ReceiptRes.修改;
		}

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.删除鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.删除;
		}

		private void pictureBox4_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox4.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox4_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox4.Image=ReceiptRes.关闭;
		}
	}
}
