using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Drives the sandbox's real forms: their controls are private fields, message boxes are closed here.
    /// </summary>
    internal static class Gui
    {
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(object form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        public static void Set(object form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }

        /// <summary>Clicks the button and returns the texts of the message boxes it brought up, after closing them.</summary>
        public static List<string> Click(object form, string button)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
            };
            timer.Start();
            Get<Button>(form, button).PerformClick();
            timer.Stop();
            return messages;
        }
    }
}
