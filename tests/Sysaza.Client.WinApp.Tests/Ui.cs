using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>Drives the program's forms as a user would (under Xvfb): private controls, clicks, modal windows.</summary>
    public static class Ui
    {
        public static T Get<T>(object o, string name)
        {
            return (T)Field(o.GetType(), name).GetValue(o);
        }

        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Runs the action while watching the modal windows it opens: a message box is recorded (caption and
        /// text) and answered with <paramref name="answer"/>; any other modal form is handed to onModal, which
        /// must close it. Returns the messages in the order they came.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onModal = null, DialogResult answer = DialogResult.OK)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || handled.Contains(f)) continue;
                    handled.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f.Text + ": " + MessageText(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else if (onModal != null)
                    {
                        onModal(f);
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        static string MessageText(Form box)
        {
            foreach (FieldInfo f in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (f.FieldType == typeof(string) && f.Name.Contains("text")) return (string)f.GetValue(box);
            }
            return "";
        }

        /// <summary>Runs a print; returns each report shown (its class and rows) and closes its viewer.</summary>
        public static List<(string Report, DataTable Rows)> Printed(Action print, List<string> seen = null)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var shown = new List<(string, DataTable)>();
            Action<Form> read = f =>
            {
                var viewer = f as frmReportViewer;
                if (viewer != null)
                {
                    var source = viewer.cryReportViewer.ReportSource;
                    shown.Add((source == null ? "(none)" : source.GetType().Name, viewer.cryReportViewer.Tables.FirstOrDefault()));
                }
                f.Close();
            };
            var messages = Run(print, read);
            seen?.AddRange(messages);
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f is frmReportViewer).ToList()) read(f);
            return shown;
        }
    }
}

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Before each test, gives the culture the month names as Program.Main does. After each test, closes the
    /// windows it left open (login forms are only hidden: closing one ends the application), so that the next
    /// test starts from a clean screen.
    /// </summary>
    public class CloseFormsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            typeof(FormLogin).Assembly.GetType("Sysaza.Client.WinApp.Program").GetMethod("ThaiMonthNames", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        public override void After(MethodInfo methodUnderTest)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is FormLogin) f.Hide();
                else if (f.Owner == null) f.Close();
            }
            Application.DoEvents();
        }
    }
}
