/*
 * Supplies the default count of rolling-average terms as a string, taken from the query element or
 * set to "10" for structured-data items. It also checks entered counts against the
 * RollingAverageType property.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class RollingAverageTermsResolver : IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Analytics.RollingAverageTerms.ToString();
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "10";
				}
			}
			return true;
		}
		#region IResolver Members

		/// <summary>
		/// The count must parse as a positive integer, and a "Central" type also needs an odd
		/// count: 5 passes, 4 fails under Central. Text that int.Parse rejects throws rather than
		/// returning false.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			int terms = int.Parse(value.ToString());
			return terms > 0 && !(propertyBag.GetPropertyValue<string>("RollingAverageType") == "Central" && terms % 2 == 0);
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
		#endregion
	}
}
