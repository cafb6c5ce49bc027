using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FlickrDownloadr.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: finds controls, clicks, answers dialogs.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
        }

        /// <summary>
        /// Runs the action; every dialog that opens meanwhile, even inside another, is handed to
        /// answer once, then closed if it is still open. Returns the dialogs' captions.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action action)
        {
            var captions = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    captions.Add(form.Text);
                    // Answered outside the tick, so that the timer goes on within a dialog that
                    // the answer opens.
                    form.BeginInvoke((Action)(() =>
                    {
                        answer(form);
                        if (form.Visible)
                            form.Close();
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }

        /// <summary>Clicks the dialog's button with this text.</summary>
        public static Action<Form> Click(string text)
        {
            return form => form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>The path of one of the FlickrNet stand-in's images, such as "p19.jpg".</summary>
        public static string Image(string file)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(FlickrNet.Flickr).Assembly.Location), "images", file);
        }

        /// <summary>Pumps messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > until)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
