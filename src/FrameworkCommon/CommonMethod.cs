/*
 * Reads language-file sections into key-to-text tables, looks texts up in them, saves and loads
 * typed lists as XML files, and waits while keeping a window responsive. GetLanguageString
 * searches a table built by GetLanguageResource, and both report a miss as false so callers can
 * keep a built-in text. The XML methods log any exception through SystemLogCtrl.Error and return
 * false instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FrameworkCommon
{
    public static class CommonMethod
    {
        /// <summary>
        /// Reads one section of a language file into table. The file is UTF-8 text: a line
        /// "[Section]" opens a section, and each "Key=Text" line below it is one entry.
        /// </summary>
        public static bool GetLanguageResource(string file, string section, ref Hashtable table)
        {
            // Stays null until the wanted header is met, so it both marks being inside the section
            // and holds the section's entries.
            Hashtable res = null;
            try
            {
                foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        if (res != null)
                        {
                            // The next header after the section ends the read, so only the first
                            // section of that name counts.
                            break;
                        }
                        // The name match is exact and case-sensitive: "[MainFrm]" matches only
                        // "MainFrm".
                        if (line.Substring(1, line.Length - 2) == section)
                        {
                            res = new Hashtable();
                        }
                    }
                    else if (res != null && line.Contains("="))
                    {
                        // Splitting at the first '=' lets the text itself hold '=': "A=b=c" gives
                        // key "A" and text "b=c". A repeated key keeps its last text.
                        int i = line.IndexOf('=');
                        res[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            // A missing section, like a missing or unreadable file, returns false and leaves table
            // as the caller passed it.
            if (res == null)
            {
                return false;
            }
            table = res;
            return true;
        }

        public static bool GetLanguageString(string key, Hashtable table, out string text)
        {
            text = null;
            if (table == null || !table.ContainsKey(key))
            {
                return false;
            }
            text = (string)table[key];
            return true;
        }

        public static bool Deserializator<T>(string file, ref List<T> list)
        {
            try
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    // list is replaced only after a whole list was read, so on failure it keeps
                    // what the caller passed.
                    list = (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                SystemLogCtrl.Error(ex.Message);
                return false;
            }
        }

        public static bool Serializator<T>(List<T> list, string file)
        {
            try
            {
                using (FileStream stream = File.Create(file))
                {
                    new XmlSerializer(typeof(List<T>)).Serialize(stream, list);
                }
                return true;
            }
            catch (Exception ex)
            {
                SystemLogCtrl.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Waits milliseconds, letting the window's pending messages through every step milliseconds.
        /// </summary>
        public static void Delay(int milliseconds, int step)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The clock is checked only after each sleep, so Delay(1000, 100) runs about ten
            // rounds and can overrun by up to one step.
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(step);
            }
        }
    }
}
