namespace VTDesktopSandbox {
    partial class frmUberTester {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grpSetup = new System.Windows.Forms.GroupBox();
            this.lblRequestTemplate = new System.Windows.Forms.Label();
            this.cbRequest = new System.Windows.Forms.ComboBox();
            this.txtHeaders = new System.Windows.Forms.RichTextBox();
            this.XmlToEncryptField = new System.Windows.Forms.RichTextBox();
            this.btnResetKeys = new System.Windows.Forms.Button();
            this.ClientHmacField = new System.Windows.Forms.TextBox();
            this.ClientHmacLabel = new System.Windows.Forms.Label();
            this.lblRequestUrl = new System.Windows.Forms.Label();
            this.txtRequestUrl = new System.Windows.Forms.TextBox();
            this.btnResetRequest = new System.Windows.Forms.Button();
            this.HMAC512Button = new System.Windows.Forms.Button();
            this.HMAC384Button = new System.Windows.Forms.Button();
            this.HMAC256Button = new System.Windows.Forms.Button();
            this.EncryptedResultField = new System.Windows.Forms.RichTextBox();
            this.EncryptedResultLabel = new System.Windows.Forms.Label();
            this.EncryptionAlgorithmLabel = new System.Windows.Forms.Label();
            this.AESRadio = new System.Windows.Forms.RadioButton();
            this.DESRadio = new System.Windows.Forms.RadioButton();
            this.lblHeaders = new System.Windows.Forms.Label();
            this.lblPublicKey = new System.Windows.Forms.Label();
            this.txtPublicKey = new System.Windows.Forms.TextBox();
            this.PrivateKeyLabel = new System.Windows.Forms.Label();
            this.PrivateKeyField = new System.Windows.Forms.TextBox();
            this.XmlToEncryptLabel = new System.Windows.Forms.Label();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.tabResults = new System.Windows.Forms.TabControl();
            this.encryptedResponse = new System.Windows.Forms.TabPage();
            this.txtResult = new System.Windows.Forms.RichTextBox();
            this.decryptedResponse = new System.Windows.Forms.TabPage();
            this.txtDecryptedResult = new System.Windows.Forms.RichTextBox();
            this.base64 = new System.Windows.Forms.TabPage();
            this.txtBase64 = new System.Windows.Forms.RichTextBox();
            this.output = new System.Windows.Forms.TabPage();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.txtBase64Decrypted = new System.Windows.Forms.RichTextBox();
            this.lblDecryptedData = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.grpSetup.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.encryptedResponse.SuspendLayout();
            this.decryptedResponse.SuspendLayout();
            this.base64.SuspendLayout();
            this.output.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSetup
            // 
            this.grpSetup.Controls.Add(this.lblRequestTemplate);
            this.grpSetup.Controls.Add(this.cbRequest);
            this.grpSetup.Controls.Add(this.txtHeaders);
            this.grpSetup.Controls.Add(this.XmlToEncryptField);
            this.grpSetup.Controls.Add(this.btnResetKeys);
            this.grpSetup.Controls.Add(this.ClientHmacField);
            this.grpSetup.Controls.Add(this.ClientHmacLabel);
            this.grpSetup.Controls.Add(this.lblRequestUrl);
            this.grpSetup.Controls.Add(this.txtRequestUrl);
            this.grpSetup.Controls.Add(this.btnResetRequest);
            this.grpSetup.Controls.Add(this.HMAC512Button);
            this.grpSetup.Controls.Add(this.HMAC384Button);
            this.grpSetup.Controls.Add(this.HMAC256Button);
            this.grpSetup.Controls.Add(this.EncryptedResultField);
            this.grpSetup.Controls.Add(this.EncryptedResultLabel);
            this.grpSetup.Controls.Add(this.EncryptionAlgorithmLabel);
            this.grpSetup.Controls.Add(this.AESRadio);
            this.grpSetup.Controls.Add(this.DESRadio);
            this.grpSetup.Controls.Add(this.lblHeaders);
            this.grpSetup.Controls.Add(this.lblPublicKey);
            this.grpSetup.Controls.Add(this.txtPublicKey);
            this.grpSetup.Controls.Add(this.PrivateKeyLabel);
            this.grpSetup.Controls.Add(this.PrivateKeyField);
            this.grpSetup.Controls.Add(this.XmlToEncryptLabel);
            this.grpSetup.Location = new System.Drawing.Point(8, 8);
            this.grpSetup.Name = "grpSetup";
            this.grpSetup.Size = new System.Drawing.Size(1080, 464);
            this.grpSetup.TabIndex = 20;
            this.grpSetup.TabStop = false;
            this.grpSetup.Text = "Setup";
            //
            // lblRequestTemplate
            //
            this.lblRequestTemplate.AutoSize = true;
            this.lblRequestTemplate.Location = new System.Drawing.Point(8, 136);
            this.lblRequestTemplate.Name = "lblRequestTemplate";
            this.lblRequestTemplate.Size = new System.Drawing.Size(97, 13);
            this.lblRequestTemplate.TabIndex = 41;
            this.lblRequestTemplate.Text = "Request Template:";
            //
            // cbRequest
            //
            this.cbRequest.FormattingEnabled = true;
            this.cbRequest.Location = new System.Drawing.Point(112, 133);
            this.cbRequest.Name = "cbRequest";
            this.cbRequest.Size = new System.Drawing.Size(416, 21);
            this.cbRequest.TabIndex = 5;
            this.cbRequest.SelectedIndexChanged += new System.EventHandler(this.cbRequest_SelectedIndexChanged);
            //
            // txtHeaders
            //
            this.txtHeaders.Location = new System.Drawing.Point(552, 176);
            this.txtHeaders.Name = "txtHeaders";
            this.txtHeaders.Size = new System.Drawing.Size(520, 128);
            this.txtHeaders.TabIndex = 39;
            this.txtHeaders.Text = "";
            //
            // XmlToEncryptField
            //
            this.XmlToEncryptField.Location = new System.Drawing.Point(8, 176);
            this.XmlToEncryptField.Name = "XmlToEncryptField";
            this.XmlToEncryptField.Size = new System.Drawing.Size(520, 128);
            this.XmlToEncryptField.TabIndex = 38;
            this.XmlToEncryptField.Text = "";
            //
            // btnResetKeys
            //
            this.btnResetKeys.Location = new System.Drawing.Point(624, 32);
            this.btnResetKeys.Name = "btnResetKeys";
            this.btnResetKeys.Size = new System.Drawing.Size(75, 23);
            this.btnResetKeys.TabIndex = 37;
            this.btnResetKeys.Text = "Reset Keys";
            this.btnResetKeys.UseVisualStyleBackColor = true;
            this.btnResetKeys.Click += new System.EventHandler(this.btnResetKeys_Click);
            //
            // ClientHmacField
            //
            this.ClientHmacField.Location = new System.Drawing.Point(636, 325);
            this.ClientHmacField.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.ClientHmacField.Multiline = true;
            this.ClientHmacField.Name = "ClientHmacField";
            this.ClientHmacField.ReadOnly = true;
            this.ClientHmacField.Size = new System.Drawing.Size(436, 21);
            this.ClientHmacField.TabIndex = 36;
            this.ClientHmacField.TextChanged += new System.EventHandler(this.ClientHmacField_Changed);
            //
            // ClientHmacLabel
            //
            this.ClientHmacLabel.AutoSize = true;
            this.ClientHmacLabel.Location = new System.Drawing.Point(552, 328);
            this.ClientHmacLabel.Name = "ClientHmacLabel";
            this.ClientHmacLabel.Size = new System.Drawing.Size(70, 13);
            this.ClientHmacLabel.TabIndex = 35;
            this.ClientHmacLabel.Text = "Client &HMAC:";
            //
            // lblRequestUrl
            //
            this.lblRequestUrl.AutoSize = true;
            this.lblRequestUrl.Location = new System.Drawing.Point(8, 80);
            this.lblRequestUrl.Name = "lblRequestUrl";
            this.lblRequestUrl.Size = new System.Drawing.Size(66, 13);
            this.lblRequestUrl.TabIndex = 33;
            this.lblRequestUrl.Text = "Request Url:";
            //
            // txtRequestUrl
            //
            this.txtRequestUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRequestUrl.BackColor = System.Drawing.Color.White;
            this.txtRequestUrl.Location = new System.Drawing.Point(92, 77);
            this.txtRequestUrl.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
            this.txtRequestUrl.Name = "txtRequestUrl";
            this.txtRequestUrl.Size = new System.Drawing.Size(508, 20);
            this.txtRequestUrl.TabIndex = 3;
            //
            // btnResetRequest
            //
            this.btnResetRequest.Location = new System.Drawing.Point(953, 432);
            this.btnResetRequest.Margin = new System.Windows.Forms.Padding(3, 12, 12, 3);
            this.btnResetRequest.Name = "btnResetRequest";
            this.btnResetRequest.Size = new System.Drawing.Size(120, 23);
            this.btnResetRequest.TabIndex = 32;
            this.btnResetRequest.Text = "Reset Request Data";
            this.btnResetRequest.UseVisualStyleBackColor = true;
            this.btnResetRequest.Click += new System.EventHandler(this.btnResetRequest_Click);
            //
            // HMAC512Button
            //
            this.HMAC512Button.Location = new System.Drawing.Point(829, 432);
            this.HMAC512Button.Margin = new System.Windows.Forms.Padding(3, 12, 12, 3);
            this.HMAC512Button.Name = "HMAC512Button";
            this.HMAC512Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC512Button.TabIndex = 31;
            this.HMAC512Button.Text = "Run HMAC &512";
            this.HMAC512Button.UseVisualStyleBackColor = true;
            this.HMAC512Button.Click += new System.EventHandler(this.HMAC512Button_Click);
            //
            // HMAC384Button
            //
            this.HMAC384Button.Location = new System.Drawing.Point(703, 432);
            this.HMAC384Button.Name = "HMAC384Button";
            this.HMAC384Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC384Button.TabIndex = 30;
            this.HMAC384Button.Text = "Run HMAC &384";
            this.HMAC384Button.UseVisualStyleBackColor = true;
            this.HMAC384Button.Click += new System.EventHandler(this.HMAC384Button_Click);
            //
            // HMAC256Button
            //
            this.HMAC256Button.Location = new System.Drawing.Point(577, 432);
            this.HMAC256Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.HMAC256Button.Name = "HMAC256Button";
            this.HMAC256Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC256Button.TabIndex = 29;
            this.HMAC256Button.Text = "Run HMAC &256";
            this.HMAC256Button.UseVisualStyleBackColor = true;
            this.HMAC256Button.Click += new System.EventHandler(this.HMAC256Button_Click);
            //
            // EncryptedResultField
            //
            this.EncryptedResultField.BackColor = System.Drawing.SystemColors.Control;
            this.EncryptedResultField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EncryptedResultField.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EncryptedResultField.Location = new System.Drawing.Point(8, 328);
            this.EncryptedResultField.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.EncryptedResultField.Name = "EncryptedResultField";
            this.EncryptedResultField.ReadOnly = true;
            this.EncryptedResultField.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.EncryptedResultField.Size = new System.Drawing.Size(520, 128);
            this.EncryptedResultField.TabIndex = 25;
            this.EncryptedResultField.Text = "";
            //
            // EncryptedResultLabel
            //
            this.EncryptedResultLabel.AutoSize = true;
            this.EncryptedResultLabel.Location = new System.Drawing.Point(8, 312);
            this.EncryptedResultLabel.Name = "EncryptedResultLabel";
            this.EncryptedResultLabel.Size = new System.Drawing.Size(85, 13);
            this.EncryptedResultLabel.TabIndex = 24;
            this.EncryptedResultLabel.Text = "&Encrypted Body:";
            //
            // EncryptionAlgorithmLabel
            //
            this.EncryptionAlgorithmLabel.AutoSize = true;
            this.EncryptionAlgorithmLabel.Location = new System.Drawing.Point(8, 110);
            this.EncryptionAlgorithmLabel.Name = "EncryptionAlgorithmLabel";
            this.EncryptionAlgorithmLabel.Size = new System.Drawing.Size(150, 13);
            this.EncryptionAlgorithmLabel.TabIndex = 20;
            this.EncryptionAlgorithmLabel.Text = "Payload Encryption Algorithm: ";
            //
            // AESRadio
            //
            this.AESRadio.AutoSize = true;
            this.AESRadio.Checked = true;
            this.AESRadio.Location = new System.Drawing.Point(202, 106);
            this.AESRadio.Name = "AESRadio";
            this.AESRadio.Size = new System.Drawing.Size(46, 17);
            this.AESRadio.TabIndex = 4;
            this.AESRadio.TabStop = true;
            this.AESRadio.Text = "&AES";
            this.AESRadio.UseVisualStyleBackColor = true;
            //
            // DESRadio
            //
            this.DESRadio.AutoSize = true;
            this.DESRadio.Location = new System.Drawing.Point(256, 106);
            this.DESRadio.Name = "DESRadio";
            this.DESRadio.Size = new System.Drawing.Size(53, 17);
            this.DESRadio.TabIndex = 22;
            this.DESRadio.Text = "3DE&S";
            this.DESRadio.UseVisualStyleBackColor = true;
            //
            // lblHeaders
            //
            this.lblHeaders.AutoSize = true;
            this.lblHeaders.Location = new System.Drawing.Point(552, 160);
            this.lblHeaders.Name = "lblHeaders";
            this.lblHeaders.Size = new System.Drawing.Size(50, 13);
            this.lblHeaders.TabIndex = 19;
            this.lblHeaders.Text = "&Headers:";
            //
            // lblPublicKey
            //
            this.lblPublicKey.AutoSize = true;
            this.lblPublicKey.Location = new System.Drawing.Point(9, 23);
            this.lblPublicKey.Name = "lblPublicKey";
            this.lblPublicKey.Size = new System.Drawing.Size(60, 13);
            this.lblPublicKey.TabIndex = 16;
            this.lblPublicKey.Text = "P&ublic Key:";
            //
            // txtPublicKey
            //
            this.txtPublicKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicKey.BackColor = System.Drawing.Color.White;
            this.txtPublicKey.Location = new System.Drawing.Point(93, 20);
            this.txtPublicKey.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
            this.txtPublicKey.Name = "txtPublicKey";
            this.txtPublicKey.Size = new System.Drawing.Size(507, 20);
            this.txtPublicKey.TabIndex = 1;
            //
            // PrivateKeyLabel
            //
            this.PrivateKeyLabel.AutoSize = true;
            this.PrivateKeyLabel.Location = new System.Drawing.Point(8, 50);
            this.PrivateKeyLabel.Name = "PrivateKeyLabel";
            this.PrivateKeyLabel.Size = new System.Drawing.Size(64, 13);
            this.PrivateKeyLabel.TabIndex = 12;
            this.PrivateKeyLabel.Text = "&Private Key:";
            //
            // PrivateKeyField
            //
            this.PrivateKeyField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PrivateKeyField.BackColor = System.Drawing.Color.White;
            this.PrivateKeyField.Location = new System.Drawing.Point(92, 47);
            this.PrivateKeyField.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
            this.PrivateKeyField.Name = "PrivateKeyField";
            this.PrivateKeyField.Size = new System.Drawing.Size(508, 20);
            this.PrivateKeyField.TabIndex = 2;
            //
            // XmlToEncryptLabel
            //
            this.XmlToEncryptLabel.AutoSize = true;
            this.XmlToEncryptLabel.Location = new System.Drawing.Point(8, 160);
            this.XmlToEncryptLabel.Name = "XmlToEncryptLabel";
            this.XmlToEncryptLabel.Size = new System.Drawing.Size(34, 13);
            this.XmlToEncryptLabel.TabIndex = 14;
            this.XmlToEncryptLabel.Text = "&Body:";
            //
            // grpResult
            //
            this.grpResult.Controls.Add(this.tabResults);
            this.grpResult.Controls.Add(this.lblDecryptedData);
            this.grpResult.Location = new System.Drawing.Point(8, 480);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(1080, 208);
            this.grpResult.TabIndex = 21;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Result";
            //
            // tabResults
            //
            this.tabResults.Controls.Add(this.encryptedResponse);
            this.tabResults.Controls.Add(this.decryptedResponse);
            this.tabResults.Controls.Add(this.base64);
            this.tabResults.Controls.Add(this.output);
            this.tabResults.Location = new System.Drawing.Point(8, 16);
            this.tabResults.Name = "tabResults";
            this.tabResults.SelectedIndex = 0;
            this.tabResults.Size = new System.Drawing.Size(1064, 200);
            this.tabResults.TabIndex = 27;
            this.tabResults.SelectedIndexChanged += new System.EventHandler(this.tabResults_SelectedIndexChanged);
            //
            // encryptedResponse
            //
            this.encryptedResponse.Controls.Add(this.txtResult);
            this.encryptedResponse.Location = new System.Drawing.Point(4, 22);
            this.encryptedResponse.Name = "encryptedResponse";
            this.encryptedResponse.Padding = new System.Windows.Forms.Padding(3);
            this.encryptedResponse.Size = new System.Drawing.Size(1056, 174);
            this.encryptedResponse.TabIndex = 0;
            this.encryptedResponse.Text = "Encrypted Response";
            this.encryptedResponse.UseVisualStyleBackColor = true;
            //
            // txtResult
            //
            this.txtResult.BackColor = System.Drawing.SystemColors.Control;
            this.txtResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResult.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResult.Location = new System.Drawing.Point(8, 8);
            this.txtResult.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtResult.Size = new System.Drawing.Size(1040, 152);
            this.txtResult.TabIndex = 27;
            this.txtResult.Text = "";
            //
            // decryptedResponse
            //
            this.decryptedResponse.Controls.Add(this.txtDecryptedResult);
            this.decryptedResponse.Location = new System.Drawing.Point(4, 22);
            this.decryptedResponse.Name = "decryptedResponse";
            this.decryptedResponse.Padding = new System.Windows.Forms.Padding(3);
            this.decryptedResponse.Size = new System.Drawing.Size(1056, 174);
            this.decryptedResponse.TabIndex = 1;
            this.decryptedResponse.Text = "Decrypted Response";
            this.decryptedResponse.UseVisualStyleBackColor = true;
            //
            // txtDecryptedResult
            //
            this.txtDecryptedResult.BackColor = System.Drawing.SystemColors.Control;
            this.txtDecryptedResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDecryptedResult.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDecryptedResult.Location = new System.Drawing.Point(8, 8);
            this.txtDecryptedResult.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.txtDecryptedResult.Name = "txtDecryptedResult";
            this.txtDecryptedResult.ReadOnly = true;
            this.txtDecryptedResult.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtDecryptedResult.Size = new System.Drawing.Size(1040, 152);
            this.txtDecryptedResult.TabIndex = 25;
            this.txtDecryptedResult.Text = "";
            //
            // base64
            //
            this.base64.Controls.Add(this.txtBase64);
            this.base64.Location = new System.Drawing.Point(4, 22);
            this.base64.Name = "base64";
            this.base64.Size = new System.Drawing.Size(1056, 174);
            this.base64.TabIndex = 2;
            this.base64.Text = "Base64";
            this.base64.UseVisualStyleBackColor = true;
            //
            // txtBase64
            //
            this.txtBase64.BackColor = System.Drawing.SystemColors.Control;
            this.txtBase64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBase64.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBase64.Location = new System.Drawing.Point(8, 7);
            this.txtBase64.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.txtBase64.Name = "txtBase64";
            this.txtBase64.ReadOnly = true;
            this.txtBase64.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtBase64.Size = new System.Drawing.Size(1040, 152);
            this.txtBase64.TabIndex = 26;
            this.txtBase64.Text = "";
            //
            // output
            //
            this.output.Controls.Add(this.btnWriteToFile);
            this.output.Controls.Add(this.btnCopyToClipboard);
            this.output.Controls.Add(this.txtBase64Decrypted);
            this.output.Location = new System.Drawing.Point(4, 22);
            this.output.Name = "output";
            this.output.Size = new System.Drawing.Size(1056, 174);
            this.output.TabIndex = 3;
            this.output.Text = "Output";
            this.output.UseVisualStyleBackColor = true;
            //
            // btnWriteToFile
            //
            this.btnWriteToFile.Location = new System.Drawing.Point(952, 136);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(96, 23);
            this.btnWriteToFile.TabIndex = 29;
            this.btnWriteToFile.Text = "Write To File";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            //
            // btnCopyToClipboard
            //
            this.btnCopyToClipboard.Location = new System.Drawing.Point(840, 136);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(104, 23);
            this.btnCopyToClipboard.TabIndex = 28;
            this.btnCopyToClipboard.Text = "Copy To Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            //
            // txtBase64Decrypted
            //
            this.txtBase64Decrypted.BackColor = System.Drawing.SystemColors.Control;
            this.txtBase64Decrypted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBase64Decrypted.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBase64Decrypted.Location = new System.Drawing.Point(8, 8);
            this.txtBase64Decrypted.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
            this.txtBase64Decrypted.Name = "txtBase64Decrypted";
            this.txtBase64Decrypted.ReadOnly = true;
            this.txtBase64Decrypted.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtBase64Decrypted.Size = new System.Drawing.Size(1040, 119);
            this.txtBase64Decrypted.TabIndex = 27;
            this.txtBase64Decrypted.Text = "";
            //
            // lblDecryptedData
            //
            this.lblDecryptedData.AutoSize = true;
            this.lblDecryptedData.Location = new System.Drawing.Point(552, 56);
            this.lblDecryptedData.Name = "lblDecryptedData";
            this.lblDecryptedData.Size = new System.Drawing.Size(85, 13);
            this.lblDecryptedData.TabIndex = 25;
            this.lblDecryptedData.Text = "&Decrypted Data:";
            //
            // ResetButton
            //
            this.ResetButton.Location = new System.Drawing.Point(960, 696);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(128, 23);
            this.ResetButton.TabIndex = 29;
            this.ResetButton.Text = "&Reset Form";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            //
            // frmUberTester
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 733);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUberTester";
            this.Text = "WebServices 4 Tester";
            this.grpSetup.ResumeLayout(false);
            this.grpSetup.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            this.tabResults.ResumeLayout(false);
            this.encryptedResponse.ResumeLayout(false);
            this.decryptedResponse.ResumeLayout(false);
            this.base64.ResumeLayout(false);
            this.output.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSetup;
        private System.Windows.Forms.Label lblHeaders;
        private System.Windows.Forms.Label lblPublicKey;
        private System.Windows.Forms.TextBox txtPublicKey;
        private System.Windows.Forms.Label PrivateKeyLabel;
        private System.Windows.Forms.TextBox PrivateKeyField;
        private System.Windows.Forms.Label XmlToEncryptLabel;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.Label lblDecryptedData;
        private System.Windows.Forms.Label EncryptionAlgorithmLabel;
        private System.Windows.Forms.RadioButton AESRadio;
        private System.Windows.Forms.RadioButton DESRadio;
        private System.Windows.Forms.RichTextBox EncryptedResultField;
        private System.Windows.Forms.Label EncryptedResultLabel;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Button HMAC512Button;
        private System.Windows.Forms.Button HMAC384Button;
        private System.Windows.Forms.Button HMAC256Button;
        private System.Windows.Forms.Button btnResetRequest;
        private System.Windows.Forms.Label lblRequestUrl;
        private System.Windows.Forms.TextBox txtRequestUrl;
        private System.Windows.Forms.TextBox ClientHmacField;
        private System.Windows.Forms.Label ClientHmacLabel;
        private System.Windows.Forms.TabControl tabResults;
        private System.Windows.Forms.TabPage encryptedResponse;
        private System.Windows.Forms.RichTextBox txtResult;
        private System.Windows.Forms.TabPage decryptedResponse;
        private System.Windows.Forms.RichTextBox txtDecryptedResult;
        private System.Windows.Forms.TabPage base64;
        private System.Windows.Forms.RichTextBox txtBase64;
        private System.Windows.Forms.TabPage output;
        private System.Windows.Forms.RichTextBox txtBase64Decrypted;
        private System.Windows.Forms.Button btnWriteToFile;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.Button btnResetKeys;
        private System.Windows.Forms.RichTextBox XmlToEncryptField;
        private System.Windows.Forms.RichTextBox txtHeaders;
        private System.Windows.Forms.ComboBox cbRequest;
        private System.Windows.Forms.Label lblRequestTemplate;
        private string reportType = null;
    }
}
