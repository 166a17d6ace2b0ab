using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LibVLCSharp;
using LibVLCSharp.Properties;
using Newtonsoft.Json.Linq;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs the tests' windows on one thread, against the media server stand-in on a
    /// free loopback port, and closes every message box that comes up, keeping its text.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            JObject catalogue = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json")));
            // Orbit Station's first and last episodes lose their markup, for the test of that path.
            catalogue["series"][1]["seasons"][0]["episodes"][0]["display_description_en"] = "The crew wakes up.";
            catalogue["series"][1]["seasons"][1]["episodes"][1]["display_description_en"] = "The crew heads home.";
            string file = Path.GetTempFileName();
            File.WriteAllText(file, catalogue.ToString());
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new MediaServer(port, file);
            Settings.Default.Server = "http://127.0.0.1:" + port;
            // Mono's WinForms hands async completions to the first thread that made a control, so
            // every test's windows live on this one thread.
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    Messages.Clear();
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                    closer.Tick += (sender, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.Close();
                        }
                    };
                    closer.Start();
                    try
                    {
                        test();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    Pump(PicturesLoaded);
                    // The month label reading "5000000" ends a SeriesDet's poll loop.
                    foreach (SeriesDet details in Application.OpenForms.OfType<SeriesDet>())
                        Named(details, "mounth").Text = "5000000";
                    closer.Dispose();
                    Application.Exit();
                    // Takes in the quit message that Exit leaves, so the next test's message boxes stay up.
                    Application.DoEvents();
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Raises an event through the control's own On... method, so its wiring runs.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void FollowLink(Form form)
        {
            LinkLabel link = All<LinkLabel>(form).Single();
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        public static Control Named(Control root, string name)
        {
            return root.Controls.Find(name, true).Single();
        }

        public static List<T> All<T>(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => (c is T found ? new[] { found } : new T[0]).Concat(All<T>(c))).ToList();
        }

        /// <summary>
        /// True once every picture that the open forms fetch has come; the program's message loop
        /// takes them in before a user's next click, and until then they hold the connections.
        /// </summary>
        public static bool PicturesLoaded()
        {
            return Application.OpenForms.Cast<Form>().SelectMany(All<PictureBox>).All(p => p.ImageLocation == null || (p.Image != null && p.Image != p.InitialImage));
        }

        public static T Shown<T>() where T : Form
        {
            Pump(PicturesLoaded);
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        public static Login SignIn(string user = "viewer", string password = "letmein")
        {
            Login login = new Login();
            login.Show();
            Named(login, "textBox1").Text = user;
            Named(login, "textBox2").Text = password;
            Click(Named(login, "button1"));
            return login;
        }

        /// <summary>Signs in, follows "Movies" and clicks the series tile at the index.</summary>
        public static SeriesDet OpenSeries(int index)
        {
            SignIn();
            FollowLink(Shown<Channels>());
            Click(All<UserControl1>(Shown<movies>())[index]);
            return Shown<SeriesDet>();
        }
    }
}
