/*
 * Drives a hero browser: each role button or radio button holds a fixed list of hero numbers. It
 * hides every pic<N>/lal<N> pair in the scrolling panel, then places the listed ones into the
 * first grid slots taken from the picX, picY, lblX and lblY arrays. Controls are tied to their
 * data only by the number at the end of their names: handlers strip a prefix such as picpf or
 * lblsc from the sender's name and use it to build sibling names like pflbl<N>. Clicking a skin
 * picture stores the number in skinSlot, marks its label and opens a download window, while
 * clicking an lblsc label deletes that pack's file under the game path. Other handlers toggle
 * pz.txt, switch tabs from link-style labels and hide the window to the tray when it is minimized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using ICSharpCode.SharpZipLib.Zip;

namespace lol香蕉助手
{
    public partial class Form1 : CCWin.CCSkinMain
    {
        //英雄和其他菜单悬浮
        private void lblscmoff(object sender, EventArgs e)
        {
            // One handler serves every lblsc<N> label, so the sender tells which one the mouse
            // left; the reset font takes label1's name and size, so each of these labels ends up
            // with label1's typeface.
            Label lb = (Label)sender;//获取点击的控件
            // Replace removes the prefix and leaves the number suffix, so lblsc12 gives 12. The
            // lookups below rebuild the name from it, run Controls.Find with searchAll true and
            // take the first match. Find throws if no control has that name, and the as cast
            // yields null, then a NullReferenceException, if the match is not a Label.
            string lblName = lb.Name.ToString().Replace("lblsc", "");//通过返回来的名称告诉我们点击的是哪个lbl

            (Controls.Find("lblsc" + lblName, true)[0] as Label).Cursor = Cursors.Default;
            (Controls.Find("lblsc" + lblName, true)[0] as Label).Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Regular);
        }

        //英雄和其他菜单点击
        private void lblscClick(object sender, EventArgs e)
        {
            // Clicking an lblsc<N> label removes hero N's installed pack, but only if its file is
            // present.
            Label lb = (Label)sender;//获取点击的控件
            // Example: lblsc7 gives 7, so strSec becomes LOL文件包7：, the key passed to ContentValue
            // becomes LOL文件名称7：, and pflbl7 is the label reset below. strFilePath and strSec are
            // assigned before ContentValue is called; the returned name, joined under
            // gamepath/Game/, is the file that gets deleted.
            string lblName = lb.Name.ToString().Replace("lblsc", "");//通过返回来的名称告诉我们点击的是哪个lbl

            //配置文件路径
            this.strFilePath = this.gamepath + "/Game/lolpfzjvip/lolzl/" + pf + ".ini";

            //获取名称
            this.strSec = "LOL文件包" + lblName + "：";
            //获取路径
            string bsml = this.gamepath + "/Game/" + ContentValue("LOL文件名称" + lblName + "：", "名称：");
            //判断皮肤包是否存在
            if (System.IO.File.Exists(bsml))
            {
                //删除
                System.IO.File.Delete(bsml);
                // This message shows only when a file was actually deleted, and the matching
                // pflbl<N> label then goes back to 下载; when no file exists, the click changes
                // nothing and shows nothing.
                System.Windows.Forms.MessageBox.Show("当前皮肤包已删除");
                (Controls.Find("pflbl" + lblName, true)[0] as Label).Text = "下载";
            }
        }

        //皮肤图片悬浮
        private void picpfmin(object sender, EventArgs e)
        {
            // Mouse-enter on a picpf<N> picture draws a blue frame straight onto its screen
            // surface through CreateGraphics.
            PictureBox pic = (PictureBox)sender;
            string picName = pic.Name.ToString().Replace("picpf", "");

            // The frame is not part of the control's own painting, so any repaint erases it.
            // ClientRectangle.X and Y are zero, so the X+Width and Y+Height values passed as the
            // size equal Width and Height. For example, an 80 by 80 picture gets an 80 by 80
            // rectangle at (0,0), and with the 4-pixel pen centred on that outline about 2 pixels
            // of each edge fall inside the picture.
            Graphics g = (Controls.Find("picpf" + picName, true)[0] as PictureBox).CreateGraphics();
            //实例化笔，并指定颜色为蓝色，宽度为4
            Pen p = new Pen(System.Drawing.Color.DodgerBlue, 4);

            //指定矩形的左边的x坐标x1，矩形上边的y坐标y1，矩形右边的x坐标x2=x1+width,矩形下边的y坐标y2=y1+height
            g.DrawRectangle(p, (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.X, (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.Y, (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.X + (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.Width, (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.Y + (Controls.Find("picpf" + picName, true)[0] as PictureBox).ClientRectangle.Height);
            p.Dispose();
            g.Dispose();

        }

        //皮肤图片失去焦点
        private void picpfmoff(object sender, EventArgs e)
        {
            // This is the mouse-leave pair of picpfmin; the suffix finds the same picture that was
            // framed.
            PictureBox pic = (PictureBox)sender;
            // Invalidate makes the picture repaint, which wipes the frame drawn on mouse-enter
            // because that frame existed only on screen.
            string picName = pic.Name.ToString().Replace("picpf", "");
            (Controls.Find("picpf" + picName, true)[0] as PictureBox).Invalidate();
        }

        //皮肤图片
        private void picpfClick(object sender, EventArgs e)
        {
            //获取点击的控件
            PictureBox pic = (PictureBox)sender;

            // The suffix must be numeric, because int.Parse throws FormatException for anything
            // else, before any label or window changes.
            string picName = pic.Name.ToString().Replace("picpf", "");

            // The number is kept in the form-level field skinSlot, assigned before the download
            // window is created.
            skinSlot = int.Parse(picName);

            (Controls.Find("pflbl" + skinSlot.ToString(), true)[0] as Label).Text = "替换";

            // The label already reads 替换 here, set before the window exists. Show opens the window
            // without blocking, so this handler returns at once, and every click creates another
            // window.
            FormDownload form = new FormDownload();
            form.Show();
        }

        /// <summary>
        /// Left empty; the filtering for this button runs in radioButton5_Click.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {

        }

        //英雄分类具体方法
        private void radioButton5_Click(object sender, EventArgs e)
        {
            // Focusing panel1 lets the panel take mouse-wheel scrolling right after the click.
            panel1.Focus();
            // The scroll is reset before any control moves, because in an auto-scrolling panel a
            // child's Location is relative to the current scroll offset; setting positions while
            // scrolled down would shift the whole grid by that offset.
            this.panel1.VerticalScroll.Value = 0;
            // Hero numbers for this group in display order: arr[0] goes to grid slot 1, arr[1] to
            // slot 2, and so on.
            int[] arr = new int[] { 25, 3, 5, 6, 11, 13, 15, 17, 30, 32, 34, 35, 38, 44, 46, 48, 52, 60, 66, 67, 69, 82, 84, 85, 86, 87, 91, 92, 96, 101, 102, 104, 106, 118, 120, 128 };


            // Every pair from 1 to 130 is hidden first, so only the listed heroes remain visible.
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 35 is the last index of the 36-entry array. A number added to arr needs
            // this bound raised, and a bound past the end throws IndexOutOfRangeException.
            // Example: arr[0] is 25, so pic25 and lal25 move to picX[1], picY[1] and lblX[1],
            // lblY[1], packing the group into the first slots.
            for (int i = 0; i <= 35; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //英雄分类具体方法
        private void radioButton6_Click(object sender, EventArgs e)
        {
            // Same steps as radioButton5_Click with a 15-entry list, except that panel1 is not
            // focused here.
            this.panel1.VerticalScroll.Value = 0;
            int[] arr = new int[] { 31, 50, 56, 59, 64, 65, 71, 73, 75, 79, 105, 110, 121, 125, 126 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 14 matches the 15 entries, so arr[14], 126, lands in slot 15.
            for (int i = 0; i <= 14; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }

        }

        //英雄分类具体方法
        private void radioButton1_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same 13 numbers as skinButton2_Click; 39 is listed last, so it takes slot 13
            // although its number is lower.
            int[] arr = new int[] { 24, 51, 78, 90, 94, 95, 99, 100, 108, 116, 119, 122, 39 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 12 covers the 13 entries.
            for (int i = 0; i <= 12; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //英雄分类具体方法
        private void radioButton3_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // 32 entries, the same as skinButton4_Click's list without 130; the trailing 26, 29
            // and 27 take the last three slots in that order.
            int[] arr = new int[] { 1, 8, 2, 12, 18, 19, 20, 21, 37, 47, 54, 55, 57, 58, 61, 62, 68, 70, 76, 81, 83, 89, 93, 98, 107, 111, 112, 114, 117, 26, 29, 27 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 31 matches the 32 entries.
            for (int i = 0; i <= 31; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //英雄分类具体方法
        private void radioButton4_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same 21 numbers as skinButton5_Click.
            int[] arr = new int[] { 4, 7, 16, 22, 23, 33, 40, 41, 45, 49, 53, 72, 74, 80, 97, 103, 109, 113, 123, 127, 129 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 20 matches the 21 entries.
            for (int i = 0; i <= 20; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //英雄分类具体方法
        private void radioButton2_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same 12 numbers as skinButton3_Click; 28 is last and takes slot 12.
            int[] arr = new int[] { 9, 10, 14, 36, 42, 43, 63, 77, 88, 115, 124, 28 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 11 matches the 12 entries.
            for (int i = 0; i <= 11; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

       
        /// <summary>
        /// label1, label10 and label11 behave as links: entering shows a hand cursor and an
        /// underline, and leaving restores the default cursor and regular style.
        /// </summary>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            this.label1.Cursor = Cursors.Hand;
            this.label1.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Underline);
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            this.label1.Cursor = Cursors.Default;
            this.label1.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Regular);
        }

        private void label11_MouseEnter(object sender, EventArgs e)
        {

            this.label11.Cursor = Cursors.Hand;
            // The new Font takes label1's name and size, so label11, like label10 below, matches
            // label1's typeface after its first hover.
            this.label11.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Underline);
        }

        private void label11_MouseLeave(object sender, EventArgs e)
        {
            this.label11.Cursor = Cursors.Default;
            this.label11.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Regular);
        }

        private void label10_MouseEnter(object sender, EventArgs e)
        {
            this.label10.Cursor = Cursors.Hand;
            this.label10.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Underline);
        }

        private void label10_MouseLeave(object sender, EventArgs e)
        {
            this.label10.Cursor = Cursors.Default;
            this.label10.Font = new System.Drawing.Font(label1.Font.Name, label1.Font.Size, FontStyle.Regular);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            // Switches to the tab at index 3, the fourth tab.
            this.skinTabControl1.SelectedIndex = 3;
        }

        private void label11_Click(object sender, EventArgs e)
        {
            // Shows the tab at index 2 and focuses panel1, so the wheel scrolls the hero list at
            // once.
            this.skinTabControl1.SelectedIndex = 2;
            this.panel1.Focus();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // Same result as label11_Click.
            this.skinTabControl1.SelectedIndex = 2;
            this.panel1.Focus();
        }

        /// <summary>
        /// Left empty; this button acts through radioButton7_Click.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {

        }

        //全部样式
        private void radioButton7_Click(object sender, EventArgs e)
        {
            // Returns every hero to its own slot: pic<N> goes to picX[N], with no packing as in
            // the filters.
            panel1.Focus();
            this.panel1.VerticalScroll.Value = 0;
            // Covers 1 to 130, as skinButton1_Click does.
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i], this.picY[i]);
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Location = new Point(this.lblX[i], this.lblY[i]);
            }
        }

        //点击鼠标时候焦点转移
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty panel space gives panel1 focus back, so the wheel keeps scrolling it.
            this.panel1.Focus();
        }

        private void skinTabPage1_MouseClick(object sender, MouseEventArgs e)
        {
            // Same focus move as panel1_MouseClick, for clicks on the tab page around the panel.
            this.panel1.Focus();
        }

        private void checkBox1_Click(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }

        private void skinTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Only a minimize reacts; other resizes pass through.
            if (WindowState == FormWindowState.Minimized)
            {
                // Hiding takes the window off the taskbar, so afterwards it comes back only
                // through notifyIcon1.
                this.Hide();

                this.Visible = false;

                // The balloon timeout is 1000 milliseconds and the title is empty.
                notifyIcon1.ShowBalloonTip(1000, "", "已最小化到托盘", ToolTipIcon.Info);
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the tray menu; any other button restores the window.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show();
            }
            else
            {
                // Both steps are needed: Form1_Resize hid the form while its state stayed
                // Minimized, so making it visible alone would leave it minimized.
                Visible = true;

                this.WindowState = FormWindowState.Normal;
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
        }

        private void notifyIcon1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        //关闭
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, including any download windows, and ends
            // the message loop.
            Application.Exit();
        }

        //skip过场点击
        private void skinCheckBox1_Click(object sender, EventArgs e)
        {
            // pz.txt is looked up in the process's current directory, not necessarily the
            // executable's folder. The toggle works only when the file already exists, because it
            // is never created here.
            if (File.Exists(Directory.GetCurrentDirectory() + "/pz.txt") == true)
            {
                StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "/pz.txt");
                // Only the first line counts: 0 turns the setting on by writing 1. Any other
                // content, including 1 or an empty file where ReadLine returns null, writes 0.
                if (sr.ReadLine() == "0")
                {
                    // The reader is closed before the writer opens the same path; the StreamWriter
                    // then replaces the whole file with the single character.
                    sr.Close();
                    StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "/pz.txt");
                    sw.Write("1");
                    sw.Close();
                    MessageBox.Show("开启成功");
                }
                else
                {
                    // Same close-then-overwrite order for the switch-off branch.
                    sr.Close();
                    StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "/pz.txt");
                    sw.Write("0");
                    sw.Close();
                    MessageBox.Show("关闭成功");
                }
            }
            else
            {
                // Shown when the file is missing; the file is left absent.
                MessageBox.Show("没有找到配置文件", "提示");
            }
        }

        //全部样式
        private void skinButton1_Click(object sender, EventArgs e)
        {
            // Same as radioButton7_Click. Running to 130, it needs at least 131 entries in picX,
            // picY, lblX and lblY, and pic130 and lal130 must exist.
            panel1.Focus();
            this.panel1.VerticalScroll.Value = 0;
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i], this.picY[i]);
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Location = new Point(this.lblX[i], this.lblY[i]);
            }
        }

        //基础
        private void skinButton2_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same list as radioButton1_Click; the hide loop here runs to 130, so hero 130 is
            // hidden too.
            int[] arr = new int[] { 24, 51, 78, 90, 94, 95, 99, 100, 108, 116, 119, 122, 39 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 12 matches the 13 entries.
            for (int i = 0; i <= 12; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //聚焦
        private void skinButton3_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same list as radioButton2_Click, with 130 included in the hide loop.
            int[] arr = new int[] { 9, 10, 14, 36, 42, 43, 63, 77, 88, 115, 124, 28 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 11 matches the 12 entries.
            for (int i = 0; i <= 11; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //坦克
        private void skinButton4_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // 33 entries: radioButton3_Click's list plus 130 at the end, which lands in slot 33.
            int[] arr = new int[] { 1, 8, 2, 12, 18, 19, 20, 21, 37, 47, 54, 55, 57, 58, 61, 62, 68, 70, 76, 81, 83, 89, 93, 98, 107, 111, 112, 114, 117, 26, 29, 27 ,130};
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 32 matches the 33 entries.
            for (int i = 0; i <= 32; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //战士
        private void skinButton5_Click(object sender, EventArgs e)
        {
            this.panel1.VerticalScroll.Value = 0;
            // Same list as radioButton4_Click, with 130 included in the hide loop.
            int[] arr = new int[] { 4, 7, 16, 22, 23, 33, 40, 41, 45, 49, 53, 72, 74, 80, 97, 103, 109, 113, 123, 127, 129 };
            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 20 matches the 21 entries.
            for (int i = 0; i <= 20; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        //法师
        private void skinButton6_Click(object sender, EventArgs e)
        {
            // Like radioButton5_Click, this one focuses panel1 before filtering.
            panel1.Focus();
            this.panel1.VerticalScroll.Value = 0;
            // Same 36 numbers as radioButton5_Click, starting with 25 in slot 1.
            int[] arr = new int[] { 25, 3, 5, 6, 11, 13, 15, 17, 30, 32, 34, 35, 38, 44, 46, 48, 52, 60, 66, 67, 69, 82, 84, 85, 86, 87, 91, 92, 96, 101, 102, 104, 106, 118, 120, 128 };


            for (int i = 1; i <= 130; i++)
            {

                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // The bound 35 matches the 36 entries.
            for (int i = 0; i <= 35; i++)
            {

                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new Point(this.picX[i + 1], this.picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new Point(this.lblX[i + 1], this.lblY[i + 1]);

            }
        }

        /// <summary>
        /// Left empty; this button acts through radioButton6_Click.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
