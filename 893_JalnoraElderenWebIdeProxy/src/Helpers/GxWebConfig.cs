/*
 * Reads application settings from the site's web.config as booleans or strings, with fallbacks
 * when a key is missing or empty. The public methods go through WebConfigurationManager. The
 * private pair parse the file directly with XDocument: they match any attribute whose value equals
 * the key and take the attribute after it as the value.
 */
using Jalnora.Common.Helpers.IO;
using System.IO;
using System.Xml.Linq;
using System.Web.Configuration;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class  GxWebconfig
	{
		private static readonly string webconfig = Path.Combine(PathHelper.WebStartupPath, "web.config");
		/// <summary>
		/// Defaults to true. A missing, empty or non-boolean value such as "yes" yields true, and
		/// only a value that parses as false returns false.
		/// </summary>
		public bool CheckProperty(string property)
		{
			bool retValue = true;
			string strValue = WebConfigurationManager.AppSettings[property] ;
			if (!string.IsNullOrEmpty(strValue))
			{
				bool trueValue ;
				if (bool.TryParse(strValue, out trueValue ))
				{
					retValue = trueValue;
				}
			}

			return retValue;
		}

		public string GetProperty(string property)
		{
			return GetProperty(property, string.Empty);
		}

		private string GetProperty(string property, string defaultResult)
		{
			string strValue = WebConfigurationManager.AppSettings[property];

			if (string.IsNullOrEmpty(strValue))
			{
				strValue = defaultResult;
			}

			return strValue;
		}

		/// <summary>
		/// Any failure while loading or walking the file yields true, including a missing
		/// appSettings element or a value bool.Parse rejects.
		/// </summary>
		private bool OldCheckProperty(string property)
		{
			try
			{
				 foreach (var element in XDocument.Load(webconfig).Root.Element("appSettings").Elements())
				 {
					 foreach (var att in element.Attributes())
					 {
						 if (att.Value.Equals(property))
						 {
							 return bool.Parse(att.NextAttribute.Value);	
						 }
					 }
				 }
				 return true;
			}
			catch
			{
				return true;
			}

		}

		private string OldGetProperty(string property)
		{
			try
			{
				foreach (var element in XDocument.Load(webconfig).Root.Element("appSettings").Elements())
				{
					foreach (var att in element.Attributes())
					{
						if (att.Value.Equals(property))
						{
							return att.NextAttribute.Value;
						}
					}
				}
				return string.Empty;
			}
			catch
			{
				return string.Empty;
			}

		}
	}
}
