using System.Drawing;
using System.Windows.Forms;

namespace BriteTra
{
    partial class ReMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReMain));
            this.CsPanel = new Panel();
            this.CustomerPanel = new Panel();
            this.ReceiptPanel = new Panel();
            this.SystemPanel = new Panel();
            this.TablePanel = new Panel();
            this.P1 = new Panel();
            this.panel3 = new Panel();
            this.panel6 = new Panel();
            this.panel12 = new Panel();
            this.panel26 = new Panel();
            this.panel29 = new Panel();
            this.panel30 = new Panel();
            this.panel31 = new Panel();
            this.panel32 = new Panel();
            this.panel33 = new Panel();
            this.panel34 = new Panel();
            this.panel35 = new Panel();
            this.panel36 = new Panel();
            this.panel37 = new Panel();
            this.panel38 = new Panel();
            this.panel39 = new Panel();
            this.panel40 = new Panel();
            this.picPrint = new PictureBox();
            this.picRePrint = new PictureBox();
            this.picSetPrint = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.pictureBox10 = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.pictureBox13 = new PictureBox();
            this.pictureBox15 = new PictureBox();
            this.pictureBox17 = new PictureBox();
            this.pictureBox18 = new PictureBox();
            this.pictureBox19 = new PictureBox();
            this.pictureBox20 = new PictureBox();
            this.pictureBox25 = new PictureBox();
            this.pictureBox29 = new PictureBox();
            this.pictureBox30 = new PictureBox();
            this.pictureBox31 = new PictureBox();
            this.pictureBox32 = new PictureBox();
            this.pictureBox33 = new PictureBox();
            this.pictureBox34 = new PictureBox();
            this.pictureBox36 = new PictureBox();
            this.pictureBox37 = new PictureBox();
            this.pictureBox38 = new PictureBox();
            this.pictureBox39 = new PictureBox();
            this.pictureBox40 = new PictureBox();
            this.pictureBox41 = new PictureBox();
            this.pictureBox42 = new PictureBox();
            this.pictureBox43 = new PictureBox();
            this.pictureBox44 = new PictureBox();
            this.pictureBox46 = new PictureBox();
            this.pictureBox47 = new PictureBox();
            this.pictureBox51 = new PictureBox();
            this.pictureBox52 = new PictureBox();
            this.pictureBox53 = new PictureBox();
            this.pictureBox57 = new PictureBox();
            this.pictureBox58 = new PictureBox();
            this.pictureBox59 = new PictureBox();
            this.pictureBox60 = new PictureBox();
            this.pictureBox61 = new PictureBox();
            this.pictureBox62 = new PictureBox();
            this.pictureBox63 = new PictureBox();
            this.pictureBox64 = new PictureBox();
            this.pictureBox65 = new PictureBox();
            this.pictureBox66 = new PictureBox();
            this.pictureBox67 = new PictureBox();
            this.pictureBox68 = new PictureBox();
            this.pictureBox69 = new PictureBox();
            this.pictureBox70 = new PictureBox();
            this.pictureBox71 = new PictureBox();
            this.pictureBox74 = new PictureBox();
            this.pictureBox75 = new PictureBox();
            this.pictureBox78 = new PictureBox();
            this.pictureBox79 = new PictureBox();
            this.pictureBox81 = new PictureBox();
            this.pictureBox84 = new PictureBox();
            this.pictureBox86 = new PictureBox();
            this.pictureBox87 = new PictureBox();
            this.pictureBox88 = new PictureBox();
            this.pictureBox89 = new PictureBox();
            this.pictureBox90 = new PictureBox();
            this.pictureBox91 = new PictureBox();
            this.pictureBox92 = new PictureBox();
            this.pictureBox93 = new PictureBox();
            this.pictureBox94 = new PictureBox();
            this.pictureBox95 = new PictureBox();
            this.pictureBox96 = new PictureBox();
            this.pictureBox97 = new PictureBox();
            this.pictureBox98 = new PictureBox();
            this.pictureBox99 = new PictureBox();
            this.pictureBox100 = new PictureBox();
            this.pictureBox101 = new PictureBox();
            this.pictureBox102 = new PictureBox();
            this.pictureBox103 = new PictureBox();
            this.pictureBox104 = new PictureBox();
            this.pictureBox105 = new PictureBox();
            this.pictureBox106 = new PictureBox();
            this.pictureBox107 = new PictureBox();
            this.pictureBox761121A = new PictureBox();
            this.LabMessage = new Label();
            this.LabUserName = new Label();
            this.LTime = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.新增分组ToolStripMenuItem = new ToolStripMenuItem();
            this.新增客户ToolStripMenuItem = new ToolStripMenuItem();
            this.新增内容ToolStripMenuItem = new ToolStripMenuItem();
            this.CsPanel.SuspendLayout();
            this.CustomerPanel.SuspendLayout();
            this.ReceiptPanel.SuspendLayout();
            this.P1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSetPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox761121A)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox36);
            this.panel6.Controls.Add(this.pictureBox100);
            this.panel6.Controls.Add(this.pictureBox33);
            this.panel6.Controls.Add(this.pictureBox57);
            this.panel6.Controls.Add(this.pictureBox32);
            this.panel6.Controls.Add(this.pictureBox30);
            this.panel6.Controls.Add(this.pictureBox31);
            this.panel6.Controls.Add(this.pictureBox70);
            this.panel6.Controls.Add(this.panel34);
            this.panel6.Controls.Add(this.panel29);
            this.panel6.Controls.Add(this.panel33);
            this.panel6.Controls.Add(this.panel30);
            this.panel6.Controls.Add(this.panel32);
            this.panel6.Controls.Add(this.panel31);
            this.panel6.Controls.Add(this.panel12);
            this.panel6.Controls.Add(this.panel36);
            this.panel6.Controls.Add(this.panel37);
            this.panel6.Controls.Add(this.panel38);
            this.panel6.Controls.Add(this.panel39);
            this.panel6.Controls.Add(this.panel40);
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(170, 680);
            this.panel6.TabIndex = 0;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = ReceiptRes.导航页鼠标点击;
            this.pictureBox36.Location = new Point(0, 0);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new Size(170, 60);
            this.pictureBox36.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox100
            // 
            this.pictureBox100.Cursor = Cursors.Hand;
            this.pictureBox100.Image = ReceiptRes.导航页鼠标点击;
            this.pictureBox100.Location = new Point(12, 70);
            this.pictureBox100.Name = "pictureBox100";
            this.pictureBox100.Size = new Size(150, 32);
            this.pictureBox100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox100.TabStop = false;
            this.pictureBox100.Click += new System.EventHandler(this.pictureBox100_Click);
            this.pictureBox100.MouseDown += new MouseEventHandler(this.pictureBox100_MouseDown);
            this.pictureBox100.MouseEnter += new System.EventHandler(this.pictureBox100_MouseEnter);
            this.pictureBox100.MouseLeave += new System.EventHandler(this.pictureBox100_MouseLeave);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Cursor = Cursors.Hand;
            this.pictureBox33.Image = ReceiptRes.收据管理;
            this.pictureBox33.Location = new Point(12, 108);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(150, 32);
            this.pictureBox33.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox33.TabStop = false;
            this.pictureBox33.Click += new System.EventHandler(this.pictureBox33_Click);
            this.pictureBox33.MouseDown += new MouseEventHandler(this.pictureBox33_MouseDown);
            this.pictureBox33.MouseEnter += new System.EventHandler(this.pictureBox33_MouseEnter);
            this.pictureBox33.MouseLeave += new System.EventHandler(this.pictureBox33_MouseLeave);
            // 
            // pictureBox57
            // 
            this.pictureBox57.Cursor = Cursors.Hand;
            this.pictureBox57.Image = ReceiptRes.客户管理;
            this.pictureBox57.Location = new Point(12, 146);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new Size(150, 32);
            this.pictureBox57.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox57.TabStop = false;
            this.pictureBox57.Click += new System.EventHandler(this.pictureBox57_Click);
            this.pictureBox57.MouseDown += new MouseEventHandler(this.pictureBox57_MouseDown);
            this.pictureBox57.MouseEnter += new System.EventHandler(this.pictureBox57_MouseEnter);
            this.pictureBox57.MouseLeave += new System.EventHandler(this.pictureBox57_MouseLeave);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Cursor = Cursors.Hand;
            this.pictureBox32.Image = ReceiptRes.报表管理;
            this.pictureBox32.Location = new Point(12, 184);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(150, 32);
            this.pictureBox32.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox32.TabStop = false;
            this.pictureBox32.Click += new System.EventHandler(this.pictureBox32_Click);
            this.pictureBox32.MouseDown += new MouseEventHandler(this.pictureBox32_MouseDown);
            this.pictureBox32.MouseEnter += new System.EventHandler(this.pictureBox32_MouseEnter);
            this.pictureBox32.MouseLeave += new System.EventHandler(this.pictureBox32_MouseLeave);
            // 
            // pictureBox30
            // 
            this.pictureBox30.Cursor = Cursors.Hand;
            this.pictureBox30.Image = ReceiptRes.参数管理;
            this.pictureBox30.Location = new Point(12, 222);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new Size(150, 32);
            this.pictureBox30.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox30.TabStop = false;
            this.pictureBox30.Click += new System.EventHandler(this.pictureBox30_Click);
            this.pictureBox30.MouseDown += new MouseEventHandler(this.pictureBox30_MouseDown);
            this.pictureBox30.MouseEnter += new System.EventHandler(this.pictureBox30_MouseEnter);
            this.pictureBox30.MouseLeave += new System.EventHandler(this.pictureBox30_MouseLeave);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Cursor = Cursors.Hand;
            this.pictureBox31.Image = ReceiptRes.系统配置;
            this.pictureBox31.Location = new Point(12, 260);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new Size(150, 32);
            this.pictureBox31.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox31.TabStop = false;
            this.pictureBox31.Click += new System.EventHandler(this.pictureBox31_Click);
            this.pictureBox31.MouseDown += new MouseEventHandler(this.pictureBox31_MouseDown);
            this.pictureBox31.MouseEnter += new System.EventHandler(this.pictureBox31_MouseEnter);
            this.pictureBox31.MouseLeave += new System.EventHandler(this.pictureBox31_MouseLeave);
            // 
            // pictureBox70
            // 
            this.pictureBox70.BackgroundImage = ReceiptRes.左侧栏背景;
            this.pictureBox70.Location = new Point(0, 620);
            this.pictureBox70.Name = "pictureBox70";
            this.pictureBox70.Size = new Size(170, 60);
            this.pictureBox70.TabStop = false;
            this.pictureBox70.MouseEnter += new System.EventHandler(this.pictureBox70_MouseEnter);
            this.pictureBox70.MouseLeave += new System.EventHandler(this.pictureBox70_MouseLeave);
            // 
            // panel34
            // 
            this.panel34.BackColor = Color.SteelBlue;
            this.panel34.Location = new Point(2, 70);
            this.panel34.Name = "panel34";
            this.panel34.Size = new Size(6, 32);
            this.panel34.TabIndex = 0;
            // 
            // panel29
            // 
            this.panel29.BackColor = Color.SteelBlue;
            this.panel29.Location = new Point(2, 108);
            this.panel29.Name = "panel29";
            this.panel29.Size = new Size(6, 32);
            this.panel29.TabIndex = 1;
            this.panel29.Visible = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = Color.SteelBlue;
            this.panel33.Location = new Point(2, 146);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(6, 32);
            this.panel33.TabIndex = 2;
            this.panel33.Visible = false;
            // 
            // panel30
            // 
            this.panel30.BackColor = Color.SteelBlue;
            this.panel30.Location = new Point(2, 184);
            this.panel30.Name = "panel30";
            this.panel30.Size = new Size(6, 32);
            this.panel30.TabIndex = 3;
            this.panel30.Visible = false;
            // 
            // panel32
            // 
            this.panel32.BackColor = Color.SteelBlue;
            this.panel32.Location = new Point(2, 222);
            this.panel32.Name = "panel32";
            this.panel32.Size = new Size(6, 32);
            this.panel32.TabIndex = 4;
            this.panel32.Visible = false;
            // 
            // panel31
            // 
            this.panel31.BackColor = Color.SteelBlue;
            this.panel31.Location = new Point(2, 260);
            this.panel31.Name = "panel31";
            this.panel31.Size = new Size(6, 32);
            this.panel31.TabIndex = 5;
            this.panel31.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox20);
            this.panel12.Controls.Add(this.pictureBox25);
            this.panel12.Location = new Point(0, 310);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(170, 300);
            this.panel12.TabIndex = 6;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Cursor = Cursors.Hand;
            this.pictureBox20.Image = ReceiptRes.新增收据1;
            this.pictureBox20.Location = new Point(10, 10);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(150, 30);
            this.pictureBox20.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Click += new System.EventHandler(this.picPrint_Click);
            this.pictureBox20.MouseEnter += new System.EventHandler(this.pictureBox20_MouseEnter);
            this.pictureBox20.MouseLeave += new System.EventHandler(this.pictureBox20_MouseLeave);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Cursor = Cursors.Hand;
            this.pictureBox25.Image = ReceiptRes.退票;
            this.pictureBox25.Location = new Point(10, 46);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new Size(150, 30);
            this.pictureBox25.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Click += new System.EventHandler(this.pictureBox25_Click);
            this.pictureBox25.MouseEnter += new System.EventHandler(this.pictureBox25_MouseEnter);
            this.pictureBox25.MouseLeave += new System.EventHandler(this.pictureBox25_MouseLeave);
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.pictureBox37);
            this.panel36.Controls.Add(this.pictureBox38);
            this.panel36.Controls.Add(this.pictureBox39);
            this.panel36.Controls.Add(this.pictureBox40);
            this.panel36.Controls.Add(this.pictureBox41);
            this.panel36.Location = new Point(0, 310);
            this.panel36.Name = "panel36";
            this.panel36.Size = new Size(170, 300);
            this.panel36.TabIndex = 7;
            this.panel36.Visible = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Cursor = Cursors.Hand;
            this.pictureBox37.Image = ReceiptRes.新增收据;
            this.pictureBox37.Location = new Point(10, 10);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new Size(150, 30);
            this.pictureBox37.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox37.TabStop = false;
            this.pictureBox37.Click += new System.EventHandler(this.picPrint_Click);
            this.pictureBox37.MouseEnter += new System.EventHandler(this.pictureBox37_MouseEnter);
            this.pictureBox37.MouseLeave += new System.EventHandler(this.pictureBox37_MouseLeave);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Cursor = Cursors.Hand;
            this.pictureBox38.Image = ReceiptRes.查询收据;
            this.pictureBox38.Location = new Point(10, 46);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new Size(150, 30);
            this.pictureBox38.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabStop = false;
            this.pictureBox38.Click += new System.EventHandler(this.pictureBox38_Click);
            this.pictureBox38.MouseEnter += new System.EventHandler(this.pictureBox38_MouseEnter);
            this.pictureBox38.MouseLeave += new System.EventHandler(this.pictureBox38_MouseLeave);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Cursor = Cursors.Hand;
            this.pictureBox39.Image = ReceiptRes.复制收据1;
            this.pictureBox39.Location = new Point(10, 82);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new Size(150, 30);
            this.pictureBox39.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox39.TabStop = false;
            this.pictureBox39.Click += new System.EventHandler(this.pictureBox39_Click);
            this.pictureBox39.MouseEnter += new System.EventHandler(this.pictureBox39_MouseEnter);
            this.pictureBox39.MouseLeave += new System.EventHandler(this.pictureBox39_MouseLeave);
            // 
            // pictureBox40
            // 
            this.pictureBox40.Cursor = Cursors.Hand;
            this.pictureBox40.Image = ReceiptRes.重复打印1;
            this.pictureBox40.Location = new Point(10, 118);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new Size(150, 30);
            this.pictureBox40.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox40.TabStop = false;
            this.pictureBox40.Click += new System.EventHandler(this.picRePrint_Click);
            this.pictureBox40.MouseEnter += new System.EventHandler(this.pictureBox40_MouseEnter);
            this.pictureBox40.MouseLeave += new System.EventHandler(this.pictureBox40_MouseLeave);
            // 
            // pictureBox41
            // 
            this.pictureBox41.Cursor = Cursors.Hand;
            this.pictureBox41.Image = ReceiptRes.退票1;
            this.pictureBox41.Location = new Point(10, 154);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new Size(150, 30);
            this.pictureBox41.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox41.TabStop = false;
            this.pictureBox41.Click += new System.EventHandler(this.pictureBox25_Click);
            this.pictureBox41.MouseEnter += new System.EventHandler(this.pictureBox41_MouseEnter);
            this.pictureBox41.MouseLeave += new System.EventHandler(this.pictureBox41_MouseLeave);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.pictureBox63);
            this.panel37.Controls.Add(this.pictureBox68);
            this.panel37.Controls.Add(this.pictureBox60);
            this.panel37.Controls.Add(this.pictureBox59);
            this.panel37.Controls.Add(this.pictureBox58);
            this.panel37.Location = new Point(0, 310);
            this.panel37.Name = "panel37";
            this.panel37.Size = new Size(170, 300);
            this.panel37.TabIndex = 8;
            this.panel37.Visible = false;
            // 
            // pictureBox63
            // 
            this.pictureBox63.Cursor = Cursors.Hand;
            this.pictureBox63.Image = ReceiptRes.新增客户;
            this.pictureBox63.Location = new Point(10, 10);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new Size(150, 30);
            this.pictureBox63.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox63.TabStop = false;
            this.pictureBox63.Click += new System.EventHandler(this.pictureBox63_Click);
            this.pictureBox63.MouseEnter += new System.EventHandler(this.pictureBox63_MouseEnter);
            this.pictureBox63.MouseLeave += new System.EventHandler(this.pictureBox63_MouseLeave);
            // 
            // pictureBox68
            // 
            this.pictureBox68.Cursor = Cursors.Hand;
            this.pictureBox68.Image = ReceiptRes.客户分组;
            this.pictureBox68.Location = new Point(10, 46);
            this.pictureBox68.Name = "pictureBox68";
            this.pictureBox68.Size = new Size(150, 30);
            this.pictureBox68.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox68.TabStop = false;
            this.pictureBox68.Click += new System.EventHandler(this.pictureBox68_Click);
            this.pictureBox68.MouseEnter += new System.EventHandler(this.pictureBox68_MouseEnter);
            this.pictureBox68.MouseLeave += new System.EventHandler(this.pictureBox68_MouseLeave);
            // 
            // pictureBox60
            // 
            this.pictureBox60.Cursor = Cursors.Hand;
            this.pictureBox60.Image = ReceiptRes.客户列表;
            this.pictureBox60.Location = new Point(10, 82);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new Size(150, 30);
            this.pictureBox60.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox60.TabStop = false;
            this.pictureBox60.Click += new System.EventHandler(this.pictureBox60_Click);
            this.pictureBox60.MouseEnter += new System.EventHandler(this.pictureBox60_MouseEnter);
            this.pictureBox60.MouseLeave += new System.EventHandler(this.pictureBox60_MouseLeave);
            // 
            // pictureBox59
            // 
            this.pictureBox59.Cursor = Cursors.Hand;
            this.pictureBox59.Image = ReceiptRes.客户明细报表;
            this.pictureBox59.Location = new Point(10, 118);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new Size(150, 30);
            this.pictureBox59.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox59.TabStop = false;
            this.pictureBox59.Click += new System.EventHandler(this.pictureBox44_Click);
            this.pictureBox59.MouseEnter += new System.EventHandler(this.pictureBox59_MouseEnter);
            this.pictureBox59.MouseLeave += new System.EventHandler(this.pictureBox59_MouseLeave);
            // 
            // pictureBox58
            // 
            this.pictureBox58.Cursor = Cursors.Hand;
            this.pictureBox58.Image = ReceiptRes.客户汇总报表;
            this.pictureBox58.Location = new Point(10, 154);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new Size(150, 30);
            this.pictureBox58.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox58.TabStop = false;
            this.pictureBox58.Click += new System.EventHandler(this.pictureBox34_Click);
            this.pictureBox58.MouseEnter += new System.EventHandler(this.pictureBox58_MouseEnter);
            this.pictureBox58.MouseLeave += new System.EventHandler(this.pictureBox58_MouseLeave);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.pictureBox42);
            this.panel38.Controls.Add(this.pictureBox43);
            this.panel38.Controls.Add(this.pictureBox44);
            this.panel38.Controls.Add(this.pictureBox34);
            this.panel38.Location = new Point(0, 310);
            this.panel38.Name = "panel38";
            this.panel38.Size = new Size(170, 300);
            this.panel38.TabIndex = 9;
            this.panel38.Visible = false;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Cursor = Cursors.Hand;
            this.pictureBox42.Image = ReceiptRes.收据明细报表;
            this.pictureBox42.Location = new Point(10, 10);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new Size(150, 30);
            this.pictureBox42.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Click += new System.EventHandler(this.pictureBox42_Click);
            this.pictureBox42.MouseEnter += new System.EventHandler(this.pictureBox42_MouseEnter);
            this.pictureBox42.MouseLeave += new System.EventHandler(this.pictureBox42_MouseLeave);
            // 
            // pictureBox43
            // 
            this.pictureBox43.Cursor = Cursors.Hand;
            this.pictureBox43.Image = ReceiptRes.收据汇总报表;
            this.pictureBox43.Location = new Point(10, 46);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new Size(150, 30);
            this.pictureBox43.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox43.TabStop = false;
            this.pictureBox43.Click += new System.EventHandler(this.pictureBox92_Click);
            this.pictureBox43.MouseEnter += new System.EventHandler(this.pictureBox43_MouseEnter);
            this.pictureBox43.MouseLeave += new System.EventHandler(this.pictureBox43_MouseLeave);
            // 
            // pictureBox44
            // 
            this.pictureBox44.Cursor = Cursors.Hand;
            this.pictureBox44.Image = ReceiptRes.客户明细报表;
            this.pictureBox44.Location = new Point(10, 82);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new Size(150, 30);
            this.pictureBox44.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox44.TabStop = false;
            this.pictureBox44.Click += new System.EventHandler(this.pictureBox44_Click);
            this.pictureBox44.MouseEnter += new System.EventHandler(this.pictureBox44_MouseEnter);
            this.pictureBox44.MouseLeave += new System.EventHandler(this.pictureBox44_MouseLeave);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Cursor = Cursors.Hand;
            this.pictureBox34.Image = ReceiptRes.客户汇总报表;
            this.pictureBox34.Location = new Point(10, 118);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(150, 30);
            this.pictureBox34.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Click += new System.EventHandler(this.pictureBox34_Click);
            this.pictureBox34.MouseEnter += new System.EventHandler(this.pictureBox34_MouseEnter);
            this.pictureBox34.MouseLeave += new System.EventHandler(this.pictureBox34_MouseLeave);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.pictureBox62);
            this.panel39.Controls.Add(this.picSetPrint);
            this.panel39.Location = new Point(0, 310);
            this.panel39.Name = "panel39";
            this.panel39.Size = new Size(170, 300);
            this.panel39.TabIndex = 10;
            this.panel39.Visible = false;
            // 
            // pictureBox62
            // 
            this.pictureBox62.Cursor = Cursors.Hand;
            this.pictureBox62.Image = ReceiptRes.常用摘要;
            this.pictureBox62.Location = new Point(10, 10);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new Size(150, 30);
            this.pictureBox62.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox62.TabStop = false;
            this.pictureBox62.Click += new System.EventHandler(this.pictureBox62_Click);
            this.pictureBox62.MouseEnter += new System.EventHandler(this.pictureBox62_MouseEnter);
            this.pictureBox62.MouseLeave += new System.EventHandler(this.pictureBox62_MouseLeave);
            // 
            // picSetPrint
            // 
            this.picSetPrint.Cursor = Cursors.Hand;
            this.picSetPrint.Image = ReceiptRes.打印设置;
            this.picSetPrint.Location = new Point(10, 46);
            this.picSetPrint.Name = "picSetPrint";
            this.picSetPrint.Size = new Size(150, 30);
            this.picSetPrint.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSetPrint.TabStop = false;
            this.picSetPrint.Click += new System.EventHandler(this.picSetPrint_Click);
            this.picSetPrint.MouseEnter += new System.EventHandler(this.pictureBox61_MouseEnter);
            this.picSetPrint.MouseLeave += new System.EventHandler(this.pictureBox61_MouseLeave);
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.pictureBox47);
            this.panel40.Controls.Add(this.pictureBox46);
            this.panel40.Controls.Add(this.pictureBox51);
            this.panel40.Controls.Add(this.pictureBox53);
            this.panel40.Controls.Add(this.pictureBox52);
            this.panel40.Location = new Point(0, 310);
            this.panel40.Name = "panel40";
            this.panel40.Size = new Size(170, 300);
            this.panel40.TabIndex = 11;
            this.panel40.Visible = false;
            // 
            // pictureBox47
            // 
            this.pictureBox47.Cursor = Cursors.Hand;
            this.pictureBox47.Image = ReceiptRes.修改用户密码;
            this.pictureBox47.Location = new Point(10, 10);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new Size(150, 30);
            this.pictureBox47.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox47.TabStop = false;
            this.pictureBox47.Click += new System.EventHandler(this.pictureBox47_Click);
            this.pictureBox47.MouseEnter += new System.EventHandler(this.pictureBox47_MouseEnter);
            this.pictureBox47.MouseLeave += new System.EventHandler(this.pictureBox47_MouseLeave);
            // 
            // pictureBox46
            // 
            this.pictureBox46.Cursor = Cursors.Hand;
            this.pictureBox46.Image = ReceiptRes.修改锁定密码;
            this.pictureBox46.Location = new Point(10, 46);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new Size(150, 30);
            this.pictureBox46.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox46.TabStop = false;
            this.pictureBox46.Click += new System.EventHandler(this.pictureBox46_Click);
            this.pictureBox46.MouseEnter += new System.EventHandler(this.pictureBox46_MouseEnter);
            this.pictureBox46.MouseLeave += new System.EventHandler(this.pictureBox46_MouseLeave);
            // 
            // pictureBox51
            // 
            this.pictureBox51.Cursor = Cursors.Hand;
            this.pictureBox51.Image = ReceiptRes.重新登陆1;
            this.pictureBox51.Location = new Point(10, 82);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new Size(150, 30);
            this.pictureBox51.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox51.TabStop = false;
            this.pictureBox51.Click += new System.EventHandler(this.pictureBox51_Click);
            this.pictureBox51.MouseEnter += new System.EventHandler(this.pictureBox51_MouseEnter);
            this.pictureBox51.MouseLeave += new System.EventHandler(this.pictureBox51_MouseLeave);
            // 
            // pictureBox53
            // 
            this.pictureBox53.Cursor = Cursors.Hand;
            this.pictureBox53.Image = ReceiptRes.帮助中心;
            this.pictureBox53.Location = new Point(10, 118);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new Size(150, 30);
            this.pictureBox53.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox53.TabStop = false;
            this.pictureBox53.Click += new System.EventHandler(this.pictureBox53_Click);
            this.pictureBox53.MouseEnter += new System.EventHandler(this.pictureBox53_MouseEnter);
            this.pictureBox53.MouseLeave += new System.EventHandler(this.pictureBox53_MouseLeave);
            // 
            // pictureBox52
            // 
            this.pictureBox52.Cursor = Cursors.Hand;
            this.pictureBox52.Image = ReceiptRes.关于我们;
            this.pictureBox52.Location = new Point(10, 154);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new Size(150, 30);
            this.pictureBox52.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox52.TabStop = false;
            this.pictureBox52.Click += new System.EventHandler(this.pictureBox52_Click);
            this.pictureBox52.MouseEnter += new System.EventHandler(this.pictureBox52_MouseEnter);
            this.pictureBox52.MouseLeave += new System.EventHandler(this.pictureBox52_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.picRePrint);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Controls.Add(this.pictureBox13);
            this.panel3.Controls.Add(this.pictureBox17);
            this.panel3.Controls.Add(this.pictureBox10);
            this.panel3.Controls.Add(this.pictureBox15);
            this.panel3.Controls.Add(this.pictureBox18);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.pictureBox19);
            this.panel3.Controls.Add(this.pictureBox107);
            this.panel3.Controls.Add(this.LabMessage);
            this.panel3.Controls.Add(this.LabUserName);
            this.panel3.Controls.Add(this.LTime);
            this.panel3.Location = new Point(170, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(830, 90);
            this.panel3.TabIndex = 1;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Image = ReceiptRes.新建_平常状态;
            this.pictureBox3.Location = new Point(8, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(56, 56);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseDown += new MouseEventHandler(this.pictureBox3_MouseDown);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            // 
            // picRePrint
            // 
            this.picRePrint.Cursor = Cursors.Hand;
            this.picRePrint.Image = ReceiptRes.重复打印_平常状态;
            this.picRePrint.Location = new Point(70, 4);
            this.picRePrint.Name = "picRePrint";
            this.picRePrint.Size = new Size(56, 56);
            this.picRePrint.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picRePrint.TabStop = false;
            this.picRePrint.Click += new System.EventHandler(this.picRePrint_Click);
            this.picRePrint.MouseDown += new MouseEventHandler(this.pictureBox5_MouseDown);
            this.picRePrint.MouseEnter += new System.EventHandler(this.pictureBox5_MouseEnter);
            this.picRePrint.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = Cursors.Hand;
            this.pictureBox6.Image = ReceiptRes.复制收据_平常状态;
            this.pictureBox6.Location = new Point(132, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(56, 56);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.pictureBox6.MouseDown += new MouseEventHandler(this.pictureBox6_MouseDown);
            this.pictureBox6.MouseEnter += new System.EventHandler(this.pictureBox6_MouseEnter);
            this.pictureBox6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = Cursors.Hand;
            this.pictureBox7.Image = ReceiptRes.查询_平常状态;
            this.pictureBox7.Location = new Point(194, 4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(56, 56);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            this.pictureBox7.MouseDown += new MouseEventHandler(this.pictureBox7_MouseDown);
            this.pictureBox7.MouseEnter += new System.EventHandler(this.pictureBox7_MouseEnter);
            this.pictureBox7.MouseLeave += new System.EventHandler(this.pictureBox7_MouseLeave);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = Cursors.Hand;
            this.pictureBox9.Image = ReceiptRes.摘要_平常状态;
            this.pictureBox9.Location = new Point(256, 4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(56, 56);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            this.pictureBox9.MouseDown += new MouseEventHandler(this.pictureBox9_MouseDown);
            this.pictureBox9.MouseEnter += new System.EventHandler(this.pictureBox9_MouseEnter);
            this.pictureBox9.MouseLeave += new System.EventHandler(this.pictureBox9_MouseLeave);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = Cursors.Hand;
            this.pictureBox13.Image = ReceiptRes.密码_平常状态;
            this.pictureBox13.Location = new Point(318, 4);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(56, 56);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
            this.pictureBox13.MouseDown += new MouseEventHandler(this.pictureBox13_MouseDown);
            this.pictureBox13.MouseEnter += new System.EventHandler(this.pictureBox13_MouseEnter);
            this.pictureBox13.MouseLeave += new System.EventHandler(this.pictureBox13_MouseLeave);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Cursor = Cursors.Hand;
            this.pictureBox17.Image = ReceiptRes.锁定_平常状态;
            this.pictureBox17.Location = new Point(380, 4);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(56, 56);
            this.pictureBox17.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Click += new System.EventHandler(this.pictureBox17_Click);
            this.pictureBox17.MouseDown += new MouseEventHandler(this.pictureBox17_MouseDown);
            this.pictureBox17.MouseEnter += new System.EventHandler(this.pictureBox17_MouseEnter);
            this.pictureBox17.MouseLeave += new System.EventHandler(this.pictureBox17_MouseLeave);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = Cursors.Hand;
            this.pictureBox10.Image = ReceiptRes.计算器_平常状态;
            this.pictureBox10.Location = new Point(442, 4);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(56, 56);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            this.pictureBox10.MouseDown += new MouseEventHandler(this.pictureBox10_MouseDown);
            this.pictureBox10.MouseEnter += new System.EventHandler(this.pictureBox10_MouseEnter);
            this.pictureBox10.MouseLeave += new System.EventHandler(this.pictureBox10_MouseLeave);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Cursor = Cursors.Hand;
            this.pictureBox15.Image = ReceiptRes.记事本_平常状态;
            this.pictureBox15.Location = new Point(504, 4);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(56, 56);
            this.pictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox15_Click);
            this.pictureBox15.MouseDown += new MouseEventHandler(this.pictureBox15_MouseDown);
            this.pictureBox15.MouseEnter += new System.EventHandler(this.pictureBox15_MouseEnter);
            this.pictureBox15.MouseLeave += new System.EventHandler(this.pictureBox15_MouseLeave);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Cursor = Cursors.Hand;
            this.pictureBox18.Image = ReceiptRes.帮助_平常状态;
            this.pictureBox18.Location = new Point(566, 4);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(56, 56);
            this.pictureBox18.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.pictureBox18_Click);
            this.pictureBox18.MouseDown += new MouseEventHandler(this.pictureBox18_MouseDown);
            this.pictureBox18.MouseEnter += new System.EventHandler(this.pictureBox18_MouseEnter);
            this.pictureBox18.MouseLeave += new System.EventHandler(this.pictureBox18_MouseLeave);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Cursor = Cursors.Hand;
            this.pictureBox11.Image = ReceiptRes.重新登陆_平常状态;
            this.pictureBox11.Location = new Point(628, 4);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(56, 56);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.pictureBox11.MouseDown += new MouseEventHandler(this.pictureBox11_MouseDown);
            this.pictureBox11.MouseEnter += new System.EventHandler(this.pictureBox11_MouseEnter);
            this.pictureBox11.MouseLeave += new System.EventHandler(this.pictureBox11_MouseLeave);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Cursor = Cursors.Hand;
            this.pictureBox19.Image = ReceiptRes.退出_平常状态;
            this.pictureBox19.Location = new Point(690, 4);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new Size(56, 56);
            this.pictureBox19.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Click += new System.EventHandler(this.pictureBox19_Click);
            this.pictureBox19.MouseDown += new MouseEventHandler(this.pictureBox19_MouseDown);
            this.pictureBox19.MouseEnter += new System.EventHandler(this.pictureBox19_MouseEnter);
            this.pictureBox19.MouseLeave += new System.EventHandler(this.pictureBox19_MouseLeave);
            // 
            // pictureBox107
            // 
            this.pictureBox107.Cursor = Cursors.Hand;
            this.pictureBox107.Image = ReceiptRes.unlock;
            this.pictureBox107.Location = new Point(752, 4);
            this.pictureBox107.Name = "pictureBox107";
            this.pictureBox107.Size = new Size(56, 56);
            this.pictureBox107.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox107.TabStop = false;
            this.pictureBox107.Click += new System.EventHandler(this.pictureBox107_Click);
            this.pictureBox107.MouseDown += new MouseEventHandler(this.pictureBox107_MouseDown);
            this.pictureBox107.MouseEnter += new System.EventHandler(this.pictureBox107_MouseEnter);
            this.pictureBox107.MouseLeave += new System.EventHandler(this.pictureBox107_MouseLeave);
            // 
            // LabMessage
            // 
            this.LabMessage.BackColor = Color.Transparent;
            this.LabMessage.Location = new Point(8, 68);
            this.LabMessage.Name = "LabMessage";
            this.LabMessage.Size = new Size(380, 16);
            this.LabMessage.TabIndex = 0;
            this.LabMessage.Text = "欢迎使用示例收据管理软件";
            // 
            // LabUserName
            // 
            this.LabUserName.BackColor = Color.Transparent;
            this.LabUserName.Location = new Point(420, 68);
            this.LabUserName.Name = "LabUserName";
            this.LabUserName.Size = new Size(180, 16);
            this.LabUserName.TabIndex = 1;
            this.LabUserName.Text = "登陆人员：";
            // 
            // LTime
            // 
            this.LTime.BackColor = Color.Transparent;
            this.LTime.Location = new Point(610, 68);
            this.LTime.Name = "LTime";
            this.LTime.Size = new Size(210, 16);
            this.LTime.TabIndex = 2;
            this.LTime.Text = "登陆时间：";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Cursor = Cursors.Hand;
            this.pictureBox29.Image = ReceiptRes.向下小箭头;
            this.pictureBox29.Location = new Point(170, 90);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new Size(26, 40);
            this.pictureBox29.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Click += new System.EventHandler(this.pictureBox29_Click);
            this.pictureBox29.MouseEnter += new System.EventHandler(this.pictureBox29_MouseEnter);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.pictureBox64);
            this.panel26.Controls.Add(this.pictureBox69);
            this.panel26.Controls.Add(this.pictureBox65);
            this.panel26.Controls.Add(this.pictureBox66);
            this.panel26.Controls.Add(this.pictureBox67);
            this.panel26.Location = new Point(196, 90);
            this.panel26.Name = "panel26";
            this.panel26.Size = new Size(804, 40);
            this.panel26.TabIndex = 2;
            // 
            // pictureBox64
            // 
            this.pictureBox64.Cursor = Cursors.Hand;
            this.pictureBox64.Image = ReceiptRes.操作栏_收据管理;
            this.pictureBox64.Location = new Point(10, 4);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new Size(100, 32);
            this.pictureBox64.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox64.TabStop = false;
            this.pictureBox64.Click += new System.EventHandler(this.pictureBox64_Click);
            this.pictureBox64.MouseDown += new MouseEventHandler(this.pictureBox64_MouseDown);
            this.pictureBox64.MouseEnter += new System.EventHandler(this.pictureBox64_MouseEnter);
            this.pictureBox64.MouseLeave += new System.EventHandler(this.pictureBox64_MouseLeave);
            // 
            // pictureBox69
            // 
            this.pictureBox69.Cursor = Cursors.Hand;
            this.pictureBox69.Image = ReceiptRes.管理端_客户管理;
            this.pictureBox69.Location = new Point(120, 4);
            this.pictureBox69.Name = "pictureBox69";
            this.pictureBox69.Size = new Size(100, 32);
            this.pictureBox69.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox69.TabStop = false;
            this.pictureBox69.Click += new System.EventHandler(this.pictureBox69_Click);
            this.pictureBox69.MouseDown += new MouseEventHandler(this.pictureBox69_MouseDown);
            this.pictureBox69.MouseEnter += new System.EventHandler(this.pictureBox69_MouseEnter);
            this.pictureBox69.MouseLeave += new System.EventHandler(this.pictureBox69_MouseLeave);
            // 
            // pictureBox65
            // 
            this.pictureBox65.Cursor = Cursors.Hand;
            this.pictureBox65.Image = ReceiptRes.操作栏_报表管理;
            this.pictureBox65.Location = new Point(230, 4);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new Size(100, 32);
            this.pictureBox65.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox65.TabStop = false;
            this.pictureBox65.Click += new System.EventHandler(this.pictureBox65_Click);
            this.pictureBox65.MouseDown += new MouseEventHandler(this.pictureBox65_MouseDown);
            this.pictureBox65.MouseEnter += new System.EventHandler(this.pictureBox65_MouseEnter);
            this.pictureBox65.MouseLeave += new System.EventHandler(this.pictureBox65_MouseLeave);
            // 
            // pictureBox66
            // 
            this.pictureBox66.Cursor = Cursors.Hand;
            this.pictureBox66.Image = ReceiptRes.操作栏_参数管理;
            this.pictureBox66.Location = new Point(340, 4);
            this.pictureBox66.Name = "pictureBox66";
            this.pictureBox66.Size = new Size(100, 32);
            this.pictureBox66.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox66.TabStop = false;
            this.pictureBox66.Click += new System.EventHandler(this.pictureBox66_Click);
            this.pictureBox66.MouseDown += new MouseEventHandler(this.pictureBox66_MouseDown);
            this.pictureBox66.MouseEnter += new System.EventHandler(this.pictureBox66_MouseEnter);
            this.pictureBox66.MouseLeave += new System.EventHandler(this.pictureBox66_MouseLeave);
            // 
            // pictureBox67
            // 
            this.pictureBox67.Cursor = Cursors.Hand;
            this.pictureBox67.Image = ReceiptRes.操作栏_系统配置;
            this.pictureBox67.Location = new Point(450, 4);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new Size(100, 32);
            this.pictureBox67.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox67.TabStop = false;
            this.pictureBox67.Click += new System.EventHandler(this.pictureBox67_Click);
            this.pictureBox67.MouseDown += new MouseEventHandler(this.pictureBox67_MouseDown);
            this.pictureBox67.MouseEnter += new System.EventHandler(this.pictureBox67_MouseEnter);
            this.pictureBox67.MouseLeave += new System.EventHandler(this.pictureBox67_MouseLeave);
            // 
            // panel35
            // 
            this.panel35.Location = new Point(196, 90);
            this.panel35.Name = "panel35";
            this.panel35.Size = new Size(804, 8);
            this.panel35.TabIndex = 3;
            this.panel35.Visible = false;
            // 
            // P1
            // 
            this.P1.Controls.Add(this.pictureBox71);
            this.P1.Controls.Add(this.pictureBox74);
            this.P1.Controls.Add(this.pictureBox75);
            this.P1.Controls.Add(this.pictureBox78);
            this.P1.Controls.Add(this.pictureBox79);
            this.P1.Controls.Add(this.pictureBox84);
            this.P1.Controls.Add(this.pictureBox81);
            this.P1.Controls.Add(this.pictureBox86);
            this.P1.Controls.Add(this.pictureBox87);
            this.P1.Controls.Add(this.pictureBox88);
            this.P1.Controls.Add(this.pictureBox91);
            this.P1.Controls.Add(this.pictureBox92);
            this.P1.Controls.Add(this.pictureBox89);
            this.P1.Controls.Add(this.pictureBox90);
            this.P1.Controls.Add(this.pictureBox93);
            this.P1.Controls.Add(this.pictureBox94);
            this.P1.Controls.Add(this.pictureBox95);
            this.P1.Controls.Add(this.pictureBox96);
            this.P1.Controls.Add(this.pictureBox97);
            this.P1.Controls.Add(this.pictureBox98);
            this.P1.Controls.Add(this.pictureBox99);
            this.P1.Location = new Point(170, 130);
            this.P1.Name = "P1";
            this.P1.Size = new Size(830, 550);
            this.P1.TabIndex = 4;
            // 
            // pictureBox71
            // 
            this.pictureBox71.Cursor = Cursors.Hand;
            this.pictureBox71.Image = ReceiptRes.新增收据1;
            this.pictureBox71.Location = new Point(20, 20);
            this.pictureBox71.Name = "pictureBox71";
            this.pictureBox71.Size = new Size(120, 36);
            this.pictureBox71.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox71.TabStop = false;
            this.pictureBox71.Click += new System.EventHandler(this.picPrint_Click);
            this.pictureBox71.MouseEnter += new System.EventHandler(this.pictureBox71_MouseEnter);
            this.pictureBox71.MouseLeave += new System.EventHandler(this.pictureBox71_MouseLeave);
            // 
            // pictureBox74
            // 
            this.pictureBox74.Cursor = Cursors.Hand;
            this.pictureBox74.Image = ReceiptRes.复制收据;
            this.pictureBox74.Location = new Point(150, 20);
            this.pictureBox74.Name = "pictureBox74";
            this.pictureBox74.Size = new Size(120, 36);
            this.pictureBox74.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox74.TabStop = false;
            this.pictureBox74.Click += new System.EventHandler(this.pictureBox74_Click);
            this.pictureBox74.MouseEnter += new System.EventHandler(this.pictureBox74_MouseEnter);
            this.pictureBox74.MouseLeave += new System.EventHandler(this.pictureBox74_MouseLeave);
            // 
            // pictureBox75
            // 
            this.pictureBox75.Cursor = Cursors.Hand;
            this.pictureBox75.Image = ReceiptRes.查询收据1;
            this.pictureBox75.Location = new Point(280, 20);
            this.pictureBox75.Name = "pictureBox75";
            this.pictureBox75.Size = new Size(120, 36);
            this.pictureBox75.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox75.TabStop = false;
            this.pictureBox75.Click += new System.EventHandler(this.pictureBox75_Click);
            this.pictureBox75.MouseEnter += new System.EventHandler(this.pictureBox75_MouseEnter);
            this.pictureBox75.MouseLeave += new System.EventHandler(this.pictureBox75_MouseLeave);
            // 
            // pictureBox78
            // 
            this.pictureBox78.Cursor = Cursors.Hand;
            this.pictureBox78.Image = ReceiptRes.重复打印;
            this.pictureBox78.Location = new Point(410, 20);
            this.pictureBox78.Name = "pictureBox78";
            this.pictureBox78.Size = new Size(120, 36);
            this.pictureBox78.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox78.TabStop = false;
            this.pictureBox78.Click += new System.EventHandler(this.picRePrint_Click);
            this.pictureBox78.MouseEnter += new System.EventHandler(this.pictureBox78_MouseEnter);
            this.pictureBox78.MouseLeave += new System.EventHandler(this.pictureBox78_MouseLeave);
            // 
            // pictureBox79
            // 
            this.pictureBox79.Cursor = Cursors.Hand;
            this.pictureBox79.Image = ReceiptRes.退票;
            this.pictureBox79.Location = new Point(540, 20);
            this.pictureBox79.Name = "pictureBox79";
            this.pictureBox79.Size = new Size(120, 36);
            this.pictureBox79.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox79.TabStop = false;
            this.pictureBox79.Click += new System.EventHandler(this.pictureBox25_Click);
            this.pictureBox79.MouseEnter += new System.EventHandler(this.pictureBox79_MouseEnter);
            this.pictureBox79.MouseLeave += new System.EventHandler(this.pictureBox79_MouseLeave);
            // 
            // pictureBox84
            // 
            this.pictureBox84.Cursor = Cursors.Hand;
            this.pictureBox84.Image = ReceiptRes.新增客户1;
            this.pictureBox84.Location = new Point(20, 90);
            this.pictureBox84.Name = "pictureBox84";
            this.pictureBox84.Size = new Size(120, 36);
            this.pictureBox84.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox84.TabStop = false;
            this.pictureBox84.Click += new System.EventHandler(this.pictureBox84_Click);
            this.pictureBox84.MouseEnter += new System.EventHandler(this.pictureBox84_MouseEnter);
            this.pictureBox84.MouseLeave += new System.EventHandler(this.pictureBox84_MouseLeave);
            // 
            // pictureBox81
            // 
            this.pictureBox81.Cursor = Cursors.Hand;
            this.pictureBox81.Image = ReceiptRes.客户分组1;
            this.pictureBox81.Location = new Point(150, 90);
            this.pictureBox81.Name = "pictureBox81";
            this.pictureBox81.Size = new Size(120, 36);
            this.pictureBox81.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox81.TabStop = false;
            this.pictureBox81.Click += new System.EventHandler(this.pictureBox81_Click);
            this.pictureBox81.MouseEnter += new System.EventHandler(this.pictureBox81_MouseEnter);
            this.pictureBox81.MouseLeave += new System.EventHandler(this.pictureBox81_MouseLeave);
            // 
            // pictureBox86
            // 
            this.pictureBox86.Cursor = Cursors.Hand;
            this.pictureBox86.Image = ReceiptRes.客户列表1;
            this.pictureBox86.Location = new Point(280, 90);
            this.pictureBox86.Name = "pictureBox86";
            this.pictureBox86.Size = new Size(120, 36);
            this.pictureBox86.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox86.TabStop = false;
            this.pictureBox86.Click += new System.EventHandler(this.pictureBox86_Click);
            this.pictureBox86.MouseEnter += new System.EventHandler(this.pictureBox86_MouseEnter);
            this.pictureBox86.MouseLeave += new System.EventHandler(this.pictureBox86_MouseLeave);
            // 
            // pictureBox87
            // 
            this.pictureBox87.Cursor = Cursors.Hand;
            this.pictureBox87.Image = ReceiptRes.客户明细报表1;
            this.pictureBox87.Location = new Point(410, 90);
            this.pictureBox87.Name = "pictureBox87";
            this.pictureBox87.Size = new Size(120, 36);
            this.pictureBox87.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox87.TabStop = false;
            this.pictureBox87.Click += new System.EventHandler(this.pictureBox44_Click);
            this.pictureBox87.MouseEnter += new System.EventHandler(this.pictureBox87_MouseEnter);
            this.pictureBox87.MouseLeave += new System.EventHandler(this.pictureBox87_MouseLeave);
            // 
            // pictureBox88
            // 
            this.pictureBox88.Cursor = Cursors.Hand;
            this.pictureBox88.Image = ReceiptRes.客户汇总报表1;
            this.pictureBox88.Location = new Point(540, 90);
            this.pictureBox88.Name = "pictureBox88";
            this.pictureBox88.Size = new Size(120, 36);
            this.pictureBox88.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox88.TabStop = false;
            this.pictureBox88.Click += new System.EventHandler(this.pictureBox34_Click);
            this.pictureBox88.MouseEnter += new System.EventHandler(this.pictureBox88_MouseEnter);
            this.pictureBox88.MouseLeave += new System.EventHandler(this.pictureBox88_MouseLeave);
            // 
            // pictureBox91
            // 
            this.pictureBox91.Cursor = Cursors.Hand;
            this.pictureBox91.Image = ReceiptRes.收据明细报表1;
            this.pictureBox91.Location = new Point(20, 160);
            this.pictureBox91.Name = "pictureBox91";
            this.pictureBox91.Size = new Size(120, 36);
            this.pictureBox91.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox91.TabStop = false;
            this.pictureBox91.Click += new System.EventHandler(this.pictureBox91_Click);
            this.pictureBox91.MouseEnter += new System.EventHandler(this.pictureBox91_MouseEnter);
            this.pictureBox91.MouseLeave += new System.EventHandler(this.pictureBox91_MouseLeave);
            // 
            // pictureBox92
            // 
            this.pictureBox92.Cursor = Cursors.Hand;
            this.pictureBox92.Image = ReceiptRes.收据汇总报表1;
            this.pictureBox92.Location = new Point(150, 160);
            this.pictureBox92.Name = "pictureBox92";
            this.pictureBox92.Size = new Size(120, 36);
            this.pictureBox92.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox92.TabStop = false;
            this.pictureBox92.Click += new System.EventHandler(this.pictureBox92_Click);
            this.pictureBox92.MouseEnter += new System.EventHandler(this.pictureBox92_MouseEnter);
            this.pictureBox92.MouseLeave += new System.EventHandler(this.pictureBox92_MouseLeave);
            // 
            // pictureBox89
            // 
            this.pictureBox89.Cursor = Cursors.Hand;
            this.pictureBox89.Image = ReceiptRes.客户明细报表1;
            this.pictureBox89.Location = new Point(280, 160);
            this.pictureBox89.Name = "pictureBox89";
            this.pictureBox89.Size = new Size(120, 36);
            this.pictureBox89.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox89.TabStop = false;
            this.pictureBox89.Click += new System.EventHandler(this.pictureBox44_Click);
            this.pictureBox89.MouseEnter += new System.EventHandler(this.pictureBox89_MouseEnter);
            this.pictureBox89.MouseLeave += new System.EventHandler(this.pictureBox89_MouseLeave);
            // 
            // pictureBox90
            // 
            this.pictureBox90.Cursor = Cursors.Hand;
            this.pictureBox90.Image = ReceiptRes.客户汇总报表1;
            this.pictureBox90.Location = new Point(410, 160);
            this.pictureBox90.Name = "pictureBox90";
            this.pictureBox90.Size = new Size(120, 36);
            this.pictureBox90.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox90.TabStop = false;
            this.pictureBox90.Click += new System.EventHandler(this.pictureBox34_Click);
            this.pictureBox90.MouseEnter += new System.EventHandler(this.pictureBox90_MouseEnter);
            this.pictureBox90.MouseLeave += new System.EventHandler(this.pictureBox90_MouseLeave);
            // 
            // pictureBox93
            // 
            this.pictureBox93.Cursor = Cursors.Hand;
            this.pictureBox93.Image = ReceiptRes.打印设置1;
            this.pictureBox93.Location = new Point(20, 230);
            this.pictureBox93.Name = "pictureBox93";
            this.pictureBox93.Size = new Size(120, 36);
            this.pictureBox93.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox93.TabStop = false;
            this.pictureBox93.Click += new System.EventHandler(this.picSetPrint_Click);
            this.pictureBox93.MouseEnter += new System.EventHandler(this.pictureBox93_MouseEnter);
            this.pictureBox93.MouseLeave += new System.EventHandler(this.pictureBox93_MouseLeave);
            // 
            // pictureBox94
            // 
            this.pictureBox94.Cursor = Cursors.Hand;
            this.pictureBox94.Image = ReceiptRes.常用摘要1;
            this.pictureBox94.Location = new Point(150, 230);
            this.pictureBox94.Name = "pictureBox94";
            this.pictureBox94.Size = new Size(120, 36);
            this.pictureBox94.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox94.TabStop = false;
            this.pictureBox94.Click += new System.EventHandler(this.pictureBox94_Click);
            this.pictureBox94.MouseEnter += new System.EventHandler(this.pictureBox94_MouseEnter);
            this.pictureBox94.MouseLeave += new System.EventHandler(this.pictureBox94_MouseLeave);
            // 
            // pictureBox95
            // 
            this.pictureBox95.Cursor = Cursors.Hand;
            this.pictureBox95.Image = ReceiptRes.修改用户密码1;
            this.pictureBox95.Location = new Point(20, 300);
            this.pictureBox95.Name = "pictureBox95";
            this.pictureBox95.Size = new Size(120, 36);
            this.pictureBox95.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox95.TabStop = false;
            this.pictureBox95.Click += new System.EventHandler(this.pictureBox95_Click);
            this.pictureBox95.MouseEnter += new System.EventHandler(this.pictureBox95_MouseEnter);
            this.pictureBox95.MouseLeave += new System.EventHandler(this.pictureBox95_MouseLeave);
            // 
            // pictureBox96
            // 
            this.pictureBox96.Cursor = Cursors.Hand;
            this.pictureBox96.Image = ReceiptRes.修改锁定密码1;
            this.pictureBox96.Location = new Point(150, 300);
            this.pictureBox96.Name = "pictureBox96";
            this.pictureBox96.Size = new Size(120, 36);
            this.pictureBox96.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox96.TabStop = false;
            this.pictureBox96.Click += new System.EventHandler(this.pictureBox46_Click);
            this.pictureBox96.MouseEnter += new System.EventHandler(this.pictureBox96_MouseEnter);
            this.pictureBox96.MouseLeave += new System.EventHandler(this.pictureBox96_MouseLeave);
            // 
            // pictureBox97
            // 
            this.pictureBox97.Cursor = Cursors.Hand;
            this.pictureBox97.Image = ReceiptRes.重新登陆;
            this.pictureBox97.Location = new Point(280, 300);
            this.pictureBox97.Name = "pictureBox97";
            this.pictureBox97.Size = new Size(120, 36);
            this.pictureBox97.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox97.TabStop = false;
            this.pictureBox97.Click += new System.EventHandler(this.pictureBox97_Click);
            this.pictureBox97.MouseEnter += new System.EventHandler(this.pictureBox97_MouseEnter);
            this.pictureBox97.MouseLeave += new System.EventHandler(this.pictureBox97_MouseLeave);
            // 
            // pictureBox98
            // 
            this.pictureBox98.Cursor = Cursors.Hand;
            this.pictureBox98.Image = ReceiptRes.帮助中心1;
            this.pictureBox98.Location = new Point(410, 300);
            this.pictureBox98.Name = "pictureBox98";
            this.pictureBox98.Size = new Size(120, 36);
            this.pictureBox98.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox98.TabStop = false;
            this.pictureBox98.Click += new System.EventHandler(this.pictureBox98_Click);
            this.pictureBox98.MouseEnter += new System.EventHandler(this.pictureBox98_MouseEnter);
            this.pictureBox98.MouseLeave += new System.EventHandler(this.pictureBox98_MouseLeave);
            // 
            // pictureBox99
            // 
            this.pictureBox99.Cursor = Cursors.Hand;
            this.pictureBox99.Image = ReceiptRes.关于我们1;
            this.pictureBox99.Location = new Point(540, 300);
            this.pictureBox99.Name = "pictureBox99";
            this.pictureBox99.Size = new Size(120, 36);
            this.pictureBox99.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox99.TabStop = false;
            this.pictureBox99.Click += new System.EventHandler(this.pictureBox99_Click);
            this.pictureBox99.MouseEnter += new System.EventHandler(this.pictureBox99_MouseEnter);
            this.pictureBox99.MouseLeave += new System.EventHandler(this.pictureBox99_MouseLeave);
            // 
            // ReceiptPanel
            // 
            this.ReceiptPanel.Controls.Add(this.picPrint);
            this.ReceiptPanel.Controls.Add(this.pictureBox105);
            this.ReceiptPanel.Location = new Point(170, 130);
            this.ReceiptPanel.Name = "ReceiptPanel";
            this.ReceiptPanel.Size = new Size(830, 550);
            this.ReceiptPanel.TabIndex = 5;
            // 
            // picPrint
            // 
            this.picPrint.Cursor = Cursors.Hand;
            this.picPrint.Image = ReceiptRes.新增收据;
            this.picPrint.Location = new Point(20, 20);
            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new Size(120, 36);
            this.picPrint.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picPrint.TabStop = false;
            this.picPrint.Click += new System.EventHandler(this.picPrint_Click);
            this.picPrint.MouseEnter += new System.EventHandler(this.pictureBox104_MouseEnter);
            this.picPrint.MouseLeave += new System.EventHandler(this.pictureBox104_MouseLeave);
            // 
            // pictureBox105
            // 
            this.pictureBox105.Cursor = Cursors.Hand;
            this.pictureBox105.Image = ReceiptRes.退票1;
            this.pictureBox105.Location = new Point(150, 20);
            this.pictureBox105.Name = "pictureBox105";
            this.pictureBox105.Size = new Size(120, 36);
            this.pictureBox105.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox105.TabStop = false;
            this.pictureBox105.Click += new System.EventHandler(this.pictureBox25_Click);
            this.pictureBox105.MouseEnter += new System.EventHandler(this.pictureBox105_MouseEnter);
            this.pictureBox105.MouseLeave += new System.EventHandler(this.pictureBox105_MouseLeave);
            // 
            // CustomerPanel
            // 
            this.CustomerPanel.Controls.Add(this.pictureBox102);
            this.CustomerPanel.Controls.Add(this.pictureBox101);
            this.CustomerPanel.Controls.Add(this.pictureBox761121A);
            this.CustomerPanel.Location = new Point(170, 130);
            this.CustomerPanel.Name = "CustomerPanel";
            this.CustomerPanel.Size = new Size(830, 550);
            this.CustomerPanel.TabIndex = 6;
            this.CustomerPanel.Visible = false;
            // 
            // pictureBox102
            // 
            this.pictureBox102.Cursor = Cursors.Hand;
            this.pictureBox102.Image = ReceiptRes.新增客户;
            this.pictureBox102.Location = new Point(20, 20);
            this.pictureBox102.Name = "pictureBox102";
            this.pictureBox102.Size = new Size(120, 36);
            this.pictureBox102.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox102.TabStop = false;
            this.pictureBox102.Click += new System.EventHandler(this.pictureBox102_Click);
            this.pictureBox102.MouseEnter += new System.EventHandler(this.pictureBox102_MouseEnter);
            this.pictureBox102.MouseLeave += new System.EventHandler(this.pictureBox102_MouseLeave);
            // 
            // pictureBox101
            // 
            this.pictureBox101.Cursor = Cursors.Hand;
            this.pictureBox101.Image = ReceiptRes.客户分组;
            this.pictureBox101.Location = new Point(150, 20);
            this.pictureBox101.Name = "pictureBox101";
            this.pictureBox101.Size = new Size(120, 36);
            this.pictureBox101.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox101.TabStop = false;
            this.pictureBox101.Click += new System.EventHandler(this.pictureBox101_Click);
            this.pictureBox101.MouseEnter += new System.EventHandler(this.pictureBox101_MouseEnter);
            this.pictureBox101.MouseLeave += new System.EventHandler(this.pictureBox101_MouseLeave);
            // 
            // pictureBox761121A
            // 
            this.pictureBox761121A.Cursor = Cursors.Hand;
            this.pictureBox761121A.Image = ReceiptRes.导入客户;
            this.pictureBox761121A.Location = new Point(280, 20);
            this.pictureBox761121A.Name = "pictureBox761121A";
            this.pictureBox761121A.Size = new Size(120, 36);
            this.pictureBox761121A.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox761121A.TabStop = false;
            this.pictureBox761121A.Click += new System.EventHandler(this.pictureBox761121A_Click);
            this.pictureBox761121A.MouseEnter += new System.EventHandler(this.pictureBox761121A_MouseEnter);
            this.pictureBox761121A.MouseLeave += new System.EventHandler(this.pictureBox761121A_MouseLeave);
            // 
            // TablePanel
            // 
            this.TablePanel.Location = new Point(170, 130);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.Size = new Size(830, 550);
            this.TablePanel.TabIndex = 7;
            this.TablePanel.Visible = false;
            // 
            // CsPanel
            // 
            this.CsPanel.Controls.Add(this.pictureBox103);
            this.CsPanel.Controls.Add(this.pictureBox106);
            this.CsPanel.Controls.Add(this.pictureBox5);
            this.CsPanel.Controls.Add(this.pictureBox61);
            this.CsPanel.Controls.Add(this.pictureBox104);
            this.CsPanel.Location = new Point(170, 130);
            this.CsPanel.Name = "CsPanel";
            this.CsPanel.Size = new Size(830, 550);
            this.CsPanel.TabIndex = 8;
            this.CsPanel.Visible = false;
            // 
            // pictureBox103
            // 
            this.pictureBox103.Cursor = Cursors.Hand;
            this.pictureBox103.Image = ReceiptRes.常用摘要;
            this.pictureBox103.Location = new Point(20, 20);
            this.pictureBox103.Name = "pictureBox103";
            this.pictureBox103.Size = new Size(120, 36);
            this.pictureBox103.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox103.TabStop = false;
            this.pictureBox103.Click += new System.EventHandler(this.pictureBox103_Click);
            this.pictureBox103.MouseEnter += new System.EventHandler(this.pictureBox103_MouseEnter);
            this.pictureBox103.MouseLeave += new System.EventHandler(this.pictureBox103_MouseLeave);
            // 
            // pictureBox106
            // 
            this.pictureBox106.Cursor = Cursors.Hand;
            this.pictureBox106.Image = ReceiptRes.打印设置;
            this.pictureBox106.Location = new Point(150, 20);
            this.pictureBox106.Name = "pictureBox106";
            this.pictureBox106.Size = new Size(120, 36);
            this.pictureBox106.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox106.TabStop = false;
            this.pictureBox106.Click += new System.EventHandler(this.picSetPrint_Click);
            this.pictureBox106.MouseEnter += new System.EventHandler(this.pictureBox106_MouseEnter);
            this.pictureBox106.MouseLeave += new System.EventHandler(this.pictureBox106_MouseLeave);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox5.Cursor = Cursors.Hand;
            this.pictureBox5.Location = new Point(280, 20);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(120, 36);
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click_1);
            // 
            // pictureBox61
            // 
            this.pictureBox61.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox61.Cursor = Cursors.Hand;
            this.pictureBox61.Location = new Point(410, 20);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new Size(120, 36);
            this.pictureBox61.TabStop = false;
            this.pictureBox61.Click += new System.EventHandler(this.pictureBox61_Click);
            // 
            // pictureBox104
            // 
            this.pictureBox104.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox104.Cursor = Cursors.Hand;
            this.pictureBox104.Location = new Point(540, 20);
            this.pictureBox104.Name = "pictureBox104";
            this.pictureBox104.Size = new Size(120, 36);
            this.pictureBox104.TabStop = false;
            this.pictureBox104.Click += new System.EventHandler(this.pictureBox104_Click);
            // 
            // SystemPanel
            // 
            this.SystemPanel.Location = new Point(170, 130);
            this.SystemPanel.Name = "SystemPanel";
            this.SystemPanel.Size = new Size(830, 550);
            this.SystemPanel.TabIndex = 9;
            this.SystemPanel.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.新增分组ToolStripMenuItem,
            this.新增客户ToolStripMenuItem,
            this.新增内容ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 70);
            // 
            // 新增分组ToolStripMenuItem
            // 
            this.新增分组ToolStripMenuItem.Name = "新增分组ToolStripMenuItem";
            this.新增分组ToolStripMenuItem.Size = new Size(124, 22);
            this.新增分组ToolStripMenuItem.Text = "新增分组";
            this.新增分组ToolStripMenuItem.Click += new System.EventHandler(this.新增分组ToolStripMenuItem_Click);
            // 
            // 新增客户ToolStripMenuItem
            // 
            this.新增客户ToolStripMenuItem.Name = "新增客户ToolStripMenuItem";
            this.新增客户ToolStripMenuItem.Size = new Size(124, 22);
            this.新增客户ToolStripMenuItem.Text = "新增客户";
            this.新增客户ToolStripMenuItem.Click += new System.EventHandler(this.新增客户ToolStripMenuItem_Click);
            // 
            // 新增内容ToolStripMenuItem
            // 
            this.新增内容ToolStripMenuItem.Name = "新增内容ToolStripMenuItem";
            this.新增内容ToolStripMenuItem.Size = new Size(124, 22);
            this.新增内容ToolStripMenuItem.Text = "新增内容";
            this.新增内容ToolStripMenuItem.Click += new System.EventHandler(this.新增内容ToolStripMenuItem_Click);
            // 
            // ReMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pictureBox29);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.panel35);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.ReceiptPanel);
            this.Controls.Add(this.CustomerPanel);
            this.Controls.Add(this.TablePanel);
            this.Controls.Add(this.CsPanel);
            this.Controls.Add(this.SystemPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "示例收据管理软件";
            this.FormClosing += new FormClosingEventHandler(this.ReMain_FormClosing);
            this.Load += new System.EventHandler(this.ReMain_Load);
            this.CsPanel.ResumeLayout(false);
            this.CustomerPanel.ResumeLayout(false);
            this.ReceiptPanel.ResumeLayout(false);
            this.P1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSetPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox761121A)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel CsPanel;
        private Panel CustomerPanel;
        private Panel ReceiptPanel;
        private Panel SystemPanel;
        private Panel TablePanel;
        private Panel P1;
        private Panel panel3;
        private Panel panel6;
        private Panel panel12;
        private Panel panel26;
        private Panel panel29;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private Panel panel33;
        private Panel panel34;
        private Panel panel35;
        private Panel panel36;
        private Panel panel37;
        private Panel panel38;
        private Panel panel39;
        private Panel panel40;
        private PictureBox picPrint;
        private PictureBox picRePrint;
        private PictureBox picSetPrint;
        private PictureBox pictureBox3;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox13;
        private PictureBox pictureBox15;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox25;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;
        private PictureBox pictureBox32;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private PictureBox pictureBox36;
        private PictureBox pictureBox37;
        private PictureBox pictureBox38;
        private PictureBox pictureBox39;
        private PictureBox pictureBox40;
        private PictureBox pictureBox41;
        private PictureBox pictureBox42;
        private PictureBox pictureBox43;
        private PictureBox pictureBox44;
        private PictureBox pictureBox46;
        private PictureBox pictureBox47;
        private PictureBox pictureBox51;
        private PictureBox pictureBox52;
        private PictureBox pictureBox53;
        private PictureBox pictureBox57;
        private PictureBox pictureBox58;
        private PictureBox pictureBox59;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private PictureBox pictureBox64;
        private PictureBox pictureBox65;
        private PictureBox pictureBox66;
        private PictureBox pictureBox67;
        private PictureBox pictureBox68;
        private PictureBox pictureBox69;
        private PictureBox pictureBox70;
        private PictureBox pictureBox71;
        private PictureBox pictureBox74;
        private PictureBox pictureBox75;
        private PictureBox pictureBox78;
        private PictureBox pictureBox79;
        private PictureBox pictureBox81;
        private PictureBox pictureBox84;
        private PictureBox pictureBox86;
        private PictureBox pictureBox87;
        private PictureBox pictureBox88;
        private PictureBox pictureBox89;
        private PictureBox pictureBox90;
        private PictureBox pictureBox91;
        private PictureBox pictureBox92;
        private PictureBox pictureBox93;
        private PictureBox pictureBox94;
        private PictureBox pictureBox95;
        private PictureBox pictureBox96;
        private PictureBox pictureBox97;
        private PictureBox pictureBox98;
        private PictureBox pictureBox99;
        private PictureBox pictureBox100;
        private PictureBox pictureBox101;
        private PictureBox pictureBox102;
        private PictureBox pictureBox103;
        private PictureBox pictureBox104;
        private PictureBox pictureBox105;
        private PictureBox pictureBox106;
        private PictureBox pictureBox107;
        private PictureBox pictureBox761121A;
        private Label LabMessage;
        private Label LabUserName;
        private Label LTime;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 新增分组ToolStripMenuItem;
        private ToolStripMenuItem 新增客户ToolStripMenuItem;
        private ToolStripMenuItem 新增内容ToolStripMenuItem;
    }
}
