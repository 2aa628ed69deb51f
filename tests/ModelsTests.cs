/*
 * Checks response models through DataContractSerializer round trips and the SDK's XML reader: a
 * report's bytes and format, nested employers, and a history item parsed from text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using WS_4_SDK;
using WS_4_SDK.Models.Response;
using Xunit;
using static WS_4_SDK.Models.Requests.ReportOptions;

namespace Security.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// Writes the object to memory and reads it back with the same serializer, so only
        /// data-contract members survive.
        /// </summary>
        private static T RoundTrip<T>(T response)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, response);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ResponsesKeepReportAndEmployersThroughTheirDataContract()
        {
            var report = RoundTrip(new GetReportResponse(new byte[] { 1, 2 }, ResultFormatType.PDF));
            // The bytes {1, 2} come back as the Base64 string "AQI=", and the format enum comes
            // back as its name.
            Assert.Equal("AQI=", report.Report);
            Assert.Equal("PDF", report.ReportType);

            var employers = new EmployersResponse { Employer = new List<EmployerResponse> { new EmployerResponse { Name = "Employer" } } };
            Assert.Equal("Employer", RoundTrip(new GetOrderInfoResponse { Employers = employers }).Employers.Employer.Single().Name);
        }

        [Fact]
        public void HistoryItemReadsATextMessage()
        {
            // A date with no time part parses to midnight on that day.
            var item = utility.DeserializeRequest<WS_4_SDK.Models.HistoryItem>("<HistoryItem><Date>2026-12-14</Date><Message>Order created</Message></HistoryItem>");
            Assert.Equal("Order created", item.Message);
            Assert.Equal(new System.DateTime(2026, 12, 14), item.Date);
        }
    }
}
