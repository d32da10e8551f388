/*
 * Supplies the default RaiseItemClick flag from the source query element's Actions settings. It is
 * true for structured-data items and when no source object is found.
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
	internal class RaiseItemClickResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Unlike the grouping flags, this default starts at true, so click events are on
			// unless the query element turns them off.
			value = true;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Actions.RaiseItemClick;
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
