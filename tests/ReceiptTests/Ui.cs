using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ReceiptTests
{
    /// <summary>
    /// Runs form code in tests: closes the MessageBoxes it raises (recording their texts),
    /// acts on the modal dialogs it opens, and calls a form's private handlers and fields.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly List<KeyValuePair<Type, Action<Form>>> pending = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static DialogResult boxAnswer = DialogResult.OK;
        static Exception error;

        /// <summary>Texts of the MessageBoxes closed during the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>When a form of type T opens (modally) during Run, act on it once.</summary>
        public static void OnForm<T>(Action<T> act) where T : Form
        {
            OnForm(typeof(T), f => act((T)f));
        }

        public static void OnForm(Type type, Action<Form> act)
        {
            pending.Add(new KeyValuePair<Type, Action<Form>>(type, act));
        }

        /// <summary>Runs act; MessageBoxes are answered with answer. Returns their texts.</summary>
        public static List<string> Run(Action act, DialogResult answer = DialogResult.OK)
        {
            Messages.Clear();
            boxAnswer = answer;
            error = null;
            using (Timer timer = new Timer { Interval = 30 })
            {
                timer.Tick += delegate { Tick(); };
                timer.Start();
                try { act(); }
                finally { timer.Stop(); pending.Clear(); handled.Clear(); }
            }
            if (error != null)
                throw new Exception("in a dialog: " + error.Message, error);
            return new List<string>(Messages);
        }

        static void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || handled.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(f);
                    Messages.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                    f.DialogResult = boxAnswer;
                    continue;
                }
                int i = pending.FindIndex(p => p.Key.IsInstanceOfType(f));
                if (i < 0)
                    continue;
                Action<Form> act = pending[i].Value;
                pending.RemoveAt(i);
                handled.Add(f);
                // Not inside the tick: a timer does not fire again while its handler runs,
                // and the dialog's own MessageBoxes need the next tick.
                Form form = f;
                f.BeginInvoke((Action)delegate
                {
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                });
            }
        }

        /// <summary>Calls a handler such as pictureBox1_Click on target.</summary>
        public static void Click(object target, string handler)
        {
            MethodInfo m = null;
            for (Type t = target.GetType(); m == null; t = t.BaseType)   // also a base form's handler
                m = t.GetMethod(handler, All);
            Type argType = m.GetParameters()[1].ParameterType;
            object args = argType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)
                : argType == typeof(EventArgs) ? EventArgs.Empty : Activator.CreateInstance(argType, true);
            m.Invoke(m.IsStatic ? null : target, new object[] { target, args });
        }

        /// <summary>A private field of target (a control of a form).</summary>
        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }
    }
}
