using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <remarks>
	/// Resolver que se usa actualmente para la propiedad Border Radius (desde la 15_02_08 para tema responsive).
	/// Devuelve el valor por default.
	/// </remarks>
	public class BorderRadiusDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Wraps the owning ThemeStyle in a radius value; any non-PropertyManager bag yields no
		/// default.
		/// </summary>
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			value = null;

			if (properties is Jalnora.Common.Properties.PropertyManager)
			{
				// If the owner is not a ThemeStyle, null is passed to the constructor.
				value = new MultipleBRadiusType((properties as Jalnora.Common.Properties.PropertyManager).PropertiesObject as ThemeStyle);
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <remarks>
	/// Resolver que se usaba antes de la 15_02_08, ahora en las Selection &amp; DropDown Properties se busca el resolver estandar.
	/// </remarks>
	public class SDBordersRadiusDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Same as BorderRadiusDefaultResolver but builds the SD radius type.
		/// </summary>
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			value = null;

			if (properties is Jalnora.Common.Properties.PropertyManager)
			{
				value = new SDMultipleBRadiusType((properties as Jalnora.Common.Properties.PropertyManager).PropertiesObject as ThemeStyle);
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
