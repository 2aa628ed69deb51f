// Stand-in for the WebServices 4.5 server, which can't be had here: the service's methods, one for each
// MethodName, over orders and batch jobs kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WS_4_SDK;
using WS_4_SDK.Models;
using WS_4_SDK.Models.Requests;
using WS_4_SDK.Models.Response;
using HistoryItem = WS_4_SDK.Models.Response.HistoryItem;
using ResultFormatType = WS_4_SDK.Models.Requests.ReportOptions.ResultFormatType;

namespace WS4Service
{
    public class Methods
    {
        private class Order
        {
            public OrderResponse Info;
            public ProductEnum Product;
            public AddressInfo Address;
            public DateTime Created;
            public List<HistoryItem> History;
        }

        private readonly Dictionary<int, Order> orders = new Dictionary<int, Order>();
        private readonly Dictionary<int, List<OrderResponse>> jobs = new Dictionary<int, List<OrderResponse>>();
        private int nextOrderNumber = 1000;
        private int nextJobId = 1;

        /// <summary>
        /// Answers the request XML of the method; an unknown order number gets an Error.
        /// </summary>
        public string Invoke(string method, string xml)
        {
            MethodName name;
            if (!Enum.TryParse(method, out name))
                throw new ArgumentException("Unknown method " + method);
            try
            {
                return Answer(name, xml);
            }
            catch (KeyNotFoundException ex)
            {
                return utility.SerializeObject(new Error { Message = ex.Message });
            }
        }

        private string Answer(MethodName method, string xml)
        {
            switch (method)
            {
                case MethodName.Ping:
                    return utility.SerializeObject(new PingResponse { Message = "ACK" });
                case MethodName.CreateOrder:
                    var response = new CreateOrderResponse();
                    response.OrderResponses.AddRange(Create(utility.DeserializeRequest<CreateOrder>(xml)));
                    return utility.SerializeObject(response);
                case MethodName.CreateOrders:
                    var job = nextJobId++;
                    jobs[job] = utility.DeserializeRequest<CreateOrders>(xml).CreateOrderInfo.SelectMany(Create).ToList();
                    return utility.SerializeObject(new CreateOrdersResponse { JobID = job });
                case MethodName.GetBatchInfo:
                    return utility.SerializeObject(BatchInfo(utility.DeserializeRequest<GetBatchInfo>(xml).JobID));
                case MethodName.GetOrderInfo:
                    return utility.SerializeObject(OrderInfo(utility.DeserializeRequest<GetOrderInfo>(xml).OrderNumber));
                case MethodName.GetReport:
                    var report = utility.DeserializeRequest<GetReport>(xml);
                    var info = OrderInfo(report.OrderNumber);
                    var format = report.ReportOptions == null ? ResultFormatType.PDF : report.ReportOptions.ResultFormat;
                    return utility.SerializeObject(new GetReportResponse(
                        format == ResultFormatType.PDF ? (object)Pdf(info) : utility.SerializeObject(info), format));
                case MethodName.UploadFile:
                    var upload = utility.DeserializeRequest<UploadFile>(xml);
                    var size = Convert.FromBase64String(upload.Document ?? "").Length;
                    Record(upload.OrderNumber, string.Format("File uploaded: {0} bytes, {1}", size, upload.DocumentExtension));
                    return utility.SerializeObject(new UploadFileResponse { OrderNumber = upload.OrderNumber, Message = "File uploaded" });
                case MethodName.AddOrderComment:
                    var comment = utility.DeserializeRequest<AddOrderComment>(xml);
                    Record(comment.OrderNumber, "Comment: " + comment.Comment);
                    return utility.SerializeObject(new AddOrderCommentResponse { Message = "Comment added to order " + comment.OrderNumber });
                default:
                    throw new ArgumentException("Unknown method " + method);
            }
        }

        /// <summary>
        /// Creates an order for each product requested.
        /// </summary>
        private List<OrderResponse> Create(CreateOrderStruct request)
        {
            var applicants = request.Applicants == null || request.Applicants.Applicant == null ? new List<Applicant>() : request.Applicants.Applicant;
            var applicant = applicants.FirstOrDefault() ?? new Applicant();
            var coApplicant = applicants.Skip(1).FirstOrDefault();
            var created = new List<OrderResponse>();
            foreach (var product in Requested(request.Products))
            {
                var info = new OrderResponse(request.ReferenceNumber, product.Key.ToString())
                {
                    SubType = product.Value,
                    OrderNumber = nextOrderNumber++,
                    Validated = true,
                    Message = "Order created",
                    ApplicantName = Name(applicant),
                    Social = applicant.Social,
                    CoApplicantName = coApplicant == null ? null : Name(coApplicant),
                    CoApplicantSocial = coApplicant == null ? null : coApplicant.Social
                };
                orders[info.OrderNumber] = new Order
                {
                    Info = info,
                    Product = product.Key,
                    Address = applicant.Address,
                    Created = DateTime.Now,
                    History = new List<HistoryItem> { new HistoryItem { Date = DateTime.Now, Message = "Order created" } }
                };
                created.Add(info);
            }
            return created;
        }

