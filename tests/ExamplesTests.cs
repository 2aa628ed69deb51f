/*
 * Runs the SDK's Examples class and its example program against a Stub fixture that all tests in
 * this class share. Covers a ping with the right and the wrong private key, creating an order and
 * then commenting on it, and starting Example.exe under mono with a config file that points at the
 * stub.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using WS_4_SDK;
using WS_4_SDK.Models.Response;
using Xunit;

namespace Security.Tests
{
    public class ExamplesTests : IClassFixture<Stub>
    {
        private readonly Stub stub;

        public ExamplesTests(Stub stub)
        {
            this.stub = stub;
        }

        [Theory]
        [InlineData(Stub.PrivateKey, true)]
        [InlineData("WrongPrivateKey", false)]
        public void SendPingNeedsTheRightPrivateKey(string privateKey, bool expected)
        {
            // A wrong private key makes SendPing return false rather than throw.
            Assert.Equal(expected, new Examples().SendPing(Stub.PublicKey, privateKey, stub.Url));
        }

        [Fact]
        public void CreatedOrderTakesAComment()
        {
            var examples = new Examples();
            var created = utility.DeserializeRequest<CreateOrderResponse>(examples.CreateOrderExample(Stub.PublicKey, Stub.PrivateKey, stub.Url));
            // Single fails unless the template creates exactly one order.
            var order = created.OrderResponses.Single();
            Assert.True(order.Validated);
            Assert.True(order.OrderNumber > 0);

            var answer = examples.AddOrderCommentExample("A comment", order.OrderNumber, Stub.PublicKey, Stub.PrivateKey, stub.Url);
            var comment = utility.DeserializeRequest<AddOrderCommentResponse>(answer);
            // Links the comment reply to the order just created by looking for its number in the
            // message.
            Assert.Contains(order.OrderNumber.ToString(), comment.Message);
        }

        [Fact]
        public void ExampleProgramUsesTheEndpointOfItsConfigFile()
        {
            // A random temporary folder keeps the copied program and its config apart from the
            // test's own directory.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            foreach (var file in new[] { "Example.exe", "WS4SDK.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            // The config written beside the copied exe carries the stub's URL under CertEndpoint,
            // plus both keys.
            File.WriteAllText(Path.Combine(folder, "Example.exe.config"), "<configuration><appSettings>" +
                "<add key=\"CertEndpoint\" value=\"" + stub.Url + "\" />" +
                "<add key=\"PublicKey\" value=\"" + Stub.PublicKey + "\" />" +
                "<add key=\"PrivateKey\" value=\"" + Stub.PrivateKey + "\" /></appSettings></configuration>");
            var run = Process.Start(new ProcessStartInfo("mono", Path.Combine(folder, "Example.exe")) { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before WaitForExit, so a full output pipe cannot
            // stall the child process.
            var output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            Directory.Delete(folder, true);

            // Matches the three lines Program.Main prints; "Ping: True" comes from SendPing's bool
            // joined to the label by string concatenation.
            Assert.Contains("Ping: True", output);
            Assert.Contains("<OrderNumber>", output);
            Assert.Contains("Comment added to order", output);
        }
    }
}
