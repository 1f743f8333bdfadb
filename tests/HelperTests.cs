/*
 * One test for each thing the helper does, through Form1 and FormDownload as Program joins
 * them, plus the error paths those rest on. The tests share the working directory, so they
 * run one at a time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static lol香蕉助手.Tests.Fixture;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lol香蕉助手.Tests
{
    /// <summary>
    /// Each test builds its own Fixture and does its window work inside fx.Ui on a separate STA
    /// thread. Assertions on fx.Messages made after Ui returns see every dialog closed during it.
    /// </summary>
    public class HelperTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so each test gets a fresh
        /// Fixture. The Fixture wipes Root, recreates the work, game and download folders, and
        /// makes the work folder current, so relative paths such as pz.txt and ml.txt resolve
        /// there.
        /// </summary>
        readonly Fixture fx = new Fixture();

        public void Dispose()
        {
            // Only the saved current directory is restored; the folders under Root stay until the
            // next Fixture deletes them.
            fx.Dispose();
        }

        [Fact]
        public void PzTxtRestoresSkipIntroCheckbox()
        {
            // Two windows are started in turn on one UI thread. The second Start skips WriteData
            // because the data and ml.txt from StartWithData are still on disk, so only pz.txt
            // differs between them.
            fx.Ui(() =>
            {
                // pz.txt is written before the window is built, so the checkbox state is expected
                // to come from it at startup: "1" checked, "0" unchecked.
                File.WriteAllText("pz.txt", "1");
                Assert.True(Find<CheckBox>(StartWithData(), "skinCheckBox1").Checked);
                File.WriteAllText("pz.txt", "0");
                Assert.False(Find<CheckBox>(Start(), "skinCheckBox1").Checked);
            });
        }

        [Fact]
        public void SecondCopySaysSoAndExits()
        {
            // Two other processes of the helper's name, so that this one is a copy beside them.
            string copy = Root + "/换肤助手";
            // cp copies /bin/sleep to Root under the helper's process name, and WaitForExit
            // ensures the copy is complete before it is started.
            Process.Start("cp", "/bin/sleep " + copy).WaitForExit();
            // Each copy runs sleep with argument 60, so both stay alive until the finally block
            // kills them.
            Process[] running = { Process.Start(copy, "60"), Process.Start(copy, "60") };
            try
            {
                // Once it sees the other processes, Form1 is expected to show one message and
                // dispose itself; IsDisposed is checked on the instance Start returns.
                fx.Ui(() => Assert.True(StartWithData().IsDisposed));
                // CloseDialogs records each message box text, and exact equality means no other
                // box appeared.
                Assert.Equal(new[] { "请不要重复运行软件" }, fx.Messages);
            }
            finally
            {
                // Killing the copies in finally keeps a failed assertion from leaving them running
                // into later tests.
                foreach (Process process in running)
                    process.Kill();
            }
        }

        [Fact]
        public void GameFolderFromRegistryIsSavedAndDataPackageFetched()
        {
            // WriteServer puts lolpfzjvip.zip into the download folder named in App.config, so the
            // data download can succeed.
            WriteServer();
            // The fresh work folder has no ml.txt, so the game folder is expected to come from the
            // install path under this current-user key.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"software\Tencent\LOL"))
                key.SetValue("InstallPath", Game);
            try
            {
                // Start pumps until no FormDownload is open, so the download, extraction and
                // message have all finished when Ui returns.
                fx.Ui(() => Start());
            }
            finally
            {
                // Deleting the key in finally means later tests run without it, even if Start
                // throws.
                Registry.CurrentUser.DeleteSubKeyTree(@"software\Tencent\LOL");
            }
            Assert.Equal(Game, File.ReadAllLines("ml.txt")[0]);
            Assert.Contains("数据包下载完成，请重新打开助手", fx.Messages);
            // 131 lines are the header line plus the 130 names that WriteData wrote into the
            // staging copy, so this file can only have come from the extracted zip.
            Assert.Equal(131, File.ReadAllLines(Game + "/Game/lolpfzjvip/loltx/英雄名.txt").Length);
            // After extracting, FormDownload deletes the zip.
            Assert.False(File.Exists(Game + "/Game/lolpfzjvip.zip"));
        }

        [Fact]
        public void FolderWithoutGameNameIsRefused()
        {
            // Root/other is never created. CloseDialogs sets this path on the folder dialog just
            // before closing it.
            fx.FolderToPick = Root + "/other";
            fx.Ui(() => Assert.True(Start().IsDisposed));
            // The order matters: the automatic search fails first, then the picked folder is
            // refused.
            Assert.Equal(new[] { "自动搜索没有找到您的游戏目录，您必须手选择", "目录错误！如果您不知道游戏目录可以通过盒子和TGP查看游戏的安装路径" }, fx.Messages);
            // A refused folder leaves no ml.txt behind.
            Assert.False(File.Exists("ml.txt"));
        }

        [Fact]
        public void MlTxtWithoutDataFetchesDataPackage()
        {
            WriteServer();
            // ml.txt names the game folder, but it holds no data package, so the test expects the
            // download to take FormDownload's pz 0 path.
            WriteMl(Game);
            fx.Ui(() => Start());
            Assert.Contains("数据包下载完成，请重新打开助手", fx.Messages);
            // 1.ini appears under Game only through extraction, because WriteData wrote it only
            // into the staging folder.
            Assert.True(File.Exists(Game + "/Game/lolpfzjvip/lolzl/1.ini"));
        }

        [Fact]
        public void GridShowsPortraitsNamesAndHoverFrame()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                Assert.Equal(2, Find<TabControl>(form, "skinTabControl1").SelectedIndex);
                Assert.Equal("英雄1", Find<Label>(form, "lal1").Text);
                Assert.Equal("英雄130", Find<Label>(form, "lal130").Text);
                PictureBox pic = Find<PictureBox>(form, "pic130");
                // The expected backslash means the portrait path is built with '\\', unlike the
                // '/' paths in FormDownload.
                Assert.EndsWith("loltx\\130.jpg", pic.ImageLocation);
                // No assertion follows the hover events: any exception they throw reaches Ui
                // through Raise and fails the test.
                Raise(pic, "OnMouseEnter", EventArgs.Empty);
                Raise(pic, "OnMouseLeave", EventArgs.Empty);
            });
        }

        [Fact]
        public void RoleFiltersPackListedHeroesIntoFirstSlots()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                // The first cell's location is read before filtering and used as the target for
                // the filtered heroes.
                Point slot1 = Find<PictureBox>(form, "pic1").Location;
                // After skinButton7, hero 31 is expected to move into the first cell while hero 1
                // is hidden.
                Click(form, "skinButton7");
                Assert.Equal(slot1, Find<PictureBox>(form, "pic31").Location);
                Assert.False(Find<PictureBox>(form, "pic1").Visible);
                // radioButton5 then narrows the grid further: hero 25 takes the first cell with
                // its label shown, and hero 31 hides.
                Click(form, "radioButton5");
                Assert.Equal(slot1, Find<PictureBox>(form, "pic25").Location);
                Assert.True(Find<Label>(form, "lal25").Visible);
                Assert.False(Find<PictureBox>(form, "pic31").Visible);
            });
        }

        [Fact]
        public void RadioFiltersCoverHero130()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                PictureBox pic130 = Find<PictureBox>(form, "pic130");
                Point own = pic130.Location;
                // Hero 130, the last portrait, hides under radioButton3. After skinButton4 and
                // radioButton7 it is expected to reappear at its own unfiltered location.
                Click(form, "radioButton3");
                Assert.False(pic130.Visible);
                Click(form, "skinButton4");
                Click(form, "radioButton7");
                Assert.True(pic130.Visible);
                Assert.Equal(own, pic130.Location);
            });
        }

        [Fact]
        public void PortraitOpensSkinSlots()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                // Clicking a portrait selects hero 1 and is expected to switch to page 3 with its
                // skin slots.
                Click(form, "pic1");
                Assert.Equal(3, Find<TabControl>(form, "skinTabControl1").SelectedIndex);
                // Slot 2 has a preview, ylt2.jpg from WriteData, so it is enabled with download
                // and delete labels and a '/' path.
                Assert.True(Find<PictureBox>(form, "picpf2").Enabled);
                Assert.EndsWith("loltp/1/ylt2.jpg", Find<PictureBox>(form, "picpf2").ImageLocation);
                Assert.Equal("下载", Find<Label>(form, "pflbl2").Text);
                Assert.Equal("删除", Find<Label>(form, "lblsc2").Text);
                // A slot without a preview stays empty and disabled.
                Assert.False(Find<PictureBox>(form, "picpf3").Enabled);
                Assert.Equal("", Find<Label>(form, "pflbl3").Text);
                Assert.Equal("", Find<Label>(form, "lblsc3").Text);
            });
        }

        [Fact]
        public void SkinSlotDownloadsAndInstallsItsPack()
        {
            WriteServer();
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                Click(form, "pic1");
                // picpf1 starts the download of hero1_skin1.zip, named under [LOL文件包1：] in 1.ini.
                // Pump waits on this same UI thread until FormDownload closes.
                Click(form, "picpf1");
                Pump(() => !Downloading);
                // "替换" is the label shown when the file named under [LOL文件名称1：] exists, as
                // DeleteRemovesInstalledSkin also checks.
                Assert.Equal("替换", Find<Label>(form, "pflbl1").Text);
            });
            Assert.Contains("皮肤安装成功", fx.Messages);
            // The zip entry DATA/hero1/skin1.wad is extracted relative to Game/Game.
            Assert.Equal("skin 1", File.ReadAllText(Game + "/Game/DATA/hero1/skin1.wad"));
            Assert.False(File.Exists(Game + "/Game/hero1_skin1.zip"));
        }

        [Fact]
        public void FailedDownloadInstallsNothing()
        {
            WriteServer();
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                Click(form, "pic1");
                // WriteServer puts no hero1_skin2.zip in the download folder, so the download of
                // slot 2 fails and FormDownload takes its error path.
                Click(form, "picpf2");
                Pump(() => !Downloading);
            });
            Assert.Contains("下载失败，请检查网络后重试", fx.Messages);
            Assert.False(File.Exists(Game + "/Game/DATA/hero1/skin2.wad"));
            // FormDownload deletes zipPath on error, so no partial zip remains.
            Assert.False(File.Exists(Game + "/Game/hero1_skin2.zip"));
        }

        [Fact]
        public void DeleteRemovesInstalledSkin()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                string installed = Game + "/Game/DATA/hero1/skin1.wad";
                Directory.CreateDirectory(Path.GetDirectoryName(installed));
                // Writing the file by hand makes slot 1 show as installed without any download.
                File.WriteAllText(installed, "skin 1");
                Click(form, "pic1");
                Assert.Equal("替换", Find<Label>(form, "pflbl1").Text);
                // lblsc1 is expected to delete that file, reset the label to "下载" and show exactly
                // one message.
                Click(form, "lblsc1");
                Assert.False(File.Exists(installed));
                Assert.Equal("下载", Find<Label>(form, "pflbl1").Text);
                Assert.Equal(new[] { "当前皮肤包已删除" }, fx.Messages);
            });
        }

        [Fact]
        public void CheckboxFlipsPzTxt()
        {
            fx.Ui(() =>
            {
                // Starting from "0", each click is expected to flip the file and show one message;
                // the two messages are checked in order after Ui.
                File.WriteAllText("pz.txt", "0");
                Form1 form = StartWithData();
                Click(form, "skinCheckBox1");
                Assert.Equal("1", File.ReadAllText("pz.txt"));
                Click(form, "skinCheckBox1");
                Assert.Equal("0", File.ReadAllText("pz.txt"));
            });
            Assert.Equal(new[] { "开启成功", "关闭成功" }, fx.Messages);
        }

        [Fact]
        public void CheckboxWithoutPzTxtChangesNothing()
        {
            // Without pz.txt, the click only reports the missing file and creates none.
            fx.Ui(() => Click(StartWithData(), "skinCheckBox1"));
            Assert.Equal(new[] { "没有找到配置文件" }, fx.Messages);
            Assert.False(File.Exists("pz.txt"));
        }

        [Fact]
        public void LabelsOpenPagesAndUnderlineOnHover()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                TabControl tabs = Find<TabControl>(form, "skinTabControl1");
                Click(form, "label10");
                Assert.Equal(3, tabs.SelectedIndex);
                Click(form, "label1");
                Assert.Equal(2, tabs.SelectedIndex);
                // label11 is clicked after label10 has opened page 3, so the return to page 2
                // shows that label11 itself switches pages.
                Click(form, "label10");
                Click(form, "label11");
                Assert.Equal(2, tabs.SelectedIndex);
                Label label = Find<Label>(form, "label11");
                // The underline is expected on mouse enter and removed on mouse leave.
                Raise(label, "OnMouseEnter", EventArgs.Empty);
                Assert.True(label.Font.Underline);
                Raise(label, "OnMouseLeave", EventArgs.Empty);
                Assert.False(label.Font.Underline);
            });
        }

        [Fact]
        public void MinimizeHidesToTrayAndTheIconRestoresOrOpensTheMenu()
        {
            fx.Ui(() =>
            {
                WriteData(Game);
                WriteMl(Game);
                // Xvfb has no window manager to minimize a shown window, so the window is
                // minimized before it is first shown, then shown and hidden for the icon.
                Form1 form = new Form1();
                form.WindowState = FormWindowState.Minimized;
                // OnResize with Minimized is expected to show a form titled "已最小化到托盘", which the
                // assertion finds by its text among the open forms.
                Raise(form, "OnResize", EventArgs.Empty);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "已最小化到托盘");
                form.WindowState = FormWindowState.Normal;
                // The window is shown and then hidden so that the icon click has a hidden window
                // to restore.
                form.Show();
                form.Hide();
                NotifyIcon icon = Field<NotifyIcon>(form, "notifyIcon1");
                Raise(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(form.Visible);
                // A right click is expected to open the context menu, while a left click only
                // restores the window.
                Raise(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.True(Field<ContextMenuStrip>(form, "contextMenuStrip1").Visible);
            });
        }

        [Fact]
        public void TrayMenuExits()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuStrip1");
                Assert.Equal(new[] { "官网", "退出" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                // The second item is "退出", and clicking it is expected to hide the form.
                menu.Items[1].PerformClick();
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void WheelScrollsGridAndTimerRunsOnce()
        {
            fx.Ui(() =>
            {
                Form1 form = StartWithData();
                Panel panel = Find<Panel>(form, "panel1");
                // The handler's step of 1 comes on top of the panel's own scroll by a page.
                Raise(panel, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                // With a wheel delta of -120, the expected value is the page size plus 1; with a
                // LargeChange of 100, for example, the value is 101.
                Assert.Equal(1 + panel.VerticalScroll.LargeChange, panel.VerticalScroll.Value);
                Timer timer = Field<Timer>(form, "timer1");
                Assert.True(timer.Enabled);
                // Pump waits until timer1 disables itself, so the timer is expected to stop after
                // its own ticks; Pump throws TimeoutException after 20 seconds if it never stops.
                Pump(() => !timer.Enabled);
            });
        }
    }
}
