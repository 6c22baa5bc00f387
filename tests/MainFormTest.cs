using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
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

        /// <summary>The grid inside the named GridControl.</summary>
        protected DataGridView Grid(string gridControl)
        {
            return Control<GridControl>(gridControl).Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The named column's values, top to bottom, as the grid shows them.</summary>
        protected object[] Column(string gridControl, string fieldName)
        {
            DataGridView grid = Grid(gridControl);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
                .Single(c => ((DataGridViewColumn)c.OwningColumn).DataPropertyName == fieldName).Value).ToArray();
        }

        /// <summary>Moves to the row, as the arrow keys do, then clicks it.</summary>
        protected void ClickRow(string gridControl, int row)
        {
            DataGridView grid = Grid(gridControl);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Clicks the navigator button with that text under the named grid.</summary>
        protected void ClickNavigator(string gridControl, string text)
        {
            Control<GridControl>(gridControl).EmbeddedNavigator.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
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
