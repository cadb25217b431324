/*
 * Runs a three-page wizard that writes deployment settings either into a Windows Installer package
 * or straight into the local machine's registry. The first page picks the package path, which
 * enables Next and Save. Next and Back switch pages and toggle which bottom buttons show. Save
 * passes the path to UpdateMSI, which opens the package once per path in transacted mode and
 * writes three kinds of change: each admin setting as a Registry table row, the feature choices as
 * the ADDLOCAL and REMOVE properties, and, if the shortcut box is cleared, the removal of the
 * desktop shortcut row. Every helper shares _installer and _msiDatabase and commits its own
 * change. The registry button writes the same settings as DWORD and string values under
 * HKEY_LOCAL_MACHINE, and both paths read the proxy kept in _proxy.
 */
using System;
using System.Windows.Forms;
using WindowsInstaller;
using System.Text;
using Microsoft.Win32;

namespace MSIAssistant
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Opened in transacted mode and kept while the MSI path stays the same; a save with
		/// another path opens that package instead.
		/// </summary>
		private Database _msiDatabase;
		/// <summary>
		/// Path that the open _msiDatabase came from; UpdateMSI compares it with the requested path
		/// to decide whether to reopen the package.
		/// </summary>
		private string _msiDatabasePath;
		/// <summary>
		/// Set on the first UpdateMSI call and then used by every helper to build records.
		/// </summary>
		private Installer _installer;
		/// <summary>
		/// Ends with a backslash. The Registry table lookups match Key exactly, so rows written
		/// with this string are found again only through this same string.
		/// updateRegistryButton_Click trims the backslash before creating the key.
		/// </summary>
		private const string AdminSettingsRoot = @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\";
		/// <summary>
		/// Holds the proxy from the last OK of the proxy dialog and stays null until then. Each
		/// writer supplies its own default while it is null.
		/// </summary>
		private Proxy _proxy;
		public MainForm() => InitializeComponent();

		protected override void OnLoad(EventArgs e)
		{
			// In the designer item lists, index 2 is "Default" and index 0 is "LocalAppData". Both
			// lists are DropDownList, so from here on their text is always one of the listed
			// items.
			deleteUserSettingsOnShotdownComboBox.SelectedIndex = 2;
			defaultUserSettingsFilesFolderComboBox.SelectedIndex = 0;

			base.OnLoad(e);
		}

		/// <summary>
		/// Returns the chosen path, or an empty string when the dialog is not confirmed, which
		/// msiFileDialogBotton_Click treats as no choice.
		/// </summary>
		private string ShowOpenFileDialog(string filter)
		{
			using (var openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "Installer package (*.msi)|*.msi";

				return openFileDialog.ShowDialog(this) == DialogResult.OK ? openFileDialog.FileName : string.Empty;
			}
		}

		private bool UpdateMSI(string path)
		{
			try
			{
				var installerObject = Microsoft.VisualBasic.Interaction.CreateObject("WindowsInstaller.Installer");

				// A new installer COM object is created on every call, but only the first one is
				// kept in _installer.
				if (_installer == null)
				{
					_installer = (Installer) installerObject;
				}

				// The package is opened again only when the path differs from the one opened last.
				if (_msiDatabase == null || path != _msiDatabasePath)
				{
					// Transact mode holds changes until Commit. Each helper below commits after
					// its own change, so a failure partway leaves the earlier steps already
					// committed.
					_msiDatabase = _installer.OpenDatabase(path, MsiOpenDatabaseMode.msiOpenDatabaseModeTransact);
					_msiDatabasePath = path;

				}

				// Update registry settings
				this.UpdateAdminSettingsRegistryTable("DbServerConnectionString", dbServerConnectionStringTextBox.Text, AdminSettingsRoot);

				// Turns the combo text (Always, Never or Default) into the enum's number.
				// Enum.Parse throws when the text names no member, and the catch below reports
				// that.
				var deleteProjectsSetting = (int)Enum.Parse(typeof(DeleteUserSettingsOnShutdown), deleteUserSettingsOnShotdownComboBox.Text);

				this.UpdateAdminSettingsRegistryTable("DeleteUserSettingsOnShutdown", deleteProjectsSetting.ToString(), AdminSettingsRoot);
				// Check boxes are stored as their bool text, "True" or "False", whereas
				// updateRegistryButton_Click writes 1 or 0 as DWORDs.
				this.UpdateAdminSettingsRegistryTable("DisableAddOnStore", this.disableAddOnStoreCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableAutoCheckForLiveUpdate", this.disableAutoCheckForLiveUpdateCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableBackup", this.disableBackupCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableCeip", this.disableCEIPCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableDbServerKnownProjectsPassword", this.disableDbServerKnownProjectsPasswordCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableAiFeatures", this.disableAiFeatures.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisablePDFCompression", this.disablePDFCompression.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableNewLocalProjects", this.disableNewLocalProjectsCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableProxyConfiguration", this.disableProxyConfigurationCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableWelcomeScreen", this.disableWelcomeScreenCheckBox.Checked.ToString(), AdminSettingsRoot);
				// One check box feeds both DisableWelcomeScreen and DisableFirstStartAssistant.
				this.UpdateAdminSettingsRegistryTable("DisableFirstStartAssistant", this.disableWelcomeScreenCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("SettingsCacheFolder", this.defaultUserSettingsFilesFolderComboBox.Text, AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("SharedAttachmentsFolder", this.defaultAttachmentsFolderTextBox.Text, AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("SharedCitationStylesFolder", this.sharedCitationStylesFolderTextBox.Text, AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("DisableCitaviAccount", this.disableCitaviAccountCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("SkipLoginWindow", this.skipLoginWindowCheckBox.Checked.ToString(), AdminSettingsRoot);
				this.UpdateAdminSettingsRegistryTable("AllowCloudProjectFileLinks", this.enableCloudProjectFileLinksCheckBox.Checked.ToString(), AdminSettingsRoot);

				// Proxy settings
				if (this.disableProxyConfigurationCheckBox.Checked)
				{
					// When the dialog was never confirmed, a proxy with the system proxy type is
					// used; its other members keep the Proxy class defaults.
					if (_proxy == null)
					{
						this._proxy = new Proxy
						{
							Type = WebProxyType.SystemWebProxy
						};
					}

					// These rows use the WebProxy key without a trailing backslash, so their
					// Registry table keys come out as WebProxy_ProxyType, WebProxy_Host and so on.
					this.UpdateAdminSettingsRegistryTable("ProxyType", this._proxy.Type.ToString(), @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
					this.UpdateAdminSettingsRegistryTable("Host", this._proxy.Host, @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
					this.UpdateAdminSettingsRegistryTable("Port", this._proxy.Port, @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
					this.UpdateAdminSettingsRegistryTable("UserName", this._proxy.Username, @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
					this.UpdateAdminSettingsRegistryTable("Password", CryptographyHelper.EncryptWithoutPadding(this._proxy.Password), @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
					this.UpdateAdminSettingsRegistryTable("Expect100Continue", this._proxy.Expect100Continue.ToString(), @"SOFTWARE\FensaTor\Citavi 7\AdminSettings\WebProxy");
				}

				// Features
				var featues = new StringBuilder("Citavi,");
				// Each optional feature goes into exactly one of the two lists. With all boxes
				// checked, ADDLOCAL ends in "EdgePicker,WordAddIn" and REMOVE stays empty. With
				// only Word unchecked, ADDLOCAL ends in "EdgePicker," and REMOVE is "WordAddIn".
				var removeFeatures = new StringBuilder();

				if (this.chromePickerCheckBox.Checked)
				{
					featues.Append("ChromePicker,");
				}
				else
				{
					removeFeatures.Append("ChromePicker,");
				}

				if (this.ffPickerCheckBox.Checked)
				{
					featues.Append("FirefoxPicker,");
				}
				else
				{
					removeFeatures.Append("FirefoxPicker,");
				}

				if (this.edgePickerCheckBox.Checked)
				{
					featues.Append("EdgePicker,");
				}
				else
				{
					removeFeatures.Append("EdgePicker,");
				}

				if (this.wordAddInCheckBox.Checked)
				{
					featues.Append("WordAddIn");
				}
				else
				{
					removeFeatures.Append("WordAddIn");
				}

				this.UpdatePropertyTable("ADDLOCAL", featues.ToString());

				// An empty list deletes any REMOVE property left by an earlier save, instead of
				// writing an empty value.
				if (removeFeatures.Length > 0)
				{
					this.UpdatePropertyTable("REMOVE", removeFeatures.ToString());
				}
				else
				{
					this.DeleteProperty("REMOVE");
				}

				// Shortcuts
				if (!this.desktopShortcutCheckBox.Checked)
				{
					// The package is changed only when the box is cleared; RemoveShortcut ignores
					// a missing row and any error.
					this.RemoveShortcut("CitaviShortcut_Desktop");
				}
			}
			catch (Exception ex)
			{
				// Any failure from the helpers lands here and the method returns false;
				// saveButton_Click does not use the result.
				MessageBox.Show(this, ex.Message, "Citavi MSI Assistant", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			MessageBox.Show(this, "OK", "Citavi MSI Assistant", MessageBoxButtons.OK, MessageBoxIcon.Information);

			return true;
		}

		/// <summary>
		/// Sets the Property row to the value, inserting it when it is missing, and commits.
		/// Errors are let through to UpdateMSI.
		/// </summary>
		private void UpdatePropertyTable(string name, string value)
		{
			// Looks up the row first to choose between UPDATE and INSERT.
			var parameters = _installer.CreateRecord(1);
			parameters[1] = name;
			var view = _msiDatabase.OpenView("SELECT `Value` FROM `Property` WHERE `Property` = ?");

			view.Execute(parameters);

			var sql = view.Fetch() != null
				? "UPDATE `Property` SET `Value` = ? WHERE `Property` = ?"
				: "INSERT INTO `Property` (`Value`, `Property`) VALUES (?, ?)";
			// Both statements bind Value first and the property name second, so one record serves
			// either statement.
			var values = _installer.CreateRecord(2);
			values[1] = value;
			values[2] = name;

			_msiDatabase.OpenView(sql).Execute(values);
			_msiDatabase.Commit();
		}

		/// <summary>
		/// Sets the HKEY_LOCAL_MACHINE value under the key in the Registry table, updating the row
		/// with that Key and Name or inserting one into the main feature's first component, and
		/// commits. Errors are let through to UpdateMSI.
		/// </summary>
		private void UpdateAdminSettingsRegistryTable(string name, string value, string key)
		{
			// A row counts as present only when Key and Name both match.
			var parameters = _installer.CreateRecord(2);
			parameters[1] = key;
			parameters[2] = name;
			var view = _msiDatabase.OpenView("SELECT `Registry` FROM `Registry` WHERE `Key` = ? AND `Name` = ?");

			view.Execute(parameters);

			if (view.Fetch() != null)
			{
				var values = _installer.CreateRecord(3);
				values[1] = value;
				values[2] = key;
				values[3] = name;

				_msiDatabase.OpenView("UPDATE `Registry` SET `Value` = ? WHERE `Key` = ? AND `Name` = ?").Execute(values);
			}
			else
			{
				// New rows are tied to a component of the feature named in this literal; Fetch
				// below takes the first component the view returns.
				var feature = _installer.CreateRecord(1);
				feature[1] = "Citavi";
				var componentView = _msiDatabase.OpenView("SELECT `Component_` FROM `FeatureComponents` WHERE `Feature_` = ?");

				componentView.Execute(feature);

				// Builds the Registry primary key from the last key segment and the name. For
				// example, the admin root trims to a path ending in AdminSettings, so
				// DisableBackup gets the key AdminSettings_DisableBackup.
				var keyParts = key.TrimEnd('\\').Split('\\');
				var row = _installer.CreateRecord(5);
				row[1] = keyParts[keyParts.Length - 1] + "_" + name;
				row[2] = key;
				row[3] = name;
				row[4] = value;
				// If the feature has no components, Fetch returns null and this indexer throws,
				// which ends in UpdateMSI's catch.
				row[5] = componentView.Fetch()[1];

				// Root 2 in the Registry table means HKEY_LOCAL_MACHINE.
				_msiDatabase.OpenView("INSERT INTO `Registry` (`Registry`, `Root`, `Key`, `Name`, `Value`, `Component_`) VALUES (?, 2, ?, ?, ?, ?)").Execute(row);
			}

			_msiDatabase.Commit();
		}

		private void RemoveShortcut(string name)
		{
			try
			{
				var deleteShortcutSql = "DELETE FROM `Shortcut` WHERE `Shortcut` = ?";
				var parameters = _installer.CreateRecord(1);
				parameters[1] = name;

				// A DELETE that matches no row changes nothing. Any exception is swallowed, so the
				// save carries on.
				_msiDatabase.OpenView(deleteShortcutSql).Execute(parameters);
				_msiDatabase.Commit();
			}
			catch
			{
				// ignored
			}
		}

		private void DeleteProperty(string propName)
		{
			try
			{
				var selectProperySql = "SELECT * FROM `Property` WHERE `Property` = ?";
				var deleteProperySql = "DELETE FROM `Property` WHERE `Property` = ?";
				var parameters = _installer.CreateRecord(1);
				parameters[1] = propName;
				var view = _msiDatabase.OpenView(selectProperySql);

				view.Execute(parameters);

				// Deletes and commits only when the property exists.
				if (view.Fetch() != null)
				{
					_msiDatabase.OpenView(deleteProperySql).Execute(parameters);
					_msiDatabase.Commit();
				}
			}
			catch
			{
				// ignored
			}
		}

		private void backButton_Click(object sender, EventArgs e)
		{
			// Back hides the registry button on either page. From the second page it returns to
			// the first and disables Back. From the third page it returns to the second and shows
			// Next again instead of Save, which sits at the same spot.
			this.updateRegistryButton.Visible = false;

			if (this.ultraTabControl1.ActiveTab == this.ultraTabPageControl2.Tab)
			{
				this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[0];
				this.backButton.Enabled = false;
				this.nextButton.Visible = true;
				this.saveButton.Visible = false;
			}
			else if (this.ultraTabControl1.ActiveTab == this.ultraTabPageControl3.Tab)
			{
				this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[1];
				this.backButton.Enabled = true;
				this.nextButton.Visible = true;
				this.saveButton.Visible = false;
			}
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void defaultAttachmentsFolderButton_Click(object sender, EventArgs e)
		{
			using (var fbd = new FolderBrowserDialog())
			{

				if (fbd.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				this.defaultAttachmentsFolderTextBox.Text = fbd.SelectedPath;
			}
		}

		private void msiFileDialogBotton_Click(object sender, EventArgs e)
		{
			var msiFilePath = this.ShowOpenFileDialog("Citavi5Setup.msi");

			// A cancelled dialog leaves the previous path and the button states unchanged.
			if (string.IsNullOrEmpty(msiFilePath))
			{
				return;
			}

			this.msiTextBox.Text = msiFilePath;
			// Both buttons start disabled in the designer, and choosing a package is what enables
			// them.
			this.saveButton.Enabled = true;
			this.nextButton.Enabled = true;
		}

		private void nextButton_Click(object sender, EventArgs e)
		{
			// Only the first and second pages have a forward step. Going from the second page to
			// the last hides Next and shows Save and the registry button.
			if (this.ultraTabControl1.ActiveTab == this.ultraTabPageControl1.Tab)
			{
				this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[1];
				this.backButton.Enabled = true;
				this.nextButton.Visible = true;
				this.saveButton.Visible = false;
				this.updateRegistryButton.Visible = false;
			}
			else if (this.ultraTabControl1.ActiveTab == this.ultraTabPageControl2.Tab)
			{
				this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[2];
				this.backButton.Enabled = true;
				this.nextButton.Visible = false;
				this.saveButton.Visible = true;
				this.updateRegistryButton.Visible = true;
			}
		}

		private void disableProxyConfigurationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void proxySettingsButton_Click(object sender, EventArgs e)
		{
			using (var proxySettingsDialog = new ProxySettingsDialog())
			{
				// A cancelled dialog keeps any earlier proxy.
				if (proxySettingsDialog.ShowDialog(this) == DialogResult.OK)
				{
					this._proxy = proxySettingsDialog.Proxy;
				}
			}
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			// Saves to whatever path the read-only text box shows, and only the file dialog
			// changes that path.
			this.UpdateMSI(this.msiTextBox.Text);
		}

		private void updateRegistryButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Update registry settings
				using (var localRegistry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				{
					// Opens the 32-bit view of HKEY_LOCAL_MACHINE. CreateSubKey opens the key or
					// creates it, and without write access it throws into the catch below.
					using (var fensaTorSubKey = localRegistry.CreateSubKey(AdminSettingsRoot.TrimEnd('\\')))
					{
						fensaTorSubKey.SetValue("DisableAutoCheckForLiveUpdate", this.disableAutoCheckForLiveUpdateCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableBackup", this.disableBackupCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableDbServerKnownProjectsPassword", this.disableDbServerKnownProjectsPasswordCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableNewLocalProjects", this.disableNewLocalProjectsCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("AllowCloudProjectFileLinks", this.enableCloudProjectFileLinksCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableAiFeatures", this.disableAiFeatures.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisablePDFCompression", this.disablePDFCompression.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableWelcomeScreen", this.disableWelcomeScreenCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableFirstStartAssistant", this.disableWelcomeScreenCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableAddOnStore", this.disableAddOnStoreCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableCeip", this.disableCEIPCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DisableCitaviAccount", this.disableCitaviAccountCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("SkipLoginWindow", this.skipLoginWindowCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("DbServerConnectionString", this.dbServerConnectionStringTextBox.Text, RegistryValueKind.String);
						fensaTorSubKey.SetValue("SettingsCacheFolder", defaultUserSettingsFilesFolderComboBox.Text, RegistryValueKind.String);
						fensaTorSubKey.SetValue("DisableProxyConfiguration", this.disableProxyConfigurationCheckBox.Checked ? 1 : 0, RegistryValueKind.DWord);
						fensaTorSubKey.SetValue("SharedAttachmentsFolder", this.defaultAttachmentsFolderTextBox.Text, RegistryValueKind.String);
						fensaTorSubKey.SetValue("SharedCitationStylesFolder", this.sharedCitationStylesFolderTextBox.Text, RegistryValueKind.String);
						// Parsed the same way as in UpdateMSI but stored as a DWORD; a parse
						// failure lands in the catch.
						var deleteProjectsOnShotdownSetting = (int)Enum.Parse(typeof(DeleteUserSettingsOnShutdown), deleteUserSettingsOnShotdownComboBox.Text);

						fensaTorSubKey.SetValue("DeleteUserSettingsOnShutdown", deleteProjectsOnShotdownSetting, RegistryValueKind.DWord);

						if (this.disableProxyConfigurationCheckBox.Checked)
						{
							// Here a null proxy becomes a plain new Proxy, whereas UpdateMSI sets
							// the system proxy type.
							if (this._proxy == null)
							{
								this._proxy = new Proxy();
							}

							using (var proxyKey = fensaTorSubKey.CreateSubKey("WebProxy"))
							{
								proxyKey.SetValue("ProxyType", this._proxy.Type.ToString(), RegistryValueKind.String);
								proxyKey.SetValue("Host", this._proxy.Host, RegistryValueKind.String);
								// Port is written as a string value, while Expect100Continue below
								// is written as a DWORD of 1 or 0.
								proxyKey.SetValue("Port", this._proxy.Port, RegistryValueKind.String);
								proxyKey.SetValue("UserName", this._proxy.Username, RegistryValueKind.String);
								proxyKey.SetValue("Password", CryptographyHelper.EncryptWithoutPadding(this._proxy.Password), RegistryValueKind.String);
								proxyKey.SetValue("Expect100Continue", this._proxy.Expect100Continue ? 1 : 0, RegistryValueKind.DWord);
							}
						}
						else
						{
							// With the box cleared, an existing WebProxy key is removed; passing
							// false keeps a missing key from throwing.
							fensaTorSubKey.DeleteSubKey("WebProxy", false);
						}
					}
				}

				MessageBox.Show(this, "Registry updated.", "Update local registry", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Update local registry", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
