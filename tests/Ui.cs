using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPSAlbumViewer;

namespace GPSAlbumViewer.Tests
{
    /// <summary>
    /// Reaches the forms' private members, answers the dialogs they open, and lays out albums
    /// made from the photos in tests/data.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        /// <summary>
        /// Runs action; each form it opens modally goes to the next handler in turn, except
        /// message boxes, which are closed and whose texts are returned.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] handlers)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        seen.Add(f);
                        messages.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                        f.Close();
                    }
                    else if (queue.Count > 0 && !f.GetType().Name.EndsWith("Write") && !(f is GenericMaps))
                    {
                        seen.Add(f);
                        // Run after the tick, so that the timer answers the dialogs it opens.
                        Action<Form> handler = queue.Dequeue();
                        // An exception in it closes the dialogs left open and fails the test.
                        f.BeginInvoke((Action)(() =>
                        {
                            try { handler(f); }
                            catch (Exception e)
                            {
                                error = e;
                                foreach (Form open in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList()) open.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            if (error != null) throw new Exception(error.Message, error);
            return messages;
        }

        /// <summary>
        /// A new folder holding the given photos of tests/data.
        /// </summary>
        public static string Album(params string[] photos)
        {
            string dir = Path.Combine(Path.GetTempPath(), "album-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string data = Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "../../data");
            foreach (string p in photos)
            {
                File.Copy(Path.Combine(data, p), Path.Combine(dir, p));
            }
            return dir;
        }

        /// <summary>
        /// Form1 started with the photo, keeping its settings in config (a new file by default).
        /// </summary>
        public static Form1 Open(string photo, string config = null)
        {
            Form1 form = new Form1(new[] { photo });
            Set(form, "configPath", config ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml"));
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The value of a tag as the program reads it, or null.
        /// </summary>
        public static object Tag(string file, string name)
        {
            ExifProperty p = ImageFile.FromFile(file).Properties.Values.FirstOrDefault(e => e.Name == name);
            return p == null ? null : p.Value;
        }
    }
}
