/*
 * Works out a default Picture for a dashboard element, looking first at its own ShowValuesAs and
 * ShowAsPercentage properties. Only when neither forces a picture does it fall back to the source
 * object: a query element's format picture or a structured-data item's ATT_PICTURE property.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class PictureResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string showValuesAs = properties.GetPropertyValue<string>("ShowValuesAs");
			string showAsPercentage = properties.GetPropertyValue<string>("ShowAsPercentage");

			// Rolling averages always get this fixed two-decimal picture, whatever the source
			// object defines.
			if (showValuesAs == "RollingAverage")
			{
				value = "ZZZZZZZZZZZZZZ9.99";
			}
			else if ((showValuesAs == "RunningTotal" || showValuesAs == "Difference") && showAsPercentage == "Yes")
			{
				value = "ZZZZZZZZZZZZZZ9.99 %";
			}
			else
			{
				// The source lookup happens only here, so the two computed cases never touch the
				// knowledge-base object.
				value = string.Empty;
				object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

				if (knowledgeBaseObject != null)
				{
					if (knowledgeBaseObject is QueryElement)
					{
						value = (knowledgeBaseObject as QueryElement).Format.Picture;
					}
					else if (knowledgeBaseObject is SDTItem)
					{
						SDTItem sdtItem = knowledgeBaseObject as SDTItem;
						value = sdtItem.GetPropertyValue<string>("ATT_PICTURE");
					}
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
