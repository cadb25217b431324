/*
 * Checks the wizard's paging. At start the first page is shown with Next and Back disabled and the
 * combo boxes at their defaults. Next and Back walk the three pages, and the save and
 * update-registry buttons appear only on the last page. The attachments folder button puts the
 * folder picked in the folder dialog into its box. Each page is identified by comparing its Tab
 * with the tab control's ActiveTab and checking that the page is visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace MSIAssistant.Tests
{
    public class WizardTests
    {
        [Fact]
        public void OpensOnTheFirstPageWithTheDefaults()
        {
            using (var wizard = new Wizard())
            {
                var tabs = wizard.Get<UltraTabControl>("ultraTabControl1");

                // A page's Tab is the tab it was assigned to, so this ties the designer's first
                // page to the selected tab.
                Assert.Same(wizard.Get<UltraTabPageControl>("ultraTabPageControl1").Tab, tabs.ActiveTab);
                Assert.True(wizard.Get<UltraTabPageControl>("ultraTabPageControl1").Visible);
                Assert.False(wizard.Get<UltraTabPageControl>("ultraTabPageControl2").Visible);
                Assert.False(wizard.Get<Button>("nextButton").Enabled);
                Assert.False(wizard.Get<Button>("backButton").Enabled);
                Assert.Equal("Default", wizard.Get<ComboBox>("deleteUserSettingsOnShotdownComboBox").Text);
                Assert.Equal("LocalAppData", wizard.Get<ComboBox>("defaultUserSettingsFilesFolderComboBox").Text);
            }
        }

        [Fact]
        public void NextAndBackWalkThePagesAndShowTheSaveButtonsOnlyOnTheLast()
        {
            using (var wizard = new Wizard())
            {
                // Next starts disabled, so a package path must be set before paging.
                wizard.ChoosePackage("package.msi");

                wizard.Click("nextButton");
                AssertPage(wizard, "ultraTabPageControl2", saveButtons: false);
                wizard.Click("nextButton");
                AssertPage(wizard, "ultraTabPageControl3", saveButtons: true);
                wizard.Click("backButton");
                AssertPage(wizard, "ultraTabPageControl2", saveButtons: false);
                wizard.Click("backButton");
                AssertPage(wizard, "ultraTabPageControl1", saveButtons: false);
                Assert.False(wizard.Get<Button>("backButton").Enabled);
            }
        }

        [Fact]
        public void TheAttachmentsFolderButtonPutsTheChosenFolderInTheBox()
        {
            using (var wizard = new Wizard())
            {
                wizard.ChoosePackage("package.msi");
                wizard.GoToLastPage();

                // Relies on the folder dialog holding one TreeView and one OK button, with a node
                // named Personal under the first root node.
                Modal.Answer(dialog =>
                {
                    var folders = dialog.Controls.OfType<TreeView>().Single();
                    folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
                });
                wizard.Click("defaultAttachmentsFolderButton");

                // Choosing Personal must put that special folder's path into the box.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), wizard.Get<TextBox>("defaultAttachmentsFolderTextBox").Text);
            }
        }

        /// <summary>
        /// On the last page, Next is hidden and both save buttons are shown; on the other pages it
        /// is the other way round.
        /// </summary>
        private static void AssertPage(Wizard wizard, string page, bool saveButtons)
        {
            Assert.Same(wizard.Get<UltraTabPageControl>(page).Tab, wizard.Get<UltraTabControl>("ultraTabControl1").ActiveTab);
            Assert.True(wizard.Get<UltraTabPageControl>(page).Visible);
            Assert.Equal(!saveButtons, wizard.Get<Button>("nextButton").Visible);
            Assert.Equal(saveButtons, wizard.Get<Button>("saveButton").Visible);
            Assert.Equal(saveButtons, wizard.Get<Button>("updateRegistryButton").Visible);
        }
    }
}
