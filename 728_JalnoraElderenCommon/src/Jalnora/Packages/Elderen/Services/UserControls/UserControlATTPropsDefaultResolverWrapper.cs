/*
 * Wraps another default resolver so that it supplies defaults only for bags whose ControlType
 * equals the int given at construction; other bags get false and a null value.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
	public class UserControlATTPropsDefaultResolverWrapper: IDefaultResolver 
	{
        private IDefaultResolver m_resolver;
		private readonly int m_controlType;

		internal UserControlATTPropsDefaultResolverWrapper(IDefaultResolver resolver, int controlType)
		{
			m_resolver = resolver;
			m_controlType = controlType;
		}

		#region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object controlType = properties.GetPropertyValue("ControlType");
			// A null or non-int ControlType fails the is check and falls through to no default.
			if (controlType is int && ((int)controlType) == m_controlType)
			{
				return m_resolver.GetDefaultValue(properties, out value);
			}
			value = null;
			return false;
		}
		#endregion

		#region IResolver Members

		static readonly string[] m_dependencies = new string[] { "ControlType" };

		public string[] GetDependencies()
		{
			// Returns ControlType first, then the wrapped resolver's dependencies. A null array
			// from the inner resolver contributes nothing, and duplicates are kept.
			List<string> lstDep = new List<string>();
			lstDep.AddRange(m_dependencies);
			if (m_resolver.GetDependencies() != null)
			{
				lstDep.AddRange(m_resolver.GetDependencies());
			}
			return lstDep.ToArray();
		}

		#endregion
	}
}
