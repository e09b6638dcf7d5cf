using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MapPointStandIn;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MPRouteWriter.Tests
{
    /// <summary>
    /// Runs the MapPoint stand-in as a user would, answering each dialog that comes to the top with
    /// the next answer in turn.
    /// </summary>
    internal static class Dialogs
    {
        internal static int RunMapPoint(string[] args, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form lastTop = null;
            Exception failure = null;
            int rc;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top == null || top == lastTop)
                        return;
                    lastTop = top;
                    try
                    {
                        queue.Dequeue()(top);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        top.Close();
                    }
                };
                timer.Start();
                rc = Program.Main(args);
            }
            if (failure != null)
                throw failure;
            Assert.Empty(queue);
            return rc;
        }

        /// <summary>
        /// Clicks once the answer has returned, so that a dialog it opens is answered in turn.
        /// </summary>
        internal static void Click(Form form, string button)
        {
            Button target = Get<Button>(form, button);
            form.BeginInvoke((Action) (() => target.PerformClick()));
        }

        internal static T Get<T>(Form form, string name) where T : Control
        {
            return (T) form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The text of a message box (Mono keeps it in a field of its form), which is then closed.
        /// </summary>
        internal static string CloseMessage(Form box)
        {
            string text = (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        }

        /// <summary>
        /// Starts from the dialog's defaults; returns the paths of the data-set files it writes.
        /// </summary>
        internal static string[] FreshStart(params string[] dataSets)
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Ixtetec\\MPRouteWriter", false);
            return dataSets.Select(dataSet =>
            {
                string path = Path.Combine(Path.GetTempPath(), "MPRouteWriterTest-" + Guid.NewGuid() + ".txt");
                File.WriteAllText(path, dataSet);
                return path;
            }).ToArray();
        }

        /// <summary>
        /// What the run printed to standard output.
        /// </summary>
        internal static string Printed(Action run)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                run();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString();
        }
    }
}
