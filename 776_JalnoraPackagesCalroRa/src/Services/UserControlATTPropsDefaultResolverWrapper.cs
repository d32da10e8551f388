/*
 * Wraps another default resolver so that its default is used only when the property bag's
 * ControlType is the integer given at construction; otherwise no default is supplied. The reported
 * dependencies are ControlType followed by the inner resolver's dependencies, so the default is
 * recomputed when the control type changes.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.CalroRa.Services
{
	public class UserControlATTPropsDefaultResolverWrapper : IDefaultResolver
	{
		private IDefaultResolver m_resolver;
		private readonly int m_controlType;
		private static readonly string[] m_dependencies = new string[] { "ControlType" };

		internal UserControlATTPropsDefaultResolverWrapper(IDefaultResolver resolver, int controlType)
		{
			m_resolver = resolver;
			m_controlType = controlType;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object controlType = properties.GetPropertyValue("ControlType");
			// A ControlType that is not a boxed int, such as null, counts as a mismatch.
			if (controlType is int && (int)controlType == m_controlType)			
				return m_resolver.GetDefaultValue(properties, out value);
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			List<string> dependencies = new List<string>();
			dependencies.AddRange(m_dependencies);
			// A null list from the inner resolver is skipped, so the result is never shorter than
			// the ControlType entry.
			if (m_resolver.GetDependencies() != null)
				dependencies.AddRange(m_resolver.GetDependencies());
			return dependencies.ToArray();
		}
	}
}
