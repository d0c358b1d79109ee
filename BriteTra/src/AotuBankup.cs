/*
 * Edits the automatic backup settings held in UPBank.xml as four child elements of bankupSet. The
 * constructor reads them into shuzhu, shows them and sets which controls can be edited. The check
 * box toggles those controls through IsEn. Saving loads the file again, overwrites the four
 * element texts by position and closes the dialog only if the file was written.
 */
namespace BriteTra
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using ReceiptData;

	/// <summary>
	/// Dialog that loads and saves the automatic backup settings in UPBank.xml, which sits in the
	/// application's startup folder.
	/// </summary>
	public class AotuBankup : ImeForm
	{
		/// <summary>
		/// Holds the four values read from the file, in file order: the enabled flag ("1" means
		/// on), the folder, the file prefix and the record interval.
		/// </summary>
		private string[] shuzhu=new string[4];
		private Label label1;
		private TextBox TxtPath;
		private CheckBox checkBox1;	
		private System.Windows.Forms.TextBox TxtBfQz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtBfFs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Used only by the browse picture box to fill TxtPath.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private IContainer components;

		public AotuBankup()
		{
			InitializeComponent();	
			// GetXmlValue has to fill shuzhu before ToPage reads it. IsEn runs last because
			// checking the box only fires CheckedChanged when the flag is "1", so an unchecked box
			// still needs its controls disabled.
			GetXmlValue();
			ToPage();
            IsEn();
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AotuBankup));
            this.label1 = new System.Windows.Forms.Label();
            this.TxtPath = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.TxtBfQz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtBfFs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(41, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "备份路径：";
            // 
            // TxtPath
            // 
            this.TxtPath.Location = new System.Drawing.Point(112, 43);
            this.TxtPath.Name = "TxtPath";
            this.TxtPath.Size = new System.Drawing.Size(169, 21);
            this.TxtPath.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(43, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "是否自动备份";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // TxtBfQz
            // 
            this.TxtBfQz.Location = new System.Drawing.Point(111, 81);
            this.TxtBfQz.Name = "TxtBfQz";
            this.TxtBfQz.Size = new System.Drawing.Size(170, 21);
            this.TxtBfQz.TabIndex = 8;
            this.TxtBfQz.Leave += new System.EventHandler(this.TxtBfQz_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(41, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "备份前缀：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(159, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "张备份一次";
            // 
            // TxtBfFs
            // 
            this.TxtBfFs.Location = new System.Drawing.Point(111, 112);
            this.TxtBfFs.Name = "TxtBfFs";
            this.TxtBfFs.Size = new System.Drawing.Size(42, 21);
            this.TxtBfFs.TabIndex = 12;
            this.TxtBfFs.Text = "100";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(41, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "备份方式：";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ReceiptRes.浏览;
            this.pictureBox3.Location = new System.Drawing.Point(290, 42);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(82, 23);
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ReceiptRes.确定;
            this.pictureBox1.Location = new System.Drawing.Point(175, 148);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 23);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ReceiptRes.关闭;
            this.pictureBox2.Location = new System.Drawing.Point(290, 148);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(82, 23);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // AotuBankup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ReceiptRes.小背景图;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(408, 187);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtBfFs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtBfQz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.TxtPath);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AotuBankup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "备份设置";
            this.Load += new System.EventHandler(this.AotuBankup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		private void AotuBankup_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Only an OK result replaces the path, so cancelling keeps the current text.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			if(folderBrowserDialog1.ShowDialog()==DialogResult.OK) 
			{
				string selpath=folderBrowserDialog1.SelectedPath;
				TxtPath.Text=selpath;
			}
		}

		private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览鼠标经过;
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox3.Image=ReceiptRes.浏览;
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			XmlDocument doc=new XmlDocument();
			// The file is read again at save time, so elements and attributes outside the four
			// texts are kept. A missing file throws here, outside the try.
			doc.Load(Application.StartupPath +@"\UPBank.xml");
			// Values are written by position. Each child element of bankupSet takes xml[num] in
			// document order, so the file must hold exactly these four elements in this order.
			XmlNodeList nodes=doc.SelectSingleNode("bankupSet").ChildNodes;
			string[] xml=new string[4];
			if(checkBox1.Checked==true)
			{
				// The texts are stored exactly as typed, so the interval is kept as text and is
				// not parsed here.
				xml[0]="1";
				xml[1]=TxtPath.Text;
				xml[2]=TxtBfQz.Text;
				xml[3]=TxtBfFs.Text;
			}
			else
			{
				// Switching backup off rewrites only the flag. The folder, prefix and interval
				// keep the values loaded when the dialog opened, and any edits are discarded.
				xml[0]="0";
				// These are the values GetXmlValue read, so edits made while the box was checked
				// and later unchecked are dropped.
				xml[1]=shuzhu[1].ToString();
				xml[2]=shuzhu[2].ToString();
				xml[3]=shuzhu[3].ToString();
			}
			
			int num=0;  
			foreach(XmlNode xn1 in nodes)
			{
				XmlElement xe=(XmlElement)xn1;
			
				// The element's text is replaced, so an element left empty by an earlier save takes
				// the new value.
				xe.InnerText=xml[num].ToString();
				num++;
			}
			// The try covers only the save and the messages. Exceptions from Load or the node walk
			// above reach the caller.
			try{
				// The file is overwritten in place at the same path it was loaded from.
				doc.Save(Application.StartupPath +@"\UPBank.xml");
				if(checkBox1.Checked==true)
				{
					MessageBox.Show("自动备份设置成功！","成功",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					// The dialog closes only after a successful save, so after an error it stays
					// open for another try.
					Close();
				}
				else
				{
					MessageBox.Show("取消自动备份成功！","成功",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					Close();
				}
			
			}
			catch(Exception ecp)
			{
				// The error text depends on the box state, with the exception message appended on
				// a new line.
				if(checkBox1.Checked==true)
				{
					MessageBox.Show("自动备份设置出错，请与管理员联系！\n"+ecp.Message,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("取消自动备份出错，请与管理员联系！\n"+ecp.Message,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				
			
			
			}
			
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

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each toggle updates which controls can be used, with no write to the file until OK
            // is pressed.
            IsEn();
        }

        private void GetXmlValue()
        {
            XmlDocument doc = new XmlDocument();
            // Runs from the constructor, so a missing or malformed file stops the dialog from
            // being built.
            doc.Load(Application.StartupPath + @"\UPBank.xml");
            XmlNode node = doc.SelectSingleNode("bankupSet");
            XmlNodeList nodes = node.ChildNodes;
            int num=0;
            // The text of every element fills the next slot, an empty element as "", so the file
            // must hold four elements. A fifth runs past the array.
            foreach (XmlNode xn1 in nodes)
            {
                XmlElement xe = (XmlElement)xn1;
                System.Console.WriteLine(xe.GetAttribute("genre"));
                System.Console.WriteLine(xe.GetAttribute("ISBN"));

                // InnerText joins the text of the element's descendants, so nested markup would be
                // flattened into one value.
                shuzhu[num] = xe.InnerText;
                num++;
            }
        }

        private void ToPage()
        {

            // Any value other than "1" leaves the box unchecked.
            if ((shuzhu[0].ToString()) == "1")
            {
                checkBox1.Checked = true;
            }
            // These texts fill the boxes whatever the flag is, so a disabled box still shows the
            // stored value.
            TxtPath.Text = shuzhu[1].ToString();
            TxtBfQz.Text = shuzhu[2].ToString();
            TxtBfFs.Text = shuzhu[3].ToString();
        }

        /// <summary>
        /// The path, prefix, interval and browse button are editable only while automatic backup is
        /// checked.
        /// </summary>
        private void IsEn()
        {
            if (checkBox1.Checked)
            {
                TxtPath.Enabled = true;
                TxtBfQz.Enabled = true;
                TxtBfFs.Enabled = true;
                pictureBox3.Enabled = true;
            }
            else
            {
                TxtPath.Enabled = false;
                TxtBfQz.Enabled = false;
                TxtBfFs.Enabled = false;
                pictureBox3.Enabled = false;
            }
        }

        /// <summary>
        /// Runs when focus leaves the prefix box. It replaces the text with the result of
        /// Money.ToDBC, and that result is what OK saves.
        /// </summary>
        private void TxtBfQz_Leave(object sender, System.EventArgs e)
        {
            Money mon = new Money();
            string str = TxtBfQz.Text.ToString();
            TxtBfQz.Text = mon.ToDBC(str);
        }
	}
}
