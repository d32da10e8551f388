/*
 * Supplies the default Visible flag as a bool derived from the same format Visibility field that
 * VisibilityResolver translates to text. Structured-data items and unresolved sources default to
 * true.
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
	internal class VisibleResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The element starts visible, so only a query element can turn the flag off.
			value = true;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					// Any visibility other than No (hidden: 691 writes its axis "Hidden") counts as visible.
					value = (knowledgeBaseObject as QueryElement).Format.Visibility != QueryElementVisibility.No;
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = true;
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
