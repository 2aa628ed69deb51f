using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// GetBatchInfoResponse
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]    
    public class GetBatchInfoResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetBatchInfoResponse()
        {
            // The lists start empty so callers can add to them without null checks. DataContract
            // deserialization does not run constructors, so deserialized lists can still be null.
            OrderResponses = new List<OrderResponse>();
            Errors = new List<Error>();
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public List<OrderResponse> OrderResponses { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public List<Error> Errors { get; set; }
    }
}
