/*
 * Imports customers from a CSV file. The browse button fills the path. The OK button reads every
 * line, inserts one customer per non-blank line, and counts successes and failures. It then writes
 * one log entry and reports the totals. The constructor ignores optype and id.
 */
namespace BriteTra
{
	using System;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using ReceiptData;

	/// <summary>
	/// 导入客户：从 UTF-8 的 CSV 文件读取客户，每行“客户分组,客户名称,地址,联系人,联系电话”，无标题行，
	/// 字段中不能含逗号。编号接在最后一个客户编号之后，拼音码由客户名称生成。
	/// </summary>
	public class ImportCustomer : ImeForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TxtPath;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.DateTime logtime=System.DateTime.Now;
		private DataOperation dop=DataOperation.dop;
		private BasicOperation bo=BasicOperation.bo;

		public ImportCustomer(string optype,string title,string id)
		{
			InitializeComponent();
			this.Text=title;
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCustomer));
			this.label1 = new System.Windows.Forms.Label();
			this.TxtPath = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(20, 25);
			this.label1.Name = "label1";
			this.label1.Text = "导入文件：";
			// 
			// TxtPath
			// 
			this.TxtPath.BackColor = System.Drawing.Color.White;
			this.TxtPath.Location = new System.Drawing.Point(87, 20);
			this.TxtPath.Name = "TxtPath";
			this.TxtPath.ReadOnly = true;
			this.TxtPath.Size = new System.Drawing.Size(230, 21);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox3.Image = ReceiptRes.浏览;
			this.pictureBox3.Location = new System.Drawing.Point(323, 19);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(27, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ReceiptRes.确定;
			this.pictureBox1.Location = new System.Drawing.Point(110, 60);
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
			this.pictureBox2.Location = new System.Drawing.Point(220, 60);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(82, 23);
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
			// 
			// ImportCustomer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ReceiptRes.小背景图;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(370, 100);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.TxtPath);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportCustomer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		//选择导入文件
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd=new OpenFileDialog();
			ofd.Filter="CSV文件(*.csv)|*.csv|所有文件(*.*)|*.*";
			if(ofd.ShowDialog()==DialogResult.OK)
			{
				TxtPath.Text=ofd.FileName;
			}
		}

		//导入
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			// Also catches the empty path left when no file was chosen.
			if(!File.Exists(TxtPath.Text))
			{
				MessageBox.Show("请选择要导入的文件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			int ok=0,fail=0;
			foreach(string line in File.ReadAllLines(TxtPath.Text,Encoding.UTF8))
			{
				if(line.Trim()=="")
				{
					continue;
				}
				// The four extra commas guarantee at least five fields. For example, "A,B" gives
				// f[0]="A", f[1]="B" and empty f[2..4]; fields after the fifth are ignored.
				string[] f=(line+",,,,").Split(',');
				string name=bo.StrReplace(f[1]);
				// A row with an empty name counts as a failure without touching the database or
				// calling NextCustomerNo. The pinyin code is lowercased.
				if(name!=""&&dop.ImportCustomer(CustomerInformation.NextCustomerNo(),f[0].Trim(),name,bo.GetPYString(name).ToLower(),f[2].Trim(),f[3].Trim(),f[4].Trim(),Login.userId,Login.ACoverId))
				{
					ok++;
				}
				else
				{
					fail++;
				}
			}
			// Logged whatever the count, and the result is ignored.
			dop.InsertLog("导入客户","导入客户数为："+ok,logtime,Login.userId);
			// The failure part appears only when fail is above zero.
			MessageBox.Show("成功导入"+ok+"个客户"+(fail>0?"，"+fail+"行未能导入":"")+"！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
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

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览;
		}
	}
}
