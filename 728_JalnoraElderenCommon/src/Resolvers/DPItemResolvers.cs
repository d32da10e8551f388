/*
 * Two data-provider item-values resolvers only give their base the property names and a control
 * type. The dynamic combo uses DataProvider and DPItemValuesFieldSpecifier, and the edit resolver
 * uses the names ending in Edit. The helper finds the output SDT of the data provider chosen by
 * control type, and compares database types.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	class DataProviderDynComboItemValuesDefaultResolver : DataProviderItemValuesDefaultResolver
	{
		protected override string ItemValuesProperty
		{
			get 
			{ 
				return "DPItemValuesFieldSpecifier";
			}
		}

		protected override string DataProviderProperty
		{
			get 
			{ 
				return "DataProvider";
			}
		}

		protected override ControlType ControlType
		{
			get
			{
				return Common.ControlType.DynamicComboBox;
			}
		}
	}

	class DataProviderEditItemValuesDefaultResolver : DataProviderItemValuesDefaultResolver
	{
		protected override string ItemValuesProperty
		{
			get
			{
				return "DPItemValuesFieldSpecifierEdit";
			}
		}

		protected override string DataProviderProperty
		{
			get
			{
				return "DataProviderEdit";
			}
		}

		protected override ControlType ControlType
		{
			get
			{
				return Common.ControlType.Edit;
			}
		}
	}

	class DataProviderItemResolverHelper
	{
		internal static bool TryGetSDT(IPropertyBag properties, ControlType controlType, out SDT sdt)
		{
			sdt = null;
			KBModel model = ResolverHelper.GetModel(properties);

			// These names must match the resolvers' DataProviderProperty: Edit reads
			// DataProviderEdit, and any other control type reads DataProvider.
			string dataProviderPropName = controlType == ControlType.Edit ?
				"DataProviderEdit" :
				"DataProvider";

			KBObjectReference dataProviderRef = properties.GetPropertyValue<KBObjectReference>(dataProviderPropName);
			KBObjectReference sdtRef = null;
			DataProvider dataProvider = dataProviderRef?.GetKBObject(model) as DataProvider;
			if (dataProvider != null)
			{
				DataProviderOutputReference sdtRef1 = 
					dataProvider.GetPropertyValue<DataProviderOutputReference>("OutputSDT");
				if (sdtRef1 != null)
					sdtRef = sdtRef1;
			}
			// A missing reference, an object that is not a DataProvider, or an empty OutputSDT all
			// leave sdt null and return false.
			sdt = sdtRef?.GetKBObject(model) as SDT;
			return sdt != null;
		}

		/// <summary>
		/// LONGVARCHAR, VARCHAR and CHARACTER match each other in either order, and every other
		/// type matches only itself. For example, VARCHAR with CHARACTER is true, and Boolean with
		/// VARCHAR is false.
		/// </summary>
		internal static bool IsCompatibleType(eDBType type1, eDBType type2)
		{
			switch (type1)
			{
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
				case eDBType.CHARACTER:
					switch (type2)
					{
						case eDBType.LONGVARCHAR:
						case eDBType.VARCHAR:
						case eDBType.CHARACTER:
							return true;
						default:
							return false;
					}
				default:
					return type1 == type2;
			}
		}
	}
}
