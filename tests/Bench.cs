/*
 * Starts the Python device script on a pseudo-terminal with its own state file, and later runs the
 * program's Main on one shared STA thread so tests drive the real window. Tests read and change
 * the device's registers through that state file, and reach the window's private controls by
 * reflection, mostly marshalled onto the window's thread with Invoke. Do answers modal dialogs
 * from the test thread while the user's action runs on the UI thread. Dispose closes the window,
 * waits for Main to return, kills the device process and deletes the temporary directory.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pulse_US_v_1_0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pulse_US_v_1_0.Tests
{
    /// <summary>
    /// The device stand-in on a pseudo-terminal and, once Start is called, the program's window
    /// started by the program's own Main on the test run's UI thread.
    /// </summary>
    public sealed class Bench : IDisposable
    {
        /// <summary>
        /// Each bench gets its own temporary directory for the link and the state file, so two
        /// benches do not share files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pulse-" + Guid.NewGuid().ToString("N"));
        public string Link { get { return Path.Combine(Dir, "ttyDEV"); } }
        string State { get { return Path.Combine(Dir, "device.state"); } }
        readonly Process device;
        public frmDeviceModbus Form;

        public Bench(string deviceArgs = "")
        {
            Directory.CreateDirectory(Dir);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' directory until a folder holding stubs/device.py is
            // found.
            while (!File.Exists(Path.Combine(root, "stubs", "device.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            device = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(root, "stubs", "device.py") + "\" \"" + Link + "\" --state \"" + State + "\" " + deviceArgs)
            { UseShellExecute = false });
            // Waits up to 15 seconds for the script to write its state file, which is the only
            // sign taken that it started.
            Until(() => File.Exists(State), "device stand-in started");
        }

        /// <summary>
        /// Polls the condition every 50 ms and throws TimeoutException naming what was awaited once
        /// the limit in seconds has passed.
        /// </summary>
        public static void Until(Func<bool> done, string what, int seconds = 15)
        {
            var sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("waited for: " + what);
                Thread.Sleep(50);
            }
        }

        // ----- the device's registers, as the stand-in keeps them in its state file
        Dictionary<string, string> ReadState()
        {
            Dictionary<string, string> d = null;
            Until(() =>
            {
                // Each line is a key, a space and the rest; a read that fails while the file is
                // being replaced, or a file that has no holding line yet, is retried.
                try { d = File.ReadAllLines(State).Where(l => l.Contains(' ')).ToDictionary(l => l.Split(' ')[0], l => l.Substring(l.IndexOf(' ') + 1)); }
                catch (IOException) { return false; }
                return d.ContainsKey("holding");
            }, "device state");
            return d;
        }

        public ushort[] Holding { get { return HoldingOf(ReadState()); } }

        static ushort[] HoldingOf(Dictionary<string, string> state)
        {
            // Holding values are space-separated decimals, index 0 being register 300.
            return state["holding"].Split(' ').Select(ushort.Parse).ToArray();
        }
        public int Alarms { get { return int.Parse(ReadState()["alarms"]); } }
        public string Coils { get { return ReadState()["coils"]; } }

        public float Float(int reg)
        {
            ushort[] h = Holding;
            // Registers are numbered from 300 and a float takes two, low word first: register 306
            // reads h[6] and h[7].
            return new mConverters().MBRegsToFloat(h[reg - 300], h[reg - 299]);
        }

        /// <summary>Changes the device's registers as if its own settings had changed.</summary>
        public void SetDevice(Action<ushort[]> holding, int? alarms = null)
        {
            // Rebuilds the whole file from the current state, keeping raw and coils and replacing
            // alarms only when a value is given.
            var d = ReadState();
            ushort[] h = HoldingOf(d);
            holding(h);
            string text = "holding " + string.Join(" ", h) + "\nraw " + d["raw"] + "\nalarms " + (alarms ?? int.Parse(d["alarms"])) + "\ncoils " + d["coils"] + "\n";
            // Writing a new file and moving it into place means a reader sees the old text, the
            // new text or briefly no file, which ReadState retries as an IOException.
            File.WriteAllText(State + ".new", text);
            File.Delete(State);
            File.Move(State + ".new", State);
        }

        public void SetFloat(ushort[] h, int reg, float value)
        {
            new mConverters().FloatToMBRegs_Ref(value, ref h[reg - 300], ref h[reg - 299]);
        }

        // ----- the program's window
        // Every window of the test run lives on one UI thread: Mono binds WinForms' synchronization
        // context, through which the background worker reports, to the first thread that uses it.
        static readonly BlockingCollection<string[]> starts = new BlockingCollection<string[]>();
        static readonly AutoResetEvent ended = new AutoResetEvent(false);
        static Thread ui;

        /// <summary>Starts the program as a user does, with its command line, and waits for its window.</summary>
        public void Start(params string[] args)
        {
            // The thread is made once per test run; later benches only queue their arguments to
            // it.
            if (ui == null)
            {
                Assembly program = typeof(frmDeviceModbus).Assembly;
                ui = new Thread(() =>
                {
                    // Each queued command line runs Main to completion, so windows start one after
                    // another; ended is set when a window closes and Main returns.
                    foreach (string[] a in starts.GetConsumingEnumerable())
                    {
                        program.EntryPoint.Invoke(null, new object[] { a });
                        ended.Set();
                    }
                }) { IsBackground = true };
                // Main's STAThread attribute has no effect when Main is only invoked, so the
                // apartment is set here before the thread starts.
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
            }
            // With no arguments only the link is passed, so Main takes its default baud, format
            // and address.
            starts.Add(args.Length == 0 ? new[] { Link } : args);
            // Form is taken as soon as a frmDeviceModbus is open; its handle must exist before
            // Invoke can be used on it.
            Until(() => (Form = Application.OpenForms.OfType<frmDeviceModbus>().FirstOrDefault()) != null
                        && Form.IsHandleCreated, "window created");
            // Load ends with the settings read, which the status bar tells either way.
            Until(() => Status != "Status:", "window loaded");
        }

        public T Get<T>(string name)
        {
            // Reads a private instance field by name on the calling thread; the wrappers below
            // call it inside Ui.
            return (T)typeof(frmDeviceModbus).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public string Text(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        public decimal Value(string nud)
        {
            return Ui(() => Get<NumericUpDown>(nud).Value);
        }

        public void Set(string nud, decimal value)
        {
            Ui(() => Get<NumericUpDown>(nud).Value = value);
        }

        public string Status { get { return Ui(() => Get<ToolStripItem>("tssl_DeviceStatus").Text); } }
        public string LastError { get { return Ui(() => Get<ToolStripItem>("tssl_LastError").Text); } }

        public bool Shown(string name)
        {
            return Ui(() =>
            {
                object o = Get<object>(name);
                var item = o as ToolStripItem;
                // Tool strip items are not controls, so their Visible is read separately; anything
                // else is cast to Control.
                return item != null ? item.Visible : ((Control)o).Visible;
            });
        }

        /// <summary>
        /// Runs a user's action on the window's thread and answers each dialog that it opens, in
        /// order: a DialogResult answers a message box, a path a file dialog. Returns the texts of
        /// the message boxes.
        /// </summary>
        public List<string> Do(Action action, params object[] answers)
        {
            var texts = new List<string>();
            var handled = new HashSet<Form>();
            int next = 0;
            // BeginInvoke keeps this thread free while the action may sit in a modal dialog's loop
            // on the UI thread.
            IAsyncResult ar = Form.BeginInvoke(action);
            var sw = Stopwatch.StartNew();
            while (!ar.IsCompleted)
            {
                // Any visible form other than the window that has not been answered yet counts as
                // a dialog opened by the action.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && !handled.Contains(f));
                if (dialog != null)
                {
                    handled.Add(dialog);
                    object answer = next < answers.Length ? answers[next++] : DialogResult.Cancel;
                    dialog.Invoke((Action)(() => Answer(dialog, answer, texts)));
                }
                Assert.True(sw.Elapsed.TotalSeconds < 30, "the action did not end");
                Thread.Sleep(50);
            }
            Form.EndInvoke(ar);
            // Dialogs beyond the given answers are cancelled without failing, but fewer dialogs
            // than answers fail here.
            Assert.Equal(answers.Length, next);
            return texts;
        }

        static void Answer(Form dialog, object answer, List<string> texts)
        {
            // A form with a private msgbox_text field is taken as a message box: its text is
            // collected, and setting DialogResult closes it.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                texts.Add((string)text.GetValue(dialog));
                dialog.DialogResult = (DialogResult)answer;
                return;
            }
            // A file dialog: its file name box is the one editable combo box; Accept is Open or Save.
            ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
            // The answer is a path here, typed into the name box before the accept button is
            // clicked.
            name.Text = (string)answer;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child))
                    yield return d;
            }
        }

        /// <summary>Clicks a toolbar button.</summary>
        public List<string> Click(string toolButton, params object[] answers)
        {
            return Do(() => Get<ToolStripItem>(toolButton).PerformClick(), answers);
        }

        public List<string> Press(string button, params object[] answers)
        {
            return Do(() => Get<Button>(button).PerformClick(), answers);
        }

        public void Close()
        {
            if (Form == null || Form.IsDisposed)
                return;
            Ui(() => Form.Close());
            // Waits up to ten seconds for Main to return once the window closes.
            Assert.True(ended.WaitOne(10000), "the program did not end");
        }

        public void Dispose()
        {
            // The device process is killed and the directory removed even when closing the window
            // fails.
            try { Close(); }
            finally
            {
                if (!device.HasExited)
                    device.Kill();
                device.WaitForExit();
                Directory.Delete(Dir, true);
            }
        }
    }
}
