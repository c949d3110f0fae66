using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests drive the controls as a user does, in a shown form (under Xvfb in CI); the grids
// are not thread-safe, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaltaNia.Tests
{
    internal static class Ui
    {
        public static Form Show(Control control)
        {
            Form form = new Form { Width = 1000, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            // Lets handles, layout and painting complete before the test touches the control.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control control, string name) where T : Control
        {
            // Searches all descendants and throws if none has the name.
            return (T)control.Controls.Find(name, true)[0];
        }

        public static void Call(Control control, string method, params object[] args)
        {
            Type type = control.GetType();
            MethodInfo info = null;
            // The walk starts at the runtime type and climbs base types, because DeclaredOnly
            // returns only methods declared on each level. This finds private handlers of a base
            // class, and the nearest declaration wins. An unknown name leaves info null and fails
            // at Invoke.
            while (info == null && type != null)
            {
                info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                type = type.BaseType;
            }
            info.Invoke(control, args);
        }

        /// <summary>A left click on the middle of a cell's content (col -1: of the row header), through the grid's own mouse handling.</summary>
        public static void Click(DataGridView grid, int col, int row, int clicks = 1)
        {
            Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
            // A row header has no content bounds, so the whole cell counts as content.
            Rectangle content = col < 0 ? new Rectangle(Point.Empty, r.Size) : grid[col, row].GetContentBounds(row);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, clicks, r.X + content.X + content.Width / 2, r.Y + r.Height / 2, 0);
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Call(grid, "OnMouseClick", e);
            if (clicks == 2)
                Call(grid, "OnMouseDoubleClick", e);
            Application.DoEvents();
        }

        /// <summary>Runs the action with a modifier (Keys.ControlKey, Keys.ShiftKey) held, in Mono's X11 keyboard state that Control.ModifierKeys reads.</summary>
        public static void Holding(Keys key, Action action)
        {
            object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte[] state = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(keyboard);
            // The high bit marks the key as down. The finally block clears only that bit, so a
            // failing action never leaves the modifier held for later tests.
            state[(int)key] |= 0x80;
            try
            {
                action();
            }
            finally
            {
                state[(int)key] &= 0x7f;
            }
        }

        /// <summary>Opens a cell for editing, as F2 does, with no typing.</summary>
        public static void Open(DataGridView grid, int col, int row)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            Application.DoEvents();
        }

        /// <summary>Types text into a cell and ends the edit, as Enter does.</summary>
        public static void Type(DataGridView grid, int col, int row, string text)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Marks the cell dirty so that EndEdit commits the typed text.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Picks an item of a combo cell's drop-down, as a user does.</summary>
        public static void Pick(DataGridView grid, int col, int row, string item)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            ComboBox combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.Items.IndexOf(item);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so it is
            // raised here as a user's pick would. An item not in the list gives index -1 and no
            // selection.
            Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
            Call(combo, "OnDropDownClosed", EventArgs.Empty);
            Application.DoEvents();
            grid.EndEdit();
            Application.DoEvents();
        }

        public static void Key(Control control, Keys key)
        {
            Call(control, "ProcessDataGridViewKey", new KeyEventArgs(key));
            Application.DoEvents();
        }
    
        /// <summary>Answers each message box that the action shows with its first button (Yes / OK).</summary>
        public static void AnsweringMessageBoxes(Action action)
        {
            // This is a Forms timer, so it ticks on the UI thread and keeps ticking inside the
            // modal loop of a message box the action opens. Only modal forms titled "Enclosure
            // Editor" are answered, one per tick, using the leftmost button.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Text == "Enclosure Editor")
                    {
                        Button first = null;
                        foreach (Control c in form.Controls)
                            if (c is Button && (first == null || c.Left < first.Left))
                                first = (Button)c;
                        if (first != null)
                            first.PerformClick();
                        return;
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
            }
        }
    }
}
