/*
 * Defines the shape of a create-order reply, marked for DataContractSerializer
 * (DataContract/DataMember) and for XmlSerializer (XmlElement). A reply nests an echo of each
 * applicant and one list per product kind, and each product line carries its own TransactionResult
 * with a validation flag, order number and message. Several types have constructors that take the
 * matching request model, copy some of its fields and start with a fresh TransactionResult, so a
 * reply can be built directly from the order that was sent. List-holding types create empty lists
 * in their parameterless constructors so items can be added straight away.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// The contract name and namespace fix the element name and XML namespace that
    /// DataContractSerializer expects, so an error payload in another namespace will not bind to
    /// this type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Error", Namespace = "https://secure.vendor.example/WebServices/api/service/Error")]
    public class Error
    {
        /// <summary>
        /// The member name comes from the property, so the wire name stays lowercase "type".
        /// </summary>
        [DataMember]
        public int type { get; set; }

        [DataMember]
        public string Message { get; set; }
    }


    [Serializable]
    [DataContract]
    public class CreateOrderResponseStruct
    {
        [DataMember]
        public string ReferenceNumber { get; set; }
        [DataMember]
        public ApplicantsResponse Applicants { get; set; }
        [DataMember]
        public ProductsResponse Products { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ApplicantsResponse
    {
        public ApplicantsResponse() { }

        /// <summary>
        /// Copies the name, social, company, email and applicant type of each request Applicant, in
        /// order. Address, date of birth, gender, phone and minor flag are not carried into the
        /// reply. An empty list gives an empty Applicant list, and a null list throws in the
        /// foreach.
        /// </summary>
        public ApplicantsResponse(List<Applicant> applicants)
        {
            Applicant = new List<ApplicantResponse>();
            foreach (Applicant a in applicants)
            {
                Applicant.Add(new ApplicantResponse
                {
                    ApplicantType = a.ApplicantType,
                    CompanyName = a.CompanyName,
                    Email = a.Email,
                    FirstName = a.FirstName,
                    LastName = a.LastName,
                    MiddleName = a.MiddleName,
                    Social = a.Social
                });
            }
        }


        [DataMember]
        public List<ApplicantResponse> Applicant { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ApplicantResponse
    {
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string Social { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public ApplicantType ApplicantType { get; set; }
        [DataMember]
        public string Email { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ProductsResponse
    {
        /// <summary>
        /// IsNullable = true makes XmlSerializer write a null product as an empty element marked
        /// xsi:nil instead of leaving it out, so all three product slots always appear in the XML
        /// output.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "IncomeVerificationList", IsNullable = true)]
        public IncomeVerificationResponseList IncomeVerificationList { get; set; }

        [DataMember]
        [XmlElement(ElementName = "SSNVerificationList", IsNullable = true)]
        public SSNVerificationResponseList SSNVerificationList { get; set; }

        [DataMember]
        [XmlElement(ElementName = "VerificationOfEmployment", IsNullable = true)]
        public VerificationOfEmploymentResponse VerificationOfEmployment { get; set; }
    }
    
    [Serializable]
    [DataContract]
    public class IncomeVerificationResponseList 
    { 
        /// <summary>
        /// Starting with an empty list rather than null lets callers Add results at once;
        /// XmlSerializer writes no items for an empty list.
        /// </summary>
        public IncomeVerificationResponseList()
        {
            IncomeVerification = new List<IncomeVerificationResponse>();
        }

        /// <summary>
        /// XmlElement on a List writes each item as a repeated IncomeVerification element directly
        /// inside the list element, with no extra wrapper.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "IncomeVerification", IsNullable = false)]
        public List<IncomeVerificationResponse> IncomeVerification { get; set; }
    }

    
    [Serializable]
    [DataContract]
    public class IncomeVerificationResponse
    {
        public IncomeVerificationResponse() { }

        /// <summary>
        /// Copies only Type, TranscriptType and EsignType from the request; the selected
        /// individual, years and documents are not echoed. The new result reads Validated false,
        /// OrderNumber 0 and Message null until it is filled in.
        /// </summary>
        public IncomeVerificationResponse(IncomeVerification newOrder)
        {
            Type = newOrder.Type;
            TranscriptType = newOrder.TranscriptType;
            EsignType = newOrder.EsignType;
            IncomeVerificationResult = new TransactionResult();
        }

        [DataMember]
        public IncomeVerificationType Type { get; set; }
        [DataMember]
        public string TranscriptType { get; set; }
        [DataMember]
        public bool EsignType { get; set; }
        [DataMember]
        [XmlElement(ElementName = "IncomeVerificationResult", IsNullable = false)]
        public TransactionResult IncomeVerificationResult { get; set; }
    }
    
    [Serializable]
    [DataContract]
    public class SSNVerificationResponseList 
    { 
        public SSNVerificationResponseList()
        {
            SSNVerification = new List<SSNVerificationResponse>();
        }
        
        [DataMember]
        [XmlElement(ElementName = "SSNVerification", IsNullable = true)]
        public List<SSNVerificationResponse> SSNVerification { get; set; } 
    }

    [Serializable]
    [DataContract]
    public class SSNVerificationResponse
    {
        /// <summary>
        /// This is the only constructor, so an SSNVerificationResponse is always built from a
        /// request SSNVerification; a null argument throws.
        /// </summary>
        public SSNVerificationResponse(SSNVerification newOrder)
        {
            this.SSNType = newOrder.SSNType;
            this.SSNVerificationResult = new TransactionResult();
        }

        [DataMember]
        public SSNType SSNType { get; set; }

        [DataMember]
        [XmlElement(ElementName = "SSNVerificationResult", IsNullable = false)]
        public TransactionResult SSNVerificationResult { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VerificationOfEmploymentResponse 
    {
        /// <summary>
        /// Borrowers starts empty so that borrowers can be appended without a null check.
        /// </summary>
        public VerificationOfEmploymentResponse()
        {
            Borrowers = new List<BorrowersResponse>();
        }

        [DataMember]
        [XmlElement(ElementName = "Borrowers", IsNullable = false)]
        public List<BorrowersResponse> Borrowers { get; set; } 
    }

    [Serializable]
    [DataContract]
    public class BorrowersResponse 
    {
        [DataMember]
        [XmlElement(ElementName = "Borrower", IsNullable = false)]
        public BorrowerResponse Borrower { get; set; } 
    }

    [Serializable]
    [DataContract]
    public class BorrowerResponse 
    { 
        [DataMember]
        public string FirstName { get; set; } 
        
        [DataMember]
        public string LastName { get; set; }
        
        [DataMember]
        [XmlElement(ElementName = "Employers", IsNullable = false)]
        public EmployersResponse Employers { get; set; } 
    }
    
    [Serializable]
    [DataContract]
    public class EmployersResponse
    {
        /// <summary>
        /// EmployersResponse has no constructor, so unlike the other list holders its Employer list
        /// stays null until it is assigned.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "Employer", IsNullable = false)]
        public List<EmployerResponse> Employer { get; set; } 
    }

    [Serializable]
    [DataContract]
    public class EmployerResponse 
    {
        public EmployerResponse() { }

        /// <summary>
        /// Copies the employer name and verification type and starts a fresh result; this
        /// constructor does not set UniqueID, so it stays 0.
        /// </summary>
        public EmployerResponse(Employer newEmp)

        {
            Name = newEmp.Name;
            VerificationType = newEmp.VerificationType;
            VerificationOfEmploymentResult = new TransactionResult();
        }

        [DataMember]
        public int UniqueID { get; set; } 
        
        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public VOEType VerificationType { get; set; }
        
        [DataMember]
        [XmlElement(ElementName = "VerificationOfEmploymentResult", IsNullable = false)]
        public TransactionResult VerificationOfEmploymentResult { get; set; } 
    }

    /// <summary>
    /// Shared outcome record for every product line; a new instance reports not validated, order
    /// number 0 and no message.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TransactionResult
    {
        public TransactionResult() { }

        [DataMember]
        public bool Validated { get; set; }
        [DataMember]
        public int OrderNumber { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
