/*
 * Main window of the helper: it finds the game folder, fills a grid of character portraits, and
 * shows a skin panel for the character the user picks. On load it takes the folder from the first
 * line of ml.txt in the working directory, or else from an install path in the current user's
 * registry, or else from a folder dialog; it saves that choice to ml.txt and opens FormDownload
 * when the helper's data folder under Game is missing. It then walks the 130 numbered pic/lal
 * control pairs, records where they sit, and fills them from numbered jpg files and a names text
 * file. Clicking a portrait stores its number in pf and fills up to five skin slots, using preview
 * images and a per-character INI read through the kernel32 profile functions. strFilePath must be
 * set before ContentValue is called, and picClick always sets it first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CCWin;
using CCWin.SkinControl;
using System.Net;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace lol香蕉助手
{
    public partial class Form1 : CCSkinMain
    {
        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section">节点名称[如[TypeName]]</param>
        /// <param name="key">键</param>
        /// <param name="val">值</param>
        /// <param name="filepath">文件路径</param>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filepath);

        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键</param>
        /// <param name="def">值</param>
        /// <param name="retval">stringbulider对象</param>
        /// <param name="size">字节大小</param>
        /// <param name="filePath">文件路径</param>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retval, int size, string filePath);
        /// <summary>
        /// Path of the INI file that ContentValue reads; picClick points it at lolzl/&lt;character
        /// number&gt;.ini just before each read.
        /// </summary>
        string strFilePath = "";//ini文件路径
        /// <summary>
        /// Section name built per skin slot in picClick, in the form LOL文件包&lt;slot&gt;：.
        /// </summary>
        string strSec = "";
        /// <summary>
        /// Game install folder, copied from the first line of ml.txt when that file exists at load;
        /// every image, names file and INI path is built under it.
        /// </summary>
        private string gamepath;
        /// <summary>
        /// First line of ml.txt as read.
        /// </summary>
        private string pzml;

        /// <summary>
        /// Number of the skin slot last clicked, 1 to 5; FormDownload fetches that slot's pack.
        /// </summary>
        public static int skinSlot;
        /// <summary>
        /// Number of the chosen character: Load leaves it at 130 after its loop, and picClick sets
        /// it to the clicked portrait's number and uses it to choose the INI file.
        /// </summary>
        public static int pf;
        /// <summary>
        /// Set to 1 when ml.txt exists and the loltx data folder is under that path, and to 0 in
        /// every other case.
        /// </summary>
        public static int pz;//全局变量

        //定义皮肤位置
        private int[] picX = new int[131];
        /// <summary>
        /// These four arrays, together with picX, hold the design-time locations of pic&lt;n&gt;
        /// and lal&lt;n&gt;, indexed by n from 1 to 130; there are 131 slots so that the index
        /// matches the control number, and slot 0 is left at 0.
        /// </summary>
        private int[] picY = new int[131];
        private int[] lblX = new int[131];
        private int[] lblY = new int[131];

        /// <summary>
        /// Designer-created controls. The numbers in names such as pic&lt;n&gt;, lal&lt;n&gt;,
        /// picpf&lt;n&gt;, pflbl&lt;n&gt; and lblsc&lt;n&gt; matter: the handlers find these
        /// controls by string through Controls.Find and parse the number back out of Name, so
        /// renaming one breaks that lookup.
        /// </summary>
        private SkinTabControl skinTabControl1;
        private SkinTabPage skinTabPage1;
        private SkinTabPage skinTabPage2;
        private FolderBrowserDialog folderBrowserDialog1;
        private Panel panel1;
        private Label label3;
        private Label label1;
        private Label lal1;
        private PictureBox pic1;
        private Label lal128;
        private PictureBox pic128;
        private Label lal127;
        private PictureBox pic127;
        private Label lal126;
        private PictureBox pic126;
        private Label lal125;
        private PictureBox pic125;
        private Label lal124;
        private PictureBox pic124;
        private Label lal123;
        private PictureBox pic123;
        private Label lal122;
        private PictureBox pic122;
        private Label lal121;
        private PictureBox pic121;
        private Label lal120;
        private PictureBox pic120;
        private Label lal119;
        private PictureBox pic119;
        private Label lal118;
        private PictureBox pic118;
        private Label lal117;
        private PictureBox pic117;
        private Label lal116;
        private PictureBox pic116;
        private Label lal115;
        private PictureBox pic115;
        private Label lal114;
        private PictureBox pic114;
        private Label lal113;
        private PictureBox pic113;
        private Label lal112;
        private PictureBox pic112;
        private Label lal111;
        private PictureBox pic111;
        private Label lal110;
        private PictureBox pic110;
        private Label lal109;
        private PictureBox pic109;
        private Label lal108;
        private PictureBox pic108;
        private Label lal107;
        private PictureBox pic107;
        private Label lal106;
        private PictureBox pic106;
        private Label lal105;
        private PictureBox pic105;
        private Label lal104;
        private PictureBox pic104;
        private Label lal103;
        private PictureBox pic103;
        private Label lal102;
        private PictureBox pic102;
        private Label lal101;
        private PictureBox pic101;
        private Label lal100;
        private PictureBox pic100;
        private Label lal99;
        private PictureBox pic99;
        private Label lal98;
        private PictureBox pic98;
        private Label lal97;
        private PictureBox pic97;
        private Label lal96;
        private PictureBox pic96;
        private Label lal95;
        private PictureBox pic95;
        private Label lal94;
        private PictureBox pic94;
        private Label lal93;
        private PictureBox pic93;
        private Label lal92;
        private PictureBox pic92;
        private Label lal91;
        private PictureBox pic91;
        private Label lal90;
        private PictureBox pic90;
        private Label lal89;
        private PictureBox pic89;
        private Label lal88;
        private PictureBox pic88;
        private Label lal87;
        private PictureBox pic87;
        private Label lal86;
        private PictureBox pic86;
        private Label lal85;
        private PictureBox pic85;
        private Label lal84;
        private PictureBox pic84;
        private Label lal83;
        private PictureBox pic83;
        private Label lal82;
        private PictureBox pic82;
        private Label lal81;
        private PictureBox pic81;
        private Label lal80;
        private PictureBox pic80;
        private Label lal79;
        private PictureBox pic79;
        private Label lal78;
        private PictureBox pic78;
        private Label lal77;
        private PictureBox pic77;
        private Label lal76;
        private PictureBox pic76;
        private Label lal75;
        private PictureBox pic75;
        private Label lal74;
        private PictureBox pic74;
        private Label lal73;
        private PictureBox pic73;
        private Label lal72;
        private PictureBox pic72;
        private Label lal71;
        private PictureBox pic71;
        private Label lal70;
        private PictureBox pic70;
        private Label lal69;
        private PictureBox pic69;
        private Label lal68;
        private PictureBox pic68;
        private Label lal67;
        private PictureBox pic67;
        private Label lal66;
        private PictureBox pic66;
        private Label lal65;
        private PictureBox pic65;
        private Label lal64;
        private PictureBox pic64;
        private Label lal63;
        private PictureBox pic63;
        private Label lal62;
        private PictureBox pic62;
        private Label lal61;
        private PictureBox pic61;
        private Label lal60;
        private PictureBox pic60;
        private Label lal59;
        private PictureBox pic59;
        private Label lal58;
        private PictureBox pic58;
        private Label lal57;
        private PictureBox pic57;
        private Label lal56;
        private PictureBox pic56;
        private Label lal55;
        private PictureBox pic55;
        private Label lal54;
        private PictureBox pic54;
        private Label lal53;
        private PictureBox pic53;
        private Label lal52;
        private PictureBox pic52;
        private Label lal51;
        private PictureBox pic51;
        private Label lal50;
        private PictureBox pic50;
        private Label lal49;
        private PictureBox pic49;
        private Label lal48;
        private PictureBox pic48;
        private Label lal47;
        private PictureBox pic47;
        private Label lal46;
        private PictureBox pic46;
        private Label lal45;
        private PictureBox pic45;
        private Label lal44;
        private PictureBox pic44;
        private Label lal43;
        private PictureBox pic43;
        private Label lal42;
        private PictureBox pic42;
        private Label lal41;
        private PictureBox pic41;
        private Label lal40;
        private PictureBox pic40;
        private Label lal39;
        private PictureBox pic39;
        private Label lal38;
        private PictureBox pic38;
        private Label lal37;
        private PictureBox pic37;
        private Label lal36;
        private PictureBox pic36;
        private Label lal35;
        private PictureBox pic35;
        private Label lal34;
        private PictureBox pic34;
        private Label lal33;
        private PictureBox pic33;
        private Label lal32;
        private PictureBox pic32;
        private Label lal31;
        private PictureBox pic31;
        private Label lal30;
        private PictureBox pic30;
        private Label lal29;
        private PictureBox pic29;
        private Label lal28;
        private PictureBox pic28;
        private Label lal27;
        private PictureBox pic27;
        private Label lal26;
        private PictureBox pic26;
        private Label lal25;
        private PictureBox pic25;
        private Label lal24;
        private PictureBox pic24;
        private Label lal23;
        private PictureBox pic23;
        private Label lal22;
        private PictureBox pic22;
        private Label lal21;
        private PictureBox pic21;
        private Label lal20;
        private PictureBox pic20;
        private Label lal19;
        private PictureBox pic19;
        private Label lal18;
        private PictureBox pic18;
        private Label lal17;
        private PictureBox pic17;
        private Label lal16;
        private PictureBox pic16;
        private Label lal15;
        private PictureBox pic15;
        private Label lal14;
        private PictureBox pic14;
        private Label lal13;
        private PictureBox pic13;
        private Label lal12;
        private PictureBox pic12;
        private Label lal11;
        private PictureBox pic11;
        private Label lal10;
        private PictureBox pic10;
        private Label lal9;
        private PictureBox pic9;
        private Label lal8;
        private PictureBox pic8;
        private Label lal7;
        private PictureBox pic7;
        private Label lal6;
        private PictureBox pic6;
        private Label lal5;
        private PictureBox pic5;
        private Label lal4;
        private PictureBox pic4;
        private Label lal3;
        private PictureBox pic3;
        private Label lal2;
        private PictureBox pic2;
        private Panel panel3;
        private Label label9;
        private Label label10;
        private Label label11;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RadioButton radioButton7;
        private Label lblsc5;
        private Label lblsc4;
        private Label lblsc3;
        private Label lblsc2;
        private Label lblsc1;
        private PictureBox picpf2;
        private Label pflbl2;
        private PictureBox picpf3;
        private Label pflbl3;
        private PictureBox picpf4;
        private Label pflbl1;
        private Label pflbl5;
        private Label pflbl4;
        private PictureBox picpf5;
        private PictureBox picpf1;
        private PictureBox pictureBox1;
        private Panel panel2;
        private TextBox textBox1;
        private Label label4;
        private SkinTabPage skinTabPage4;
        private SkinTabPage skinTabPage3;
        private Label lal129;
        private PictureBox pic129;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 官网ToolStripMenuItem;
        private ToolTip toolTip1;
        private SkinCheckBox skinCheckBox1;
        private Label label2;
        private SkinButton skinButton1;
        private SkinButton skinButton7;
        private SkinButton skinButton6;
        private SkinButton skinButton5;
        private SkinButton skinButton4;
        private SkinButton skinButton3;
        private SkinButton skinButton2;
        private Label label5;
        /// <summary>
        /// Started at the end of Form1_Load.
        /// </summary>
        private Timer timer1;
        private Label lal130;
        private PictureBox pic130;
        private IContainer components = null;

        /// <summary>
        /// Builds the form and hooks wheel scrolling on the portrait panel.
        /// </summary>
        public Form1()
        {
            // Must run first so that panel1 exists before the wheel handler is attached to it.
            InitializeComponent();
            this.panel1.MouseWheel += new MouseEventHandler(Panel_MouseWheel);
        }
        /// <summary>
        /// Each wheel notch moves the vertical scroll value one unit in the wheel's direction, up for
        /// a positive e.Delta, kept between its minimum and maximum.
        /// </summary>
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
                panel1.VerticalScroll.Value = Math.Max(panel1.VerticalScroll.Minimum, Math.Min(panel1.VerticalScroll.Maximum, panel1.VerticalScroll.Value - Math.Sign(e.Delta)));
                // Refresh, Invalidate and Update together force the scrolled contents to repaint
                // at once, not on the next idle paint.
                panel1.Refresh();
                panel1.Invalidate();
                panel1.Update();
        }


        /// <summary>
        /// Reads one key from the given section of strFilePath into a 1024-character buffer, so
        /// longer values are cut off; a missing file, section or key gives the default passed here,
        /// which is an empty string.
        /// </summary>
        private string ContentValue(string Section, string key)
        {
            // The size passed to the API below must match this capacity.
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(Section, key, "", temp, 1024, strFilePath);
            return temp.ToString();
        }

        //读HTML 
        private string GetWebClient(string url)
        {
            // Opens the URL, reads the whole body as UTF-8 and returns it as one string; network
            // failures surface as exceptions to the caller.
            string htmlCode = string.Empty;
            using (WebClient wc = new WebClient())
            using (Stream s = wc.OpenRead(url))
            using (StreamReader sr = new StreamReader(s, Encoding.GetEncoding("utf-8")))
                htmlCode = sr.ReadToEnd();
            return htmlCode;
        }



        /// <summary>
        /// Runs once at startup, in this order: a single-instance check, restoring the checkbox
        /// setting, resolving the game path, then filling the portrait grid and showing the home
        /// tab.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //防重复运行
            bool flag = Process.GetProcessesByName("换肤助手").Length > 1; //检测进程是否运行
            // A count above 1 means another process with this fixed name is running besides this
            // one.
            if (flag)
            {
                MessageBox.Show("请不要重复运行软件");
                Application.Exit();
                return;
            }

            #region 读皮肤路径
            // pz.txt keeps the checkbox state: a first line of exactly "0" unchecks it, and any
            // other line, including an empty file where ReadLine gives null, checks it.
            if (File.Exists(Directory.GetCurrentDirectory() + "/pz.txt"))
            {
                StreamReader srpz = new StreamReader(Directory.GetCurrentDirectory() + "/pz.txt");
                if (srpz.ReadLine() == "0")
                {
                    this.skinCheckBox1.Checked = false;
                }
                else
                    this.skinCheckBox1.Checked = true;
                srpz.Close();
            }
            // With a saved path, only the data folder check below decides whether FormDownload is
            // needed.
            if (File.Exists(Directory.GetCurrentDirectory() + "/ml.txt"))
            {
                StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "/ml.txt");
                // Only the first line is used; anything after it is ignored.
                pzml = sr.ReadLine();
                gamepath = pzml;
                // Starts as 1 and drops to 0 if the loltx data folder is not under the saved path.
                pz = 1;
                if (!System.IO.Directory.Exists(pzml + "/Game/lolpfzjvip/loltx"))
                {
                    pz = 0;
                    if (File.Exists(Directory.GetCurrentDirectory() + "/ml.txt"))
                    {
                        // Hides the portrait panel and opens FormDownload without blocking; Show
                        // returns at once and Load goes on to the grid code.
                        panel1.Visible = false;
                        FormDownload FormIndex = new FormDownload();
                        FormIndex.Show();
                    }
                    else
                    {


                        // Reads InstallPath from a key under HKEY_CURRENT_USER. If the key is
                        // absent, OpenSubKey returns null and the next line throws, which sends
                        // control to the folder dialog in the catch block.
                        try
                        {
                            // 检索指定的子项
                            RegistryKey hkml = Registry.CurrentUser;
                            RegistryKey forers = hkml.OpenSubKey(@"software\Tencent\LOL");
                            string ml = forers.GetValue("InstallPath").ToString();
                            forers.Close();
                            this.textBox1.Text = ml;
                        }
                        catch
                        {
                            MessageBox.Show("自动搜索没有找到您的游戏目录，您必须手选择", "提示");

                            // The user picks the folder by hand; whatever SelectedPath holds after
                            // the dialog closes goes into textBox1.
                            folderBrowserDialog1.ShowDialog();
                            textBox1.Text = this.folderBrowserDialog1.SelectedPath.ToString();
                        }
                        // The chosen path is accepted only if it contains this fixed folder-name
                        // text; any other path ends the run with a message.
                        if (textBox1.Text.IndexOf("英雄联盟") < 0)
                        {
                            MessageBox.Show("目录错误！如果您不知道游戏目录可以通过盒子和TGP查看游戏的安装路径", "提示");

                            Application.Exit();
                            return;
                        }
                        else
                        {
                            // 实例化一个文件流--->与写入文件相关联
                            FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "/ml.txt", FileMode.Create);
                            // 实例化一个StreamWriter对象
                            StreamWriter sw = new StreamWriter(fs);
                            // Saves the accepted path as the single line of ml.txt, so later runs
                            // take the first branch and skip the lookup.
                            sw.WriteLine(this.textBox1.Text);
                            sw.Close();
                            panel1.Visible = false;
                            FormDownload FormIndex = new FormDownload();
                            FormIndex.Show();
                        }
                    }


                }
                // The ml.txt reader is closed only after the whole branch, including any writing
                // to ml.txt, has finished.
                sr.Close();
            }
            else
            {
                // No ml.txt: the path is looked up from the registry or the dialog, checked and
                // saved the same way as in the branch above.
                pz = 0;
                if (File.Exists(Directory.GetCurrentDirectory() + "/ml.txt"))
                {
                    panel1.Visible = false;

                    FormDownload FormIndex = new FormDownload();
                    FormIndex.Show();
                }
                else
                {


                    try
                    {
                        // 检索指定的子项
                        RegistryKey hkml = Registry.CurrentUser;
                        // Same registry lookup as above; a missing key or value throws and falls
                        // through to the dialog.
                        RegistryKey forers = hkml.OpenSubKey(@"software\Tencent\LOL");
                        string ml = forers.GetValue("InstallPath").ToString();
                        forers.Close();
                        this.textBox1.Text = ml;
                    }
                    catch
                    {
                        MessageBox.Show("自动搜索没有找到您的游戏目录，您必须手选择", "提示");
                        folderBrowserDialog1.ShowDialog();
                        textBox1.Text = this.folderBrowserDialog1.SelectedPath.ToString();
                    }
                    // Same folder-name check as in the first branch.
                    if (textBox1.Text.IndexOf("英雄联盟") < 0)
                    {
                        MessageBox.Show("目录错误！如果您不知道游戏目录可以通过盒子和TGP查看游戏的安装路径");

                        Application.Exit();
                        return;
                    }
                    else
                    {
                        // 实例化一个文件流--->与写入文件相关联
                        FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "/ml.txt", FileMode.Create);
                        // 实例化一个StreamWriter对象
                        StreamWriter sw = new StreamWriter(fs);
                        // Creates or overwrites ml.txt with the accepted path before FormDownload
                        // is shown.
                        sw.WriteLine(this.textBox1.Text);
                        sw.Close();
                        panel1.Visible = false;
                        FormDownload FormIndex = new FormDownload();
                        FormIndex.Show();
                    }
                }
            }
            #endregion

            #region 显示皮肤
            //循环130个英雄头像
            for (int i = 1; i <= 130; i++)
            {
                //为picX数组赋值
                picX[i] = ((Controls.Find("pic" + i.ToString(), true)[0]) as PictureBox).Location.X;
                // Controls.Find searches nested containers because the second argument is true;
                // indexing [0] throws if any of pic1..pic130 or lal1..lal130 is missing, so all
                // 260 controls must exist.
                picY[i] = ((Controls.Find("pic" + i.ToString(), true)[0]) as PictureBox).Location.Y;
                lblX[i] = ((Controls.Find("lal" + i.ToString(), true)[0]) as Label).Location.X;
                lblY[i] = ((Controls.Find("lal" + i.ToString(), true)[0]) as Label).Location.Y;
                // After the loop this holds 130, the last value assigned.
                pf = i;
                // Without the names file, the portrait stays as designed, with no image, name or
                // handlers.
                if (File.Exists(gamepath + "\\Game\\lolpfzjvip\\loltx\\英雄名.txt"))
                {
                    string[] sLocalRead = System.IO.File.ReadAllLines(gamepath + "\\Game\\lolpfzjvip\\loltx\\英雄名.txt");//读取文本
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).SizeMode = PictureBoxSizeMode.StretchImage;
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).ImageLocation = gamepath + "\\Game\\lolpfzjvip\\loltx\\" + i.ToString() + ".jpg";//填充picturbox资源
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Cursor = System.Windows.Forms.Cursors.Hand;
                    (Controls.Find("lal" + i.ToString(), true)[0] as Label).Text = sLocalRead[i];//填充label
                    (Controls.Find("lal" + i.ToString(), true)[0] as Label).ForeColor = Color.DodgerBlue; //英雄名字体颜色                                                                
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Click += new System.EventHandler(picClick);
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).MouseEnter += new System.EventHandler(picmin);
                    (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).MouseLeave += new System.EventHandler(picmoff);
                }
            }
            //显示主页
            skinTabControl1.SelectedIndex = 2;
            // Calls the home radio button's click handler directly so its setup runs without a
            // real click, then marks the button as checked to match.
            radioButton7_Click(radioButton7, new EventArgs());
            radioButton7.Checked = true;
            timer1.Enabled = true;
            #endregion

        }
        /// <summary>
        /// Draws a hover border with a 4-pixel DodgerBlue pen straight onto the control through
        /// CreateGraphics; the drawing is not kept and goes away at the next repaint.
        /// </summary>
        private void picmin(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // Takes the control number from the name: "pic12" becomes "12".
            string picName = pic.Name.ToString().Replace("pic", "");
            //使用画笔画图显示边框
            Graphics g = (Controls.Find("pic" + picName, true)[0] as PictureBox).CreateGraphics();
            Pen p = new Pen(Color.DodgerBlue, 4); //创建画笔
            // ClientRectangle starts at 0,0, so X+Width and Y+Height are just the width and
            // height. An 80x80 box gets a rectangle of 0,0,80,80, and because the pen is centred
            // on the edge, only the inner part of the right and bottom lines falls inside the
            // control.
            g.DrawRectangle(p,                    //使用画笔
                (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.X,
                (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.Y,
                (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.X + (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.Width,
                (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.Y + (Controls.Find("pic" + picName, true)[0] as PictureBox).ClientRectangle.Height);
            p.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Invalidate repaints the portrait from its image, which erases the border drawn by
        /// picmin.
        /// </summary>
        private void picmoff(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            string picName = pic.Name.ToString().Replace("pic", "");
            (Controls.Find("pic" + picName, true)[0] as PictureBox).Invalidate();//清除画笔痕迹
        }
        /// <summary>
        /// Opens the skin tab for the clicked portrait and rebuilds all five slots from the files
        /// of that character.
        /// </summary>
        private void picClick(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            string picName = pic.Name.ToString().Replace("pic", "");
            // Converts the number taken from the name, so "pic12" becomes 12, and stores it in pf.
            pf = int.Parse(picName);
            // Tab index 3 is the skin page.
            skinTabControl1.SelectedIndex = 3;//显示皮肤界面   
            pictureBox1.Visible = false;//清除返回按钮
            // Each slot is first cleared and its handlers removed, then filled again only if its
            // preview file exists. Removing before adding keeps handlers from stacking when
            // several characters are clicked in a row; -= with a new delegate for the same method
            // and form removes one matching subscription, or does nothing if there is none.
            for (int i = 1; i <= 5; i++)
            {
                #region 清除当前界面
                (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).Click -= new System.EventHandler(picpfClick);
                (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).MouseEnter -= new System.EventHandler(picpfmin);
                (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).MouseLeave -= new System.EventHandler(picpfmoff);
                (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).Click -= new System.EventHandler(lblscClick);
                (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).MouseEnter -= new System.EventHandler(lblscmin);
                (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).MouseLeave -= new System.EventHandler(lblscmoff);
                (Controls.Find("pflbl" + i.ToString(), true)[0] as Label).Text = "";
                (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).Text = "";
                (Controls.Find("pflbl" + i.ToString(), true)[0] as Label).ForeColor = Color.DodgerBlue;
                (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).ForeColor = Color.DodgerBlue;
                (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).Enabled = false;
                (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).Image = null;
                #endregion

                #region 检查
                // For character 12 and slot 3 the preview checked here is
                // Game/lolpfzjvip/loltp/12/ylt3.jpg under gamepath; if it is missing, the slot
                // stays empty, disabled and without handlers.
                if (File.Exists(gamepath + "/Game/lolpfzjvip/loltp/" + picName .ToString()+"/ylt" + i.ToString() + ".jpg"))
                {
                    (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).Text = "删除";

                    (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).Enabled = true;
                    (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).ImageLocation = gamepath + "/Game/lolpfzjvip/loltp/" + picName .ToString()+ "/ylt" + i.ToString() + ".jpg";
                    (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).Click += new System.EventHandler(picpfClick);
                    (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).MouseEnter += new System.EventHandler(picpfmin);
                    (Controls.Find("picpf" + i.ToString(), true)[0] as PictureBox).MouseLeave += new System.EventHandler(picpfmoff);
                    (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).Click += new System.EventHandler(lblscClick);
                    (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).MouseEnter += new System.EventHandler(lblscmin);
                    (Controls.Find("lblsc" + i.ToString(), true)[0] as Label).MouseLeave += new System.EventHandler(lblscmoff);
                    string lolpath = gamepath + "/Game";
                    // Must be set before ContentValue below, because ContentValue always reads
                    // strFilePath; for character 12 this is Game/lolpfzjvip/lolzl/12.ini.
                    strFilePath = lolpath + "/lolpfzjvip/lolzl/" + pf + ".ini";
                    strSec = "LOL文件包" + i.ToString() + "："; //SEC名称
                    // Reads key 名称： from section LOL文件名称<slot>： and joins the value to the Game
                    // folder; a missing key gives just the Game folder plus a slash.
                    string bsml = lolpath + "/" + ContentValue("LOL文件名称" + i.ToString() + "：", "名称：");
                    // If the file named in the INI already exists, the slot is labelled 替换
                    // (replace); otherwise it is labelled 下载 (download).
                    if (File.Exists(bsml))
                        (Controls.Find("pflbl" + i.ToString(), true)[0] as Label).Text = "替换";
                    else
                        (Controls.Find("pflbl" + i.ToString(), true)[0] as Label).Text = "下载";
                }
                #endregion
            }
        }
        /// <summary>
        /// Hover effect for a slot's delete label: it shows a hand cursor and underlines the text,
        /// using label1's font name and size.
        /// </summary>
        private void lblscmin(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // Takes the slot number from the name: "lblsc3" becomes "3".
            string lblName = lbl.Name.ToString().Replace("lblsc", "");
            (Controls.Find("lblsc" + lblName, true)[0] as Label).Cursor = Cursors.Hand;
            (Controls.Find("lblsc" + lblName, true)[0] as Label).Font = new Font(label1.Font.Name, label1.Font.Size, FontStyle.Underline);
        }


    }
}
