namespace lol香蕉助手
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// The 130 portrait/name pairs pic1..pic130 and lal1..lal130 are reached only by name
        /// through Controls.Find, so they are made in one loop, in a grid in number order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.skinCheckBox1 = new CCWin.SkinControl.SkinCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.skinButton3 = new CCWin.SkinControl.SkinButton();
            this.skinButton4 = new CCWin.SkinControl.SkinButton();
            this.skinButton5 = new CCWin.SkinControl.SkinButton();
            this.skinButton6 = new CCWin.SkinControl.SkinButton();
            this.skinButton7 = new CCWin.SkinControl.SkinButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picpf1 = new System.Windows.Forms.PictureBox();
            this.picpf2 = new System.Windows.Forms.PictureBox();
            this.picpf3 = new System.Windows.Forms.PictureBox();
            this.picpf4 = new System.Windows.Forms.PictureBox();
            this.picpf5 = new System.Windows.Forms.PictureBox();
            this.pflbl1 = new System.Windows.Forms.Label();
            this.pflbl2 = new System.Windows.Forms.Label();
            this.pflbl3 = new System.Windows.Forms.Label();
            this.pflbl4 = new System.Windows.Forms.Label();
            this.pflbl5 = new System.Windows.Forms.Label();
            this.lblsc1 = new System.Windows.Forms.Label();
            this.lblsc2 = new System.Windows.Forms.Label();
            this.lblsc3 = new System.Windows.Forms.Label();
            this.lblsc4 = new System.Windows.Forms.Label();
            this.lblsc5 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.官网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.skinTabControl1.SuspendLayout();
            this.skinTabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.skinTabPage4.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTabControl1
            // 
            this.skinTabControl1.Controls.Add(this.skinTabPage3);
            this.skinTabControl1.Controls.Add(this.skinTabPage4);
            this.skinTabControl1.Controls.Add(this.skinTabPage1);
            this.skinTabControl1.Controls.Add(this.skinTabPage2);
            this.skinTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabControl1.Location = new System.Drawing.Point(0, 0);
            this.skinTabControl1.Name = "skinTabControl1";
            this.skinTabControl1.SelectedIndex = 0;
            this.skinTabControl1.Size = new System.Drawing.Size(884, 611);
            this.skinTabControl1.TabIndex = 0;
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.Controls.Add(this.label1);
            this.skinTabPage3.Controls.Add(this.label11);
            this.skinTabPage3.Controls.Add(this.label10);
            this.skinTabPage3.Controls.Add(this.panel2);
            this.skinTabPage3.Location = new System.Drawing.Point(4, 22);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(876, 585);
            this.skinTabPage3.TabIndex = 0;
            this.skinTabPage3.Text = "首页";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "英雄列表";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(130, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "选择英雄";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            this.label11.MouseEnter += new System.EventHandler(this.label11_MouseEnter);
            this.label11.MouseLeave += new System.EventHandler(this.label11_MouseLeave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(230, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "皮肤列表";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            this.label10.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            this.label10.MouseLeave += new System.EventHandler(this.label10_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Location = new System.Drawing.Point(30, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 40);
            this.panel2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "游戏目录：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(80, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(500, 21);
            this.textBox1.TabIndex = 1;
            // 
            // skinTabPage4
            // 
            this.skinTabPage4.Controls.Add(this.skinCheckBox1);
            this.skinTabPage4.Controls.Add(this.label2);
            this.skinTabPage4.Controls.Add(this.label3);
            this.skinTabPage4.Controls.Add(this.label5);
            this.skinTabPage4.Location = new System.Drawing.Point(4, 22);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(876, 585);
            this.skinTabPage4.TabIndex = 1;
            this.skinTabPage4.Text = "设置";
            // 
            // skinCheckBox1
            // 
            this.skinCheckBox1.AutoSize = true;
            this.skinCheckBox1.Location = new System.Drawing.Point(30, 30);
            this.skinCheckBox1.Name = "skinCheckBox1";
            this.skinCheckBox1.Size = new System.Drawing.Size(96, 16);
            this.skinCheckBox1.TabIndex = 0;
            this.skinCheckBox1.Text = "跳过过场动画";
            this.skinCheckBox1.Click += new System.EventHandler(this.skinCheckBox1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "勾选后进入游戏时跳过过场动画";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "设置保存在助手目录的 pz.txt 中";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "修改后重新进入游戏生效";
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.Controls.Add(this.skinButton1);
            this.skinTabPage1.Controls.Add(this.skinButton2);
            this.skinTabPage1.Controls.Add(this.skinButton3);
            this.skinTabPage1.Controls.Add(this.skinButton4);
            this.skinTabPage1.Controls.Add(this.skinButton5);
            this.skinTabPage1.Controls.Add(this.skinButton6);
            this.skinTabPage1.Controls.Add(this.skinButton7);
            this.skinTabPage1.Controls.Add(this.radioButton7);
            this.skinTabPage1.Controls.Add(this.radioButton1);
            this.skinTabPage1.Controls.Add(this.radioButton2);
            this.skinTabPage1.Controls.Add(this.radioButton3);
            this.skinTabPage1.Controls.Add(this.radioButton4);
            this.skinTabPage1.Controls.Add(this.radioButton5);
            this.skinTabPage1.Controls.Add(this.radioButton6);
            this.skinTabPage1.Controls.Add(this.panel1);
            this.skinTabPage1.Location = new System.Drawing.Point(4, 22);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(876, 585);
            this.skinTabPage1.TabIndex = 2;
            this.skinTabPage1.Text = "英雄";
            this.skinTabPage1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinTabPage1_MouseClick);
            // 
            // skinButton1..7 (全部, 基础, 聚焦, 坦克, 战士, 法师, 射手)
            // 
            this.skinButton1.Location = new System.Drawing.Point(8, 6);
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.Size = new System.Drawing.Size(70, 26);
            this.skinButton1.TabIndex = 0;
            this.skinButton1.Text = "全部";
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            this.skinButton2.Location = new System.Drawing.Point(84, 6);
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.Size = new System.Drawing.Size(70, 26);
            this.skinButton2.TabIndex = 1;
            this.skinButton2.Text = "基础";
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton3.Location = new System.Drawing.Point(160, 6);
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.Size = new System.Drawing.Size(70, 26);
            this.skinButton3.TabIndex = 2;
            this.skinButton3.Text = "聚焦";
            this.skinButton3.Click += new System.EventHandler(this.skinButton3_Click);
            this.skinButton4.Location = new System.Drawing.Point(236, 6);
            this.skinButton4.Name = "skinButton4";
            this.skinButton4.Size = new System.Drawing.Size(70, 26);
            this.skinButton4.TabIndex = 3;
            this.skinButton4.Text = "坦克";
            this.skinButton4.Click += new System.EventHandler(this.skinButton4_Click);
            this.skinButton5.Location = new System.Drawing.Point(312, 6);
            this.skinButton5.Name = "skinButton5";
            this.skinButton5.Size = new System.Drawing.Size(70, 26);
            this.skinButton5.TabIndex = 4;
            this.skinButton5.Text = "战士";
            this.skinButton5.Click += new System.EventHandler(this.skinButton5_Click);
            this.skinButton6.Location = new System.Drawing.Point(388, 6);
            this.skinButton6.Name = "skinButton6";
            this.skinButton6.Size = new System.Drawing.Size(70, 26);
            this.skinButton6.TabIndex = 5;
            this.skinButton6.Text = "法师";
            this.skinButton6.Click += new System.EventHandler(this.skinButton6_Click);
            this.skinButton7.Location = new System.Drawing.Point(464, 6);
            this.skinButton7.Name = "skinButton7";
            this.skinButton7.Size = new System.Drawing.Size(70, 26);
            this.skinButton7.TabIndex = 6;
            this.skinButton7.Text = "射手";
            this.skinButton7.Click += new System.EventHandler(this.skinButton7_Click);
            // 
            // radioButton7, radioButton1..6 (全部, 基础, 聚焦, 坦克, 战士, 法师, 射手)
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(10, 40);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(47, 16);
            this.radioButton7.TabIndex = 7;
            this.radioButton7.Text = "全部";
            this.radioButton7.Click += new System.EventHandler(this.radioButton7_Click);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(86, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.Text = "基础";
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(162, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.Text = "聚焦";
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(238, 40);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.Text = "坦克";
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(314, 40);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 16);
            this.radioButton4.TabIndex = 11;
            this.radioButton4.Text = "战士";
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(390, 40);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 12;
            this.radioButton5.Text = "法师";
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(466, 40);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(47, 16);
            this.radioButton6.TabIndex = 13;
            this.radioButton6.Text = "射手";
            this.radioButton6.Click += new System.EventHandler(this.radioButton6_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(0, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(876, 521);
            this.panel1.TabIndex = 14;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            // 
            // pic1..pic130, lal1..lal130: ten to a row, in number order
            // 
            for (int n = 1; n <= 130; n++)
            {
                System.Windows.Forms.PictureBox pic = new System.Windows.Forms.PictureBox();
                System.Windows.Forms.Label lal = new System.Windows.Forms.Label();
                pic.Location = new System.Drawing.Point(14 + (n - 1) % 10 * 84, 8 + (n - 1) / 10 * 96);
                pic.Name = "pic" + n.ToString();
                pic.Size = new System.Drawing.Size(64, 64);
                pic.TabStop = false;
                lal.Location = new System.Drawing.Point(4 + (n - 1) % 10 * 84, 76 + (n - 1) / 10 * 96);
                lal.Name = "lal" + n.ToString();
                lal.Size = new System.Drawing.Size(84, 18);
                lal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.panel1.Controls.Add(pic);
                this.panel1.Controls.Add(lal);
            }
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.Controls.Add(this.panel3);
            this.skinTabPage2.Location = new System.Drawing.Point(4, 22);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(876, 585);
            this.skinTabPage2.TabIndex = 3;
            this.skinTabPage2.Text = "皮肤";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.picpf1);
            this.panel3.Controls.Add(this.picpf2);
            this.panel3.Controls.Add(this.picpf3);
            this.panel3.Controls.Add(this.picpf4);
            this.panel3.Controls.Add(this.picpf5);
            this.panel3.Controls.Add(this.pflbl1);
            this.panel3.Controls.Add(this.pflbl2);
            this.panel3.Controls.Add(this.pflbl3);
            this.panel3.Controls.Add(this.pflbl4);
            this.panel3.Controls.Add(this.pflbl5);
            this.panel3.Controls.Add(this.lblsc1);
            this.panel3.Controls.Add(this.lblsc2);
            this.panel3.Controls.Add(this.lblsc3);
            this.panel3.Controls.Add(this.lblsc4);
            this.panel3.Controls.Add(this.lblsc5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F);
            this.label9.Location = new System.Drawing.Point(14, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "点击图片下载皮肤";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(830, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabStop = false;
            // 
            // picpf1..5, pflbl1..5, lblsc1..5
            // 
            this.picpf1.Location = new System.Drawing.Point(14, 50);
            this.picpf1.Name = "picpf1";
            this.picpf1.Size = new System.Drawing.Size(160, 240);
            this.picpf1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picpf1.TabStop = false;
            this.picpf2.Location = new System.Drawing.Point(184, 50);
            this.picpf2.Name = "picpf2";
            this.picpf2.Size = new System.Drawing.Size(160, 240);
            this.picpf2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picpf2.TabStop = false;
            this.picpf3.Location = new System.Drawing.Point(354, 50);
            this.picpf3.Name = "picpf3";
            this.picpf3.Size = new System.Drawing.Size(160, 240);
            this.picpf3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picpf3.TabStop = false;
            this.picpf4.Location = new System.Drawing.Point(524, 50);
            this.picpf4.Name = "picpf4";
            this.picpf4.Size = new System.Drawing.Size(160, 240);
            this.picpf4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picpf4.TabStop = false;
            this.picpf5.Location = new System.Drawing.Point(694, 50);
            this.picpf5.Name = "picpf5";
            this.picpf5.Size = new System.Drawing.Size(160, 240);
            this.picpf5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picpf5.TabStop = false;
            this.pflbl1.Location = new System.Drawing.Point(14, 300);
            this.pflbl1.Name = "pflbl1";
            this.pflbl1.Size = new System.Drawing.Size(80, 18);
            this.pflbl2.Location = new System.Drawing.Point(184, 300);
            this.pflbl2.Name = "pflbl2";
            this.pflbl2.Size = new System.Drawing.Size(80, 18);
            this.pflbl3.Location = new System.Drawing.Point(354, 300);
            this.pflbl3.Name = "pflbl3";
            this.pflbl3.Size = new System.Drawing.Size(80, 18);
            this.pflbl4.Location = new System.Drawing.Point(524, 300);
            this.pflbl4.Name = "pflbl4";
            this.pflbl4.Size = new System.Drawing.Size(80, 18);
            this.pflbl5.Location = new System.Drawing.Point(694, 300);
            this.pflbl5.Name = "pflbl5";
            this.pflbl5.Size = new System.Drawing.Size(80, 18);
            this.lblsc1.Location = new System.Drawing.Point(124, 300);
            this.lblsc1.Name = "lblsc1";
            this.lblsc1.Size = new System.Drawing.Size(50, 18);
            this.lblsc2.Location = new System.Drawing.Point(294, 300);
            this.lblsc2.Name = "lblsc2";
            this.lblsc2.Size = new System.Drawing.Size(50, 18);
            this.lblsc3.Location = new System.Drawing.Point(464, 300);
            this.lblsc3.Name = "lblsc3";
            this.lblsc3.Size = new System.Drawing.Size(50, 18);
            this.lblsc4.Location = new System.Drawing.Point(634, 300);
            this.lblsc4.Name = "lblsc4";
            this.lblsc4.Size = new System.Drawing.Size(50, 18);
            this.lblsc5.Location = new System.Drawing.Point(804, 300);
            this.lblsc5.Name = "lblsc5";
            this.lblsc5.Size = new System.Drawing.Size(50, 18);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "请选择游戏目录";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "换肤助手";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.官网ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // 官网ToolStripMenuItem
            // 
            this.官网ToolStripMenuItem.Name = "官网ToolStripMenuItem";
            this.官网ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.官网ToolStripMenuItem.Text = "官网";
            this.官网ToolStripMenuItem.Click += new System.EventHandler(this.官网ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.skinTabControl1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "换肤助手";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.skinTabControl1.ResumeLayout(false);
            this.skinTabPage3.ResumeLayout(false);
            this.skinTabPage3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.skinTabPage4.ResumeLayout(false);
            this.skinTabPage4.PerformLayout();
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.skinTabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
