using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// The default item values of a control fed by a data provider: the first item of the
	/// provider's output SDT whose type fits the control's attribute or variable. No default when
	/// the provider, its SDT or such an item is missing. Subclasses name the properties.
	/// </summary>
	abstract class DataProviderItemValuesDefaultResolver : IDefaultResolver
	{
		protected abstract string ItemValuesProperty { get; }
		protected abstract string DataProviderProperty { get; }
		protected abstract ControlType ControlType { get; }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			SDT sdt;
			ITypedObject attribute = ResolverHelper.GetAttControlTypedObject(properties, "ControlItemValues");
			if (attribute == null || !DataProviderItemResolverHelper.TryGetSDT(properties, ControlType, out sdt))
				return false;

			SDTItem item = sdt.SDTStructure.Root.Items.Cast<SDTItem>().FirstOrDefault(i => DataProviderItemResolverHelper.IsCompatibleType(i.Type, attribute.Type));
			if (item == null)
				return false;
			value = item.Name;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { DataProviderProperty };
		}
	}
}
