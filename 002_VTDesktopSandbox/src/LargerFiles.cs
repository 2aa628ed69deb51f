/*
 * Encrypts the text of a chosen XML file with AES or Triple DES through the WS_4_SDK Crypto
 * helpers, writes the Base64 result to a chosen text file, and shows a SHA hash of the key joined
 * to that result. Each of the three run buttons checks the fields with ValidatePreRequesites,
 * builds an EncryptObject through GetProcessValues, which reads the input file, and hands it to
 * ProcessEncrypt with its own CryptoType. ProcessEncrypt encrypts, hashes, writes through
 * WriteEncryptedXML, confirms the file exists and then disposes the object in every case. The two
 * path fields are filled only from the file dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WS_4_SDK;


namespace VTDesktopSandbox
{
    public class LargerFiles : Form
    {
        public LargerFiles(){
            // Every control field stays null until this runs, so no handler or helper may be
            // reached before it.
            InitializeComponent();
        }
        /// <summary>
        /// This methods executed all encriptation process.
        /// </summary>
        private void ProcessEncrypt(CryptoType cryptoType, EncryptObject encryptObj, string outputFile){
            try {
                // The 3DES radio picks the cipher, and AES is used otherwise; AES is also the
                // radio checked by default in the designer.
                if (DESRadio.Checked) {
                    encryptObj.FinalXML = Crypto.EncryptTripleDESToBase64(encryptObj.OriginalXML, encryptObj.PrivateKey, true);
                } else {
                    encryptObj.FinalXML = Crypto.EncryptAESToBase64(encryptObj.OriginalXML, encryptObj.PrivateKey, true);
                }

                // The hash covers the key text followed by the Base64 ciphertext, so a change to
                // either changes the shown value. A CryptoType outside these three cases leaves
                // ClientResultHMAC at the empty string that GetProcessValues set.
                switch (cryptoType){
                    case CryptoType.HMAC512:
                        // Encrypt to HMAC_SHA512 the message before send it
                        encryptObj.ClientResultHMAC = Crypto.HashSHA512ToBase64((encryptObj.PrivateKey + encryptObj.FinalXML));
                        break;
                    case CryptoType.HMAC384:
                        // Encrypt to HMAC_SHA384 the message before send it
                        encryptObj.ClientResultHMAC = Crypto.HashSHA384ToBase64((encryptObj.PrivateKey + encryptObj.FinalXML));
                        break;
                    case CryptoType.HMAC256:
                        // Encrypt to HMAC_SHA256 the message before send it
                        encryptObj.ClientResultHMAC = Crypto.HashSHA256ToBase64((encryptObj.PrivateKey + encryptObj.FinalXML));
                        break;
                }

                // When encryption yields null, nothing is written, nothing is shown and no message
                // appears.
                if (encryptObj.FinalXML != null) {
                    WriteEncryptedXML(outputFile, encryptObj.FinalXML);
                    ClientHmacField.Text = encryptObj.ClientResultHMAC;

                    // WriteEncryptedXML shows its own errors and returns normally, so this check
                    // is what detects a failed write. For example, an empty FinalXML deletes any
                    // old file and writes nothing, so the warning below appears.
                    if (File.Exists(outputFile)) {
                        MessageBox.Show("The output file was succesfully written on the output path.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else {
                        throw new Exception("The process cannot be completed, measure that the output folder is not readonly or the file is not in use.");
                    }
                }
            } catch (Exception ex){
                MessageBox.Show(ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally {
                // This runs after both success and failure, so the caller must not reuse the
                // EncryptObject after this call.
                encryptObj.Dispose();
            }
        }

        /// <summary>
        /// Reads and load the original XML
        /// </summary>
        private string ReadOriginalXML(string xmlPath){
            // This stays null when the file is missing or unreadable, so after the warning the
            // caller gets null as OriginalXML.
            string fileContents = null;
            try {
                if (File.Exists(xmlPath)) {
                    fileContents = File.ReadAllText(xmlPath);
                }
                else {
                    throw new FileNotFoundException("The selected input file is not valid or not longer exists");
                }

            }
            catch (FileNotFoundException ex) {
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch(Exception){
                MessageBox.Show("Invalid request data. Cannot complete this transaction.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return fileContents;
        }
        /// <summary>
        /// Writes the resulting file containg the encrypted xml.
        /// </summary>
        private void WriteEncryptedXML(string outputPath, string contents){
            try {
                // Any earlier file is removed first, so empty contents leave no file at all at
                // outputPath.
                if (File.Exists(outputPath)){
                    File.Delete(outputPath);
                }
                if (contents.Length > 0) {
                    // WriteLine ends the file with a line break after the Base64 text.
                    StreamWriter file = new StreamWriter(outputPath);
                    file.WriteLine(contents);
                    file.Close();
                }
            }
            catch (Exception ex){
                MessageBox.Show(ex.Message, "Cannot complete process", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Validates that all information was set before start the HMAC procces.
        /// </summary>
        private bool ValidatePreRequesites(){
            // The && chain means File.Exists runs only when the key, input and output fields are
            // all non-empty. Only the key's length is checked, not its content.
            return PrivateKeyField.TextLength > 0 && InputFileField.TextLength > 0 && OutFileField.TextLength > 0 && File.Exists(InputFileField.Text);
        }
        /// <summary>
        /// Read all inputs containing account and xml data.
        /// </summary>
        private EncryptObject GetProcessValues(){
            // ReadOriginalXML runs here, so a read failure shows its message before ProcessEncrypt
            // starts, and the object then carries a null OriginalXML.
            return new EncryptObject(){
                PrivateKey     = PrivateKeyField.Text,
                OriginalXML    = ReadOriginalXML(InputFileField.Text),
                ClientResultHMAC = string.Empty
            };
        }

        /// <summary>
        /// Cleans the fields
        /// </summary>
        private void CleanForm(){
            // The ReadOnly flags on the path fields are left unchanged, so new paths can still
            // come only from the dialogs.
            ClientHmacField.Text = string.Empty;
            InputFileField.Text  = string.Empty;
            OutFileField.Text    = string.Empty;
            PrivateKeyField.Text = string.Empty;
        }

        #region user events

        private void bttSetOutputFile_Click(object sender, EventArgs e){
            // Only an OK result replaces the path, and cancelling keeps the earlier value.
            if (outputFileDialog.ShowDialog() == DialogResult.OK) {
                OutFileField.Text     = outputFileDialog.FileName;
                OutFileField.ReadOnly = true;
            }
        }

        private void bttSetInputFile_Click(object sender, EventArgs e){
            if (inputFileDialog.ShowDialog() == DialogResult.OK) {
                InputFileField.Text     = inputFileDialog.FileName;
                InputFileField.ReadOnly = true;
            }
        }

        private void btn256_Click(object sender, EventArgs e) {
            if (ValidatePreRequesites()){
                // The three run handlers differ only in the CryptoType they pass. A failed check
                // shows a message and touches no file.
                ProcessEncrypt(CryptoType.HMAC256, GetProcessValues(), OutFileField.Text);
            }
            else {
                MessageBox.Show("Please measure that you set the corresponding private key, input and output paths before you start.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn384_Click(object sender, EventArgs e) {
            if (ValidatePreRequesites()){
                ProcessEncrypt(CryptoType.HMAC384, GetProcessValues(), OutFileField.Text);
            }
            else {
                MessageBox.Show("Please measure that you set the corresponding private key, input and output paths before you start.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn512_Click(object sender, EventArgs e) {
            if (ValidatePreRequesites()){
                ProcessEncrypt(CryptoType.HMAC512, GetProcessValues(), OutFileField.Text);
            }
            else {
                MessageBox.Show("Please measure that you set the corresponding private key, input and output paths before you start.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            Close();
        }
        
        private void bttClean_Click(object sender, EventArgs e) {
            CleanForm();
        }
        #endregion
        /// <summary>
        /// This disposes the designer container, which owns the tooltip created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private Label PrivateKeyLabel;
        private TextBox PrivateKeyField;
        private GroupBox OutputGroupBox;
        private Label ClientHmacLabel;
        private Label OutputFileLabel;
        private Button OutputFileButton;
        private TextBox OutFileField;
        private TextBox ClientHmacField;
        private Button HMAC512Button;
        private Button HMAC384Button;
        private Button HMAC256Button;
        private Button CloseButton;
        private Button CleanButton;
        private Label InputFileLabel;
        private TextBox InputFileField;
        private Button InputFileButton;
        private ToolTip tip;
        private OpenFileDialog inputFileDialog;
        private SaveFileDialog outputFileDialog;
        private Label EncryptionAlgorithmLabel;
        private RadioButton AESRadio;
        private RadioButton DESRadio;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This builds every control, checks AES by default, makes both path fields read-only,
        /// wires each button to its handler and fixes the window at 716 by 320 with maximize and
        /// minimize turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LargerFiles));
            this.PrivateKeyLabel = new System.Windows.Forms.Label();
            this.PrivateKeyField = new System.Windows.Forms.TextBox();
            this.OutputGroupBox = new System.Windows.Forms.GroupBox();
            this.ClientHmacField = new System.Windows.Forms.TextBox();
            this.ClientHmacLabel = new System.Windows.Forms.Label();
            this.OutputFileLabel = new System.Windows.Forms.Label();
            this.OutputFileButton = new System.Windows.Forms.Button();
            this.OutFileField = new System.Windows.Forms.TextBox();
            this.HMAC512Button = new System.Windows.Forms.Button();
            this.HMAC384Button = new System.Windows.Forms.Button();
            this.HMAC256Button = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CleanButton = new System.Windows.Forms.Button();
            this.InputFileLabel = new System.Windows.Forms.Label();
            this.InputFileField = new System.Windows.Forms.TextBox();
            this.InputFileButton = new System.Windows.Forms.Button();
            this.inputFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.outputFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.EncryptionAlgorithmLabel = new System.Windows.Forms.Label();
            this.AESRadio = new System.Windows.Forms.RadioButton();
            this.DESRadio = new System.Windows.Forms.RadioButton();
            this.OutputGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrivateKeyLabel
            // 
            this.PrivateKeyLabel.AutoSize = true;
            this.PrivateKeyLabel.Location = new System.Drawing.Point(12, 15);
            this.PrivateKeyLabel.Name = "PrivateKeyLabel";
            this.PrivateKeyLabel.Size = new System.Drawing.Size(78, 13);
            this.PrivateKeyLabel.TabIndex = 1;
            this.PrivateKeyLabel.Text = "&Private Key:";
            // 
            // PrivateKeyField
            // 
            this.PrivateKeyField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrivateKeyField.BackColor = System.Drawing.Color.White;
            this.PrivateKeyField.Location = new System.Drawing.Point(96, 12);
            this.PrivateKeyField.Name = "PrivateKeyField";
            this.PrivateKeyField.Size = new System.Drawing.Size(552, 21);
            this.PrivateKeyField.TabIndex = 2;
            // 
            // OutputGroupBox
            // 
            this.OutputGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputGroupBox.Controls.Add(this.DESRadio);
            this.OutputGroupBox.Controls.Add(this.EncryptionAlgorithmLabel);
            this.OutputGroupBox.Controls.Add(this.ClientHmacField);
            this.OutputGroupBox.Controls.Add(this.AESRadio);
            this.OutputGroupBox.Controls.Add(this.ClientHmacLabel);
            this.OutputGroupBox.Controls.Add(this.HMAC512Button);
            this.OutputGroupBox.Controls.Add(this.HMAC256Button);
            this.OutputGroupBox.Controls.Add(this.HMAC384Button);
            this.OutputGroupBox.Controls.Add(this.OutputFileLabel);
            this.OutputGroupBox.Controls.Add(this.OutputFileButton);
            this.OutputGroupBox.Controls.Add(this.OutFileField);
            this.OutputGroupBox.Location = new System.Drawing.Point(-2, 90);
            this.OutputGroupBox.Name = "OutputGroupBox";
            this.OutputGroupBox.Padding = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.OutputGroupBox.Size = new System.Drawing.Size(704, 142);
            this.OutputGroupBox.TabIndex = 6;
            this.OutputGroupBox.TabStop = false;
            this.OutputGroupBox.Text = "  Output";
            // 
            // ClientHmacField
            // 
            this.ClientHmacField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ClientHmacField.Location = new System.Drawing.Point(103, 100);
            this.ClientHmacField.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.ClientHmacField.Name = "ClientHmacField";
            this.ClientHmacField.Size = new System.Drawing.Size(547, 21);
            this.ClientHmacField.TabIndex = 17;
            // 
            // ClientHmacLabel
            // 
            this.ClientHmacLabel.AutoSize = true;
            this.ClientHmacLabel.Location = new System.Drawing.Point(14, 103);
            this.ClientHmacLabel.Name = "ClientHmacLabel";
            this.ClientHmacLabel.Size = new System.Drawing.Size(83, 13);
            this.ClientHmacLabel.TabIndex = 16;
            this.ClientHmacLabel.Text = "Client &HMAC:";
            // 
            // OutputFileLabel
            // 
            this.OutputFileLabel.AutoSize = true;
            this.OutputFileLabel.Location = new System.Drawing.Point(14, 67);
            this.OutputFileLabel.Name = "OutputFileLabel";
            this.OutputFileLabel.Size = new System.Drawing.Size(73, 13);
            this.OutputFileLabel.TabIndex = 13;
            this.OutputFileLabel.Text = "&Output File:";
            // 
            // OutputFileButton
            // 
            this.OutputFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputFileButton.Location = new System.Drawing.Point(656, 60);
            this.OutputFileButton.Name = "OutputFileButton";
            this.OutputFileButton.Size = new System.Drawing.Size(36, 27);
            this.OutputFileButton.TabIndex = 15;
            this.OutputFileButton.Tag = "...";
            this.OutputFileButton.Text = "...";
            this.OutputFileButton.UseVisualStyleBackColor = true;
            this.OutputFileButton.Click += new System.EventHandler(this.bttSetOutputFile_Click);
            // 
            // OutFileField
            // 
            this.OutFileField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OutFileField.BackColor = System.Drawing.Color.Snow;
            this.OutFileField.Location = new System.Drawing.Point(103, 64);
            this.OutFileField.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.OutFileField.Name = "OutFileField";
            this.OutFileField.ReadOnly = true;
            this.OutFileField.Size = new System.Drawing.Size(547, 21);
            this.OutFileField.TabIndex = 14;
            this.tip.SetToolTip(this.OutFileField, "Select the output fodler by doing clic on the ... button");
            // 
            // HMAC512Button
            // 
            this.HMAC512Button.Location = new System.Drawing.Point(572, 26);
            this.HMAC512Button.Name = "HMAC512Button";
            this.HMAC512Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC512Button.TabIndex = 12;
            this.HMAC512Button.Text = "Run HMAC &512";
            this.HMAC512Button.UseVisualStyleBackColor = true;
            this.HMAC512Button.Click += new System.EventHandler(this.btn512_Click);
            // 
            // HMAC384Button
            // 
            this.HMAC384Button.Location = new System.Drawing.Point(446, 26);
            this.HMAC384Button.Name = "HMAC384Button";
            this.HMAC384Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC384Button.TabIndex = 11;
            this.HMAC384Button.Text = "Run HMAC &384";
            this.HMAC384Button.UseVisualStyleBackColor = true;
            this.HMAC384Button.Click += new System.EventHandler(this.btn384_Click);
            // 
            // HMAC256Button
            // 
            this.HMAC256Button.Location = new System.Drawing.Point(320, 26);
            this.HMAC256Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.HMAC256Button.Name = "HMAC256Button";
            this.HMAC256Button.Size = new System.Drawing.Size(120, 23);
            this.HMAC256Button.TabIndex = 10;
            this.HMAC256Button.Text = "Run HMAC &256";
            this.HMAC256Button.UseVisualStyleBackColor = true;
            this.HMAC256Button.Click += new System.EventHandler(this.btn256_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(599, 247);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 23);
            this.CloseButton.TabIndex = 19;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CleanButton
            // 
            this.CleanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CleanButton.Location = new System.Drawing.Point(503, 247);
            this.CleanButton.Name = "CleanButton";
            this.CleanButton.Size = new System.Drawing.Size(90, 23);
            this.CleanButton.TabIndex = 18;
            this.CleanButton.Text = "Clea&n";
            this.CleanButton.UseVisualStyleBackColor = true;
            this.CleanButton.Click += new System.EventHandler(this.bttClean_Click);
            // 
            // InputFileLabel
            // 
            this.InputFileLabel.AutoSize = true;
            this.InputFileLabel.Location = new System.Drawing.Point(12, 55);
            this.InputFileLabel.Name = "InputFileLabel";
            this.InputFileLabel.Size = new System.Drawing.Size(65, 13);
            this.InputFileLabel.TabIndex = 3;
            this.InputFileLabel.Text = "&Input File:";
            // 
            // InputFileField
            // 
            this.InputFileField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InputFileField.BackColor = System.Drawing.Color.Snow;
            this.InputFileField.Location = new System.Drawing.Point(96, 52);
            this.InputFileField.Name = "InputFileField";
            this.InputFileField.ReadOnly = true;
            this.InputFileField.Size = new System.Drawing.Size(552, 21);
            this.InputFileField.TabIndex = 4;
            this.tip.SetToolTip(this.InputFileField, "Select the input file by doing clic on the ... button");
            // 
            // InputFileButton
            // 
            this.InputFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InputFileButton.Location = new System.Drawing.Point(654, 48);
            this.InputFileButton.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
            this.InputFileButton.Name = "InputFileButton";
            this.InputFileButton.Size = new System.Drawing.Size(36, 27);
            this.InputFileButton.TabIndex = 5;
            this.InputFileButton.Tag = "...";
            this.InputFileButton.Text = "...";
            this.InputFileButton.UseVisualStyleBackColor = true;
            this.InputFileButton.Click += new System.EventHandler(this.bttSetInputFile_Click);
            // 
            // inputFileDialog
            // 
            this.inputFileDialog.DefaultExt = "*.xml";
            this.inputFileDialog.Filter = "XML Files |*.xml";
            this.inputFileDialog.InitialDirectory = "C:\\";
            this.inputFileDialog.Title = "Select input file...";
            // 
            // outputFileDialog
            // 
            this.outputFileDialog.Filter = "Flat Files |*.txt";
            this.outputFileDialog.Title = "Select the location to save the output file";
            // 
            // EncryptionAlgorithmLabel
            // 
            this.EncryptionAlgorithmLabel.AutoSize = true;
            this.EncryptionAlgorithmLabel.Location = new System.Drawing.Point(14, 31);
            this.EncryptionAlgorithmLabel.Name = "EncryptionAlgorithmLabel";
            this.EncryptionAlgorithmLabel.Size = new System.Drawing.Size(184, 13);
            this.EncryptionAlgorithmLabel.TabIndex = 7;
            this.EncryptionAlgorithmLabel.Text = "Payload Encryption Algorithm: ";
            // 
            // AESRadio
            // 
            this.AESRadio.AutoSize = true;
            this.AESRadio.Checked = true;
            this.AESRadio.Location = new System.Drawing.Point(204, 29);
            this.AESRadio.Name = "AESRadio";
            this.AESRadio.Size = new System.Drawing.Size(48, 17);
            this.AESRadio.TabIndex = 8;
            this.AESRadio.TabStop = true;
            this.AESRadio.Text = "&AES";
            this.AESRadio.UseVisualStyleBackColor = true;
            // 
            // DESRadio
            // 
            this.DESRadio.AutoSize = true;
            this.DESRadio.Location = new System.Drawing.Point(258, 29);
            this.DESRadio.Name = "DESRadio";
            this.DESRadio.Size = new System.Drawing.Size(56, 17);
            this.DESRadio.TabIndex = 9;
            this.DESRadio.Text = "3DE&S";
            this.DESRadio.UseVisualStyleBackColor = true;
            // 
            // LargerFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 282);
            this.Controls.Add(this.InputFileButton);
            this.Controls.Add(this.InputFileField);
            this.Controls.Add(this.InputFileLabel);
            this.Controls.Add(this.CleanButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.OutputGroupBox);
            this.Controls.Add(this.PrivateKeyField);
            this.Controls.Add(this.PrivateKeyLabel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(716, 320);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(716, 320);
            this.Name = "LargerFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encrypt Large Files";
            this.OutputGroupBox.ResumeLayout(false);
            this.OutputGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
