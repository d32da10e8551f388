/*
 * Supplies the default ForeColor from the source query element's format, and Color.Empty for a
 * structured-data item or a missing source.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class ForeColorResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Color is a value type, so Color.Empty rather than null marks an unset colour, and
			// the boxed value is never null.
			value = Color.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Format.ForeColor;
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = Color.Empty;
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
