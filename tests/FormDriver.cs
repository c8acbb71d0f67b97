using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

// The forms share the display and the program's folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Heroscape_Custom_Card.Tests
{
    /// <summary>
    /// Drives a shown form through its own controls, as a user would.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// The form's boxes that hold the card's fields, abilities and image paths aside.
        /// </summary>
        public static readonly string[] CardFields = { "UIName1", "UIName2", "comboBoxValkyrie", "UISpecies", "comboBoxRarity",
            "UIClass", "UIPersonality", "UISize", "UILife", "UIMove", "UIRange", "UIAttack", "UIDefense", "UIPoints" };

        public static T Shown<T>(T form) where T : Form
        {
            // A control touched from a thread other than the form's throws, as under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Type(Form form, string boxName, string text)
        {
            var box = Find<Control>(form, boxName);
            box.Text = text;
            // Raises Leave, which the form handles as the user moving on to another box.
            Call(box, "OnLeave", EventArgs.Empty);
        }

        public static void Click(Form form, string buttonName)
        {
            Find<Button>(form, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls one of a control's own methods, such as what File > Save and Load run past their
        /// dialogs.
        /// </summary>
        public static void Call(Control control, string methodName, params object[] arguments)
        {
            control.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, arguments);
        }

        public static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
