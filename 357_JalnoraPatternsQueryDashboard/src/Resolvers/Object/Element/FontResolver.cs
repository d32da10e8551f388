/*
 * Supplies the default Font of a dashboard element by copying the Font of its source query
 * element's format. For a structured-data item, or when no source is found, the default stays
 * null.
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
	internal class FontResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Null here stands for no font; the method still reports success by returning true.
			value = null;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = (knowledgeBaseObject as QueryElement).Format.Font;
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = null;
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
