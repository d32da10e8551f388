/*
 * Supplies the default ValuesStyles as a StylesCollection of ValueStyle entries. It is filled from
 * the JSON text in the source query element's format, and is empty for structured-data items or a
 * missing source.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.UserTypes;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using GeneXus.Utils;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class ValuesStylesResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// An empty typed collection is created first so value is never null, even when the
			// lookup fails.
			value = StylesCollection.NewCollection(typeof(ValueStyle));
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					// The JSON is loaded into a bare base collection first, then wrapped, so the
					// returned StylesCollection carries the parsed ValueStyle entries.
					GxObjectCollectionBase baseCollection = StylesCollection.NewBaseCollection(typeof(ValueStyle));
					baseCollection.FromJSonString((knowledgeBaseObject as QueryElement).Format.ValuesStyles);
					value = new StylesCollection(baseCollection, typeof(ValueStyle));
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = StylesCollection.NewCollection(typeof(ValueStyle));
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
