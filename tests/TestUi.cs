using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace zennoNo.Tests
{
    /// <summary>
    /// Answers the message boxes and modal dialogs that an action opens, as a user would click them.
    /// </summary>
    public static class TestUi
    {
        /// <summary>
        /// Runs action; every modal form it shows is closed with result. Returns the titles and
        /// texts of those forms, in order.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumForms()))
                {
                    if (f.Modal && f.Visible)
                    {
                        // Mono's message box paints its text from a private field.
                        var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(f.Text + ": " + (field != null ? field.GetValue(f) + " " : "") + Texts(f));
                        f.DialogResult = result;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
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
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a form's event handler by name, as the wired event would.
        /// </summary>
        public static void Click(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                m.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
