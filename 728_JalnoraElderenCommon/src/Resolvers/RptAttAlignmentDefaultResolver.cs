/*
 * Chooses the default alignment of a report attribute from the type of its description attribute,
 * which COL_COUNTDefaultResolver finds. Numeric, date, packed, zoned, integer, datetime and
 * Boolean types get TopRight; everything else gets TopLeft.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;
using static Jalnora.Elderen.Common.Properties.RPT;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RptAttAlignmentDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_dependencies = new string[] {
			RPT_TEXT.RPT_TEXT_MODE.RPT_TEXT_MODE_str, 
			AttID_DefaultResolver.AttId_Str, 
			RPT_DESCATT_DefaultResolver.ControlType_Str, 
			RPT_DESCATT_DefaultResolver.InputType_Str,
			RPT_DESCATT_DefaultResolver.ControlItemDescription_Str,
			ObjectProperties.FieldSpecifier.ShortName
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// TopLeft also stays when no description attribute is found.
			value = Alignment.TopLeft;
			ITypedObject attType = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);

			if (attType != null)
				switch (attType.Type)
				{
					case eDBType.NUMERIC:
					case eDBType.DATE:
					case eDBType.PACKED:
					case eDBType.ZONED:
					case eDBType.INT:
					case eDBType.DATETIME:
					case eDBType.Boolean:
						value = Alignment.TopRight;
						break;
				}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
