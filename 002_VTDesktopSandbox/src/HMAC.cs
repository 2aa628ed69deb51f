/*
 * A Windows Forms window that encrypts the XML box's text with the private key field, using AES or
 * Triple DES as picked by the radio buttons, and shows the Base64 result. Each of the three HMAC
 * buttons then hashes the key text joined with the displayed result, using SHA-256, SHA-384 or
 * SHA-512, into the client HMAC field. Reset and form load clear the four text fields. Other
 * buttons open the decrypt, large-file and live-test windows.
 */
using System;
using System.Windows.Forms;
using WS_4_SDK;

namespace VTDesktopSandbox {
	public class HMAC : Form {
		private Label EncryptedResultLabel;
		private Label PrivateKeyLabel;
		private Button HMAC256Button;
		private Button HMAC384Button;
		private Button HMAC512Button;
		private Button ResetButton;
		private TextBox ClientHmacField;
		private Label ClientHmacLabel;
		private SplitContainer SplitContainer;
		private Button DecryptFormButton;
		private RichTextBox EncryptedResultField;
		private Button LargeFilesButton;

		public HMAC() {
			InitializeComponent();
		}

		private void HMAC_Load(object sender, EventArgs e) {
			ResetForm();
		}

		private void ResetButton_Click(object sender, EventArgs e) {
			ResetForm();
		}

