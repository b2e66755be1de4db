/*
 * Handles modal windows on a WinForms timer that fires every 30 ms while another modal loop is
 * running. Each tick looks at every open form that was not already open at construction and is
 * visible and modal. A form whose type is named MessageBoxForm counts as a message box: its text
 * is recorded and it is closed with the configured answer. Any other such dialog is recorded once
 * in Forms and passed to OnForm, or closed if OnForm is unset. Dispose stops the timer, so dialogs
 * shown after it are no longer handled.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Answers the message boxes the program shows while a test runs and records their texts;
    /// hands any other dialog that opens (a report window, a picker) to OnForm, or closes it.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public readonly List<Form> Forms = new List<Form>();
        public Action<Form> OnForm;
        /// <summary>
        /// Forms open before construction, and dialogs already handed on, go in here so later ticks
        /// skip them.
        /// </summary>
        private readonly HashSet<Form> known = new HashSet<Form>();
        private readonly Timer timer = new Timer();
        private readonly DialogResult answer;

        public Dialogs(DialogResult answer = DialogResult.Yes)
        {
            this.answer = answer;
            timer.Interval = 30;
            timer.Tick += delegate { CloseMessageBoxes(); };
            // Cast here is the FormCollection extension below, since Dialogs.cs does not import
            // System.Linq.
            foreach (Form f in Application.OpenForms.Cast())
                known.Add(f);
            timer.Start();
        }

        private void CloseMessageBoxes()
        {
            // Iterates over a copy, because closing a form during the loop changes
            // Application.OpenForms.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Visible || known.Contains(f) || !f.Modal)
                    continue;
                if (f.GetType().Name != "MessageBoxForm")
                {
                    known.Add(f);
                    f.VisibleChanged += delegate { if (!f.Visible) known.Remove(f); };   // a dialog shown again is handled again
                    Forms.Add(f);
                    if (OnForm != null)
                        OnForm(f);
                    else
                        f.Close();
                    continue;
                }
                FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The text comes from the private field msgbox_text when the type has one;
                // otherwise the window caption is used.
                Texts.Add(field == null ? f.Text : (string)field.GetValue(f));
                // Setting DialogResult on a modal form ends its modal loop and returns this answer
                // to the caller.
                f.DialogResult = answer;
            }
        }

        /// <summary>
        /// Messages are joined with "\n" in the order they were shown, so EndsWith and StartsWith
        /// checks refer to the last and first message.
        /// </summary>
        public string All { get { return string.Join("\n", Texts); } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    static class FormCollectionExtensions
    {
        /// <summary>
        /// FormCollection is non-generic; this yields its items typed as Form for foreach and for
        /// the List constructor.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
