/*
 * Decrypts a pasted encrypted response with a key typed into the form, using AES or 3DES as chosen
 * by the radio buttons, and shows the result. The Decrypt click checks that both inputs are
 * present and then calls DecryptInput, which picks the Crypto routine from the radio state. Any
 * exception is shown in a message box. Reset clears the three text fields.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using WS_4_SDK;

namespace VTDesktopSandbox
{
    public partial class DecryptForm : Form
    {
        public DecryptForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pre-fills the key field so the user only has to paste the response.
        /// </summary>
        public DecryptForm(string privateKey, string publickey)
        {
            InitializeComponent();
            PrivateKeyField.Text = privateKey;
        }

        private void DecryptButton_Click(object sender, EventArgs e)
        {
            try
            {
                if(!string.IsNullOrEmpty(EncryptedResponseField.Text) && !string.IsNullOrEmpty(PrivateKeyField.Text))
                    DecryptedXmlField.Text = DecryptInput();
                else
                    MessageBox.Show("Response and Private Key are required");
            }
            catch (Exception ex)
            {
                // Any exception from the Crypto call lands here before the output is assigned, so
                // the output field keeps its previous text.
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        private string DecryptInput()
        {
            var decryptedString = string.Empty;
            // AES is the fallback branch: it runs whenever the 3DES radio is unchecked, and
            // AESRadio starts checked.
            if (DESRadio.Checked)
            {
                decryptedString = Crypto.DecryptTripleDESFromBase64(EncryptedResponseField.Text, PrivateKeyField.Text, true);
            }
            else
            {
                decryptedString = Crypto.DecryptAESFromBase64(EncryptedResponseField.Text, PrivateKeyField.Text, true);
            }
            return decryptedString;
         }

        private void btReset_Click(object sender, EventArgs e)
        {
            DecryptedXmlField.Text = string.Empty;
            PrivateKeyField.Text = string.Empty;
            EncryptedResponseField.Text = string.Empty;
        }
    }
}
