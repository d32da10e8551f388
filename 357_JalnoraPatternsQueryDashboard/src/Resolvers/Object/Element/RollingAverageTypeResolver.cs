/*
 * Supplies the default RollingAverageType as text: the query element's Analytics setting turned
 * into a string, or "Simple" for structured-data items. RollingAverageTermsResolver compares this
 * value to "Central" when validating term counts.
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
	internal class RollingAverageTypeResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty string remains if the source cannot be resolved; true is returned on every
			// path.
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Analytics.RollingAverageType.ToString();
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "Simple";
				}
			}
			return true;
		}
		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		#endregion
	}
}
