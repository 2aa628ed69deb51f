/*
 * Defines the XmlSerializer shape of an order request: a reference number, a list of applicants,
 * and a Products element with one optional slot for each kind of product. Examples builds its
 * sample order from these Applicants, Applicant, Products, IncomeVerification and IncomeYear types
 * and serializes it into the request XML sent to the service. Properties without attributes are
 * serialized as elements named after the property.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace WS_4_SDK.Models
{
    public class CreateOrderStruct
    {
        public CreateOrderStruct() { }

        [XmlElement(ElementName = "ReferenceNumber")]
        public string ReferenceNumber { get; set; }

        [XmlElement(ElementName = "Applicants", IsNullable = false)]
        public Applicants Applicants { get; set; }

        [XmlElement(ElementName = "Products", IsNullable = false)]
        public Products Products { get; set; }
    }

    public class Applicants
    {
        public Applicants() { }

        [XmlElement(ElementName = "Applicant", IsNullable = false)]
        public List<Applicant> Applicant { get; set; }
    }

    /// <summary>
    /// None of these properties has an attribute, so each becomes a child element. IsMinor is a
    /// bool and is always written, as false when unset, while null strings are left out.
    /// </summary>
    public class Applicant
    {
        public Applicant() { }

        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Social { get; set; }
        public string Gender { get; set; }
        public bool IsMinor { get; set; }
        public string DateOfBirth { get; set; }
        /// <summary>
        /// Address and PreviousAddress share the AddressInfo shape; the sample order sets only
        /// Address.
        /// </summary>
        public AddressInfo Address { get; set; }
        public AddressInfo PreviousAddress { get; set; }
        public string Phone { get; set; }
        public string CompanyName { get; set; }
        public ApplicantType ApplicantType { get; set; }
        public string Email { get; set; }
    }

    public class Products
    {
        public Products() { }

        /// <summary>
        /// Because each slot has IsNullable = true, a product that is not requested is still
        /// written as an xsi:nil element. The sample order fills only IncomeVerificationList, so
        /// the other five slots go out as nil elements.
        /// </summary>
        [XmlElement(ElementName = "IncomeVerificationList", IsNullable = true)]
        public IncomeVerificationList IncomeVerificationList { get; set; }

        [XmlElement(ElementName = "SSNVerificationList", IsNullable = true)]
        public SSNVerificationList SSNVerificationList { get; set; }

        [XmlElement(ElementName = "VerificationOfEmployment", IsNullable = true)]
        public VerificationOfEmployment VerificationOfEmployment { get; set; }

        [XmlElement(ElementName = "VerificationOfAccountList", IsNullable = true)]
        public VerificationOfAccountList VerificationOfAccountList { get; set; }

        [XmlElement(ElementName = "MortgageFraudReport", IsNullable = true)]
        public MortgageFraudReport MortgageFraudReport { get; set; }

        [XmlElement(ElementName = "EIN", IsNullable = true)]
        public EINVerification EIN { get; set; }
    }

    public class IncomeVerificationList
    {
        public IncomeVerificationList() { }

        [XmlElement(ElementName = "IncomeVerification", IsNullable = false)]
        public List<IncomeVerification> IncomeVerification { get; set; }
    }

    /// <summary>
    /// The document, document password and the co-applicant pair are optional strings; the sample
    /// order leaves them null, so they are left out of the XML.
    /// </summary>
    public class IncomeVerification
    {
        public IncomeVerification() { }

        [XmlElement(ElementName = "SelectedIndividual", IsNullable = false)]
        public SelectedIndividual SelectedIndividual { get; set; }
        public IncomeVerificationType Type { get; set; }
        public string TranscriptType { get; set; }
        public bool EsignType { get; set; }
        public string FiscalEndDateMonth { get; set; }
        public string SignerTitle { get; set; }
        public string Document { get; set; }
        public string DocumentPassword { get; set; }
        public string CoApplicantDocument { get; set; }
        public string CoApplicantDocumentPassword { get; set; }

        [XmlElement(ElementName = "IncomeYears", IsNullable = false)]
        public IncomeYears IncomeYears { get; set; }
    }

    /// <summary>
    /// IncomeYears and IncomeYear also carry DataContract attributes, so the same types work with
    /// DataContractSerializer as well as XmlSerializer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class IncomeYears
    {
        public IncomeYears() { }

        [DataMember]
        [XmlElement(ElementName = "IncomeYear", IsNullable = false)]
        public List<IncomeYear> IncomeYear { get; set; }
    }

    [Serializable]
    [DataContract]
    public class IncomeYear
    {
        public IncomeYear() { }

        /// <summary>
        /// IncomeReported is a decimal, so an unset value is written as 0; the sample order sets
        /// only Year.
        /// </summary>
        [DataMember]
        public decimal IncomeReported { get; set; }

        [DataMember]
        public int Year { get; set; }
    }

    public class SSNVerificationList
    {
        public SSNVerificationList() { }

        [XmlElement(ElementName = "SSNVerification", IsNullable = true)]
        public List<SSNVerification> SSNVerification { get; set; }
    }
}
