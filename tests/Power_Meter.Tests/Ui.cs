using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// In parallel, Mono's WinForms crashed inside libX11.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Power_Meter.Tests
{
    /// <summary>
    /// Drives the program's forms through their own controls and answers their message boxes.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// The texts of the main window's meter rows, in order.
        /// </summary>
        public static string[] Rows(Form_Main main)
        {
            return Get<ListView>(main, "ListView_AllMeter").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Opens the main window as Program does, with the card on the bus of Data/busFile, runs
        /// body on it, then stops its timers, which belong to no container, and closes it.
        /// </summary>
        public static void WithMain(string busFile, Action<Form_Main> body, string culture = "en-US")
        {
            Environment.SetEnvironmentVariable("I8120PM_BUS", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", busFile));
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            Form_Main main = new Form_Main();
            main.Show();
            Application.DoEvents();
            try
            {
                body(main);
            }
            finally
            {
                Get<System.Windows.Forms.Timer>(main, "timer_Status").Enabled = false;
                Get<System.Windows.Forms.Timer>(main, "timer_PowerValue").Enabled = false;
                main.Close();
            }
        }

        /// <summary>
        /// As WithMain, with the card activated in slot 1 first.
        /// </summary>
        public static void WithActivated(string busFile, Action<Form_Main> body)
        {
            WithMain(busFile, main =>
            {
                Click(main, "Btn_Active");
                body(main);
            });
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs action, answering each message box it shows with the next of answers, or OK when
        /// none is left. Gives the texts of the boxes in order.
        /// </summary>
        public static List<string> Answering(Action action, params string[] answers)
        {
            List<string> texts = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                string answer = queue.Count > 0 ? queue.Dequeue() : "OK";
                Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                if (button == null)
                {
                    error = new InvalidOperationException("no " + answer + " button on: " + texts.Last());
                    button = box.Controls.OfType<Button>().First();
                }
                button.PerformClick();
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
            if (error != null)
                throw error;
            return texts;
        }

        /// <summary>
        /// Clicks the main window's button that opens a dialog of type T, runs inside once the
        /// dialog is active, then closes it.
        /// </summary>
        public static void InDialog<T>(Form_Main main, string button, Action<T> inside) where T : Form
        {
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || Form.ActiveForm != dialog)
                    return;
                timer.Stop();
                // Lets the dialog handle its activation before it is driven.
                Application.DoEvents();
                try
                {
                    inside(dialog);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                dialog.Close();
            };
            timer.Start();
            try
            {
                Click(main, button);
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
                throw new Exception("in " + typeof(T).Name, error);
        }
    }
}
