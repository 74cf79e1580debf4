using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using zennoNo.App;

namespace zennoNo.Tests
{
    /// <summary>
    /// Answers the message boxes and modal dialogs that an action opens, as a user would click them.
    /// </summary>
    public static class TestUi
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Runs action; every modal form it shows is closed with result. Returns the titles and
        /// texts of those forms, in order.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            List<string> shown = new List<string>();
            // A thread asks the UI thread every 50 ms to close what is open: an invoke reaches the
            // modal loop of a dialog even when its timers are starved by paint messages.
            Control marshal = new Control();
            marshal.CreateControl();
            IntPtr handle = marshal.Handle;
            Action close = delegate
            {
                foreach (Form f in new List<Form>(EnumForms()))
                {
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        // Mono's message box paints its text from a private field.
                        var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(f.Text + ": " + (field != null ? field.GetValue(f) + " " : "") + Texts(f));
                        f.DialogResult = result;
                    }
                }
            };
            bool done = false;
            Thread poller = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(50);
                    try { if (!done) marshal.BeginInvoke(close); } catch (InvalidOperationException) { }
                }
            });
            poller.IsBackground = true;
            poller.Start();
            try
            {
                action();
            }
            finally
            {
                done = true;
                poller.Join();
                Application.DoEvents();
                marshal.Dispose();
            }
            return shown;
        }

        private static IEnumerable<Form> EnumForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string Texts(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
            {
                s += child.Text + " " + Texts(child);
            }
            return s;
        }
    
        /// <summary>
        /// A private field of a form (a control, usually).
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        /// <summary>
        /// Calls a form's event handler by name, as the wired event would.
        /// </summary>
        public static void Click(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, Any);
            try
            {
                m.Invoke(form, new object[] { null, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }

    /// <summary>
    /// A test through the main window as the program opens it after the administrator's login, with
    /// every filter and preset of ClientMain cleared and a tag that the test's rows carry.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly ClientMain main;
        protected readonly string tag;

        protected WindowTest(string prefix)
        {
            TestDb.UseDal("zennoNo.SqlserverDAL");
            AdminLogin.member = new BLL.Member().GetModel(1);
            foreach (FieldInfo f in typeof(ClientMain).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (f.Name.Contains("_")) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            }
            tag = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            main = new ClientMain();
            ClientMain.formMain = main;
            main.Show();
        }

        public void Dispose()
        {
            // closing the main window would end the program (Application.Exit)
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) f.Close();
            main.Dispose();
            AdminLogin.member = new BLL.Member().GetModel(1);
        }

        protected static T Get<T>(object o, string name)
        {
            return TestUi.Field<T>(o, name);
        }

        /// <summary>
        /// Calls a handler and answers the message boxes it shows; returns their texts.
        /// </summary>
        protected static List<string> Click(object o, string handler, DialogResult answer = DialogResult.OK)
        {
            return TestUi.Answer(answer, () => TestUi.Click(o, handler));
        }

        protected static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }
}
