/*
 * Read-only report dialog. The constructor fills the title, period and unit labels and keeps the
 * caller's table, and Load binds that table to the grid, makes every column unsortable and hides
 * an Id column if there is one. The close picture closes the form and swaps images on hover.
 */
namespace BriteTra
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	/// <summary>
	/// 报表窗口：标题、会计期间、单位，下面是查询得到的表（汇总表的合计行在最后）。
	/// 表按给定的行序显示，不能点列头排序，合计行始终在最后。
	/// </summary>
	public class ReportForm : ImeForm
	{
		private System.Windows.Forms.Label LabTitle;
		private System.Windows.Forms.Label LabTime;
		private System.Windows.Forms.Label LabUnit;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Held until Load, where binding creates the grid's columns.
		/// </summary>
		private DataTable Table;

		/// <param name="kind">报表种类，如 "KHHZ"（汇总）</param>
		/// <param name="role">"user"、"admin" 或空</param>
		public ReportForm(string title,string time,string kind,string unit,string role,string cs,DataTable dt)
		{
			InitializeComponent();
			this.Text=title;
			LabTitle.Text=title;
			LabTime.Text=time;
			LabUnit.Text="单位："+unit;
			Table=dt;
		}

		/// <summary>
		/// Forwards to the full constructor with an empty kind.
		/// </summary>
		public ReportForm(string title,string time,string unit,string role,string cs,DataTable dt):this(title,time,"",unit,role,cs,dt)
		{
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
			this.LabTitle = new System.Windows.Forms.Label();
			this.LabTime = new System.Windows.Forms.Label();
			this.LabUnit = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// LabTitle
			// 
			this.LabTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabTitle.BackColor = System.Drawing.Color.Transparent;
			this.LabTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
			this.LabTitle.Location = new System.Drawing.Point(12, 10);
			this.LabTitle.Name = "LabTitle";
			this.LabTitle.Size = new System.Drawing.Size(776, 30);
			this.LabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabTime
			// 
			this.LabTime.AutoSize = true;
			this.LabTime.BackColor = System.Drawing.Color.Transparent;
			this.LabTime.Location = new System.Drawing.Point(12, 50);
			this.LabTime.Name = "LabTime";
			// 
			// LabUnit
			// 
			this.LabUnit.AutoSize = true;
			this.LabUnit.BackColor = System.Drawing.Color.Transparent;
			this.LabUnit.Location = new System.Drawing.Point(400, 50);
			this.LabUnit.Name = "LabUnit";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.Location = new System.Drawing.Point(12, 72);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.Size = new System.Drawing.Size(776, 400);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ReceiptRes.关闭;
			this.pictureBox1.Location = new System.Drawing.Point(706, 482);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(82, 23);
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// ReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.大渐变背景;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 515);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.LabUnit);
			this.Controls.Add(this.LabTime);
			this.Controls.Add(this.LabTitle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "ReportForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			dataGridView1.DataSource=Table;
			// The columns exist only after DataSource is set, so this loop must come after the
			// binding.
			foreach(DataGridViewColumn col in dataGridView1.Columns)
			{
				col.SortMode=DataGridViewColumnSortMode.NotSortable;
			}
			// Id 只用于区分收据，不显示
			if(dataGridView1.Columns.Contains("Id"))
			{
				// The Contains check lets tables without an Id column pass through unchanged.
				dataGridView1.Columns["Id"].Visible=false;
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.关闭鼠标经过;
		}

		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox1.Image=ReceiptRes.关闭;
		}
	}
}
