using System;
using System.Reflection;
using System.Windows.Forms;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Reaches a form's controls and handlers as the user's clicks would.
    /// </summary>
    public static class UI
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object form, string name)
        {
            // Walks base types because an instance lookup never returns a base class's private
            // fields.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        public static void Call(object form, string handler)
        {
            // Only handlers declared with (object, EventArgs) match; the form itself is passed as
            // sender.
            MethodInfo m = form.GetType().GetMethod(handler, Any, null, new[] { typeof(object), typeof(EventArgs) }, null);
            if (m == null)
                throw new ArgumentException(handler);
            // Exceptions from the handler arrive wrapped in TargetInvocationException.
            m.Invoke(form, new object[] { form, EventArgs.Empty });
        }

        // Creates the form and raises its Load as showing it would
        public static T Open<T>(T form) where T : Form
        {
            form.ShowInTaskbar = false;
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
