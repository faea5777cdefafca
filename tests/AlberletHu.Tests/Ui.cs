using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlberletHu.Tests
{
    /// <summary>Opens the program's windows as a user would, and serves the tests' ads from the site stand-in.</summary>
    static class Ui
    {
        static readonly string AdsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ads.txt");

        static Ui()
        {
            File.WriteAllText(AdsFile, "");
            // The path is quoted so spaces survive; the port must match the probe below.
            var site = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Site.exe"), "\"" + AdsFile + "\" 8089") { UseShellExecute = false });
            AppDomain.CurrentDomain.DomainUnload += (s, e) => site.Kill();
            // Probes up to 100 times, 100 ms apart (about 10 seconds); if the port never opens,
            // the constructor still returns.
            for (var tries = 0; tries < 100; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 8089).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public static void Ads(params string[] lines)
        {
            File.WriteAllLines(AdsFile, lines);
        }

        /// <summary>The main window on the session that Program makes when none is saved, changed by setup.</summary>
        public static FrmAlberletHu Open(Action<AppSession> setup = null)
        {
            // Removing the saved session makes LoadSession build a fresh one.
            File.Delete(Program.SessionFile("AlberletHu"));
            // Continuations posted to this context run on the test thread when DoEvents pumps
            // messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var session = Program.LoadSession();
            setup?.Invoke(session);
            var form = new FrmAlberletHu(session);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Intervals(AppSession session, int seconds)
        {
            var cfg = session.Cfg;
            cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = seconds;
            cfg.IntervalDetailMin = cfg.IntervalDetailMax = seconds;
        }

        public static T Find<T>(this Control parent, string name) where T : Control
        {
            // Searches nested controls too; throws if no match or the type differs.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Runs the message loop until done, at most ms milliseconds.</summary>
        public static bool Until(Func<bool> done, int ms = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checks again so a result reached during the final wait counts.
            return done();
        }
    }
}
