using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "RPT_MODULE" in Report section. 
	/// Default value is the name of the Knowledge Base without spaces.
	/// </summary>
	public class RubyModuleDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets Module property.
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Module property</param>
		/// <returns></returns>
		public bool GetDefaultValue( IPropertyBag properties, out object value)
		{
			// This assumes a model and KB are always reachable. A null there throws instead of
			// returning false.
			var name = ResolverHelper.GetModel(properties).KB.Name;
			// Only spaces are removed, e.g. "My Sales KB" becomes "MySalesKB". Other characters
			// are kept.
			value = name.Replace(" ", "");

			return true;
		}

		public string[] GetDependencies()
		{
			return new String[0];
		}
	}
}
