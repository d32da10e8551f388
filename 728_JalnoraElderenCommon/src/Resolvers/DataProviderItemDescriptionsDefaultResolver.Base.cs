using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// The default item descriptions of a control fed by a data provider: the first character item
	/// of the provider's output SDT other than the one chosen for the values, else the values item
	/// itself. No default when the provider, its SDT or a character item is missing. Subclasses
	/// name the properties.
	/// </summary>
	abstract class DataProviderItemDescriptionsDefaultResolver : IDefaultResolver
	{
		protected abstract string DataProviderProperty { get; }
		protected abstract string ItemValuesProperty { get; }
		protected abstract string ItemDescriptionsProperty { get; }
		protected abstract ControlType ControlType { get; }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			SDT sdt;
			if (!DataProviderItemResolverHelper.TryGetSDT(properties, ControlType, out sdt))
				return false;

			string itemValues = properties.GetPropertyValue(ItemValuesProperty) as string;
			SDTItem[] textItems = sdt.SDTStructure.Root.Items.Cast<SDTItem>().Where(i => DataProviderItemResolverHelper.IsCompatibleType(i.Type, eDBType.CHARACTER)).ToArray();
			SDTItem item = textItems.FirstOrDefault(i => !System.StringComparer.OrdinalIgnoreCase.Equals(i.Name, itemValues)) ?? textItems.FirstOrDefault();
			if (item == null)
				return false;
			value = item.Name;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { DataProviderProperty, ItemValuesProperty };
		}
	}
}
