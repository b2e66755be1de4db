using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Answers the message boxes the program shows while a test runs and records their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer();
        private readonly DialogResult answer;

        public Dialogs(DialogResult answer = DialogResult.Yes)
        {
            this.answer = answer;
            timer.Interval = 30;
            timer.Tick += delegate { CloseMessageBoxes(); };
            timer.Start();
        }

        private void CloseMessageBoxes()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible)
                    continue;
                FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(field == null ? f.Text : (string)field.GetValue(f));
                f.DialogResult = answer;
            }
        }

        public string All { get { return string.Join("\n", Texts); } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
