using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// Form1 as Program starts it, on the panel stand-in: the registry value COM points at the
    /// stand-in's port. Message boxes are closed from a timer and their texts kept in Messages;
    /// Answer is the button that closes them.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        internal const string Settings = @"Software\Weldenix\pc_md780\Settings";
        private readonly Timer closer = new Timer();
        public readonly Panel Panel;
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>The path a file dialog is given, as a user types it and accepts.</summary>
        public string FileName;
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();

        /// <summary>
        /// taal is the registry value Taal to start with; null keeps the one stored.
        /// </summary>
        public MainWindow(string taal = "NL", string name = "Stand-in panel", string version = null)
        {
            Panel = new Panel(name, version);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Settings))
            {
                key.SetValue("COM", Panel.Port);
                if (taal != null)
                {
                    key.SetValue("Taal", taal);
                }
            }
            closer.Interval = 100;
            closer.Tick += (s, e) => CloseMessageBoxes();
            closer.Start();
            Form = new Form1();
            Form.Show();
        }

        /// <summary>
        /// Answers each message box, and gives a file dialog FileName, once it has been open for 0.7 s,
        /// as a user would: under Mono a BackgroundWorker's Dispose raises no Disposed, so Form1
        /// keeps its worker, which takes up to 0.55 s to stop after CancelAsync.
        /// </summary>
        private void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm").ToList())
            {
                if (!seen.ContainsKey(box))
                {
                    seen[box] = DateTime.Now;
                }
                else if ((DateTime.Now - seen[box]).TotalMilliseconds >= 700 && box.GetType().Name == "DialogForm")
                {
                    object dialog = box.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    if (!(dialog is FileDialog))
                    {
                        continue;
                    }
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = FileName;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    seen.Remove(box);
                }
                else if ((DateTime.Now - seen[box]).TotalMilliseconds >= 700)
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answer;
                    seen.Remove(box);
                }
            }
        }

        /// <summary>
        /// Waits until Form1's poll has found the panel (ackCommunicatie), as the menu's panel
        /// functions require.
        /// </summary>
        public void WaitForPanel()
        {
            Xunit.Assert.True(Panel.WaitFor(() => Field<bool>("ackCommunicatie"), 10000), "no panel found");
        }

        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Runs one of Design's click handlers (e.g. "Nieuw1_Click"), as a click on its menu item
        /// does; the licence check leaves the item itself disabled.
        /// </summary>
        public void Click(string handler)
        {
            object design = Field<object>("_Design");
            design.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(design, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Closes the program as its end would: its timers stop and its windows leave Protocol's
        /// static events, so that later tests run on their own.
        /// </summary>
        public void Dispose()
        {
            foreach (FieldInfo timer in typeof(Form1).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(Timer)))
            {
                ((Timer)timer.GetValue(Form)).Stop();
            }
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Application.DoEvents();
            closer.Stop();
            foreach (FieldInfo handlers in typeof(Protocol).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                Delegate events = (Delegate)handlers.GetValue(null);
                foreach (Delegate window in events == null ? new Delegate[0] : events.GetInvocationList().Where(h => h.Target is Control))
                {
                    events = Delegate.Remove(events, window);
                }
                handlers.SetValue(null, events);
            }
            Panel.Dispose();
        }
    }
}
