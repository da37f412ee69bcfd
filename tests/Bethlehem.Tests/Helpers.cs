using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bethlehem.Tests
{
    /// <summary>
    /// Reaches the forms' private members by reflection, resets the saved settings, and answers
    /// modal dialogs from a timer while the form's own code waits for them.
    /// </summary>
    public static class Helpers
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The program reads its data files from BaseDirectory + name, which works because a
        /// program's base directory ends with a separator. The test host's domain is set up
        /// without one, so it is added here.
        /// </summary>
        static Helpers()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", All).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
        }

        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        public static ApplicationSettingsBase Settings =>
            (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("Bethlehem.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Every test starts as a first start does, from default values that nothing has read or
        /// assigned yet, and with no other open window.
        /// </summary>
        public static void Reset()
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().ToArray())
            {
                form.Dispose();
            }
            Settings.PropertyValues.Clear();
            foreach (SettingsProperty property in Settings.Properties)
            {
                Settings.PropertyValues.Add(new SettingsPropertyValue(property));
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>FormMain as Program creates it, shown.</summary>
        public static FormMain Main() => Show(new FormMain());

        /// <summary>
        /// Raises Activated as the window manager does when a window gets the focus; a bare Xvfb
        /// has no window manager, so shown windows are not activated by themselves.
        /// </summary>
        public static void Activated(Form form) => Call(form, "OnActivated", EventArgs.Empty);

        public static T Get<T>(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, All);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value) => target.GetType().GetField(name, All).SetValue(target, value);

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Runs a form's click or selection handler as the control raises it.</summary>
        public static void Click(object target, string handler, object sender = null) => Call(target, handler, sender, EventArgs.Empty);

        public static void Press(object target, string handler, object sender, char key) => Call(target, handler, sender, new KeyPressEventArgs(key));

        public static string Page(object form, string browser) => Get<WebBrowser>(form, browser).DocumentText;

        /// <summary>
        /// Runs the action that opens a modal window, and hands that window to answer when it shows.
        /// Returns the window's text and, for a message box, its message.
        /// </summary>
        public static string Dialog(Action open, Action<Form> answer = null)
        {
            int before = Application.OpenForms.Count;
            string seen = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Count > before ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
                if (dialog == null || !dialog.Visible)
                {
                    return;
                }
                timer.Stop();
                FieldInfo message = dialog.GetType().GetField("msgbox_text", All);
                seen = dialog.Text + (message != null ? ": " + message.GetValue(dialog) : "");
                if (answer != null)
                {
                    answer(dialog);
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
            }
            return seen;
        }

        /// <summary>Moves a data file aside while the action runs.</summary>
        public static void WithoutFile(string name, Action action)
        {
            string path = Path.Combine(Dir, name);
            File.Move(path, path + ".away");
            try
            {
                action();
            }
            finally
            {
                File.Move(path + ".away", path);
            }
        }
    }
}
