using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WS_4_SDK.Models.VOA;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// GetOrderInfoResponse
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetOrderInfoResponse")]
    [XmlRoot(ElementName = "GetOrderInfoResponse", Namespace = "https://secure.teldarex.com/WebServices/api/service/GetOrderInfoResponse", IsNullable = false)]
    public class GetOrderInfoResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ApplicantName { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Social { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string CoApplicantName { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string CoApplicantSocial { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public ProductEnum Type { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string SubType { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public DateTime? DateCompleted { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public DateTime? LastModified { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public AddressInfo PreviousAddress { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public IncomeYears IncomeYears { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public HistoryList HistoryList { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public FinancialInstituteList FinancialInstituteList { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Result { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ProblemDescription { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public EmployersResponse Employers { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string VOAUserURL { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
    }

    /// <summary>
    /// HistoryList
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    public class HistoryList
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "HistoryItem", IsNullable = false)]
        public List<HistoryItem> HistoryItem { get; set; }
    }

    /// <summary>
    /// HistoryItem
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    public class HistoryItem
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }

    /// <summary>
    /// FinancialInstituteList
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    public class FinancialInstituteList
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "FinancialInstitute", IsNullable = false)]
        public List<FIStructure> FinancialInstitute { get; set; }
    }

    /// <summary>
    /// Employers
    /// </summary>
    public class EmployersResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [XmlElement(ElementName = "Employer", IsNullable = false)]
        public List<EmployerResponse> Employer { get; set; }
    }

    /// <summary>
    /// EmployerResponse
    /// </summary>
    public class EmployerResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public string VerificationType { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>      
        public string Department { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public bool SelfEmployed { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public bool IsCurrent { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        public string Phone { get; set; }
    }
}
