using System;
using System.Reflection;
using System.Windows.Forms;
using ResultSetBuilder;

namespace Tests
{
    /// <summary>
    /// Shows the Result Set Builder's MainForm and reaches its controls as the designer named them.
    /// </summary>
    public abstract class MainFormTest : SqlServerTest
    {
        protected readonly MainForm Form = new MainForm();

        protected MainFormTest()
        {
            Form.Show();
            Application.DoEvents();
        }

        protected T Control<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// Runs the action and returns the text of the message box it shows, closing it; null when
        /// it shows none.
        /// </summary>
        protected static string MessageShownBy(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo message = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (message != null)
                    {
                        text = (string)message.GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        public override void Dispose()
        {
            Form.Dispose();
            base.Dispose();
        }
    }
}
