using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms, Notifier, Thumbnails and the settings are single instances: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyRename.Tests
{
    /// <summary>
    /// Points HOME and the XDG folders at a temporary folder before the program reads them, makes
    /// test folders, reaches the forms' private handlers and answers the dialogs they open.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string Home;

        static TestEnvironment()
        {
            Home = Path.Combine(Path.GetTempPath(), "EasyRename.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            // Mono keeps the settings (user.config) there
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, ".local", "share"));
        }

        /// <summary>Call first in every test class (its constructor).</summary>
        public static void Init() { }

        /// <summary>A new empty folder under the temporary home.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Home, "files", Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Runs the action while the file can be neither changed nor deleted, even by root, as the
        /// tests run here (chattr +i).
        /// </summary>
        public static void Locked(string path, Action action)
        {
            Func<string, int> chattr = flag =>
            {
                using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chattr", flag + " " + path) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            };
            Assert.Equal(0, chattr("+i"));
            try
            {
                action();
            }
            finally
            {
                chattr("-i");
            }
        }

        /// <summary>Calls a (private) instance method of the object.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Reads a (private) field of the object.</summary>
        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null)
                    return (T)info.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>
        /// Runs the action; each modal window it opens (a message box or a dialog) gets the
        /// answer and closes. Returns the caption and message of each closed window.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            var closed = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new List<Form>(FormsOpen()))
                {
                    if (!form.Modal || !form.Visible)
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    closed.Add(form.Text + ": " + (text != null ? text.GetValue(form) : ""));
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return closed;
        }

        /// <summary>
        /// Runs the action; the first visible window it opens that matches is handed to handle.
        /// </summary>
        public static void WhenShown(Action action, Predicate<Form> match, Action<Form> handle)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = new List<Form>(FormsOpen()).Find(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                handle(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs the action; the name dialog it opens gets the name typed in and accepted.</summary>
        public static void TypeName(Action action, string name)
        {
            WhenShown(action, f => f.Modal && f.AcceptButton != null, dialog =>
            {
                foreach (Control control in dialog.Controls)
                {
                    if (control is TextBox)
                        control.Text = name;
                }
                dialog.AcceptButton.PerformClick();
            });
        }

        private static IEnumerable<Form> FormsOpen()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        /// <summary>
        /// Starts the main window as Program does, with the given folder as the last selected one
        /// (the tree path that MainForm saves when it closes).
        /// </summary>
        public static MainForm StartMainForm(string folder)
        {
            string[] parts = folder.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            // Each test starts with the renamers of a first start, not with those an earlier one saved.
            File.Delete(Tools.GetUserDataPath() + @"\Renamer.dat");
            Properties.Settings.Default.SelectedTreePath = "Computer|" + Path.DirectorySeparatorChar + "|" + string.Join("|", parts);
            // The trial is counted from the creation of the running program's folder, here the
            // test host's; a start near or past its end shows a warning, which is answered.
            MainForm form = null;
            AnswerDialogs(() =>
            {
                form = new MainForm();
                form.Show();
                Application.DoEvents();
            });
            return form;
        }

        /// <summary>Closes the main window as a user does (this saves the settings).</summary>
        public static void Close(Form form)
        {
            AnswerDialogs(() => form.Close());
            form.Dispose();
            Application.DoEvents();
            // The program has one main window: a closed one of an earlier test stops listening.
            foreach (FieldInfo field in typeof(Notifier).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Delegate handlers = field.GetValue(Notifier.Instance) as Delegate;
                foreach (Delegate handler in handlers?.GetInvocationList() ?? new Delegate[0])
                {
                    if (handler.Target == form)
                        handlers = Delegate.Remove(handlers, handler);
                }
                field.SetValue(Notifier.Instance, handlers);
            }
        }
    }
}
