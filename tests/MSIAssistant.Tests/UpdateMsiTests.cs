/*
 * Runs the Save button from end to end: builds a new package with msibuild, sets options in the
 * wizard, saves, then exports the Registry, Property and Shortcut tables with msiinfo and checks
 * their rows. Registry rows are tab-separated as key, root, key path, value name, value and
 * component; root 2 is HKEY_LOCAL_MACHINE. The result message is checked after the form is
 * disposed, because the save click only returns once the message box has been closed. The last
 * test calls the non-public UpdateMSI directly by reflection on a file that is not a package.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MSIAssistant.Tests
{
    public class UpdateMsiTests
    {
        /// <summary>
        /// The trailing backslash lets the WebProxy rows append their subkey name directly.
        /// </summary>
        private const string AdminSettings = @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\";

        [Fact]
        public void UpdateMsiWritesThePolicyFeaturesAndShortcutIntoThePackage()
        {
            var package = Package.Build();

            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage(package);
                wizard.Get<CheckBox>("ffPickerCheckBox").Checked = false;
                wizard.Get<CheckBox>("wordAddInCheckBox").Checked = false;
                wizard.GoToLastPage();
                wizard.Get<CheckBox>("disableBackupCheckBox").Checked = true;
                wizard.Get<CheckBox>("disableProxyConfigurationCheckBox").Checked = true;
                wizard.ChooseCustomProxy("proxy.example", "8080", "admin", "secret");
                wizard.Get<ComboBox>("deleteUserSettingsOnShotdownComboBox").SelectedItem = "Never";
                wizard.Get<TextBox>("sharedCitationStylesFolderTextBox").Text = @"\\server\styles";

                Modal.CloseMessageBox();
                wizard.Click("saveButton");
            }

            Assert.Equal("OK", Modal.Messages.Last());
            var registry = Package.Export(package, "Registry");
            // Boolean settings are written as the strings True or False, not as numbers.
            Assert.Contains("AdminSettings_DisableBackup\t2\t" + AdminSettings + "\tDisableBackup\tTrue\tMainComponent", registry);
            // Exactly one row may hold the DisableBackup value name.
            Assert.Single(registry, row => row.Contains("\tDisableBackup\t"));
            Assert.Contains("AdminSettings_DeleteUserSettingsOnShutdown\t2\t" + AdminSettings + "\tDeleteUserSettingsOnShutdown\t2\tMainComponent", registry);
            Assert.Contains("AdminSettings_SharedCitationStylesFolder\t2\t" + AdminSettings + "\tSharedCitationStylesFolder\t\\\\server\\styles\tMainComponent", registry);
            Assert.Contains("AdminSettings_DisableCeip\t2\t" + AdminSettings + "\tDisableCeip\tFalse\tMainComponent", registry);
            Assert.Contains("WebProxy_ProxyType\t2\t" + AdminSettings + "WebProxy\tProxyType\tCustomProxy\tMainComponent", registry);
            Assert.Contains("WebProxy_Host\t2\t" + AdminSettings + "WebProxy\tHost\tproxy.example\tMainComponent", registry);
            // Column 4 of a Registry row is the value.
            var password = registry.Single(row => row.StartsWith("WebProxy_Password\t")).Split('\t')[4];
            Assert.NotEqual(string.Empty, password);
            Assert.DoesNotContain("secret", password);

            var properties = Package.Export(package, "Property");
            // Rows are compared whole, trailing comma included; the unchecked Firefox picker and
            // Word add-in are left out of ADDLOCAL and listed in REMOVE instead.
            Assert.Contains("ADDLOCAL\tCitavi,ChromePicker,EdgePicker,", properties);
            Assert.Contains("REMOVE\tFirefoxPicker,WordAddIn", properties);

            // With the desktop shortcut box left unchecked, only the start menu shortcut row
            // remains.
            Assert.Equal(new[] { "StartMenuShortcut" }, Package.Export(package, "Shortcut").Select(row => row.Split('\t')[0]));
        }

        [Fact]
        public void AllFeaturesCheckedDeletesRemoveAndAnUncheckedProxyBoxWritesNoWebProxy()
        {
            var package = Package.Build();

            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage(package);
                wizard.Get<CheckBox>("desktopShortcutCheckBox").Checked = true;
                wizard.GoToLastPage();

                Modal.CloseMessageBox();
                wizard.Click("saveButton");
            }

            Assert.Equal("OK", Modal.Messages.Last());
            // An unchecked proxy box writes no WebProxy rows at all.
            Assert.DoesNotContain(Package.Export(package, "Registry"), row => row.Contains("WebProxy"));
            var properties = Package.Export(package, "Property");
            Assert.Contains("ADDLOCAL\tCitavi,ChromePicker,FirefoxPicker,EdgePicker,WordAddIn", properties);
            // With every feature checked, the REMOVE property row is deleted.
            Assert.DoesNotContain(properties, row => row.StartsWith("REMOVE\t"));
            Assert.Equal(2, Package.Export(package, "Shortcut").Length);
        }

        [Fact]
        public void APackageChosenAfterASaveIsTheOneTheNextSaveEdits()
        {
            var first = Package.Build();
            var second = Package.Build();

            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage(first);
                wizard.GoToLastPage();
                Modal.CloseMessageBox();
                wizard.Click("saveButton");

                // Two Back clicks lead from the last page to the first, where the package is
                // chosen.
                wizard.Click("backButton");
                wizard.Click("backButton");
                wizard.ChoosePackage(second);
                wizard.GoToLastPage();
                Modal.CloseMessageBox();
                wizard.Click("saveButton");
            }

            Assert.Equal("OK", Modal.Messages.Last());
            Assert.Contains(Package.Export(second, "Property"), row => row.StartsWith("ADDLOCAL\t"));
        }

        [Fact]
        public void AFileThatIsNotAPackageGivesAnErrorMessageAndFalse()
        {
            var notAPackage = Path.GetTempFileName();
            File.WriteAllText(notAPackage, "not an installer package");

            using (var wizard = new Wizard())
            {
                Modal.CloseMessageBox();
                // UpdateMSI is non-public, so it is found by reflection and given the path as its
                // only argument.
                var updated = (bool)typeof(MainForm).GetMethod("UpdateMSI", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(wizard.Form, new object[] { notAPackage });

                Assert.False(updated);
                // The error message must name the file that failed to open.
                Assert.Contains(notAPackage, Modal.Messages.Last());
            }
        }
    }
}
