/*
 * Builds a request from the form, encrypts and signs it, sends it, then decrypts and shows the
 * reply. An HMAC button encrypts the Body text with AES or 3DES using the Private Key text and
 * puts a SHA hash of key plus ciphertext in the Client HMAC box. If that succeeds it calls
 * MakeRequest, which POSTs the ciphertext with headers to the Request Url. It reads the XML reply,
 * decrypts its Data element with the same radio choice and key, and pulls out a base64 report or
 * file. The reportType field set there later picks the save dialog's file type, and the tab
 * handler keeps empty result tabs from being selected.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using WS_4_SDK;
using System.Xml;

namespace VTDesktopSandbox {

    public partial class frmUberTester : Form {

        /// <summary>
        /// Holds the template source for the Request Template combo, from its list of names and
        /// from the body and headers of each name.
        /// </summary>
        Request request;

        /// <summary>
        /// ResetForm runs before request exists, which works because it only clears text boxes;
        /// populateRequestComboBox needs request and so comes after it.
        /// </summary>
        public frmUberTester() {
            InitializeComponent();
            ResetForm();

            request = new Request();
            populateRequestComboBox();
        }

        /// <summary>
        /// Adding items does not select one, so cbRequest_SelectedIndexChanged does not fire until
        /// the user picks a template.
        /// </summary>
        private void populateRequestComboBox() {
            var requests = request.GetRequests();
            foreach (var item in requests) {
                cbRequest.Items.Add(item);
            }
        }

        private void ResetForm() {
            resetKeys();
            resetRequest();
            resetOutput();
        }

        private void resetRequest() {
            XmlToEncryptField.Text = "";
            txtHeaders.Text = "";
        }

        private void resetKeys() {
            txtPublicKey.Text = "";
            PrivateKeyField.Text = "";
        }

        /// <summary>
        /// Clearing ClientHmacField raises its TextChanged event, so the header text is run through
        /// parseTemplate again here.
        /// </summary>
        private void resetOutput() {
            txtResult.Text = "";
            txtDecryptedResult.Text = "";
            txtBase64.Text = "";
            txtBase64Decrypted.Text = "";
            EncryptedResultField.Text = "";
            ClientHmacField.Text = "";
        }

        /// <summary>
        /// A body that still holds either placeholder makes MakeRequest refuse to send and show a
        /// message instead.
        /// </summary>
        private bool BodyHasTemplate() {
            return XmlToEncryptField.Text.Contains("{orderNumber}") || XmlToEncryptField.Text.Contains("{jobId}");
        }

        /// <summary>
        /// Tab indexes follow the designer order: 0 Encrypted Response, 1 Decrypted Response, 2
        /// Base64, 3 Output. Success leaves tab 0 selected, and a WebException selects tab 3. Any
        /// failure disables Write To File, which this method enables first.
        /// </summary>
        private void MakeRequest() {
            Cursor.Current = Cursors.WaitCursor;
            btnWriteToFile.Enabled = true;


            var tabIndex = 0;

            if (!BodyHasTemplate()) {
                try {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                    string url = txtRequestUrl.Text;
                    HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                    webRequest.Method = "POST";
                    webRequest.Accept = "application/json";
                    webRequest.UserAgent = "curl/7.37.0";
                    webRequest.ContentType = "application/x-www-form-urlencoded";

                    // These two headers come from the form fields, not from the Headers box;
                    // header-box lines with these keys or Content-Type are skipped below, so each
                    // is sent once.
                    webRequest.Headers.Add("HMACSignature", ClientHmacField.Text);
                    webRequest.Headers.Add("PublicKey", txtPublicKey.Text);

                    // skip blank lines
                    string[] lines = txtHeaders.Text.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    foreach (var line in lines) {
                        // Lines are split at the first colon only, so "Time: 12:30" gives key
                        // "Time" and value "12:30", and a line with no colon is ignored.
                        int firstColon = line.IndexOf(':');
                        if (firstColon < 0) {
                            continue;
                        }
                        var key = line.Substring(0, firstColon).Trim();
                        var value = line.Substring(firstColon + 1).Trim();

                        if (key != "HMACSignature" && key != "PublicKey" && key != "Content-Type") {
                            webRequest.Headers.Add(key, value);
                        }
                    }

                    // Disposing the writer closes the request stream, so the whole body is sent
                    // before GetResponse is called.
                    using (var streamWriter = new StreamWriter(webRequest.GetRequestStream())) {
                        streamWriter.Write(EncryptedResultField.Text);
                    }

                    var httpResponse = webRequest.GetResponse();
                    txtResult.Text = "";
                    using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream())) {
                        string result = streamReader.ReadToEnd();
                        txtResult.Text = txtResult.Text + result;
                    }

                    // get node - Data
                    var doc = new XmlDocument();
                    doc.LoadXml(txtResult.Text);
                    var nodes = doc.GetElementsByTagName("Data");
                    // If the reply has no Data element, nodes[0] throws, and the general catch
                    // below shows the message.
                    var inner = nodes[0].InnerXml;

                    // decrypt Data
                    var decryptedString = DecryptInput(inner);

                    // output decrypted string to textbox.
                    txtDecryptedResult.Text = decryptedString;

                    // parse decryptedString
                    var decryptedDoc = new XmlDocument();
                    decryptedDoc.LoadXml(decryptedString);
                    var base64 = "";

                    var hasReportType = false;

                    // Only direct children of the root are checked, and names match in any case.
                    // If both report and file appear, whichever comes later in the document sets
                    // base64.
                    foreach (XmlNode node in decryptedDoc.DocumentElement.ChildNodes) {
                        if (node.Name.ToLower() == "reporttype") {
                            reportType = node.InnerText;
                            hasReportType = true;
                        }

                        if (node.Name.ToLower() == "report") {
                            base64 = node.InnerText;
                        }

                        if (node.Name.ToLower() == "file") {
                            base64 = node.InnerText;
                        }


                    }

                    // A reply without a reporttype node counts as pdf, so the save dialog then
                    // offers .pdf.
                    if (!hasReportType) {
                        reportType = "pdf";
                    }

                    // get report item from decrypted string
                    txtBase64.Text = base64;

                    // decode base64

                    var base64EncodedBytes = Convert.FromBase64String(base64);
                    // This text is only for display; Write To File decodes txtBase64 again and
                    // writes the raw bytes, so binary reports such as PDFs are saved whole. For
                    // example "SGk=" decodes to the bytes of "Hi".
                    var base64Decoded = System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
                    // output base 64 decoded.
                    txtBase64Decrypted.Text = base64Decoded;


                }
                catch (WebException ex) {
                    // Response is null when the server sent nothing back, such as on a connection
                    // failure, so only the exception message is shown then.
                    var httpRes = ex.Response;
                    string responseFromServer = "";
                    if (httpRes != null) {
                        using (var reader = new StreamReader(httpRes.GetResponseStream())) {
                            responseFromServer = reader.ReadToEnd();
                        }
                    }

                    txtBase64Decrypted.Text = ex.Message + "\n" + responseFromServer;
                    MessageBox.Show(ex.Message + " " + responseFromServer);

                    // txtBase64Decrypted was just filled, so the tab handler lets the Output tab
                    // be selected.
                    tabIndex = 3;
                    btnWriteToFile.Enabled = false;
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    btnWriteToFile.Enabled = false;
                }
            }
            else {
                MessageBox.Show("Please check the contents of the body and replace the template variable(s)");
            }


            Cursor.Current = Cursors.Default;

            tabResults.SelectedIndex = tabIndex;
        }

        /// <summary>
        /// Reads the radio button when called, so the reply is decrypted with the same algorithm
        /// and key text used to encrypt the request, provided neither changed in between.
        /// </summary>
        private string DecryptInput(string encryptedData) {
            string result = String.Empty;

            if (DESRadio.Checked) {
                result = Crypto.DecryptTripleDESFromBase64(encryptedData, PrivateKeyField.Text, true);
            }
            else {
                result = Crypto.DecryptAESFromBase64(encryptedData, PrivateKeyField.Text, true);
            }

            return result;
        }

        /// <summary>
        /// The three HMAC handlers differ only in the SHA size of the hash. Any exception in
        /// encryption or hashing shows a validation message and returns before MakeRequest, so
        /// nothing is sent.
        /// </summary>
        private void HMAC256Button_Click(object sender, EventArgs e) {
            resetOutput();

            try {

                string encryptedResult = string.Empty;

                if (DESRadio.Checked) {
                    encryptedResult = Crypto.EncryptTripleDESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
                }
                else {
                    encryptedResult = Crypto.EncryptAESToBase64(XmlToEncryptField.Text, PrivateKeyField.Text, true);
                }

                EncryptedResultField.Text = encryptedResult;
                // The hash input is the private key text followed by the base64 ciphertext, and
                // the result is Base64 text.
                ClientHmacField.Text = Crypto.HashSHA256ToBase64(PrivateKeyField.Text + EncryptedResultField.Text);

            }
            catch (Exception) {
                MessageBox.Show("Invalid request data. Cannot complete this transaction.", "Validation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally {
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }

            MakeRequest();
        }

        private void HMAC384Button_Click(object sender, EventArgs e) {
            resetOutput();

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
                MessageBox.Show("Invalid request data. Cannot complete this transaction.", "Validation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally {
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }

            MakeRequest();
        }

        private void HMAC512Button_Click(object sender, EventArgs e) {
            resetOutput();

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
                MessageBox.Show("Invalid request data. Cannot complete this transaction.", "Validation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally {
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            MakeRequest();
        }

        private void btnResetRequest_Click(object sender, EventArgs e) {
            resetRequest();
        }

        private void ResetButton_Click(object sender, EventArgs e) {
            ResetForm();
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e) {
            Clipboard.SetText(txtBase64Decrypted.Text);
        }

        /// <summary>
        /// The dialog filter comes from reportType: "pdf" and "xml" in any case pick those types,
        /// and anything else, null included, picks .txt.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e) {


            try {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                if (reportType != null && reportType.ToLower() == "pdf") {
                    saveFileDialog1.Filter = "PDF File|*.pdf";
                    saveFileDialog1.Title = "Save PDF File";
                }
                else if (reportType != null && reportType.ToLower() == "xml") {
                    saveFileDialog1.Filter = "XML File|*.xml";
                    saveFileDialog1.Title = "Save XML File";
                }
                else {
                    saveFileDialog1.Filter = "Text File|*.txt";
                    saveFileDialog1.Title = "Save Text File";
                }

                saveFileDialog1.ShowDialog();

                // If the file name is not an empty string open it for saving.
                if (saveFileDialog1.FileName != "") {

                    // FileName stays empty when the dialog is cancelled, so nothing is written
                    // then. FileMode.Create replaces an existing file.
                    var base64EncodedBytes = Convert.FromBase64String(txtBase64.Text);

                    string fileName = saveFileDialog1.FileName;

                    using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) {
                        fs.Write(base64EncodedBytes, 0, base64EncodedBytes.Length);
                    }

                    MessageBox.Show("File written to " + fileName);
                }

            }

            catch (Exception ex) {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }


        }

        private void btnResetKeys_Click(object sender, EventArgs e) {
            resetKeys();
        }

        private void cbRequest_SelectedIndexChanged(object sender, EventArgs e) {
            resetOutput();

            // Loads the template's body and headers, with {hmacSignature} and {publicKey} in the
            // headers filled from the current fields where those are not empty.
            var details = request.GetRequestDetails(cbRequest.Text);
            XmlToEncryptField.Text = details.body;
            txtHeaders.Text = parseTemplate(details.headers);

        }

        /// <summary>
        /// Runs whenever an HMAC button sets the signature, filling any {hmacSignature} left in the
        /// header text. Once replaced, the placeholder is gone, so later signatures do not change
        /// the box.
        /// </summary>
        private void ClientHmacField_Changed(object sender, EventArgs e) {
            txtHeaders.Text = parseTemplate(txtHeaders.Text);
        }

        /// <summary>
        /// Each placeholder is left as is while its source field is empty, so it can be filled on a
        /// later pass.
        /// </summary>
        private string parseTemplate(string msg) {
            if (!string.IsNullOrEmpty(ClientHmacField.Text)) {
                msg = msg.Replace("{hmacSignature}", ClientHmacField.Text);
            }

            if (!string.IsNullOrEmpty(txtPublicKey.Text)) {
                msg = msg.Replace("{publicKey}", txtPublicKey.Text);
            }
            return msg;
        }

        /// <summary>
        /// Remembers the last allowed tab so a blocked selection can go back to it.
        /// </summary>
        private int currentTabIndex = 0;
        private void tabResults_SelectedIndexChanged(object sender, EventArgs e) {
            // Output and Base64 can only be selected when their text box has content; otherwise
            // the previous tab is restored. Setting SelectedIndex here raises this handler again,
            // which then accepts the restored tab.
            if (String.IsNullOrEmpty(txtBase64Decrypted.Text) && tabResults.SelectedTab.Name == "output") {
                tabResults.SelectedIndex = currentTabIndex;
            }
            else if (String.IsNullOrEmpty(txtBase64.Text) && tabResults.SelectedTab.Name == "base64") {
                tabResults.SelectedIndex = currentTabIndex;
            }
            currentTabIndex = tabResults.SelectedIndex;

        }
    }
}
