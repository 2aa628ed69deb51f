/*
 * Exposes a SOAP web service that accepts order status updates. UpdateStatus checks the
 * credentials against fixed values, comparing the password in XML-escaped form, and returns a
 * four-digit status code string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Xml;

namespace PushNotificationv2_ListenerExample
{
	[WebService(Namespace = "https://secure.service.example/ver/2.0.0/PushNotification")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[ToolboxItem(false)]
	public class Listener : System.Web.Services.WebService
	{
		[WebMethod]
		public string UpdateStatus(string UserName, string Password, int OrderNumber, int ProductID, string Status, int? MessageCode, string Message, DateTime Stamp)
		{
			string returnVal = String.Empty;
			if ("testUser".Equals(UserName) && XmlEscape("PASSWORD_PLACEHOLDER").Equals(Password))
			{
				try
				{
					returnVal = "1000";
				}
				catch (Exception)
				{
					returnVal = "0000";
				}
			}
			else
			{
				returnVal = "0001";
			}

			return returnVal;
		}

		private string XmlEscape(string unescaped)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode node = doc.CreateElement("root");
			// Assigning InnerText stores the raw text, and reading InnerXml gives it back with
			// characters such as & and < replaced by entity references.
			node.InnerText = unescaped;
			return node.InnerXml;
		}
	}
}
