using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for default value of the property of name Caption in Smart Device Panels.
	/// </summary>
	public class SDPanelCaptionDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the default value for a property from the specified properties.
		/// </summary>
		/// <param name="properties">The properties to examine.</param>
		/// <param name="value">The retrieved value.</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The caption follows the panel's Description until it is set explicitly.
			value = PropertyAccessor.GetValue(properties, "Description");
			return true;
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			return new string[] { "Description" };
		}
	}
}
