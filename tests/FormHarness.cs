using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShearConnectionsManager.Models;

namespace Connections.Tests
{
    /// <summary>
    /// Opens the main window as Program does and reaches its private parts, for tests that drive
    /// it as a user would. Modal dialogs that open meanwhile are answered from a timer.
    /// </summary>
    internal static class FormHarness
    {
        static FormHarness()
        {
            // Keep the defaults and undo files of the tests apart from the machine's.
            string folder = Path.Combine(Path.GetTempPath(), "connections-tests-" + Guid.NewGuid().ToString("N"));
            typeof(Connections).GetField("direc", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, folder);
        }

        public static Connections Open(CalculationResult calcResult = null, DialogAnswerer answerer = null)
        {
            Connections form = calcResult == null ? Program.NewCalculation() : new Connections { calcResult = calcResult };
            using (answerer == null ? new DialogAnswerer() : null)
            {
                form.Show();
                Application.DoEvents();
            }
            return form;
        }

        public static ShearConnectionsModel Model(this Connections form)
        {
            return form.Get<ShearConnectionsModel>("_shearConnectionsModel");
        }

        public static T Get<T>(this object target, string name)
        {
            return (T)Field(target, name).GetValue(target);
        }

        public static void Set(this object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        public static object Call(this object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Types a value into a box as a user does: focus, text, then leave.</summary>
        public static void Type(this Connections form, string textBox, string text)
        {
            TextBox box = form.Get<TextBox>(textBox);
            form.Call(textBox + "_Enter", box, EventArgs.Empty);
            box.Text = text;
            form.Call(textBox + "_Leave", box, EventArgs.Empty);
        }

        private static FieldInfo Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }

    /// <summary>
    /// While it lives, answers each modal dialog (a message box included) that opens: Answer sets
    /// the dialog's fields and returns its result. Seen lists the dialogs by type and caption.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        public readonly List<string> Seen = new List<string>();
        public Func<Form, DialogResult> Answer = dialog => DialogResult.OK;

        public DialogAnswerer()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Seen.Add(dialog.GetType().Name + ": " + dialog.Text);
                    dialog.DialogResult = Answer(dialog);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
