using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Core.Dev.ComponentLibrary.Tests
{
    /// <summary>
    /// Closes every MessageBox that the code under test shows and keeps its text.
    /// Texts: what the boxes said since the last Clear.
    /// </summary>
    public static class MessageBoxes
    {
        public static readonly List<string> Texts = new List<string>();
        /// <summary>The button that the next boxes answer with.</summary>
        public static DialogResult Answer = DialogResult.OK;
        private static System.Threading.Thread watcher;
        private static readonly HashSet<Form> closing = new HashSet<Form>();

        /// <summary>A background thread looks for open boxes and closes them on their own thread.</summary>
        public static void Start()
        {
            if (watcher != null) return;
            watcher = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Threading.Thread.Sleep(20);
                    try { CloseOpen(); } catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            watcher.Start();
        }

        public static void Clear()
        {
            Start();
            Texts.Clear();
            Answer = DialogResult.OK;
        }

        private static void CloseOpen()
        {
                        foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible || !closing.Add(f)) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Form box = f;
                lock (Texts) Texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                box.BeginInvoke((MethodInvoker)delegate { box.DialogResult = Answer; box.Close(); });
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
