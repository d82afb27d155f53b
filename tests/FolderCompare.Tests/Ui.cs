using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FolderCompare;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FolderCompare.Tests
{
    /// <summary>
    /// Starts MainUI the way Program.Main does and reaches its controls by name. The data folders
    /// are the program's own: %appdata% points at a temporary folder for the whole run.
    /// </summary>
    static class Ui
    {
        public static readonly string AppDataFolder;
        public static readonly string LocalDataFolder = Path.Combine(Application.StartupPath, "Data");
        public static readonly string[] TrialFiles = { CONST_DATA.S_FILE_USERINFO, CONST_DATA.S_FILE_INSTALLDATE, CONST_DATA.S_FILE_REGKEY };

        /// <summary>Exceptions that Windows Forms caught while it dispatched a message.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        static Ui()
        {
            Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
            string root = Path.Combine(Path.GetTempPath(), "fc-appdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("appdata", root);
            AppDataFolder = Environment.ExpandEnvironmentVariables("%appdata%\\Erapmoc Redlof");
            ClearTrialState();

            // The desktop's opener is replaced by one that writes down what it was given.
            string bin = TempFolder();
            string opener = Path.Combine(bin, "xdg-open");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + OpenedLog + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        static readonly string OpenedLog = Path.Combine(Path.GetTempPath(), "fc-opened-" + Guid.NewGuid().ToString("N"));

        /// <summary>Whether the program handed a path to the desktop's opener, which runs apart.</summary>
        public static bool WasOpened(string path)
        {
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(OpenedLog) && File.ReadAllLines(OpenedLog).Contains(path))
                    return true;
                System.Threading.Thread.Sleep(50);
            }
            return false;
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int creat(string path, int mode);

        /// <summary>What an action writes on the process's standard output.</summary>
        public static string Stdout(Action action)
        {
            string file = Path.GetTempFileName();
            int saved = dup(1), fd = creat(file, 420);
            dup2(fd, 1);
            close(fd);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
            }
            return File.ReadAllText(file);
        }

        /// <summary>Raises a control's event the way Windows Forms does, through its On... method.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static void Drop(Control target, params string[] paths)
        {
            Raise(target, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        public static void Select(DataGridView dgv, params int[] rows)
        {
            dgv.ClearSelection();
            foreach (int row in rows)
                dgv.Rows[row].Selected = true;
        }

        public static void ClearTrialState()
        {
            foreach (string folder in new[] { AppDataFolder, LocalDataFolder }.Where(Directory.Exists))
                foreach (string file in TrialFiles)
                    File.Delete(Path.Combine(folder, file));
        }

        /// <summary>
        /// Shows a new MainUI. A first start's Register dialog is answered with Use Trial, so every
        /// test begins behind the trial check in the state that the first start writes.
        /// </summary>
        public static MainUI Start()
        {
            MainUI ui = new MainUI();
            using (new Dialogs().Then<RegisterForm>(f => f.btn_useTrial.PerformClick()))
            {
                ui.Show();
            }
            Application.DoEvents();
            return ui;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "fc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Makes the files ("name=content") and folders ("name/") under a folder.</summary>
        public static string MakeTree(string folder, params string[] entries)
        {
            foreach (string entry in entries)
            {
                string[] parts = entry.Split('=');
                string path = Path.Combine(folder, parts[0]);
                if (parts.Length == 1)
                    Directory.CreateDirectory(path);
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, parts[1]);
                }
            }
            return folder;
        }

        /// <summary>The cell texts of one column, row by row.</summary>
        public static string[] Column(DataGridView dgv, int column)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => (r.Cells[column].Value ?? "").ToString()).ToArray();
        }
    }

    /// <summary>
    /// Answers the dialogs that an action opens, in order, from a timer that ticks inside their
    /// modal loops.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Queue<Func<Form, bool>> m_steps = new Queue<Func<Form, bool>>();
        readonly HashSet<Form> m_answered = new HashSet<Form>();
        readonly Timer m_timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            // A form already open, such as the main window, is never taken for the dialog.
            m_answered.UnionWith(Application.OpenForms.Cast<Form>());
            m_timer.Tick += delegate
            {
                if (m_steps.Count == 0) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Visible && !m_answered.Contains(f) && m_steps.Peek()(f))
                    {
                        m_answered.Add(f);
                        m_steps.Dequeue();
                        return;
                    }
                }
            };
            m_timer.Start();
        }

        public int Pending { get { return m_steps.Count; } }

        public Dialogs Then<T>(Action<T> answer, string title = null) where T : Form
        {
            m_steps.Enqueue(f =>
            {
                T form = f as T;
                if (form == null || (title != null && form.Text != title)) return false;
                answer(form);
                return true;
            });
            return this;
        }

        /// <summary>Answers a message box, handing on its text.</summary>
        public Dialogs ThenMessage(DialogResult result, Action<string> text = null)
        {
            m_steps.Enqueue(f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                if (text != null)
                    text((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                f.DialogResult = result;
                return true;
            });
            return this;
        }

        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
