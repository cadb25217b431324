namespace MSIAssistant
{
    partial class ProxySettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxySettingsDialog));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.noProxyRadioButton = new System.Windows.Forms.RadioButton();
            this.windowsproxyRadioButton = new System.Windows.Forms.RadioButton();
            this.windowsProxyUsernameLabel = new System.Windows.Forms.Label();
            this.windowsProxyPasswordLabel = new System.Windows.Forms.Label();
            this.windowsProxyUsernameTextBox = new System.Windows.Forms.TextBox();
            this.windowsProxyPasswordTextBox = new System.Windows.Forms.TextBox();
            this.customProxyRadioButton = new System.Windows.Forms.RadioButton();
            this.customProxyPortTextBox = new System.Windows.Forms.TextBox();
            this.customProxyAddressTextBox = new System.Windows.Forms.TextBox();
            this.customProxyPortLabel = new System.Windows.Forms.Label();
            this.customProxyAddressLabel = new System.Windows.Forms.Label();
            this.customProxyPasswordTextBox = new System.Windows.Forms.TextBox();
            this.customProxyUsernameTextBox = new System.Windows.Forms.TextBox();
            this.customProxyPasswordLabel = new System.Windows.Forms.Label();
            this.customProxyUsernameLabel = new System.Windows.Forms.Label();
            this.compModeCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(344, 278);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(263, 278);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // noProxyRadioButton
            // 
            this.noProxyRadioButton.AutoSize = true;
            this.noProxyRadioButton.Location = new System.Drawing.Point(19, 19);
            this.noProxyRadioButton.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.noProxyRadioButton.Name = "noProxyRadioButton";
            this.noProxyRadioButton.Size = new System.Drawing.Size(123, 19);
            this.noProxyRadioButton.TabIndex = 1;
            this.noProxyRadioButton.Text = "Do not use a proxy";
            this.noProxyRadioButton.UseVisualStyleBackColor = true;
            // 
            // windowsproxyRadioButton
            // 
            this.windowsproxyRadioButton.AutoSize = true;
            this.windowsproxyRadioButton.Checked = true;
            this.windowsproxyRadioButton.Location = new System.Drawing.Point(19, 51);
            this.windowsproxyRadioButton.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.windowsproxyRadioButton.Name = "windowsproxyRadioButton";
            this.windowsproxyRadioButton.Size = new System.Drawing.Size(172, 19);
            this.windowsproxyRadioButton.TabIndex = 2;
            this.windowsproxyRadioButton.TabStop = true;
            this.windowsproxyRadioButton.Text = "Use Windows proxy settings";
            this.windowsproxyRadioButton.UseVisualStyleBackColor = true;
            // 
            // windowsProxyUsernameLabel
            // 
            this.windowsProxyUsernameLabel.AutoSize = true;
            this.windowsProxyUsernameLabel.Location = new System.Drawing.Point(57, 79);
            this.windowsProxyUsernameLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.windowsProxyUsernameLabel.Name = "windowsProxyUsernameLabel";
            this.windowsProxyUsernameLabel.Size = new System.Drawing.Size(63, 15);
            this.windowsProxyUsernameLabel.TabIndex = 3;
            this.windowsProxyUsernameLabel.Text = "Username:";
            // 
            // windowsProxyPasswordLabel
            // 
            this.windowsProxyPasswordLabel.AutoSize = true;
            this.windowsProxyPasswordLabel.Location = new System.Drawing.Point(57, 101);
            this.windowsProxyPasswordLabel.Name = "windowsProxyPasswordLabel";
            this.windowsProxyPasswordLabel.Size = new System.Drawing.Size(60, 15);
            this.windowsProxyPasswordLabel.TabIndex = 4;
            this.windowsProxyPasswordLabel.Text = "Password:";
            // 
            // windowsProxyUsernameTextBox
            // 
            this.windowsProxyUsernameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.windowsProxyUsernameTextBox.Location = new System.Drawing.Point(144, 76);
            this.windowsProxyUsernameTextBox.Name = "windowsProxyUsernameTextBox";
            this.windowsProxyUsernameTextBox.Size = new System.Drawing.Size(275, 23);
            this.windowsProxyUsernameTextBox.TabIndex = 5;
            this.windowsProxyUsernameTextBox.Enter += new System.EventHandler(this.windowsProxyUsernameTextBox_Enter);
            // 
            // windowsProxyPasswordTextBox
            // 
            this.windowsProxyPasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.windowsProxyPasswordTextBox.Location = new System.Drawing.Point(144, 98);
            this.windowsProxyPasswordTextBox.Name = "windowsProxyPasswordTextBox";
            this.windowsProxyPasswordTextBox.Size = new System.Drawing.Size(275, 23);
            this.windowsProxyPasswordTextBox.TabIndex = 6;
            // 
            // customProxyRadioButton
            // 
            this.customProxyRadioButton.AutoSize = true;
            this.customProxyRadioButton.Location = new System.Drawing.Point(19, 126);
            this.customProxyRadioButton.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.customProxyRadioButton.Name = "customProxyRadioButton";
            this.customProxyRadioButton.Size = new System.Drawing.Size(101, 19);
            this.customProxyRadioButton.TabIndex = 7;
            this.customProxyRadioButton.Text = "Use this proxy:";
            this.customProxyRadioButton.UseVisualStyleBackColor = true;
            // 
            // customProxyPortTextBox
            // 
            this.customProxyPortTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.customProxyPortTextBox.Location = new System.Drawing.Point(144, 176);
            this.customProxyPortTextBox.Name = "customProxyPortTextBox";
            this.customProxyPortTextBox.Size = new System.Drawing.Size(275, 23);
            this.customProxyPortTextBox.TabIndex = 11;
            // 
            // customProxyAddressTextBox
            // 
            this.customProxyAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.customProxyAddressTextBox.Location = new System.Drawing.Point(144, 154);
            this.customProxyAddressTextBox.Name = "customProxyAddressTextBox";
            this.customProxyAddressTextBox.Size = new System.Drawing.Size(275, 23);
            this.customProxyAddressTextBox.TabIndex = 10;
            this.customProxyAddressTextBox.Enter += new System.EventHandler(this.customProxyAddressTextBox_Enter);
            // 
            // customProxyPortLabel
            // 
            this.customProxyPortLabel.AutoSize = true;
            this.customProxyPortLabel.Location = new System.Drawing.Point(57, 179);
            this.customProxyPortLabel.Name = "customProxyPortLabel";
            this.customProxyPortLabel.Size = new System.Drawing.Size(32, 15);
            this.customProxyPortLabel.TabIndex = 9;
            this.customProxyPortLabel.Text = "Port:";
            // 
            // customProxyAddressLabel
            // 
            this.customProxyAddressLabel.AutoSize = true;
            this.customProxyAddressLabel.Location = new System.Drawing.Point(57, 157);
            this.customProxyAddressLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.customProxyAddressLabel.Name = "customProxyAddressLabel";
            this.customProxyAddressLabel.Size = new System.Drawing.Size(52, 15);
            this.customProxyAddressLabel.TabIndex = 8;
            this.customProxyAddressLabel.Text = "Address:";
            // 
            // customProxyPasswordTextBox
            // 
            this.customProxyPasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.customProxyPasswordTextBox.Location = new System.Drawing.Point(144, 220);
            this.customProxyPasswordTextBox.Name = "customProxyPasswordTextBox";
            this.customProxyPasswordTextBox.Size = new System.Drawing.Size(275, 23);
            this.customProxyPasswordTextBox.TabIndex = 15;
            // 
            // customProxyUsernameTextBox
            // 
            this.customProxyUsernameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.customProxyUsernameTextBox.Location = new System.Drawing.Point(144, 198);
            this.customProxyUsernameTextBox.Name = "customProxyUsernameTextBox";
            this.customProxyUsernameTextBox.Size = new System.Drawing.Size(275, 23);
            this.customProxyUsernameTextBox.TabIndex = 14;
            // 
            // customProxyPasswordLabel
            // 
            this.customProxyPasswordLabel.AutoSize = true;
            this.customProxyPasswordLabel.Location = new System.Drawing.Point(57, 223);
            this.customProxyPasswordLabel.Name = "customProxyPasswordLabel";
            this.customProxyPasswordLabel.Size = new System.Drawing.Size(60, 15);
            this.customProxyPasswordLabel.TabIndex = 13;
            this.customProxyPasswordLabel.Text = "Password:";
            // 
            // customProxyUsernameLabel
            // 
            this.customProxyUsernameLabel.AutoSize = true;
            this.customProxyUsernameLabel.Location = new System.Drawing.Point(57, 201);
            this.customProxyUsernameLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.customProxyUsernameLabel.Name = "customProxyUsernameLabel";
            this.customProxyUsernameLabel.Size = new System.Drawing.Size(63, 15);
            this.customProxyUsernameLabel.TabIndex = 12;
            this.customProxyUsernameLabel.Text = "Username:";
            // 
            // compModeCheckBox
            // 
            this.compModeCheckBox.AutoSize = true;
            this.compModeCheckBox.Location = new System.Drawing.Point(19, 256);
            this.compModeCheckBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.compModeCheckBox.Name = "compModeCheckBox";
            this.compModeCheckBox.Size = new System.Drawing.Size(241, 19);
            this.compModeCheckBox.TabIndex = 16;
            this.compModeCheckBox.Text = "Compatibility mode for HTTP 1.0 proxies";
            this.compModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ProxySettingsDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(431, 313);
            this.Controls.Add(this.compModeCheckBox);
            this.Controls.Add(this.customProxyPasswordTextBox);
            this.Controls.Add(this.customProxyUsernameTextBox);
            this.Controls.Add(this.customProxyPasswordLabel);
            this.Controls.Add(this.customProxyUsernameLabel);
            this.Controls.Add(this.customProxyPortTextBox);
            this.Controls.Add(this.customProxyAddressTextBox);
            this.Controls.Add(this.customProxyPortLabel);
            this.Controls.Add(this.customProxyAddressLabel);
            this.Controls.Add(this.customProxyRadioButton);
            this.Controls.Add(this.windowsProxyPasswordTextBox);
            this.Controls.Add(this.windowsProxyUsernameTextBox);
            this.Controls.Add(this.windowsProxyPasswordLabel);
            this.Controls.Add(this.windowsProxyUsernameLabel);
            this.Controls.Add(this.windowsproxyRadioButton);
            this.Controls.Add(this.noProxyRadioButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MSIAssistant.Properties.Resources.GarvetroIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProxySettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proxy Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.RadioButton noProxyRadioButton;
        private System.Windows.Forms.RadioButton windowsproxyRadioButton;
        private System.Windows.Forms.Label windowsProxyUsernameLabel;
        private System.Windows.Forms.Label windowsProxyPasswordLabel;
        private System.Windows.Forms.TextBox windowsProxyUsernameTextBox;
        private System.Windows.Forms.TextBox windowsProxyPasswordTextBox;
        private System.Windows.Forms.RadioButton customProxyRadioButton;
        private System.Windows.Forms.TextBox customProxyPortTextBox;
        private System.Windows.Forms.TextBox customProxyAddressTextBox;
        private System.Windows.Forms.Label customProxyPortLabel;
        private System.Windows.Forms.Label customProxyAddressLabel;
        private System.Windows.Forms.TextBox customProxyPasswordTextBox;
        private System.Windows.Forms.TextBox customProxyUsernameTextBox;
        private System.Windows.Forms.Label customProxyPasswordLabel;
        private System.Windows.Forms.Label customProxyUsernameLabel;
        private System.Windows.Forms.CheckBox compModeCheckBox;
    }
}
