using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZiqLock
{
    // Outlook's part, as the example does it: one add-in for the whole run
    static class Host
    {
        internal static readonly Microsoft.Office.Tools.Outlook.Factory Factory = new Microsoft.Office.Tools.Outlook.Factory();

        static Host()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            new ThisAddIn(Factory);
        }

        internal static ZiqLock Ribbon => (ZiqLock)Factory.GetRibbonFactory().Ribbons.Single();

        internal static MailItem Mail(params string[] files)
        {
            var mail = new MailItem { Subject = "見積の件", Body = "本文" };
            foreach (string file in files) { mail.Attachments.Add(File(file)); }
            return mail;
        }

        internal static string File(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(Path.Combine(folder, name), "中身 " + name);
            return Path.Combine(folder, name);
        }

        // loads the ribbon on the mail, clicks its button and runs the steps, one a timer tick, in the
        // dialogs that open; forms still open after the last step are closed. Returns what was displayed.
        internal static string Click(MailItem mail, params Action[] steps)
        {
            Ribbon.PerformLoad(new Inspector(mail));
            return Run(() => Ribbon.btn_Zip_Pw.PerformClick(), steps);
        }

        internal static string Run(Action act, params Action[] steps)
        {
            System.Exception failure = null;
            var timers = new List<Timer>();
            Action<int> schedule = null;
            // a timer a step, the next one started first: a timer doesn't tick while its own Tick runs
            schedule = i =>
            {
                var timer = new Timer { Interval = 300 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    if (i == steps.Length)
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Close(); }
                        return;
                    }
                    schedule(i + 1);
                    try { steps[i](); } catch (System.Exception ex) { failure = failure ?? ex; }
                };
                timer.Start();
            };
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            schedule(0);
            try { act(); }
            finally { timers.ForEach(timer => timer.Dispose()); Console.SetOut(console); }
            if (failure != null) { throw failure; }
            return output.ToString();
        }

        internal static popup Popup => Application.OpenForms.OfType<popup>().SingleOrDefault();

        internal static Form MessageForm => Application.OpenForms.Cast<Form>().SingleOrDefault(form => form.Text == "Application");

        internal static T Find<T>(string name) where T : Control => (T)Popup.Controls.Find(name, true).Single();
    }
}
