/*
 * Test helpers: a working folder, a game folder and a download folder under /tmp/换肤助手-tests
 * (the download folder is the 下载地址 of this project's App.config), the data package's files,
 * and a UI thread per test whose timer answers each dialog the helper opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace lol香蕉助手.Tests
{
    public sealed class Fixture : IDisposable
    {
        public const string Root = "/tmp/换肤助手-tests";
        public const string Work = Root + "/work", Game = Root + "/英雄联盟", Server = Root + "/server";
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Texts of the message boxes closed so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Path a folder dialog returns.</summary>
        public string FolderToPick = "";
        readonly string oldDirectory = Directory.GetCurrentDirectory();

        public Fixture()
        {
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Work);
            Directory.CreateDirectory(Game);
            Directory.CreateDirectory(Server);
            Directory.SetCurrentDirectory(Work);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
        }

        /// <summary>
        /// The data package under game/Game/lolpfzjvip: 130 names and portraits, and hero 1 with
        /// previews and INI sections for skins 1 and 2.
        /// </summary>
        public static void WriteData(string game)
        {
            string data = game + "/Game/lolpfzjvip/";
            Directory.CreateDirectory(data + "loltx");
            Directory.CreateDirectory(data + "loltp/1");
            Directory.CreateDirectory(data + "lolzl");
            File.WriteAllLines(data + "loltx/英雄名.txt", new[] { "英雄名" }.Concat(Enumerable.Range(1, 130).Select(n => "英雄" + n)));
            using (Bitmap blank = new Bitmap(8, 8))
            {
                for (int n = 1; n <= 130; n++)
                    blank.Save(data + "loltx/" + n + ".jpg", ImageFormat.Jpeg);
                blank.Save(data + "loltp/1/ylt1.jpg", ImageFormat.Jpeg);
                blank.Save(data + "loltp/1/ylt2.jpg", ImageFormat.Jpeg);
            }
            File.WriteAllText(data + "lolzl/1.ini",
                "[LOL文件名称1：]\n名称：=DATA/hero1/skin1.wad\n[LOL文件包1：]\n名称：=hero1_skin1.zip\n" +
                "[LOL文件名称2：]\n名称：=DATA/hero1/skin2.wad\n[LOL文件包2：]\n名称：=hero1_skin2.zip\n");
        }

        /// <summary>The download folder: lolpfzjvip.zip and the pack of hero 1's skin 1 (skin 2's is missing).</summary>
        public static void WriteServer()
        {
            WriteData(Root + "/staging");
            new FastZip().CreateZip(Server + "/lolpfzjvip.zip", Root + "/staging/Game", true, null);
            Directory.CreateDirectory(Root + "/pack/DATA/hero1");
            File.WriteAllText(Root + "/pack/DATA/hero1/skin1.wad", "skin 1");
            new FastZip().CreateZip(Server + "/hero1_skin1.zip", Root + "/pack", true, null);
        }

        public static void WriteMl(string path)
        {
            File.WriteAllText(Work + "/ml.txt", path + "\r\n");
        }

        /// <summary>
        /// Runs body on a new UI thread, since Application.Exit ends every later message loop of
        /// its thread, while a timer closes each message box, keeping its text, and each folder
        /// dialog, after pointing it at FolderToPick. An exception that a handler throws inside a
        /// message loop fails the test too.
        /// </summary>
        public void Ui(Action body)
        {
            ExceptionDispatchInfo error = null;
            ThreadExceptionEventHandler thrown = (s, e) =>
            {
                error = error ?? ExceptionDispatchInfo.Capture(e.Exception);
            };
            Application.ThreadException += thrown;
            Thread thread = new Thread(() =>
            {
                // Mono's WindowsFormsSynchronizationContext posts to the first UI thread only;
                // this one posts to the current thread, where FormDownload's download ends.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new ThisThread());
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => CloseDialogs();
                closer.Start();
                try { body(); }
                catch (Exception ex) { error = error ?? ExceptionDispatchInfo.Capture(ex); }
                closer.Stop();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool ended = thread.Join(60000);
            Application.ThreadException -= thrown;
            if (!ended)
                throw new TimeoutException("the UI thread hangs");
            error?.Throw();
        }

        sealed class ThisThread : SynchronizationContext
        {
            readonly Control target = new Control();

            public ThisThread()
            {
                target.CreateControl();
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                target.BeginInvoke(callback, state);
            }
        }

        void CloseDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                if (text != null)
                    Messages.Add((string)text.GetValue(dialog));
                if (dialog.GetType().GetField("owner", Members)?.GetValue(dialog) is FolderBrowserDialog folders)
                    folders.SelectedPath = FolderToPick;
                dialog.Close();
            }
        }

        /// <summary>Handles window messages until done holds.</summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000)
                    throw new TimeoutException("still waiting");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static bool Downloading
        {
            get { return Application.OpenForms.OfType<FormDownload>().Any(); }
        }

        /// <summary>Shows the main window as Program does and waits for any download it starts.</summary>
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            Pump(() => !Downloading);
            return form;
        }

        public static Form1 StartWithData()
        {
            WriteData(Game);
            WriteMl(Game);
            return Start();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>Raises an event through its protected On... method, as a real input does.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, Members, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        public static void Click(Form form, string name)
        {
            Raise(form.Controls.Find(name, true)[0], "OnClick", EventArgs.Empty);
        }
    }
}
