/*
 * Gives the tests a working folder, reflective access to forms and scripted answers to modal
 * dialogs. Workspace copies Sounds and Settings from the test output folder into a fresh temporary
 * folder and makes it current; Dispose takes each started form out of connected mode, disposes it,
 * restores the old directory and deletes that folder and the WaveIn folder. Ui reads private
 * members by name and clicks controls, pumping messages afterwards. Dialogs polls with a Windows
 * Forms timer while an action runs, so ticks arrive inside the action's modal loops and each
 * expected dialog is answered in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RTSPult.Tests
{
    /// <summary>
    /// A folder laid out as the program's output folder (Sounds, Settings) that becomes the
    /// current directory, as the program runs from it.
    /// </summary>
    sealed class Workspace : IDisposable
    {
        private static readonly string Origin = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string previous = Environment.CurrentDirectory;
        private readonly List<MainForm> forms = new List<MainForm>();

        public Workspace()
        {
            // A new GUID in N format (32 hex digits, no hyphens) keeps each workspace folder
            // apart.
            Dir = Path.Combine(Path.GetTempPath(), "rtspult-" + Guid.NewGuid().ToString("N"));
            // Sounds is copied with all subfolders, Settings only at its top level.
            foreach (string file in Directory.GetFiles(Path.Combine(Origin, "Sounds"), "*", SearchOption.AllDirectories)
                .Concat(Directory.GetFiles(Path.Combine(Origin, "Settings"))))
            {
                // Cutting the Origin prefix leaves a relative path such as Sounds/a/b.wav, so the
                // layout is kept; the leading slash is trimmed because Path.Combine returns a
                // rooted second part unchanged.
                string target = Path.Combine(Dir, file.Substring(Origin.Length).TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // Set only after copying, so the program's relative paths resolve inside Dir.
            Environment.CurrentDirectory = Dir;
            // Mono's file dialogs start in the desktop folder and refuse to open without it.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public string Dir { get; private set; }

        public string PathOf(string name)
        {
            return Path.Combine(Dir, name);
        }

        /// <summary>Creates and shows the main window as Program.Main does.</summary>
        public MainForm Start()
        {
            var form = new MainForm();
            form.Show();
            // Pumps queued messages, such as the posted Shown event, before the test reads
            // controls.
            Application.DoEvents();
            forms.Add(form);
            return form;
        }

        /// <summary>Capture devices of the WaveIn stand-in: WAV files beside RTSPult.exe.</summary>
        public static void LayOutWaveInDevices(params string[] wavFiles)
        {
            // The folder sits beside the test binaries, not in Dir, so workspaces share it; any
            // earlier layout is deleted first so only the given files are devices, and two files
            // of one name make File.Copy throw.
            string folder = Path.Combine(Origin, "WaveIn");
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            foreach (string file in wavFiles)
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
        }

        public void Dispose()
        {
            foreach (MainForm form in forms)
            {
                // A connected form is switched back to editor mode through its menu item before
                // disposal.
                if (Ui.Get<bool>(form, "connected"))
                {
                    Ui.Click(form, "modeEditorToolStripMenuItem");
                }
                form.Dispose();
            }
            // Restored before Dir is deleted, since a directory in use as the current one may
            // refuse deletion.
            Environment.CurrentDirectory = previous;
            string waveIn = Path.Combine(Origin, "WaveIn");
            if (Directory.Exists(waveIn))
            {
                Directory.Delete(waveIn, true);
            }
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>Reaches the forms' private members, as the designer's wiring does.</summary>
    static class Ui
    {
        /// <summary>
        /// Instance members only, public or not; static members are not found.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            // Fields are tried before properties; a name that is neither leaves GetProperty null
            // and throws NullReferenceException, and a wrong T throws InvalidCastException.
            FieldInfo field = target.GetType().GetField(name, Private);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name, Private).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Private).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // The rethrown inner exception lets tests see the method's own error instead of
                // the reflection wrapper; an overloaded name makes GetMethod throw
                // AmbiguousMatchException.
                return target.GetType().GetMethod(method, Private).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks a button, tool strip button, menu item or check box of a form.</summary>
        public static void Click(Form form, string control)
        {
            object item = Get<object>(form, control);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else if (item is Button)
            {
                ((Button)item).PerformClick();
            }
            else
            {
                // Anything not a tool strip item or button must be a check box; toggling raises
                // CheckedChanged, and any other type throws InvalidCastException.
                var box = (CheckBox)item;
                box.Checked = !box.Checked;
            }
            Application.DoEvents();
        }

        public static void Type(Form form, string textBox, string text)
        {
            Get<Control>(form, textBox).Text = text;
        }

        public static DataGridView Grid(Form form, string name)
        {
            return Get<DataGridView>(form, name);
        }

        public static List<string> Column(Form form, string grid, int column)
        {
            // Convert.ToString turns an empty cell's null into an empty string, so every row
            // yields one entry.
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        public static void Select(Form form, string grid, int row)
        {
            DataGridView view = Grid(form, grid);
            // Clearing first leaves exactly one row selected; the current cell moves to column 1
            // of that row, so the grid needs at least two columns.
            view.ClearSelection();
            view.Rows[row].Selected = true;
            view.CurrentCell = view.Rows[row].Cells[1];
        }

        public static void CellClick(Form form, string handler, int row, int column)
        {
            // The event arguments take the column before the row; the sender is null.
            Call(form, handler, null, new DataGridViewCellEventArgs(column, row));
        }

        public static bool Shows(Form form, string label)
        {
            // Visible is false while any parent is hidden.
            return Get<Control>(form, label).Visible;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that an action opens, in order: each step waits for a dialog
    /// that it matches, then acts on it. A failure inside a step closes that dialog and is
    /// thrown when the action has returned; a dialog that no step expects is closed as a failure.
    /// </summary>
    sealed class Dialogs
    {
        /// <summary>
        /// Matcher and action pairs in expected order; next indexes the first unanswered one.
        /// </summary>
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Answered dialogs still shown, skipped by later ticks; a dialog leaves the set when its
        /// visibility changes, so a form shown again can match again.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private Exception failure;
        private int next;
        private Timer timer;

        public static Dialogs Answer<T>(Action<T> step) where T : Form
        {
            return new Dialogs().Then(step);
        }

        public static Dialogs Message(string button)
        {
            return new Dialogs().ThenMessage(button);
        }

        public static Dialogs File(string path)
        {
            return new Dialogs().ThenFile(path);
        }

        public Dialogs Then<T>(Action<T> step) where T : Form
        {
            return Add(f => f is T, f => step((T)f));
        }

        /// <summary>A message box: clicks the button of that text (Yes, No, OK).</summary>
        public Dialogs ThenMessage(string button)
        {
            return Add(f => f.GetType().Name == "MessageBoxForm", f => ButtonOf(f, button).PerformClick());
        }

        /// <summary>An open or save file dialog: enters the path and accepts it.</summary>
        public Dialogs ThenFile(string path)
        {
            return Add(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ButtonOf(f, "Open", "Save").PerformClick();
            });
        }

        private Dialogs Add(Func<Form, bool> match, Action<Form> step)
        {
            steps.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, step));
            return this;
        }

        private static Button ButtonOf(Form form, params string[] texts)
        {
            return form.Controls.OfType<Button>().First(b => texts.Contains(b.Text));
        }

        public void Run(Action action)
        {
            // Armed before the action, because a dialog it opens blocks in its own modal loop and
            // only ticks delivered inside that loop can answer it.
            Arm();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw failure;
            }
            // Every step must be used; with two steps and one dialog, next is 1 and the message
            // names step 2.
            Assert.True(next == steps.Count, "a dialog did not open: step " + (next + 1));
        }

        private void Arm()
        {
            var armed = new Timer { Interval = 50 };
            timer = armed;
            // Counts ticks whose top dialog did not match; empty ticks leave it alone, and each
            // Arm starts a fresh count.
            int idle = 0;
            armed.Tick += (s, e) =>
            {
                // The last open form is the most recently shown, so a dialog opened from another
                // dialog is answered first.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                if (next >= steps.Count || !steps[next].Key(dialog))
                {
                    // After more than 100 such ticks, roughly five seconds at 50 ms, the dialog is
                    // recorded as unexpected and closed so its modal loop returns.
                    if (++idle > 100)
                    {
                        failure = failure ?? new InvalidOperationException("unexpected dialog " + dialog.GetType() + " '" + dialog.Text + "'");
                        dialog.Close();
                    }
                    return;
                }
                // This timer stops and a fresh one, armed before the step, watches for dialogs the
                // step opens, since the step runs inside this tick while the dialog is open.
                armed.Dispose();
                handled.Add(dialog);
                dialog.VisibleChanged += (o, a) => handled.Remove(dialog);
                // next advances before the step, so a nested dialog is matched against the
                // following step.
                Action<Form> step = steps[next++].Value;
                Arm();
                try
                {
                    step(dialog);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    // Closing ends the dialog's modal loop, so the action can return and Run can
                    // throw the first recorded failure.
                    dialog.Close();
                }
            };
            armed.Start();
        }
    }
}
