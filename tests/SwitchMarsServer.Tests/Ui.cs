using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SwitchMarsServer.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: each form runs its own message loop on a
    /// thread of its own, and a click that opens a modal window is answered from the test.
    /// </summary>
    static class Ui
    {
        public static T Start<T>(Func<T> create) where T : Form
        {
            T form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                form = create();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert(shown.WaitOne(10000), "the form did not open");
            return form;
        }

        public static object Get(object owner, string field)
        {
            return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Read<T>(Form form, Func<T> read)
        {
            return (T)form.Invoke(read);
        }

        /// <summary>Clicks the form's button named name; the click may open a modal window.</summary>
        public static void Click(Form form, string name)
        {
            form.BeginInvoke(new Action(() => ((Button)Get(form, name)).PerformClick()));
        }

        /// <summary>Closes the message box that the form shows and returns its text.</summary>
        public static string MessageText(Form form)
        {
            return Answer(form, modal =>
            {
                FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null)
                {
                    return null;
                }
                modal.Close();
                return (string)text.GetValue(modal);
            });
        }

        /// <summary>Closes the modal window that the form shows and returns it.</summary>
        public static Form CloseModal(Form form)
        {
            return Answer(form, open =>
            {
                open.Close();
                return open;
            });
        }

        /// <summary>Types path into the open file dialog and opens it, or cancels it when path is null.</summary>
        public static void ChooseFile(Form form, string path)
        {
            Answer(form, modal =>
            {
                if (path == null)
                {
                    modal.Close();
                    return "";
                }
                ComboBox name = Find(modal.Controls, c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) as ComboBox;
                name.Text = path;
                ((Button)modal.AcceptButton).PerformClick();
                return path;
            });
            Until(() => Read(form, () => Modal() == null), "the file dialog stayed open");
        }

        public static void Until(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert(DateTime.Now < end, what);
                Thread.Sleep(50);
            }
        }

        private static T Answer<T>(Form form, Func<Form, T> answer) where T : class
        {
            T result = null;
            Until(() => (result = Read(form, () => Modal() == null ? null : answer(Modal()))) != null, "no modal window opened");
            return result;
        }

        /// <summary>The open modal window, once it is visible: under Mono, Close does nothing before that.</summary>
        private static Form Modal()
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.Modal && open.Visible)
                {
                    return open;
                }
            }
            return null;
        }

        private static Control Find(Control.ControlCollection controls, Func<Control, bool> match)
        {
            foreach (Control control in controls)
            {
                Control found = match(control) ? control : Find(control.Controls, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Assert(bool condition, string what)
        {
            Xunit.Assert.True(condition, what);
        }
    }
}
