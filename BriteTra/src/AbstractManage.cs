/*
 * Lists summary entries in a read-only grid and lets the user add, edit and delete them. The form
 * value picks the table for every DataOperation call, and item fills the captions and messages.
 * Adding and editing go through a modal AbstractOperation dialog that calls back through
 * DisplayUpdate. InList then reloads the grid and selects the new row by the Id left in strId.
 * UpList writes strContentName into the current row's Note cell without reloading. Deletes go
 * straight to DataOperation, are logged, and then rebind the grid.
 */
namespace BriteTra
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using ReceiptData;

	/// <summary>
	/// 常用摘要 list (Pm_Search). JxForm, JhForm and NxForm reuse it for Pm_Jx, Pm_Jh and Pm_Nx
	/// through the form value ("JX", "JH", "NX") that AbstractOperation and DataOperation take.
	/// </summary>
	public class AbstractManage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// AbstractOperation sets these before it raises ShowUpdate: the new row's Id (insert
		/// only) and the saved content.
		/// </summary>
		public static string strId="";
		public static string strContentName="";
		/// <summary>
		/// Handler type for AbstractOperation.ShowUpdate; it takes no arguments, so the handlers
		/// read the static fields instead.
		/// </summary>
		public delegate void DisplayUpdate();
		/// <summary>
		/// Empty for the common summary list. It is passed unchanged to DataOperation, and the
		/// in-use check on delete runs only while it is empty.
		/// </summary>
		private string form="";
		private string item="";
		/// <summary>
		/// Shared DataOperation instance; every query and write of this form goes through it.
		/// </summary>
		private DataOperation dop=DataOperation.dop;
		private bool result;
		private bool logresult;

		/// <summary>
		/// The public constructor gives the default list: empty form, "内容" as item, and its title.
		/// </summary>
		public AbstractManage():this("","内容","常用摘要管理")
		{
		}

		/// <summary>
		/// item names the entries in the column headers, the dialog titles and the messages.
		/// </summary>
		protected AbstractManage(string form,string item,string title)
		{
			InitializeComponent();
			this.form=form;
			this.item=item;
			this.Text=title;
		}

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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractManage));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(330, 300);
			this.dataGridView1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.新增同一级;
			this.pictureBox1.Location = new System.Drawing.Point(360, 40);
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
			this.pictureBox2.Image = ReceiptRes.修改;
			this.pictureBox2.Location = new System.Drawing.Point(360, 90);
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
			this.pictureBox3.Image = ReceiptRes.删除;
			this.pictureBox3.Location = new System.Drawing.Point(360, 140);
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
			this.pictureBox4.Image = ReceiptRes.关闭;
			this.pictureBox4.Location = new System.Drawing.Point(360, 289);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(82, 23);
			this.pictureBox4.TabIndex = 4;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureBox4_MouseEnter);
			// 
			// AbstractManage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.小背景图;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(460, 325);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.dataGridView1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbstractManage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.AbstractManage_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void AbstractManage_Load(object sender, System.EventArgs e)
		{
			// Loads the list with no Id to select.
			Bind("");
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			AbstractOperation ao=new AbstractOperation("insert",item+"设置—新增","","",form);
			// InList reloads the grid, so the new row becomes current once its Id is in strId.
			ao.ShowUpdate +=new DisplayUpdate(InList);
			ao.ShowDialog();
		}

		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox1.Image=ReceiptRes.新增同一级鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox1.Image=ReceiptRes.新增同一级;
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			if(dataGridView1.CurrentRow==null)
			{
				MessageBox.Show("未选中任何"+item+",无法进行修改操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// Only the chosen row's Id goes to the dialog; the content argument is left empty.
			AbstractOperation ao=new AbstractOperation("update",item+"设置—修改",dataGridView1.CurrentRow.Cells["Id"].Value.ToString(),"",form);
			// UpList patches the current row's Note cell in place instead of reloading.
			ao.ShowUpdate +=new DisplayUpdate(UpList);
			ao.ShowDialog();
		}

		private void pictureBox2_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox2.Image=ReceiptRes.修改鼠标经过;
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox2.Image=ReceiptRes.修改;
		}

		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			DataGridViewRow row=dataGridView1.CurrentRow;
			if(row==null)
			{
				MessageBox.Show("未选中任何"+item+",无法进行删除操作！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// Receipt lines keep the 摘要 text, so a 摘要 in use stays; only Pm_Search has this check.
			if(form=="" && dop.IsAbstract(row.Cells["Note"].Value.ToString())>0)
			{
				MessageBox.Show("此"+item+"已被收据使用，不允许删除","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if(MessageBox.Show("确定要删除此"+item+"吗？","询问",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
			{
				return;
			}
			// For a delete the four content arguments stay empty; only the row Id and form are
			// passed.
			result=dop.AbstractOperation("","","","","delete",row.Cells["Id"].Value.ToString(),form);
			if(result)
			{
				// The log names the entry by its visible CharId, not the hidden Id.
				logresult=dop.InsertLog("删除"+item,item+"编号为："+row.Cells["CharId"].Value.ToString(),DateTime.Now,Login.userId);
				if(logresult)
				{
					MessageBox.Show(item+"删除成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(item+"删除成功,但未写入日志记录！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				// Reloads after a delete so the removed row disappears; no row is reselected.
				Bind("");
			}
			else
			{
				MessageBox.Show(item+"删除失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox3.Image=ReceiptRes.删除鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox3.Image=ReceiptRes.删除;
		}

		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox4_MouseEnter(object sender, System.EventArgs e)
		{
			this.pictureBox4.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox4_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox4.Image=ReceiptRes.关闭;
		}

		/// <summary>
		/// Lists the entries and selects the row whose Id is id.
		/// </summary>
		private void Bind(string id)
		{
			// A null DataSet leaves the grid as it was.
			DataSet ds=dop.AbstractSelectBind(form);
			if(ds==null)
			{
				return;
			}
			dataGridView1.DataSource=ds.Tables[0];
			// Id and Spell stay in the data source but are hidden; the handlers still read Id from
			// the row cells.
			dataGridView1.Columns["Id"].Visible=false;
			dataGridView1.Columns["Spell"].Visible=false;
			dataGridView1.Columns["CharId"].HeaderText=item+"编号";
			dataGridView1.Columns["Note"].HeaderText=item+"信息";
			// Each row is compared. The CharId cell is made current because a hidden cell cannot
			// be, and making it current also moves the selected row.
			foreach(DataGridViewRow row in dataGridView1.Rows)
			{
				if(row.Cells["Id"].Value.ToString()==id)
				{
					dataGridView1.CurrentCell=row.Cells["CharId"];
				}
			}
		}

		//新增后的更新
		private void InList()
		{
			Bind(strId);
		}

		//修改后的更新
		private void UpList()
		{
			// Only the Note text changes, so the grid keeps its position and selection.
			dataGridView1.CurrentRow.Cells["Note"].Value=strContentName;
		}
	}
}
