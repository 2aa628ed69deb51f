/*
 * Holds a body template and a shared header template for each service method the Live Test window
 * can send, keyed by method name. GetRequests lists those names, and GetRequestDetails pairs one
 * body with the header template, filling in only the method name. Placeholders in braces, such as
 * {orderNumber}, {jobId}, {hmacSignature} and {publicKey}, are left in place for the caller to
 * replace.
 */
using System.Collections.Generic;

namespace VTDesktopSandbox
{
    /// <summary>
    /// The request templates of the Run Live Test window: one for each method of the service.
    /// </summary>
    public class Request
    {
        /// <summary>
        /// A plain pair of strings returned by GetRequestDetails; headers is one string with lines
        /// separated by \n, not a parsed collection.
        /// </summary>
        public class RequestDetails
        {
            public string body;
            public string headers;
        }

        /// <summary>
        /// Base of every body's xmlns: each namespace is this string plus the method name, so the
        /// Ping body uses Service + "Ping".
        /// </summary>
        private const string Service = "https://secure.teldarex.com/WebServices/api/service/";

        /// <summary>
        /// HMACVersion is fixed at 256 here. GetRequestDetails fills in only {methodName}, so
        /// {hmacSignature} and {publicKey} stay as written.
        /// </summary>
        private const string Headers =
            "HMACSignature: {hmacSignature}\nHMACVersion: 256\nPublicKey: {publicKey}\nMethodName: {methodName}\nAppName: VTDesktopSandbox\nServiceVersion: 4.5";

        /// <summary>
        /// Shared order payload without a namespace. CreateOrder gets its namespace by rewriting
        /// the opening tag, while CreateOrders wraps the payload unchanged. Under XML namespace
        /// rules, the empty xmlns on the address fields takes them out of any enclosing default
        /// namespace.
        /// </summary>
        private const string Order = @"
  <CreateOrder>
    <ReferenceNumber>Test Run</ReferenceNumber>
    <Applicants>
      <Applicant>
        <FirstName>First Name</FirstName>
        <LastName>Last Name</LastName>
        <Social>123456789</Social>
        <DateOfBirth>1990-12-27</DateOfBirth>
        <Address>
          <Zip xmlns="""">00000</Zip>
          <Address xmlns="""">1 Fake Street</Address>
          <State xmlns="""">CA</State>
          <City xmlns="""">Fake City</City>
        </Address>
        <ApplicantType>Applicant</ApplicantType>
      </Applicant>
    </Applicants>
    <Products>
      <IncomeVerificationList>
        <IncomeVerification>
          <SelectedIndividual>Applicant</SelectedIndividual>
          <Type>F1040</Type>
          <TranscriptType>A</TranscriptType>
          <EsignType>false</EsignType>
          <FiscalEndDateMonth>December</FiscalEndDateMonth>
          <IncomeYears>
            <IncomeYear>
              <Year>2025</Year>
            </IncomeYear>
          </IncomeYears>
        </IncomeVerification>
      </IncomeVerificationList>
    </Products>
  </CreateOrder>";

        /// <summary>
        /// Holds eight entries. Each key serves both as the MethodName header value and as an item
        /// in the list returned by GetRequests.
        /// </summary>
        private static readonly Dictionary<string, string> Bodies = new Dictionary<string, string>
        {
            { "Ping", @"<Ping xmlns=""" + Service + @"Ping"">
  <Request />
</Ping>" },
            { "CreateOrder", Order.Trim().Replace("<CreateOrder>", @"<CreateOrder xmlns=""" + Service + @"CreateOrder"">") },
            { "CreateOrders", @"<CreateOrders xmlns=""" + Service + @"CreateOrders"">" + Order + @"
</CreateOrders>" },
            { "GetBatchInfo", @"<GetBatchInfo xmlns=""" + Service + @"GetBatchInfo"">
  <JobID>{jobId}</JobID>
</GetBatchInfo>" },
            { "GetOrderInfo", @"<GetOrderInfo xmlns=""" + Service + @"GetOrderInfo"">
  <Product>F4506T</Product>
  <OrderNumber>{orderNumber}</OrderNumber>
</GetOrderInfo>" },
            { "GetReport", @"<GetReport xmlns=""" + Service + @"GetReport"">
  <Product>F4506T</Product>
  <OrderNumber>{orderNumber}</OrderNumber>
  <ReportOptions>
    <ResultFormat>PDF</ResultFormat>
  </ReportOptions>
</GetReport>" },
            { "UploadFile", @"<UploadFile xmlns=""" + Service + @"UploadFile"">
  <OrderNumber>{orderNumber}</OrderNumber>
  <Product>F4506T</Product>
  <Document>JVBERi0xLjQKJSVFT0YK</Document>
  <DocumentExtension>.PDF</DocumentExtension>
</UploadFile>" },
            { "AddOrderComment", @"<AddOrderComment xmlns=""" + Service + @"AddOrderComment"">
  <Product>F4506T</Product>
  <OrderNumber>{orderNumber}</OrderNumber>
  <Comment>Comment from the sandbox</Comment>
</AddOrderComment>" },
        };

        /// <summary>
        /// Returns a new list of the keys, so callers can change it without affecting Bodies.
        /// </summary>
        public List<string> GetRequests()
        {
            return new List<string>(Bodies.Keys);
        }

        public RequestDetails GetRequestDetails(string name)
        {
            // An unknown name throws KeyNotFoundException from the indexer. For example, "Ping"
            // gives the Ping body plus headers whose MethodName line reads "MethodName: Ping".
            return new RequestDetails { body = Bodies[name], headers = Headers.Replace("{methodName}", name) };
        }
    }
}
