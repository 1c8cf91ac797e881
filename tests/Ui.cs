using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ErpTests
{
    /// <summary>Answers the modal windows that a call opens, in order, while the call runs.</summary>
    public static class Ui
    {
        public static void Answer(Action call, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !known.Contains(f));
                if (form == null || queue.Count == 0) return;
                known.Add(form);
                // answered after the tick returns, so that a window the answer opens gets its own tick
                var answer = queue.Dequeue();
                form.BeginInvoke((MethodInvoker)(() => answer(form)));
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(queue);
        }

        public static T Find<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Type(this Form form, string name, string text)
        {
            form.Find<TextBox>(name).Text = text;
        }

        public static void Press(this Form form, string name)
        {
            form.Find<Button>(name).PerformClick();
        }

        /// <summary>A private field of a form (a ToolStripButton, a BindingSource), by its name.</summary>
        public static T Field<T>(object obj, string name)
        {
            var f = obj.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            return (T)f.GetValue(obj);
        }

        /// <summary>Opens the form of a main-menu button (ButtonTool or ButtonLabel) as its click does.</summary>
        public static Form Menu(Control menu, string button)
        {
            Control b = menu.Controls.Find(button, true).Single();
            return ZnCommon.MyControl.MenuOpen.Open(b, (string)b.GetType().GetProperty("FrmName").GetValue(b), (string)b.GetType().GetProperty("FrmArgs").GetValue(b));
        }

        public static Form Menu(string button)
        {
            using (var menu = new ErpMain.MainMenuForm()) return Menu(menu, button);
        }

        /// <summary>A key pressed in a control, as its KeyDown sees it.</summary>
        public static void Key(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Types a value into a grid line's cell as the user does: the cell is entered, changed and left.</summary>
        public static void Edit(Form f, int row, string col, object value)
        {
            var g = f.Find<ZnCommon.MyControl.MyC1FlexGrid>("myC1FlexGrid1");
            int c = g.Cols[col].Index;
            g.Row = row;
            g.Col = c;
            g[row, c] = value;
            g.StartEditing(row, c);
            g.FinishEditing();
        }

        /// <summary>Picks an entry in a pick list: its search text, then Enter.</summary>
        public static Action<Form> Take(string item)
        {
            return p =>
            {
                p.Find<TextBox>("TxtQuery").Text = item;
                Key(p, Keys.Enter);
            };
        }

        /// <summary>Closes a message box with its first button.</summary>
        public static void Ok(Form box)
        {
            box.DialogResult = DialogResult.OK;
            box.Close();
        }
    }
}
