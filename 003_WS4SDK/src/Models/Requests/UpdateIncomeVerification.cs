using System.Collections.Generic;
using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// UpdateIncomeVerification
    /// </summary>
    public class UpdateIncomeVerification
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public List<Applicant> Applicants { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string FiscalEndDateMonth { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string SignerTitle { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public IncomeVerificationType? Type { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string TranscriptType { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public IncomeYears IncomeYears { get; set; }
    }
}
