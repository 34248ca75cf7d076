/*
 * Gives each test its own empty temporary folder as the current directory and restores the old
 * directory when disposed. It also writes files, builds typing XML, finds controls and closes
 * modal windows. The current directory is shared by the whole process, so tests are not run in
 * parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Typewriting.Tests
{
    /// <summary>
    /// A temporary working folder for the program, removed again after the test.
    /// </summary>
    public class WorkingFolder : IDisposable
    {
        /// <summary>
        /// Captured before the constructor body changes the directory, and restored by Dispose.
        /// </summary>
        private readonly string m_strSaved = Environment.CurrentDirectory;
        /// <summary>
        /// A new GUID in the name gives every instance a folder of its own.
        /// </summary>
        public readonly string Path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public WorkingFolder()
        {
            Environment.CurrentDirectory = Path;
        }

        public string Write(string name, string content)
        {
            string file = System.IO.Path.Combine(Path, name);
            // Creates sub folders named in the path, such as "sub/".
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            File.WriteAllText(file, content);
            return file;
        }

        public static string Typing(params string[] keywords)
        {
            // Called with no arguments, it yields a root element with no Keyword element.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><Typewriting>" + string.Concat(keywords) + "</Typewriting>";
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match. It throws if no control has
            // that name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action, closing every modal window it opens; returns the windows' types.
        /// </summary>
        public static List<Type> CloseDialogs(Form owner, Action action)
        {
            List<Type> seen = new List<Type>();
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop of a dialog the action opens. Every 200 ms it closes each open form other than
            // the owner.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
                {
                    seen.Add(f.GetType());
                    f.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return seen;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_strSaved;
            // The old directory is restored before the recursive delete, so the folder is no
            // longer current when it is removed.
            Directory.Delete(Path, true);
        }
    }
}
