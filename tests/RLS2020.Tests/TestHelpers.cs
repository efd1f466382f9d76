using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Alvaro.Utils.Lists;
using Xunit;

// The tests change the working folder (the plug-in reads "settings/" from it): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RLS2020.Tests
{
    /// <summary>
    /// Helpers shared by the plug-in tests: a working folder with the shipped setting files, a driver for the
    /// modal windows, and access to the forms' controls and handlers.
    /// </summary>
    internal static class TestHelpers
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static string _lastFolder;

        /// <summary>
        /// Makes a fresh working folder holding a copy of the shipped setting files (the previous one is deleted);
        /// returns its settings folder.
        /// </summary>
        public static string UseSettingsFolder()
        {
            if (_lastFolder != null && Directory.Exists(_lastFolder))
                Directory.Delete(_lastFolder, true);
            string dir = _lastFolder = Path.Combine(Path.GetTempPath(), "rls2020-" + Guid.NewGuid().ToString("N"));
            string settings = Path.Combine(dir, "settings");
            Directory.CreateDirectory(settings);
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings");
            foreach (string file in Directory.GetFiles(shipped))
                File.Copy(file, Path.Combine(settings, Path.GetFileName(file)));
            Environment.CurrentDirectory = dir;
            return settings;
        }

        /// <summary>A search_info or search_init file: every step at one distance.</summary>
        public static void WriteArea(string settings, string file, int totalStep, int activeStep, int distance)
        {
            File.WriteAllText(Path.Combine(settings, file), "TOTAL_STEP\t" + totalStep + "\nACTIVE_STEP\t" + activeStep
                + "\nDISTANCE\t" + string.Join(",", Enumerable.Repeat(distance, totalStep)) + "\n");
        }

        /// <summary>
        /// Runs show, which opens a modal T, and drives the open T with drive; message boxes that open meanwhile
        /// are closed, and so is the T if drive leaves it open.
        /// </summary>
        public static void DriveModal<T>(Action show, Action<T> drive) where T : Form
        {
            T form = null;
            Exception error = null;
            var start = new Timer { Interval = 100 };
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    other.Close();
            };
            start.Tick += (s, e) =>
            {
                form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null)
                    return;
                start.Stop();
                closer.Start();
                try { drive(form); } catch (Exception ex) { error = ex; }
                closer.Stop();
                if (form.Visible)
                    form.Close();
            };
            start.Start();
            try { show(); }
            finally { start.Dispose(); closer.Dispose(); }
            Assert.True(form != null, typeof(T).Name + " was not opened");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>A private field (a control) of a form.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Clicks a button or radio button of a form.</summary>
        public static void Click(Form form, string name)
        {
            object button = Field<ButtonBase>(form, name);
            button.GetType().GetMethod("PerformClick").Invoke(button, null);
        }

        /// <summary>Sends a mouse event (OnMouseMove, OnMouseDown, OnMouseUp) to a control.</summary>
        public static void Mouse(Control control, string onEvent, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(onEvent, Any).Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>Calls a private event handler of a form with empty event data.</summary>
        public static void Handler(Form form, string name)
        {
            form.GetType().GetMethod(name, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>A non-public property of a form.</summary>
        public static PropertyInfo Property(Form form, string name)
        {
            return form.GetType().GetProperty(name, Any);
        }

        /// <summary>The value of a key in a ListTable file (column 1).</summary>
        public static string Value(string settings, string file, string key)
        {
            var table = new ListTable();
            table.LoadFile(Path.Combine(settings, file), 1);
            return table.GetValue(key);
        }
    }
}
