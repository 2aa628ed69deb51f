using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace WS_4_SDK
{
    public static class utility
    {
        /// <summary>
        /// Serializes any object.
        /// </summary>
        /// <typeparam name="T">The type of object to serialize.</typeparam>
        /// <param name="toSerialize">The specific object of type T</param>
        /// <returns></returns>
        public static string SerializeObject<T>(this T toSerialize)
        {
            // Uses the runtime type, so a derived object serializes as itself. A null argument
            // throws here.
            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());

            System.IO.StringWriter textWriter = new StringWriter();
            xmlSerializer.Serialize(textWriter, toSerialize);
            return textWriter.ToString();
        }

        /// <summary>
        /// Converts an xml string into an intantiated object. 
        /// </summary>
        /// <typeparam name="T">The type of object that is expected.</typeparam>
        /// <param name="XmlDoc">The xml document to deserializ with the XML Tags matching the object.</param>
        /// <returns></returns>
        public static T DeserializeRequest<T>(string XmlDoc)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(XmlDoc);
            // Loading into XmlDocument first means malformed XML throws XmlException before
            // deserialization.
            XmlReader reader = XmlReader.Create(new StringReader(xmlDoc.InnerXml), new XmlReaderSettings());
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            return (T)xmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// Processes the service response.
        /// </summary>
        /// <param name="serviceResponseXML">The service response XML.</param>
        /// <param name="PrivateKey">The private key.</param>
        /// <returns>Decrypted string</returns>
        public static string ProcessServiceResponse(string serviceResponseXML, string PrivateKey)
        {
            // Any failure here, including bad XML, a missing Data element or a wrong key, returns
            // the input unchanged. Callers therefore receive either decrypted text or the raw
            // response.
            try
            {
                var serviceResponse = DeserializeRequest<WS_4_SDK.Models.Response.ServiceResponse>(serviceResponseXML);
                return Crypto.DecryptAESFromBase64(serviceResponse.Data, PrivateKey);
            }
            catch(Exception)
            {
                return serviceResponseXML;
            }
        }
    }
}
