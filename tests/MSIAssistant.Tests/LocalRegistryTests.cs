/*
 * Checks that the last page's update-registry button writes the admin settings under the 32-bit
 * view of HKEY_LOCAL_MACHINE, adding or deleting the WebProxy subkey according to the proxy
 * checkbox, and that values from the proxy dialog reach that subkey. The static constructor points
 * the registry at a new folder before any test opens HKEY_LOCAL_MACHINE. Each update arms a
 * message-box answer before the click, then checks the text the box showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MSIAssistant.Tests
{
    public class LocalRegistryTests
    {
        /// <summary>
        /// A GUID-named folder under the temp path gives these tests a registry store that no other
        /// run shares.
        /// </summary>
        static LocalRegistryTests()
        {
            // Mono reads this once, at the first use of HKEY_LOCAL_MACHINE.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        }

        /// <summary>
        /// OpenSubKey is called without the writable flag, and each call opens the key again, so
        /// every check reads what the latest update wrote.
        /// </summary>
        private static RegistryKey AdminSettings() =>
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\FensaTor\Citavi 7\AdminSettings");

        /// <summary>
        /// The answer must be armed before the click, because the click does not return while the
        /// message box is open; the timer records the box's text and closes it.
        /// </summary>
        private static void UpdateLocalRegistry(Wizard wizard)
        {
            Modal.CloseMessageBox();
            wizard.Click("updateRegistryButton");
            Assert.Equal("Registry updated.", Modal.Messages.Last());
        }

        [Fact]
        public void UpdateLocalRegistryWritesTheBoxesAndAddsOrDeletesWebProxy()
        {
            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage("package.msi");
                wizard.GoToLastPage();
                wizard.Get<CheckBox>("disableBackupCheckBox").Checked = true;
                wizard.Get<CheckBox>("disableWelcomeScreenCheckBox").Checked = true;
                wizard.Get<CheckBox>("disableProxyConfigurationCheckBox").Checked = true;
                wizard.Get<ComboBox>("deleteUserSettingsOnShotdownComboBox").SelectedItem = "Never";
                wizard.Get<ComboBox>("defaultUserSettingsFilesFolderComboBox").SelectedItem = "CitaviUserData";
                wizard.Get<TextBox>("dbServerConnectionStringTextBox").Text = "Server=db;Database=policy";

                UpdateLocalRegistry(wizard);

                using (var key = AdminSettings())
                {
                    // A checked box is stored as the DWord 1; DisableCeip below stays 0 because
                    // its box is never touched.
                    Assert.Equal(1, key.GetValue("DisableBackup"));
                    Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("DisableBackup"));
                    Assert.Equal(1, key.GetValue("DisableFirstStartAssistant"));
                    Assert.Equal(0, key.GetValue("DisableCeip"));
                    // The combo item "Never" is stored as the number 2.
                    Assert.Equal(2, key.GetValue("DeleteUserSettingsOnShutdown"));
                    Assert.Equal("CitaviUserData", key.GetValue("SettingsCacheFolder"));
                    Assert.Equal("Server=db;Database=policy", key.GetValue("DbServerConnectionString"));
                    Assert.Equal(RegistryValueKind.String, key.GetValueKind("DbServerConnectionString"));
                    Assert.NotNull(key.OpenSubKey("WebProxy"));
                }

                // Clearing the box and updating again must set the flag to 0 and delete the
                // WebProxy subkey the first update created.
                wizard.Get<CheckBox>("disableProxyConfigurationCheckBox").Checked = false;
                UpdateLocalRegistry(wizard);

                using (var key = AdminSettings())
                {
                    Assert.Equal(0, key.GetValue("DisableProxyConfiguration"));
                    Assert.Null(key.OpenSubKey("WebProxy"));
                }
            }
        }

        [Fact]
        public void TheProxyDialogsCustomProxyReachesTheRegistryAndCancelKeepsIt()
        {
            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage("package.msi");
                wizard.GoToLastPage();
                wizard.Get<CheckBox>("disableProxyConfigurationCheckBox").Checked = true;
                wizard.ChooseCustomProxy("proxy.example", "3128", "admin", "secret");

                // Opening the dialog a second time, typing a Windows-proxy username and pressing
                // Cancel must leave the custom proxy from the first dialog unchanged.
                Modal.Answer(dialog =>
                {
                    Wizard.Field<TextBox>(dialog, "windowsProxyUsernameTextBox").Select();
                    Wizard.Field<TextBox>(dialog, "windowsProxyUsernameTextBox").Text = "someone";
                    Wizard.Field<Button>(dialog, "cancelButton").PerformClick();
                });
                wizard.Click("proxySettingsButton");

                UpdateLocalRegistry(wizard);
            }

            // The key is read after the form is disposed; the values stay in the registry store.
            using (var proxy = AdminSettings().OpenSubKey("WebProxy"))
            {
                Assert.Equal("CustomProxy", proxy.GetValue("ProxyType"));
                Assert.Equal("proxy.example", proxy.GetValue("Host"));
                Assert.Equal("3128", proxy.GetValue("Port"));
                Assert.Equal("admin", proxy.GetValue("UserName"));
                // The password is stored, but not as the plain text that was typed.
                Assert.NotEqual(string.Empty, proxy.GetValue("Password"));
                Assert.NotEqual("secret", proxy.GetValue("Password"));
                Assert.Equal(0, proxy.GetValue("Expect100Continue"));
            }
        }
    }
}
