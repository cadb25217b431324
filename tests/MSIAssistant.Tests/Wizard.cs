/*
 * Drives MainForm without a user. Wizard shows the form and reaches its private designer fields by
 * reflection. Modal answers modal windows from a WinForms timer, and Package builds and exports
 * MSI files with the msitools command-line tools. A modal window blocks the click that opens it,
 * so a test must arm Modal.Answer or CloseMessageBox before that click; the timer tick then runs
 * inside the modal loop. Test parallelization is disabled because Modal.Messages and the open
 * forms are shared across all tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSIAssistant.Tests
{
    /// <summary>
    /// The main window as Program.Main creates it, shown, with its designer fields reached by name.
    /// </summary>
    internal sealed class Wizard : IDisposable
    {
        public Wizard()
        {
            Form.Show();
            // Processes pending window messages so the shown form is settled before a test reads
            // its controls.
            Application.DoEvents();
        }

        public MainForm Form { get; } = new MainForm();

        public T Get<T>(string field) => Field<T>(Form, field);

        /// <summary>
        /// Looks only at non-public instance fields declared on the owner's runtime type; a wrong
        /// name makes GetField return null and the call throw.
        /// </summary>
        public static T Field<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            // Lets any messages the click posted run before the test goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Does what choosing a file with the "..." button does.
        /// </summary>
        public void ChoosePackage(string path)
        {
            Get<TextBox>("msiTextBox").Text = path;
            Get<Button>("saveButton").Enabled = true;
            Get<Button>("nextButton").Enabled = true;
        }

        public void GoToLastPage()
        {
            // From the first page, two Next clicks reach the third page, which is the last.
            Click("nextButton");
            Click("nextButton");
        }

        /// <summary>
        /// Opens the proxy dialog, enters the custom proxy's address box first and clicks OK.
        /// </summary>
        public void ChooseCustomProxy(string host, string port, string username, string password)
        {
            Modal.Answer(dialog =>
            {
                Field<TextBox>(dialog, "customProxyAddressTextBox").Select();
                Field<TextBox>(dialog, "customProxyAddressTextBox").Text = host;
                Field<TextBox>(dialog, "customProxyPortTextBox").Text = port;
                Field<TextBox>(dialog, "customProxyUsernameTextBox").Text = username;
                Field<TextBox>(dialog, "customProxyPasswordTextBox").Text = password;
                Field<Button>(dialog, "okButton").PerformClick();
            });
            // The click comes after arming the answer, because the dialog blocks the click until
            // it closes.
            Click("proxySettingsButton");
        }

        public void Dispose() => Form.Dispose();
    }

    /// <summary>
    /// Acts in the next modal window from a timer started before the click that opens it.
    /// </summary>
    internal static class Modal
    {
        public static readonly List<string> Messages = new List<string>();

        public static void Answer(Action<Form> answer)
        {
            // Polls every 100 ms; the timer disposes itself on the first tick that finds a window,
            // so each Answer acts exactly once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The first visible open form other than MainForm is taken as the modal window.
                var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm) && f.Visible);
                if (modal != null)
                {
                    timer.Dispose();
                    answer(modal);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Reads the box's private msgbox_text field into Messages, which is never cleared, so
        /// tests check Messages.Last() for the latest text.
        /// </summary>
        public static void CloseMessageBox() => Answer(box =>
        {
            Messages.Add(Wizard.Field<string>(box, "msgbox_text"));
            box.Close();
        });
    }

    /// <summary>
    /// Builds a package with msibuild from the IDT files under Package/ and reads it with msiinfo.
    /// </summary>
    internal static class Package
    {
        /// <summary>
        /// The IDT files are looked up in a Package folder beside the test assembly.
        /// </summary>
        private static readonly string Tables = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Package");

        public static string Build()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".msi");
            // Each IDT file becomes one " -i file" argument after the output path, for example
            // path -i a.idt -i b.idt.
            Run("msibuild", path + string.Concat(Directory.GetFiles(Tables, "*.idt").Select(idt => " -i " + idt)));
            return path;
        }

        public static string[] Export(string path, string table) =>
            Run("msiinfo", "export " + path + " " + table).Replace("\r", "").Split('\n').Skip(3).Where(row => row.Length > 0).ToArray();

        private static string Run(string tool, string arguments)
        {
            var start = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                // Output is read to the end before waiting, so a full output pipe cannot stall the
                // tool; a nonzero exit code fails the test.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
    }
}
