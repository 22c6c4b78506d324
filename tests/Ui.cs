using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quatevex.ODBC.Tests
{
    /// <summary>
    /// Works the modal forms that a click opens. A timer looks through Application.OpenForms and
    /// hands each newly shown modal form, a MessageBox included, to the next step. Should a step
    /// find no form within ten seconds, every modal form is closed so that no test blocks.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static void Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                List<Form> modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                Form form = modal.LastOrDefault(f => !seen.Contains(f));
                if (form != null)
                {
                    seen.Add(form);
                    queue.Dequeue()(form);
                }
                else if (++ticks > 200)
                {
                    queue.Clear();
                    modal.ForEach(f => f.Close());
                }
                if (queue.Count == 0)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Types into a grid cell as a user does, so the grid raises its edit events.
        /// </summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }
    }
}
