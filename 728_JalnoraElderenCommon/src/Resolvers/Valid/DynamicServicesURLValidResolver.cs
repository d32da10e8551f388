/*
 * Accepts a string that parses as an absolute http or https URI, and the empty string when
 * DynamicURL is true. Null, non-strings and other schemes such as ftp fail.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class DynamicServicesURLValidResolver : IValidResolver
	{
		/// <summary>
		/// Names the one other property this check reads.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "DynamicURL" };
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies; 
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string strVal = value as string;
			if (strVal != null)
			{
				bool useDynamic = propertyBag.GetPropertyValue<bool>("DynamicURL");
				if ((Uri.TryCreate(strVal, UriKind.Absolute, out Uri uriResult) &&
					(uriResult.Scheme == Uri.UriSchemeHttps || uriResult.Scheme == Uri.UriSchemeHttp)) ||
					(useDynamic && strVal == string.Empty)) 
					return true;
			}
			return false;
		}
		#endregion
	}
}
