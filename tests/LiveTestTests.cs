/*
 * Drives the sandbox's Live Test form against the shared Stub. Each test opens the form from the
 * main HMAC window, fills in the keys and URL, picks a request template, clicks the send button,
 * and then reads the result text boxes. Gui.Click returns the text of any message box that
 * appears, so an empty result means no error was shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VTDesktopSandbox;
using WS_4_SDK;
using WS_4_SDK.Models.Response;
using Xunit;

namespace Security.Tests
{
    public class LiveTestTests : IClassFixture<Stub>
    {
        private readonly Stub stub;

        public LiveTestTests(Stub stub)
        {
            this.stub = stub;
        }

        private frmUberTester Open()
        {
            using (var main = new HMAC())
            {
                main.Show();
                Gui.Click(main, "btnUberTester");
            }
            // The tester form opened by the click is found through Application.OpenForms; Single
            // fails if none, or more than one, is open.
            var form = Application.OpenForms.OfType<frmUberTester>().Single();
            Gui.Set(form, "txtPublicKey", Stub.PublicKey);
            Gui.Set(form, "PrivateKeyField", Stub.PrivateKey);
            Gui.Set(form, "txtRequestUrl", stub.Url);
            return form;
        }

        /// <summary>
        /// When orderNumber is given, it replaces {orderNumber} in the body text after the template
        /// is selected, so selection has to come first.
        /// </summary>
        private static string[] Send(frmUberTester form, string template, string orderNumber = null)
        {
            Gui.Get<ComboBox>(form, "cbRequest").SelectedItem = template;
            if (orderNumber != null)
                Gui.Set(form, "XmlToEncryptField", Gui.Text(form, "XmlToEncryptField").Replace("{orderNumber}", orderNumber));
            return Gui.Click(form, "HMAC256Button").ToArray();
        }

        [Fact]
        public void PingTemplateGetsADecryptedAckWithAesAndTripleDes()
        {
            using (var form = Open())
            {
                // Eight matches the number of entries in Request's Bodies.
                Assert.Equal(8, Gui.Get<ComboBox>(form, "cbRequest").Items.Count);
                Assert.Empty(Send(form, "Ping"));
                Assert.Equal("ACK", utility.DeserializeRequest<PingResponse>(Gui.Text(form, "txtDecryptedResult")).Message);

                // Checking DESRadio sends the same request with 3DES; the stub tries AES first and
                // falls back to 3DES.
                Gui.Get<RadioButton>(form, "DESRadio").Checked = true;
                Assert.Empty(Send(form, "Ping"));
                Assert.Equal("ACK", utility.DeserializeRequest<PingResponse>(Gui.Text(form, "txtDecryptedResult")).Message);
            }
        }

        [Fact]
        public void GetReportOfACreatedOrderGivesABase64Report()
        {
            using (var form = Open())
            {
                Assert.Empty(Send(form, "CreateOrder"));
                var created = utility.DeserializeRequest<CreateOrderResponse>(Gui.Text(form, "txtDecryptedResult"));
                var orderNumber = created.OrderResponses.Single().OrderNumber.ToString();

                Assert.Empty(Send(form, "GetReport", orderNumber));
                // txtBase64 holds the report as Base64, and its decoded bytes must start with the
                // PDF header.
                Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Gui.Text(form, "txtBase64"))));
                Assert.Contains("Order " + orderNumber, Gui.Text(form, "txtBase64Decrypted"));
            }
        }

        [Fact]
        public void RequestsThatCannotSucceedAreReported()
        {
            using (var form = Open())
            {
                // The GetOrderInfo body still holds {orderNumber}, so the form shows this message
                // and txtResult stays empty.
                Assert.Equal(new[] { "Please check the contents of the body and replace the template variable(s)" }, Send(form, "GetOrderInfo"));
                Assert.Equal("", Gui.Text(form, "txtResult"));

                // An unknown public key makes the stub answer 401, which appears both in the
                // message box and in txtBase64Decrypted.
                Gui.Set(form, "txtPublicKey", "UnknownPublicKey");
                Assert.Contains("(401)", Send(form, "Ping").Single());
                Assert.Contains("(401)", Gui.Text(form, "txtBase64Decrypted"));
            }
        }
    }
}
