using System;
using System.Drawing;
using System.Windows.Forms;

namespace MSIAssistant
{
    partial class MainForm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped
            // unless designer components are added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.saveButton = new System.Windows.Forms.Button();
            this.ffPickerCheckBox = new System.Windows.Forms.CheckBox();
            this.chromePickerCheckBox = new System.Windows.Forms.CheckBox();
            this.wordAddInCheckBox = new System.Windows.Forms.CheckBox();
            this.desktopShortcutCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.msiFileDialogBotton = new System.Windows.Forms.Button();
            this.msiTextBox = new System.Windows.Forms.TextBox();
            this.msiLabel = new System.Windows.Forms.Label();
            this.disableAutoCheckForLiveUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.disableBackupCheckBox = new System.Windows.Forms.CheckBox();
            this.disableProxyConfigurationCheckBox = new System.Windows.Forms.CheckBox();
            this.disableDbServerKnownProjectsPasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.disableNewLocalProjectsCheckBox = new System.Windows.Forms.CheckBox();
            this.disableCitaviAccountCheckBox = new System.Windows.Forms.CheckBox();
            this.dbServerConnectionStringLabel = new System.Windows.Forms.Label();
            this.dbServerConnectionStringTextBox = new System.Windows.Forms.TextBox();
            this.sharedCitationStylesFolderLabel = new System.Windows.Forms.Label();
            this.sharedCitationStylesFolderTextBox = new System.Windows.Forms.TextBox();
            this.updateRegistryButton = new System.Windows.Forms.Button();
            this.defaultUserSettingsFilesFolderLabel = new System.Windows.Forms.Label();
            this.defaultUserSettingsFilesFolderComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.proxySettingsButton = new System.Windows.Forms.Button();
            this.defaultAttachmentsFolderLabel = new System.Windows.Forms.Label();
            this.defaultAttachmentsFolderTextBox = new System.Windows.Forms.TextBox();
            this.defaultAttachmentsFolderButton = new System.Windows.Forms.Button();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label6 = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.disableWelcomeScreenCheckBox = new System.Windows.Forms.CheckBox();
            this.disableAddOnStoreCheckBox = new System.Windows.Forms.CheckBox();
            this.disableCEIPCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteUserSettingsOnShotdownLabel = new System.Windows.Forms.Label();
            this.deleteUserSettingsOnShotdownComboBox = new System.Windows.Forms.ComboBox();
            this.skipLoginWindowCheckBox = new System.Windows.Forms.CheckBox();
            this.enableCloudProjectFileLinksCheckBox = new System.Windows.Forms.CheckBox();
            this.edgePickerCheckBox = new System.Windows.Forms.CheckBox();
            this.disableAiFeatures = new System.Windows.Forms.CheckBox();
            this.disablePDFCompression = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(597, 535);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 0;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "tab1";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "tab2";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab3";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(597, 535);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.label6);
            this.ultraTabPageControl1.Controls.Add(this.msiTextBox);
            this.ultraTabPageControl1.Controls.Add(this.msiLabel);
            this.ultraTabPageControl1.Controls.Add(this.msiFileDialogBotton);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(597, 535);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "Citavi MSI";
            // 
            // msiTextBox
            // 
            this.msiTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.msiTextBox.Location = new System.Drawing.Point(120, 56);
            this.msiTextBox.Name = "msiTextBox";
            this.msiTextBox.ReadOnly = true;
            this.msiTextBox.Size = new System.Drawing.Size(439, 23);
            this.msiTextBox.TabIndex = 1;
            // 
            // msiLabel
            // 
            this.msiLabel.AutoSize = true;
            this.msiLabel.Location = new System.Drawing.Point(10, 60);
            this.msiLabel.Name = "msiLabel";
            this.msiLabel.Size = new System.Drawing.Size(104, 15);
            this.msiLabel.TabIndex = 0;
            this.msiLabel.Text = "Path to Citavi MSI:";
            // 
            // msiFileDialogBotton
            // 
            this.msiFileDialogBotton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.msiFileDialogBotton.Location = new System.Drawing.Point(565, 56);
            this.msiFileDialogBotton.Name = "msiFileDialogBotton";
            this.msiFileDialogBotton.Size = new System.Drawing.Size(29, 23);
            this.msiFileDialogBotton.TabIndex = 2;
            this.msiFileDialogBotton.Text = "...";
            this.msiFileDialogBotton.UseVisualStyleBackColor = true;
            this.msiFileDialogBotton.Click += new System.EventHandler(this.msiFileDialogBotton_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.edgePickerCheckBox);
            this.ultraTabPageControl2.Controls.Add(this.label5);
            this.ultraTabPageControl2.Controls.Add(this.ffPickerCheckBox);
            this.ultraTabPageControl2.Controls.Add(this.chromePickerCheckBox);
            this.ultraTabPageControl2.Controls.Add(this.wordAddInCheckBox);
            this.ultraTabPageControl2.Controls.Add(this.desktopShortcutCheckBox);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(597, 535);
            // 
            // edgePickerCheckBox
            // 
            this.edgePickerCheckBox.AutoSize = true;
            this.edgePickerCheckBox.Checked = true;
            this.edgePickerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.edgePickerCheckBox.Location = new System.Drawing.Point(15, 110);
            this.edgePickerCheckBox.Name = "edgePickerCheckBox";
            this.edgePickerCheckBox.Size = new System.Drawing.Size(138, 19);
            this.edgePickerCheckBox.TabIndex = 10;
            this.edgePickerCheckBox.Text = "Citavi Picker for Edge";
            this.edgePickerCheckBox.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 20);
            this.label5.TabIndex = 3;
            this.label5.Text = "Citavi Installation Settings";
            // 
            // ffPickerCheckBox
            // 
            this.ffPickerCheckBox.AutoSize = true;
            this.ffPickerCheckBox.Checked = true;
            this.ffPickerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ffPickerCheckBox.Location = new System.Drawing.Point(15, 85);
            this.ffPickerCheckBox.Name = "ffPickerCheckBox";
            this.ffPickerCheckBox.Size = new System.Drawing.Size(147, 19);
            this.ffPickerCheckBox.TabIndex = 5;
            this.ffPickerCheckBox.Text = "Citavi Picker for Firefox";
            this.ffPickerCheckBox.UseVisualStyleBackColor = true;
            // 
            // chromePickerCheckBox
            // 
            this.chromePickerCheckBox.AutoSize = true;
            this.chromePickerCheckBox.Checked = true;
            this.chromePickerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chromePickerCheckBox.Location = new System.Drawing.Point(15, 60);
            this.chromePickerCheckBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.chromePickerCheckBox.Name = "chromePickerCheckBox";
            this.chromePickerCheckBox.Size = new System.Drawing.Size(196, 19);
            this.chromePickerCheckBox.TabIndex = 4;
            this.chromePickerCheckBox.Text = "Citavi Picker for Google Chrome";
            this.chromePickerCheckBox.UseVisualStyleBackColor = true;
            // 
            // wordAddInCheckBox
            // 
            this.wordAddInCheckBox.AutoSize = true;
            this.wordAddInCheckBox.Checked = true;
            this.wordAddInCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wordAddInCheckBox.Location = new System.Drawing.Point(15, 135);
            this.wordAddInCheckBox.Name = "wordAddInCheckBox";
            this.wordAddInCheckBox.Size = new System.Drawing.Size(128, 19);
            this.wordAddInCheckBox.TabIndex = 8;
            this.wordAddInCheckBox.Text = "Citavi Word Add-In";
            this.wordAddInCheckBox.UseVisualStyleBackColor = true;
            // 
            // desktopShortcutCheckBox
            // 
            this.desktopShortcutCheckBox.AutoSize = true;
            this.desktopShortcutCheckBox.Location = new System.Drawing.Point(15, 160);
            this.desktopShortcutCheckBox.Name = "desktopShortcutCheckBox";
            this.desktopShortcutCheckBox.Size = new System.Drawing.Size(152, 19);
            this.desktopShortcutCheckBox.TabIndex = 9;
            this.desktopShortcutCheckBox.Text = "Create desktop shortcut";
            this.desktopShortcutCheckBox.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.disablePDFCompression);
            this.ultraTabPageControl3.Controls.Add(this.enableCloudProjectFileLinksCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.skipLoginWindowCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.deleteUserSettingsOnShotdownLabel);
            this.ultraTabPageControl3.Controls.Add(this.disableCEIPCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.disableAddOnStoreCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.disableWelcomeScreenCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.disableAiFeatures);
            this.ultraTabPageControl3.Controls.Add(this.label1);
            this.ultraTabPageControl3.Controls.Add(this.defaultAttachmentsFolderTextBox);
            this.ultraTabPageControl3.Controls.Add(this.defaultAttachmentsFolderButton);
            this.ultraTabPageControl3.Controls.Add(this.disableAutoCheckForLiveUpdateCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.defaultAttachmentsFolderLabel);
            this.ultraTabPageControl3.Controls.Add(this.disableBackupCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.defaultUserSettingsFilesFolderComboBox);
            this.ultraTabPageControl3.Controls.Add(this.proxySettingsButton);
            this.ultraTabPageControl3.Controls.Add(this.deleteUserSettingsOnShotdownComboBox);
            this.ultraTabPageControl3.Controls.Add(this.disableNewLocalProjectsCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.disableProxyConfigurationCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.disableDbServerKnownProjectsPasswordCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.sharedCitationStylesFolderTextBox);
            this.ultraTabPageControl3.Controls.Add(this.disableCitaviAccountCheckBox);
            this.ultraTabPageControl3.Controls.Add(this.sharedCitationStylesFolderLabel);
            this.ultraTabPageControl3.Controls.Add(this.defaultUserSettingsFilesFolderLabel);
            this.ultraTabPageControl3.Controls.Add(this.dbServerConnectionStringTextBox);
            this.ultraTabPageControl3.Controls.Add(this.dbServerConnectionStringLabel);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(597, 535);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Citavi Administrative Settings";
            // 
            // defaultAttachmentsFolderTextBox
            // 
            this.defaultAttachmentsFolderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultAttachmentsFolderTextBox.Location = new System.Drawing.Point(239, 409);
            this.defaultAttachmentsFolderTextBox.Name = "defaultAttachmentsFolderTextBox";
            this.defaultAttachmentsFolderTextBox.Size = new System.Drawing.Size(320, 23);
            this.defaultAttachmentsFolderTextBox.TabIndex = 14;
            // 
            // defaultAttachmentsFolderButton
            // 
            this.defaultAttachmentsFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultAttachmentsFolderButton.Location = new System.Drawing.Point(565, 409);
            this.defaultAttachmentsFolderButton.Name = "defaultAttachmentsFolderButton";
            this.defaultAttachmentsFolderButton.Size = new System.Drawing.Size(29, 23);
            this.defaultAttachmentsFolderButton.TabIndex = 26;
            this.defaultAttachmentsFolderButton.Text = "...";
            this.defaultAttachmentsFolderButton.UseVisualStyleBackColor = true;
            this.defaultAttachmentsFolderButton.Click += new System.EventHandler(this.defaultAttachmentsFolderButton_Click);
            // 
            // disableAutoCheckForLiveUpdateCheckBox
            // 
            this.disableAutoCheckForLiveUpdateCheckBox.AutoSize = true;
            this.disableAutoCheckForLiveUpdateCheckBox.Location = new System.Drawing.Point(15, 78);
            this.disableAutoCheckForLiveUpdateCheckBox.Name = "disableAutoCheckForLiveUpdateCheckBox";
            this.disableAutoCheckForLiveUpdateCheckBox.Size = new System.Drawing.Size(166, 19);
            this.disableAutoCheckForLiveUpdateCheckBox.TabIndex = 3;
            this.disableAutoCheckForLiveUpdateCheckBox.Text = "Disable automatic updates";
            this.disableAutoCheckForLiveUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // defaultAttachmentsFolderLabel
            // 
            this.defaultAttachmentsFolderLabel.AutoSize = true;
            this.defaultAttachmentsFolderLabel.Location = new System.Drawing.Point(11, 412);
            this.defaultAttachmentsFolderLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.defaultAttachmentsFolderLabel.Name = "defaultAttachmentsFolderLabel";
            this.defaultAttachmentsFolderLabel.Size = new System.Drawing.Size(112, 15);
            this.defaultAttachmentsFolderLabel.TabIndex = 13;
            this.defaultAttachmentsFolderLabel.Text = "Attachments folder:";
            // 
            // disableBackupCheckBox
            // 
            this.disableBackupCheckBox.AutoSize = true;
            this.disableBackupCheckBox.Location = new System.Drawing.Point(15, 129);
            this.disableBackupCheckBox.Name = "disableBackupCheckBox";
            this.disableBackupCheckBox.Size = new System.Drawing.Size(150, 19);
            this.disableBackupCheckBox.TabIndex = 4;
            this.disableBackupCheckBox.Text = "Disable backup settings";
            this.disableBackupCheckBox.UseVisualStyleBackColor = true;
            // 
            // defaultUserSettingsFilesFolderComboBox
            // 
            this.defaultUserSettingsFilesFolderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultUserSettingsFilesFolderComboBox.FormattingEnabled = true;
            this.defaultUserSettingsFilesFolderComboBox.Items.AddRange(new object[] {
            "LocalAppData",
            "CitaviUserData"});
            this.defaultUserSettingsFilesFolderComboBox.Location = new System.Drawing.Point(239, 351);
            this.defaultUserSettingsFilesFolderComboBox.Name = "defaultUserSettingsFilesFolderComboBox";
            this.defaultUserSettingsFilesFolderComboBox.Size = new System.Drawing.Size(150, 23);
            this.defaultUserSettingsFilesFolderComboBox.TabIndex = 18;
            // 
            // proxySettingsButton
            // 
            this.proxySettingsButton.FlatAppearance.BorderSize = 0;
            this.proxySettingsButton.Location = new System.Drawing.Point(239, 219);
            this.proxySettingsButton.Margin = new System.Windows.Forms.Padding(0);
            this.proxySettingsButton.Name = "proxySettingsButton";
            this.proxySettingsButton.Size = new System.Drawing.Size(205, 25);
            this.proxySettingsButton.TabIndex = 9;
            this.proxySettingsButton.Text = "Organization proxy settings...";
            this.proxySettingsButton.UseVisualStyleBackColor = true;
            this.proxySettingsButton.Click += new System.EventHandler(this.proxySettingsButton_Click);
            // 
            // disableNewLocalProjectsCheckBox
            // 
            this.disableNewLocalProjectsCheckBox.AutoSize = true;
            this.disableNewLocalProjectsCheckBox.Location = new System.Drawing.Point(15, 453);
            this.disableNewLocalProjectsCheckBox.Name = "disableNewLocalProjectsCheckBox";
            this.disableNewLocalProjectsCheckBox.Size = new System.Drawing.Size(197, 19);
            this.disableNewLocalProjectsCheckBox.TabIndex = 6;
            this.disableNewLocalProjectsCheckBox.Text = "Disable creation of local projects";
            this.disableNewLocalProjectsCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableProxyConfigurationCheckBox
            // 
            this.disableProxyConfigurationCheckBox.AutoSize = true;
            this.disableProxyConfigurationCheckBox.Location = new System.Drawing.Point(15, 223);
            this.disableProxyConfigurationCheckBox.Name = "disableProxyConfigurationCheckBox";
            this.disableProxyConfigurationCheckBox.Size = new System.Drawing.Size(165, 19);
            this.disableProxyConfigurationCheckBox.TabIndex = 8;
            this.disableProxyConfigurationCheckBox.Text = "Disable user proxy settings";
            this.disableProxyConfigurationCheckBox.UseVisualStyleBackColor = true;
            this.disableProxyConfigurationCheckBox.CheckedChanged += new System.EventHandler(this.disableProxyConfigurationCheckBox_CheckedChanged);
            // 
            // disableDbServerKnownProjectsPasswordCheckBox
            // 
            this.disableDbServerKnownProjectsPasswordCheckBox.AutoSize = true;
            this.disableDbServerKnownProjectsPasswordCheckBox.Location = new System.Drawing.Point(15, 478);
            this.disableDbServerKnownProjectsPasswordCheckBox.Name = "disableDbServerKnownProjectsPasswordCheckBox";
            this.disableDbServerKnownProjectsPasswordCheckBox.Size = new System.Drawing.Size(320, 19);
            this.disableDbServerKnownProjectsPasswordCheckBox.TabIndex = 10;
            this.disableDbServerKnownProjectsPasswordCheckBox.Text = "DBServer: disable password saving in connection strings";
            this.disableDbServerKnownProjectsPasswordCheckBox.UseVisualStyleBackColor = true;
            // 
            // sharedCitationStylesFolderTextBox
            // 
            this.sharedCitationStylesFolderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sharedCitationStylesFolderTextBox.Location = new System.Drawing.Point(239, 380);
            this.sharedCitationStylesFolderTextBox.Name = "sharedCitationStylesFolderTextBox";
            this.sharedCitationStylesFolderTextBox.Size = new System.Drawing.Size(358, 23);
            this.sharedCitationStylesFolderTextBox.TabIndex = 20;
            // 
            // disableCitaviAccountCheckBox
            // 
            this.disableCitaviAccountCheckBox.AutoSize = true;
            this.disableCitaviAccountCheckBox.Location = new System.Drawing.Point(15, 266);
            this.disableCitaviAccountCheckBox.Name = "disableCitaviAccountCheckBox";
            this.disableCitaviAccountCheckBox.Size = new System.Drawing.Size(145, 19);
            this.disableCitaviAccountCheckBox.TabIndex = 5;
            this.disableCitaviAccountCheckBox.Text = "Disable Citavi Account";
            this.disableCitaviAccountCheckBox.UseVisualStyleBackColor = true;
            // 
            // sharedCitationStylesFolderLabel
            // 
            this.sharedCitationStylesFolderLabel.AutoSize = true;
            this.sharedCitationStylesFolderLabel.Location = new System.Drawing.Point(11, 383);
            this.sharedCitationStylesFolderLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.sharedCitationStylesFolderLabel.Name = "sharedCitationStylesFolderLabel";
            this.sharedCitationStylesFolderLabel.Size = new System.Drawing.Size(174, 15);
            this.sharedCitationStylesFolderLabel.TabIndex = 19;
            this.sharedCitationStylesFolderLabel.Tag = "";
            this.sharedCitationStylesFolderLabel.Text = "Folder for shared citation styles:";
            // 
            // defaultUserSettingsFilesFolderLabel
            // 
            this.defaultUserSettingsFilesFolderLabel.AutoSize = true;
            this.defaultUserSettingsFilesFolderLabel.Location = new System.Drawing.Point(11, 354);
            this.defaultUserSettingsFilesFolderLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.defaultUserSettingsFilesFolderLabel.Name = "defaultUserSettingsFilesFolderLabel";
            this.defaultUserSettingsFilesFolderLabel.Size = new System.Drawing.Size(193, 15);
            this.defaultUserSettingsFilesFolderLabel.TabIndex = 17;
            this.defaultUserSettingsFilesFolderLabel.Text = "Default folder for user settings files:";
            // 
            // dbServerConnectionStringTextBox
            // 
            this.dbServerConnectionStringTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbServerConnectionStringTextBox.Location = new System.Drawing.Point(239, 503);
            this.dbServerConnectionStringTextBox.Name = "dbServerConnectionStringTextBox";
            this.dbServerConnectionStringTextBox.Size = new System.Drawing.Size(358, 23);
            this.dbServerConnectionStringTextBox.TabIndex = 16;
            // 
            // dbServerConnectionStringLabel
            // 
            this.dbServerConnectionStringLabel.AutoSize = true;
            this.dbServerConnectionStringLabel.Location = new System.Drawing.Point(11, 506);
            this.dbServerConnectionStringLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.dbServerConnectionStringLabel.Name = "dbServerConnectionStringLabel";
            this.dbServerConnectionStringLabel.Size = new System.Drawing.Size(156, 15);
            this.dbServerConnectionStringLabel.TabIndex = 15;
            this.dbServerConnectionStringLabel.Text = "DBServer: connection string:";
            // 
            // updateRegistryButton
            // 
            this.updateRegistryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.updateRegistryButton.Location = new System.Drawing.Point(15, 549);
            this.updateRegistryButton.Name = "updateRegistryButton";
            this.updateRegistryButton.Size = new System.Drawing.Size(152, 28);
            this.updateRegistryButton.TabIndex = 3;
            this.updateRegistryButton.Text = "Update local registry";
            this.updateRegistryButton.UseVisualStyleBackColor = true;
            this.updateRegistryButton.Visible = false;
            this.updateRegistryButton.Click += new System.EventHandler(this.updateRegistryButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(401, 549);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(97, 28);
            this.saveButton.TabIndex = 31;
            this.saveButton.Text = "Update MSI";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Visible = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(504, 549);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(93, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(401, 549);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(97, 28);
            this.nextButton.TabIndex = 0;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Enabled = false;
            this.backButton.Location = new System.Drawing.Point(298, 549);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(97, 28);
            this.backButton.TabIndex = 2;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // disableWelcomeScreenCheckBox
            // 
            this.disableWelcomeScreenCheckBox.AutoSize = true;
            this.disableWelcomeScreenCheckBox.Location = new System.Drawing.Point(15, 53);
            this.disableWelcomeScreenCheckBox.Name = "disableWelcomeScreenCheckBox";
            this.disableWelcomeScreenCheckBox.Size = new System.Drawing.Size(169, 19);
            this.disableWelcomeScreenCheckBox.TabIndex = 12;
            this.disableWelcomeScreenCheckBox.Text = "Disable First Start Assistant ";
            this.disableWelcomeScreenCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableAddOnStoreCheckBox
            // 
            this.disableAddOnStoreCheckBox.AutoSize = true;
            this.disableAddOnStoreCheckBox.Location = new System.Drawing.Point(15, 104);
            this.disableAddOnStoreCheckBox.Name = "disableAddOnStoreCheckBox";
            this.disableAddOnStoreCheckBox.Size = new System.Drawing.Size(135, 19);
            this.disableAddOnStoreCheckBox.TabIndex = 1;
            this.disableAddOnStoreCheckBox.Text = "Disable add-on store";
            this.disableAddOnStoreCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableCEIPCheckBox
            // 
            this.disableCEIPCheckBox.AutoSize = true;
            this.disableCEIPCheckBox.Location = new System.Drawing.Point(15, 154);
            this.disableCEIPCheckBox.Name = "disableCEIPCheckBox";
            this.disableCEIPCheckBox.Size = new System.Drawing.Size(223, 19);
            this.disableCEIPCheckBox.TabIndex = 7;
            this.disableCEIPCheckBox.Text = "Disable sending of usage information";
            this.disableCEIPCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteUserSettingsOnShotdownLabel
            // 
            this.deleteUserSettingsOnShotdownLabel.AutoSize = true;
            this.deleteUserSettingsOnShotdownLabel.Location = new System.Drawing.Point(11, 314);
            this.deleteUserSettingsOnShotdownLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.deleteUserSettingsOnShotdownLabel.Name = "deleteUserSettingsOnShotdownLabel";
            this.deleteUserSettingsOnShotdownLabel.Size = new System.Drawing.Size(173, 15);
            this.deleteUserSettingsOnShotdownLabel.TabIndex = 21;
            this.deleteUserSettingsOnShotdownLabel.Text = "Delete user settings upon close:";
            // 
            // deleteUserSettingsOnShotdownComboBox
            // 
            this.deleteUserSettingsOnShotdownComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deleteUserSettingsOnShotdownComboBox.FormattingEnabled = true;
            this.deleteUserSettingsOnShotdownComboBox.Items.AddRange(new object[] {
            "Always",
            "Never",
            "Default"});
            this.deleteUserSettingsOnShotdownComboBox.Location = new System.Drawing.Point(239, 311);
            this.deleteUserSettingsOnShotdownComboBox.Name = "deleteUserSettingsOnShotdownComboBox";
            this.deleteUserSettingsOnShotdownComboBox.Size = new System.Drawing.Size(150, 23);
            this.deleteUserSettingsOnShotdownComboBox.TabIndex = 18;
            // 
            // skipLoginWindowCheckBox
            // 
            this.skipLoginWindowCheckBox.AutoSize = true;
            this.skipLoginWindowCheckBox.Location = new System.Drawing.Point(15, 288);
            this.skipLoginWindowCheckBox.Name = "skipLoginWindowCheckBox";
            this.skipLoginWindowCheckBox.Size = new System.Drawing.Size(123, 19);
            this.skipLoginWindowCheckBox.TabIndex = 22;
            this.skipLoginWindowCheckBox.Text = "Skip login window";
            this.skipLoginWindowCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableCloudProjectFileLinksCheckBox
            // 
            this.enableCloudProjectFileLinksCheckBox.AutoSize = true;
            this.enableCloudProjectFileLinksCheckBox.Location = new System.Drawing.Point(15, 179);
            this.enableCloudProjectFileLinksCheckBox.Name = "enableCloudProjectFileLinksCheckBox";
            this.enableCloudProjectFileLinksCheckBox.Size = new System.Drawing.Size(231, 19);
            this.enableCloudProjectFileLinksCheckBox.TabIndex = 23;
            this.enableCloudProjectFileLinksCheckBox.Text = "Enable local file links for cloud projects";
            this.enableCloudProjectFileLinksCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableAiFeatures
            // 
            this.disableAiFeatures.AutoSize = true;
            this.disableAiFeatures.Location = new System.Drawing.Point(15, 201);
            this.disableAiFeatures.Name = "disableAiFeatures";
            this.disableAiFeatures.Size = new System.Drawing.Size(128, 19);
            this.disableAiFeatures.TabIndex = 24;
            this.disableAiFeatures.Text = "Disable Ai Features ";
            this.disableAiFeatures.UseVisualStyleBackColor = true;
            // 
            // disablePDFCompression
            // 
            this.disablePDFCompression.AutoSize = true;
            this.disablePDFCompression.Location = new System.Drawing.Point(15, 245);
            this.disablePDFCompression.Name = "disablePDFCompression";
            this.disablePDFCompression.Size = new System.Drawing.Size(161, 19);
            this.disablePDFCompression.TabIndex = 25;
            this.disablePDFCompression.Text = "Disable PDF Compression";
            this.disablePDFCompression.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(609, 590);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.updateRegistryButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = global::MSIAssistant.Properties.Resources.GarvetroIcon;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSI Assistant 2025.03.05";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Declared for the designer; no code shown assigns it, so Dispose treats it as null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.CheckBox ffPickerCheckBox;
        private System.Windows.Forms.CheckBox chromePickerCheckBox;
        private System.Windows.Forms.CheckBox wordAddInCheckBox;
        private System.Windows.Forms.CheckBox desktopShortcutCheckBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button msiFileDialogBotton;
        private System.Windows.Forms.TextBox msiTextBox;
        private System.Windows.Forms.Label msiLabel;
        private System.Windows.Forms.CheckBox disableAutoCheckForLiveUpdateCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox disableBackupCheckBox;
        /// <summary>
        /// Checking this box controls whether the WebProxy values are written. Its CheckedChanged
        /// handler is empty, so toggling has no immediate effect.
        /// </summary>
        private System.Windows.Forms.CheckBox disableProxyConfigurationCheckBox;
        private System.Windows.Forms.CheckBox disableDbServerKnownProjectsPasswordCheckBox;
        private System.Windows.Forms.CheckBox disableNewLocalProjectsCheckBox;
        private System.Windows.Forms.CheckBox disableCitaviAccountCheckBox;
        private System.Windows.Forms.Label dbServerConnectionStringLabel;
        private System.Windows.Forms.TextBox dbServerConnectionStringTextBox;
        private System.Windows.Forms.Label sharedCitationStylesFolderLabel;
        private System.Windows.Forms.TextBox sharedCitationStylesFolderTextBox;
        private System.Windows.Forms.Button updateRegistryButton;
        private System.Windows.Forms.Label defaultUserSettingsFilesFolderLabel;
        /// <summary>
        /// A DropDownList, so Text is always one of its items, given the default index set in
        /// OnLoad.
        /// </summary>
        private System.Windows.Forms.ComboBox defaultUserSettingsFilesFolderComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button proxySettingsButton;
        private System.Windows.Forms.Label defaultAttachmentsFolderLabel;
        private System.Windows.Forms.TextBox defaultAttachmentsFolderTextBox;
        private System.Windows.Forms.Button defaultAttachmentsFolderButton;
        /// <summary>
        /// Tabs[0..2] map to ultraTabPageControl1..3. The Back and Next handlers rely on this
        /// order.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        /// <summary>
        /// This one checkbox drives both DisableWelcomeScreen and DisableFirstStartAssistant.
        /// </summary>
        private System.Windows.Forms.CheckBox disableWelcomeScreenCheckBox;
        private System.Windows.Forms.CheckBox disableAddOnStoreCheckBox;
        private System.Windows.Forms.CheckBox disableCEIPCheckBox;
        private System.Windows.Forms.Label deleteUserSettingsOnShotdownLabel;
        /// <summary>
        /// A DropDownList whose item texts must be names of DeleteUserSettingsOnShutdown, because
        /// Enum.Parse reads the selected text.
        /// </summary>
        private System.Windows.Forms.ComboBox deleteUserSettingsOnShotdownComboBox;
        private System.Windows.Forms.CheckBox skipLoginWindowCheckBox;
        private System.Windows.Forms.CheckBox enableCloudProjectFileLinksCheckBox;
        private System.Windows.Forms.CheckBox edgePickerCheckBox;
        private System.Windows.Forms.CheckBox disableAiFeatures;
        private System.Windows.Forms.CheckBox disablePDFCompression;
    }
}
