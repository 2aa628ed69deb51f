using System.Collections.Generic;
using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// UpdateIncomeVerificationResponse
    /// </summary>
    public class UpdateIncomeVerificationResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public bool UpdateSuccessful { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public List<Error> ErrorMessages { get; set; }
    }
}
