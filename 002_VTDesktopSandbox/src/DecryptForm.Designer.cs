namespace VTDesktopSandbox
{
    partial class DecryptForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecryptForm));
            this.EncryptedResponseField = new System.Windows.Forms.TextBox();
            this.DecryptedXmlLabel = new System.Windows.Forms.Label();
            this.DecryptedXmlField = new System.Windows.Forms.TextBox();
            this.PrivateKeyField = new System.Windows.Forms.TextBox();
            this.PrivateKeyLabel = new System.Windows.Forms.Label();
            this.DecryptButton = new System.Windows.Forms.Button();
            this.ResetButton = new System.Windows.Forms.Button();
            this.EncryptionAlgorithmLabel = new System.Windows.Forms.Label();
            this.AESRadio = new System.Windows.Forms.RadioButton();
            this.DESRadio = new System.Windows.Forms.RadioButton();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.EncryptedResponseLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // EncryptedResponseField
            // 
            this.EncryptedResponseField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EncryptedResponseField.BackColor = System.Drawing.Color.White;
            this.EncryptedResponseField.Location = new System.Drawing.Point(12, 25);
            this.EncryptedResponseField.MaxLength = 2147483647;
            this.EncryptedResponseField.Multiline = true;
            this.EncryptedResponseField.Name = "EncryptedResponseField";
            this.EncryptedResponseField.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.EncryptedResponseField.Size = new System.Drawing.Size(683, 116);
            this.EncryptedResponseField.TabIndex = 3;
            // 
            // DecryptedXmlLabel
            // 
            this.DecryptedXmlLabel.AutoSize = true;
            this.DecryptedXmlLabel.Location = new System.Drawing.Point(12, 73);
            this.DecryptedXmlLabel.Name = "DecryptedXmlLabel";
            this.DecryptedXmlLabel.Size = new System.Drawing.Size(130, 13);
            this.DecryptedXmlLabel.TabIndex = 10;
            this.DecryptedXmlLabel.Text = "&Decrypted Response:";
            // 
            // DecryptedXmlField
            // 
            this.DecryptedXmlField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DecryptedXmlField.Location = new System.Drawing.Point(12, 89);
            this.DecryptedXmlField.MaxLength = 2147483647;
            this.DecryptedXmlField.Multiline = true;
            this.DecryptedXmlField.Name = "DecryptedXmlField";
            this.DecryptedXmlField.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DecryptedXmlField.Size = new System.Drawing.Size(683, 115);
            this.DecryptedXmlField.TabIndex = 11;
            // 
            // PrivateKeyField
            // 
            this.PrivateKeyField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrivateKeyField.BackColor = System.Drawing.Color.White;
            this.PrivateKeyField.Location = new System.Drawing.Point(96, 12);
            this.PrivateKeyField.Name = "PrivateKeyField";
            this.PrivateKeyField.Size = new System.Drawing.Size(599, 21);
            this.PrivateKeyField.TabIndex = 5;
            // 
            // PrivateKeyLabel
            // 
            this.PrivateKeyLabel.AutoSize = true;
            this.PrivateKeyLabel.Location = new System.Drawing.Point(12, 15);
            this.PrivateKeyLabel.Name = "PrivateKeyLabel";
            this.PrivateKeyLabel.Size = new System.Drawing.Size(78, 13);
            this.PrivateKeyLabel.TabIndex = 0;
            this.PrivateKeyLabel.Text = "&Private Key:";
            // 
            // DecryptButton
            // 
            this.DecryptButton.Location = new System.Drawing.Point(318, 39);
            this.DecryptButton.Name = "DecryptButton";
            this.DecryptButton.Size = new System.Drawing.Size(130, 23);
            this.DecryptButton.TabIndex = 9;
            this.DecryptButton.Text = "Decr&ypt";
            this.DecryptButton.UseVisualStyleBackColor = true;
            this.DecryptButton.Click += new System.EventHandler(this.DecryptButton_Click);
            // 
            // ResetButton
            // 
            this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ResetButton.Location = new System.Drawing.Point(565, 374);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(130, 23);
            this.ResetButton.TabIndex = 12;
            this.ResetButton.Text = "&Reset Form";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.btReset_Click);
            // 
            // EncryptionAlgorithmLabel
            // 
            this.EncryptionAlgorithmLabel.AutoSize = true;
            this.EncryptionAlgorithmLabel.Location = new System.Drawing.Point(12, 44);
            this.EncryptionAlgorithmLabel.Name = "EncryptionAlgorithmLabel";
            this.EncryptionAlgorithmLabel.Size = new System.Drawing.Size(184, 13);
            this.EncryptionAlgorithmLabel.TabIndex = 6;
            this.EncryptionAlgorithmLabel.Text = "Payload Encryption Algorithm: ";
            // 
            // AESRadio
            // 
            this.AESRadio.AutoSize = true;
            this.AESRadio.Checked = true;
            this.AESRadio.Location = new System.Drawing.Point(202, 42);
            this.AESRadio.Name = "AESRadio";
            this.AESRadio.Size = new System.Drawing.Size(48, 17);
            this.AESRadio.TabIndex = 7;
            this.AESRadio.TabStop = true;
            this.AESRadio.Text = "&AES";
            this.AESRadio.UseVisualStyleBackColor = true;
            // 
            // DESRadio
            // 
            this.DESRadio.AutoSize = true;
            this.DESRadio.Location = new System.Drawing.Point(256, 42);
            this.DESRadio.Name = "DESRadio";
            this.DESRadio.Size = new System.Drawing.Size(56, 17);
            this.DESRadio.TabIndex = 8;
            this.DESRadio.Text = "3DE&S";
            this.DESRadio.UseVisualStyleBackColor = true;
            // 
            // SplitContainer
            // 
            this.SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SplitContainer.Location = new System.Drawing.Point(-2, -2);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.EncryptedResponseField);
            this.SplitContainer.Panel1.Controls.Add(this.EncryptedResponseLabel);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.DecryptedXmlField);
            this.SplitContainer.Panel2.Controls.Add(this.DecryptedXmlLabel);
            this.SplitContainer.Panel2.Controls.Add(this.AESRadio);
            this.SplitContainer.Panel2.Controls.Add(this.DecryptButton);
            this.SplitContainer.Panel2.Controls.Add(this.EncryptionAlgorithmLabel);
            this.SplitContainer.Panel2.Controls.Add(this.DESRadio);
            this.SplitContainer.Panel2.Controls.Add(this.PrivateKeyField);
            this.SplitContainer.Panel2.Controls.Add(this.PrivateKeyLabel);
            this.SplitContainer.Size = new System.Drawing.Size(710, 370);
            this.SplitContainer.SplitterDistance = 155;
            this.SplitContainer.TabIndex = 1;
            // 
            // EncryptedResponseLabel
            // 
            this.EncryptedResponseLabel.AutoSize = true;
            this.EncryptedResponseLabel.Location = new System.Drawing.Point(12, 9);
            this.EncryptedResponseLabel.Name = "EncryptedResponseLabel";
            this.EncryptedResponseLabel.Size = new System.Drawing.Size(128, 13);
            this.EncryptedResponseLabel.TabIndex = 2;
            this.EncryptedResponseLabel.Text = "&Encrypted Response:";
            // 
            // DecryptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 409);
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.ResetButton);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(723, 447);
            this.Name = "DecryptForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Decrypt";
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel1.PerformLayout();
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox EncryptedResponseField;
        private System.Windows.Forms.Label DecryptedXmlLabel;
        private System.Windows.Forms.TextBox DecryptedXmlField;
        private System.Windows.Forms.TextBox PrivateKeyField;
        private System.Windows.Forms.Label PrivateKeyLabel;
        private System.Windows.Forms.Button DecryptButton;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Label EncryptionAlgorithmLabel;
        private System.Windows.Forms.RadioButton AESRadio;
        private System.Windows.Forms.RadioButton DESRadio;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.Label EncryptedResponseLabel;
    }
}
