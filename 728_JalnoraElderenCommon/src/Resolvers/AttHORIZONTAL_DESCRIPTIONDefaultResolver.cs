/*
 * Defaults the horizontal description to this object's own Description value from the same bag,
 * and declares Description as its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttHORIZONTAL_DESCRIPTIONDefaultResolver : IDefaultResolver
	{
		string[] m_dependencies = new string[] { Parms.Pname.Description };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue(Parms.Pname.Description);
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
