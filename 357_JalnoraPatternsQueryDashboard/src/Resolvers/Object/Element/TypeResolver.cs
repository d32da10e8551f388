/*
 * Supplies the default Type of a dashboard element. DashboardHelper translates a query element's
 * format Type, and a structured-data item is classed from its data type.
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
	internal class TypeResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = string.Empty;
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					value = DashboardHelper.QueryElementTypeToDashboardElementType((knowledgeBaseObject as QueryElement).Format.Type);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					SDTItem sdtItem = knowledgeBaseObject as SDTItem;

					// The item's type and decimals are converted by
					// GenericHelper.EDBTypeToGeneXusType; Date or DateTime gives "Datum", and any
					// other type, such as Character, gives "Axis".
					GeneXusType geneXusType = GenericHelper.EDBTypeToGeneXusType(sdtItem.Type, sdtItem.Decimals);
					value = geneXusType == GeneXusType.Date || geneXusType == GeneXusType.DateTime ? "Datum" : "Axis";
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
