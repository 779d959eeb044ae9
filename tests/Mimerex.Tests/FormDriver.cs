using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValnoRa;

namespace Mimerex.Tests
{
    /// <summary>Drives the program's windows from the tests: their private fields, handlers and modal windows.</summary>
    internal static class FormDriver
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Call(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A key pressed in the grid (or its cell being edited), as the grid handles it.</summary>
        internal static void Press(DataGridView grid, Keys key)
        {
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>
        /// Pumps messages until the window's product list has loaded (20 s at most), so that no load
        /// outlives the test's database and shows its error in a later test.
        /// </summary>
        internal static void WaitForProductList(SwProfileForm form)
        {
            for (var end = DateTime.Now.AddSeconds(20); !form.ProductListReady && DateTime.Now < end; )
                Application.DoEvents();
        }

        /// <summary>
        /// Answers the next visible window (dialog or message box) of the given type name while the
        /// test's own call is blocked in it.
        /// </summary>
        internal static Timer Answer(string typeName, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form == null) return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box Yes, then hands on the text of the box after it and closes that.</summary>
        internal static void AnswerYesThenNote(Action<string> note)
        {
            Answer("MessageBoxForm", box =>
            {
                Answer("MessageBoxForm", shown => { note(Field<string>(shown, "msgbox_text")); shown.Close(); });
                box.DialogResult = DialogResult.Yes;
            });
        }
    }
}
