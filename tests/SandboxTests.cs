/*
 * Drives the sandbox's Windows Forms windows through Gui, which sets, reads and clicks controls by
 * name, and checks each result against the shared Crypto routines. In the HMAC window, encryption
 * is AES unless the DES radio is checked. The client HMAC is the key followed by the encrypted
 * Base64 text, hashed at the size of the button pressed. The decrypt window opened from it
 * inherits the key. LargerFiles encrypts an input file into an output path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VTDesktopSandbox;
using WS_4_SDK;
using Xunit;

namespace Security.Tests
{
    public class SandboxTests
    {
        /// <summary>
        /// This payload must come back unchanged from every decryption below.
        /// </summary>
        private const string Xml = "<Ping><Request /></Ping>";

        [Fact]
        public void HmacWindowEncryptsAndSignsForEachButton()
        {
            using (var form = new HMAC())
            {
                form.Show();
                Gui.Set(form, "PrivateKeyField", "key");
                Gui.Set(form, "XmlToEncryptField", Xml);

                // No radio is touched before this click, so the default cipher is AES. An empty
                // click result means the window raised no message.
                Assert.Empty(Gui.Click(form, "HMAC256Button"));
                var result = Gui.Text(form, "EncryptedResultField");
                Assert.Equal(Xml, Crypto.DecryptAESFromBase64(result, "key"));
                // The HMAC covers the encrypted text, not the plain XML.
                Assert.Equal(Crypto.HashSHA256ToBase64("key" + result), Gui.Text(form, "ClientHmacField"));

                // Checking this radio switches encryption to Triple DES for the clicks that
                // follow.
                Gui.Get<RadioButton>(form, "DESRadio").Checked = true;
                Gui.Click(form, "HMAC384Button");
                result = Gui.Text(form, "EncryptedResultField");
                Assert.Equal(Xml, Crypto.DecryptTripleDESFromBase64(result, "key"));
                Assert.Equal(Crypto.HashSHA384ToBase64("key" + result), Gui.Text(form, "ClientHmacField"));

                Gui.Click(form, "HMAC512Button");
                // The expected hash reuses the text read after the 384 click. This passes only if
                // the 512 click leaves the encrypted result equal to that text.
                Assert.Equal(Crypto.HashSHA512ToBase64("key" + result), Gui.Text(form, "ClientHmacField"));

                Gui.Click(form, "ResetButton");
                // The joined text is empty only if the reset cleared all three fields.
                Assert.Equal("", Gui.Text(form, "PrivateKeyField") + Gui.Text(form, "EncryptedResultField") + Gui.Text(form, "ClientHmacField"));
            }
        }

        [Fact]
        public void DecryptFormOpenedWithTheKeyDecryptsTheWindowsResult()
        {
            using (var form = new HMAC())
            {
                form.Show();
                Gui.Set(form, "PrivateKeyField", "key");
                Gui.Set(form, "XmlToEncryptField", Xml);
                Gui.Click(form, "HMAC256Button");
                Gui.Click(form, "DecryptFormButton");
                // Single fails unless exactly one DecryptForm is open.
                var decrypt = Application.OpenForms.OfType<DecryptForm>().Single();
                try
                {
                    Assert.Equal("key", Gui.Text(decrypt, "PrivateKeyField"));
                    Gui.Set(decrypt, "EncryptedResponseField", Gui.Text(form, "EncryptedResultField"));
                    Assert.Empty(Gui.Click(decrypt, "DecryptButton"));
                    Assert.Equal(Xml, Gui.Text(decrypt, "DecryptedXmlField"));

                    Gui.Set(decrypt, "EncryptedResponseField", "");
                    // An empty response gives exactly this message, and the next line checks that
                    // the previous decrypted text is kept.
                    Assert.Equal(new[] { "Response and Private Key are required" }, Gui.Click(decrypt, "DecryptButton"));
                    Assert.Equal(Xml, Gui.Text(decrypt, "DecryptedXmlField"));

                    Gui.Set(decrypt, "EncryptedResponseField", "not an encrypted response");
                    // Input that cannot be decrypted gives one message and leaves the output as it
                    // was.
                    Assert.Single(Gui.Click(decrypt, "DecryptButton"));
                    Assert.Equal(Xml, Gui.Text(decrypt, "DecryptedXmlField"));

                    Gui.Get<RadioButton>(decrypt, "DESRadio").Checked = true;
                    Gui.Set(decrypt, "EncryptedResponseField", Crypto.EncryptTripleDESToBase64("<Data />", "key"));
                    Gui.Click(decrypt, "DecryptButton");
                    Assert.Equal("<Data />", Gui.Text(decrypt, "DecryptedXmlField"));
                }
                finally
                {
                    // Closing in finally removes the window from Application.OpenForms even when
                    // an assertion fails. Otherwise a later run would see two forms and Single
                    // would fail.
                    decrypt.Close();
                }
            }
        }

        [Fact]
        public void LargerFilesWritesTheEncryptedFileAndNeedsAnOutputPath()
        {
            var input = Path.GetTempFileName();
            // GetTempFileName creates the file, so it is deleted to let the test see whether the
            // form writes one.
            var output = Path.GetTempFileName();
            File.WriteAllText(input, Xml);
            File.Delete(output);
            using (var form = new LargerFiles())
            {
                form.Show();
                Gui.Set(form, "PrivateKeyField", "key");
                Gui.Set(form, "InputFileField", input);
                // Without an output path the click gives one message and writes nothing.
                Assert.Single(Gui.Click(form, "HMAC256Button"));
                Assert.False(File.Exists(output));

                Gui.Set(form, "OutFileField", output);
                Assert.Single(Gui.Click(form, "HMAC512Button"));
                // Trim keeps surrounding whitespace in the written file out of the comparison.
                var written = File.ReadAllText(output).Trim();
                Assert.Equal(Xml, Crypto.DecryptAESFromBase64(written, "key"));
                Assert.Equal(Crypto.HashSHA512ToBase64("key" + written), Gui.Text(form, "ClientHmacField"));
            }
            File.Delete(input);
            File.Delete(output);
        }
    }
}