        private static IEnumerable<KeyValuePair<ProductEnum, string>> Requested(Products products)
        {
            if (products == null)
                yield break;
            if (products.IncomeVerificationList != null && products.IncomeVerificationList.IncomeVerification != null)
                foreach (var item in products.IncomeVerificationList.IncomeVerification)
                    yield return Product(ProductEnum.F4506T, item.Type.ToString());
            if (products.SSNVerificationList != null && products.SSNVerificationList.SSNVerification != null)
                foreach (var item in products.SSNVerificationList.SSNVerification)
                    yield return Product(item.SSNType == SSNType.EIN ? ProductEnum.EIN
                        : (ProductEnum)Enum.Parse(typeof(ProductEnum), "SSN" + item.SSNType), item.SSNType.ToString());
            if (products.VerificationOfEmployment != null && products.VerificationOfEmployment.Employers != null
                && products.VerificationOfEmployment.Employers.Employer != null)
                foreach (var item in products.VerificationOfEmployment.Employers.Employer)
                    yield return Product(ProductEnum.VOE, item.VerificationType.ToString());
            if (products.VerificationOfAccountList != null && products.VerificationOfAccountList.VerificationOfAccount != null)
                foreach (var item in products.VerificationOfAccountList.VerificationOfAccount)
                    yield return Product(ProductEnum.VOA, null);
            if (products.MortgageFraudReport != null)
                yield return Product(ProductEnum.MFR, null);
            if (products.EIN != null)
                yield return Product(ProductEnum.EIN, null);
        }

        private static KeyValuePair<ProductEnum, string> Product(ProductEnum product, string subType)
        {
            return new KeyValuePair<ProductEnum, string>(product, subType);
        }

        private static string Name(Applicant applicant)
        {
            return (applicant.FirstName + " " + applicant.LastName).Trim();
        }

        private GetBatchInfoResponse BatchInfo(int jobId)
        {
            var response = new GetBatchInfoResponse();
            List<OrderResponse> job;
            if (jobs.TryGetValue(jobId, out job))
                response.OrderResponses = job;
            else
                response.Errors.Add(new Error { Message = "Unknown job " + jobId });
            return response;
        }

        private Order Find(int orderNumber)
        {
            Order order;
            if (!orders.TryGetValue(orderNumber, out order))
                throw new KeyNotFoundException("Unknown order number " + orderNumber);
            return order;
        }

        private void Record(int orderNumber, string message)
        {
            Find(orderNumber).History.Add(new HistoryItem { Date = DateTime.Now, Message = message });
        }

        private GetOrderInfoResponse OrderInfo(int orderNumber)
        {
            var order = Find(orderNumber);
            return new GetOrderInfoResponse
            {
                OrderNumber = order.Info.OrderNumber,
                ReferenceNumber = order.Info.ReferenceNumber,
                ApplicantName = order.Info.ApplicantName,
                Social = order.Info.Social,
                CoApplicantName = order.Info.CoApplicantName,
                CoApplicantSocial = order.Info.CoApplicantSocial,
                Status = "Pending",
                Type = order.Product,
                SubType = order.Info.SubType,
                DateCreated = order.Created,
                LastModified = order.History.Last().Date,
                Address = order.Address,
                HistoryList = new HistoryList { HistoryItem = order.History }
            };
        }

        /// <summary>
        /// A one-page PDF of the order's details.
        /// </summary>
        private static byte[] Pdf(GetOrderInfoResponse info)
        {
            var lines = new List<string>
            {
                "Order " + info.OrderNumber + " (" + info.Type + " " + info.SubType + "), " + info.Status,
                "Reference: " + info.ReferenceNumber,
                "Applicant: " + info.ApplicantName + ", " + info.Social,
                "Created: " + info.DateCreated.ToString("s")
            };
            lines.AddRange(info.HistoryList.HistoryItem.Select(item => item.Date.ToString("s") + " " + item.Message));
            var text = new StringBuilder("BT /F1 11 Tf 72 740 Td 16 TL\n");
            foreach (var line in lines)
                text.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
