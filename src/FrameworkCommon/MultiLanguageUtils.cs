using System.Collections;
using System.Windows.Forms;

namespace FrameworkCommon
{
    public static class MultiLanguageUtils
    {
        /// <summary>
        /// Sets the texts of a form or user control, and of its controls, menu items and status
        /// labels, from the language file's section named after it: each key is a Name, the key
        /// that is the form's own Name gives its title. A missing file or section changes nothing.
        /// </summary>
        public static void UpdateLanguage(string langResFile, Control form)
        {
            Hashtable table = null;
            if (!CommonMethod.GetLanguageResource(langResFile, form.Name, ref table))
            {
                return;
            }
            string text;
            if (CommonMethod.GetLanguageString(form.Name, table, out text))
            {
                form.Text = text;
            }
            UpdateControls(form.Controls, table);
        }

        private static void UpdateControls(Control.ControlCollection controls, Hashtable table)
        {
            string text;
            foreach (Control control in controls)
            {
                if (CommonMethod.GetLanguageString(control.Name, table, out text))
                {
                    control.Text = text;
                }
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    UpdateItems(strip.Items, table);
                }
                UpdateControls(control.Controls, table);
            }
        }

        private static void UpdateItems(ToolStripItemCollection items, Hashtable table)
        {
            string text;
            foreach (ToolStripItem item in items)
            {
                if (CommonMethod.GetLanguageString(item.Name, table, out text))
                {
                    item.Text = text;
                }
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    UpdateItems(dropDown.DropDownItems, table);
                }
            }
        }
    }
}