		/// <summary>
		/// The hash input is the key followed by the ciphertext as read back from the result field.
		/// If encryption throws, the result field is left unchanged. Any exception from either step
		/// shows the same validation message.
		/// </summary>
		private void HMAC256Button_Click(object sender, EventArgs e) {
			try {
				var encryptedResult = string.Empty;

				try {
					if (DESRadio.Checked) {
						encryptedResult = Crypto.EncryptTripleDESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}
					else {
						encryptedResult = Crypto.EncryptAESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}

					EncryptedResultField.Text = encryptedResult;
					ClientHmacField.Text = Crypto.HashSHA256ToBase64(PrivateKeyField.Text + EncryptedResultField.Text);
				}
				catch (Exception) {
					MessageBox.Show(@"Invalid request data. Cannot complete this transaction.", @"Validation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally {
				// Runs whether or not the work failed. Collecting again after waiting lets objects
				// released by finalizers from the first pass be reclaimed in the second.
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
		}

		/// <summary>
		/// Same steps as the SHA-256 handler, except that the ciphertext goes straight into the
		/// result field.
		/// </summary>
		private void HMAC384Button_Click(object sender, EventArgs e) {
			try {
				try {
					if (DESRadio.Checked) {
						EncryptedResultField.Text = Crypto.EncryptTripleDESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}
					else {
						EncryptedResultField.Text = Crypto.EncryptAESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}

					ClientHmacField.Text = Crypto.HashSHA384ToBase64(PrivateKeyField.Text + EncryptedResultField.Text);
				}
				catch (Exception) {
					MessageBox.Show(@"Invalid request data. Cannot complete this transaction.", @"Validation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally {
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
		}

		/// <summary>
		/// SHA-512 variant. Unlike the other handlers it is public, so other code can call it with
		/// the form's current field values.
		/// </summary>
		public void HMAC512Button_Click(object sender, EventArgs e) {
			try {
				try {
					if (DESRadio.Checked) {
						EncryptedResultField.Text = Crypto.EncryptTripleDESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}
					else {
						EncryptedResultField.Text = Crypto.EncryptAESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
					}

					ClientHmacField.Text = Crypto.HashSHA512ToBase64(PrivateKeyField.Text + EncryptedResultField.Text);
				}
				catch (Exception) {
					MessageBox.Show(@"Invalid request data. Cannot complete this transaction.", @"Validation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally {
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
		}

		/// <summary>
		/// Leaves the AES/3DES choice as it was; only the text boxes are emptied.
		/// </summary>
		private void ResetForm() {
			XmlToEncryptField.Text = "";
			PrivateKeyField.Text = "";
			EncryptedResultField.Text = "";
			ClientHmacField.Text = "";
		}

		private void DecryptFormButton_Click(object sender, EventArgs e) {
			// Each click opens a new non-modal decrypt window. It is seeded with the current key
			// text and an empty second argument.
			var f = new DecryptForm(PrivateKeyField.Text, "");
			f.Show();
		}

		private void LargeFilesButton_Click(object sender, EventArgs e) {
			// Each click creates and shows another separate instance.
			LargerFiles lg = new LargerFiles();
			lg.Show();
		}

		private void btnUberTester_Click(object sender, EventArgs e) {
			frmUberTester tester = new frmUberTester();
			tester.Show();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposed together with the form when Dispose is called with disposing true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HMAC));
			this.ClientHmacField = new System.Windows.Forms.TextBox();
			this.EncryptedResultField = new System.Windows.Forms.RichTextBox();
			this.ClientHmacLabel = new System.Windows.Forms.Label();
			this.EncryptedResultLabel = new System.Windows.Forms.Label();
			this.PrivateKeyField = new System.Windows.Forms.TextBox();
			this.PrivateKeyLabel = new System.Windows.Forms.Label();
			this.HMAC256Button = new System.Windows.Forms.Button();
			this.HMAC384Button = new System.Windows.Forms.Button();
			this.HMAC512Button = new System.Windows.Forms.Button();
			this.ResetButton = new System.Windows.Forms.Button();
			this.SplitContainer = new System.Windows.Forms.SplitContainer();
			this.XmlToEncryptField = new System.Windows.Forms.TextBox();
			this.XmlToEncryptLabel = new System.Windows.Forms.Label();
			this.EncryptionAlgorithmLabel = new System.Windows.Forms.Label();
			this.AESRadio = new System.Windows.Forms.RadioButton();
			this.DESRadio = new System.Windows.Forms.RadioButton();
			this.DecryptFormButton = new System.Windows.Forms.Button();
			this.LargeFilesButton = new System.Windows.Forms.Button();
			this.btnUberTester = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
			this.SplitContainer.Panel1.SuspendLayout();
			this.SplitContainer.Panel2.SuspendLayout();
			this.SplitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ClientHmacField
			// 
			this.ClientHmacField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ClientHmacField.Location = new System.Drawing.Point(96, 229);
			this.ClientHmacField.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
			this.ClientHmacField.Multiline = true;
			this.ClientHmacField.Name = "ClientHmacField";
			this.ClientHmacField.Size = new System.Drawing.Size(598, 21);
			this.ClientHmacField.TabIndex = 15;
			// 
			// EncryptedResultField
			// 
			this.EncryptedResultField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EncryptedResultField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EncryptedResultField.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EncryptedResultField.Location = new System.Drawing.Point(12, 63);
			this.EncryptedResultField.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
			this.EncryptedResultField.Name = "EncryptedResultField";
			this.EncryptedResultField.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.EncryptedResultField.Size = new System.Drawing.Size(682, 151);
			this.EncryptedResultField.TabIndex = 13;
			this.EncryptedResultField.Text = "";
			// 
			// ClientHmacLabel
			// 
			this.ClientHmacLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ClientHmacLabel.AutoSize = true;
			this.ClientHmacLabel.Location = new System.Drawing.Point(12, 232);
			this.ClientHmacLabel.Name = "ClientHmacLabel";
			this.ClientHmacLabel.Size = new System.Drawing.Size(83, 13);
			this.ClientHmacLabel.TabIndex = 14;
			this.ClientHmacLabel.Text = "Client &HMAC:";
			// 
			// EncryptedResultLabel
			// 
			this.EncryptedResultLabel.AutoSize = true;
			this.EncryptedResultLabel.Location = new System.Drawing.Point(12, 47);
			this.EncryptedResultLabel.Name = "EncryptedResultLabel";
			this.EncryptedResultLabel.Size = new System.Drawing.Size(108, 13);
			this.EncryptedResultLabel.TabIndex = 12;
			this.EncryptedResultLabel.Text = "&Encrypted Result:";
			// 
			// PrivateKeyField
			// 
			this.PrivateKeyField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PrivateKeyField.BackColor = System.Drawing.Color.White;
			this.PrivateKeyField.Location = new System.Drawing.Point(96, 12);
			this.PrivateKeyField.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
			this.PrivateKeyField.Name = "PrivateKeyField";
			this.PrivateKeyField.Size = new System.Drawing.Size(598, 21);
			this.PrivateKeyField.TabIndex = 3;
			// 
			// PrivateKeyLabel
			// 
			this.PrivateKeyLabel.AutoSize = true;
			this.PrivateKeyLabel.Location = new System.Drawing.Point(12, 15);
			this.PrivateKeyLabel.Name = "PrivateKeyLabel";
			this.PrivateKeyLabel.Size = new System.Drawing.Size(78, 13);
			this.PrivateKeyLabel.TabIndex = 2;
			this.PrivateKeyLabel.Text = "&Private Key:";
			// 
			// HMAC256Button
			// 
			this.HMAC256Button.Location = new System.Drawing.Point(322, 12);
			this.HMAC256Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
			this.HMAC256Button.Name = "HMAC256Button";
			this.HMAC256Button.Size = new System.Drawing.Size(120, 23);
			this.HMAC256Button.TabIndex = 9;
			this.HMAC256Button.Text = "Run HMAC &256";
			this.HMAC256Button.UseVisualStyleBackColor = true;
			this.HMAC256Button.Click += new System.EventHandler(this.HMAC256Button_Click);
			// 
			// HMAC384Button
			// 
			this.HMAC384Button.Location = new System.Drawing.Point(448, 12);
			this.HMAC384Button.Name = "HMAC384Button";
			this.HMAC384Button.Size = new System.Drawing.Size(120, 23);
			this.HMAC384Button.TabIndex = 10;
			this.HMAC384Button.Text = "Run HMAC &384";
			this.HMAC384Button.UseVisualStyleBackColor = true;
			this.HMAC384Button.Click += new System.EventHandler(this.HMAC384Button_Click);
			// 
			// HMAC512Button
			// 
			this.HMAC512Button.Location = new System.Drawing.Point(574, 12);
			this.HMAC512Button.Margin = new System.Windows.Forms.Padding(3, 12, 12, 3);
			this.HMAC512Button.Name = "HMAC512Button";
			this.HMAC512Button.Size = new System.Drawing.Size(120, 23);
			this.HMAC512Button.TabIndex = 11;
			this.HMAC512Button.Text = "Run HMAC &512";
			this.HMAC512Button.UseVisualStyleBackColor = true;
			this.HMAC512Button.Click += new System.EventHandler(this.HMAC512Button_Click);
			// 
			// ResetButton
			// 
			this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ResetButton.Location = new System.Drawing.Point(565, 499);
			this.ResetButton.Name = "ResetButton";
			this.ResetButton.Size = new System.Drawing.Size(130, 23);
			this.ResetButton.TabIndex = 18;
			this.ResetButton.Text = "&Reset Form";
			this.ResetButton.UseVisualStyleBackColor = true;
			this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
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
			this.SplitContainer.Panel1.Controls.Add(this.XmlToEncryptField);
			this.SplitContainer.Panel1.Controls.Add(this.PrivateKeyLabel);
			this.SplitContainer.Panel1.Controls.Add(this.PrivateKeyField);
			this.SplitContainer.Panel1.Controls.Add(this.XmlToEncryptLabel);
			// 
			// SplitContainer.Panel2
			// 
			this.SplitContainer.Panel2.Controls.Add(this.ClientHmacField);
			this.SplitContainer.Panel2.Controls.Add(this.HMAC512Button);
			this.SplitContainer.Panel2.Controls.Add(this.EncryptedResultField);
			this.SplitContainer.Panel2.Controls.Add(this.ClientHmacLabel);
			this.SplitContainer.Panel2.Controls.Add(this.EncryptionAlgorithmLabel);
			this.SplitContainer.Panel2.Controls.Add(this.HMAC384Button);
			this.SplitContainer.Panel2.Controls.Add(this.EncryptedResultLabel);
			this.SplitContainer.Panel2.Controls.Add(this.HMAC256Button);
			this.SplitContainer.Panel2.Controls.Add(this.AESRadio);
			this.SplitContainer.Panel2.Controls.Add(this.DESRadio);
			this.SplitContainer.Size = new System.Drawing.Size(710, 492);
			this.SplitContainer.SplitterDistance = 222;
			this.SplitContainer.TabIndex = 1;
			// 
			// XmlToEncryptField
			// 
			this.XmlToEncryptField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.XmlToEncryptField.BackColor = System.Drawing.Color.White;
			this.XmlToEncryptField.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.XmlToEncryptField.Location = new System.Drawing.Point(12, 61);
			this.XmlToEncryptField.Margin = new System.Windows.Forms.Padding(12, 3, 12, 12);
			this.XmlToEncryptField.MaxLength = 2147483647;
			this.XmlToEncryptField.Multiline = true;
			this.XmlToEncryptField.Name = "XmlToEncryptField";
			this.XmlToEncryptField.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.XmlToEncryptField.Size = new System.Drawing.Size(682, 145);
			this.XmlToEncryptField.TabIndex = 5;
			// 
			// XmlToEncryptLabel
			// 
			this.XmlToEncryptLabel.AutoSize = true;
			this.XmlToEncryptLabel.Location = new System.Drawing.Point(12, 45);
			this.XmlToEncryptLabel.Name = "XmlToEncryptLabel";
			this.XmlToEncryptLabel.Size = new System.Drawing.Size(99, 13);
			this.XmlToEncryptLabel.TabIndex = 4;
			this.XmlToEncryptLabel.Text = "&XML To Encrypt:";
			// 
			// EncryptionAlgorithmLabel
			// 
			this.EncryptionAlgorithmLabel.AutoSize = true;
			this.EncryptionAlgorithmLabel.Location = new System.Drawing.Point(12, 19);
			this.EncryptionAlgorithmLabel.Name = "EncryptionAlgorithmLabel";
			this.EncryptionAlgorithmLabel.Size = new System.Drawing.Size(184, 13);
			this.EncryptionAlgorithmLabel.TabIndex = 6;
			this.EncryptionAlgorithmLabel.Text = "Payload Encryption Algorithm: ";
			// 
			// AESRadio
			// 
			this.AESRadio.AutoSize = true;
			this.AESRadio.Checked = true;
			this.AESRadio.Location = new System.Drawing.Point(206, 15);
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
			this.DESRadio.Location = new System.Drawing.Point(260, 15);
			this.DESRadio.Name = "DESRadio";
			this.DESRadio.Size = new System.Drawing.Size(56, 17);
			this.DESRadio.TabIndex = 8;
			this.DESRadio.Text = "3DE&S";
			this.DESRadio.UseVisualStyleBackColor = true;
			// 
			// DecryptFormButton
			// 
			this.DecryptFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DecryptFormButton.Location = new System.Drawing.Point(293, 499);
			this.DecryptFormButton.Name = "DecryptFormButton";
			this.DecryptFormButton.Size = new System.Drawing.Size(130, 23);
			this.DecryptFormButton.TabIndex = 16;
			this.DecryptFormButton.Text = "&Decrypt Form";
			this.DecryptFormButton.UseVisualStyleBackColor = true;
			this.DecryptFormButton.Click += new System.EventHandler(this.DecryptFormButton_Click);
			// 
			// LargeFilesButton
			// 
			this.LargeFilesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.LargeFilesButton.Location = new System.Drawing.Point(429, 499);
			this.LargeFilesButton.Name = "LargeFilesButton";
			this.LargeFilesButton.Size = new System.Drawing.Size(130, 23);
			this.LargeFilesButton.TabIndex = 17;
			this.LargeFilesButton.Text = "Encrypt &Large Files";
			this.LargeFilesButton.UseVisualStyleBackColor = true;
			this.LargeFilesButton.Click += new System.EventHandler(this.LargeFilesButton_Click);
			// 
			// btnUberTester
			// 
			this.btnUberTester.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUberTester.Location = new System.Drawing.Point(8, 499);
			this.btnUberTester.Name = "btnUberTester";
			this.btnUberTester.Size = new System.Drawing.Size(128, 23);
			this.btnUberTester.TabIndex = 19;
			this.btnUberTester.Text = "&Run Live Test";
			this.btnUberTester.UseVisualStyleBackColor = true;
			this.btnUberTester.Click += new System.EventHandler(this.btnUberTester_Click);
			// 
			// HMAC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(707, 534);
			this.Controls.Add(this.btnUberTester);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.SplitContainer);
			this.Controls.Add(this.LargeFilesButton);
			this.Controls.Add(this.DecryptFormButton);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(723, 572);
			this.Name = "HMAC";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HMAC";
			this.Load += new System.EventHandler(this.HMAC_Load);
			this.SplitContainer.Panel1.ResumeLayout(false);
			this.SplitContainer.Panel1.PerformLayout();
			this.SplitContainer.Panel2.ResumeLayout(false);
			this.SplitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
			this.SplitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
		private TextBox XmlToEncryptField;
		private Label XmlToEncryptLabel;
		private TextBox PrivateKeyField;
		private RadioButton DESRadio;
		/// <summary>
		/// Starts checked, so AES is used unless 3DES is selected.
		/// </summary>
		private RadioButton AESRadio;
		private Label EncryptionAlgorithmLabel;
		private Button btnUberTester;
	}
}
