/*
 * Two item-descriptions resolvers differ only in the property names and control type they give
 * their base. DynamicComboBox reads DataProvider with the plain field specifiers, and Edit reads
 * DataProviderEdit with the specifiers ending in Edit. These data provider names match those that
 * DataProviderItemResolverHelper.TryGetSDT picks for the same control type.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	class DataProviderDynComboItemDescriptionsDefaultResolver : DataProviderItemDescriptionsDefaultResolver
	{
		protected override string DataProviderProperty
		{
			get
			{
				return "DataProvider";
			}
		}

		protected override string ItemValuesProperty
		{
			get
			{
				return "DPItemValuesFieldSpecifier";
			}
		}

		protected override string ItemDescriptionsProperty
		{
			get
			{
				return "DPItemDescriptionFieldSpecifier";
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

	class DataProviderEditItemDescriptionsDefaultResolver : DataProviderItemDescriptionsDefaultResolver
	{
		protected override string DataProviderProperty
		{
			get
			{
				return "DataProviderEdit";
			}
		}

		protected override string ItemValuesProperty
		{
			get
			{
				return "DPItemValuesFieldSpecifierEdit";
			}
		}

		protected override string ItemDescriptionsProperty
		{
			get
			{
				return "DPItemDescriptionFieldSpecifierEdit";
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
}
