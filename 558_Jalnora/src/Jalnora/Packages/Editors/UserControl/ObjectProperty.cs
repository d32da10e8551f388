/*
 * Holds an object together with the name of one of its properties; both are set at construction
 * and can be replaced through their setters.
 */
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Packages.Editors.UserControl
{
	public class ObjectProperty
	{
		string m_propertyName;
		object m_owner;
		public ObjectProperty(object owner, string propName)
		{
			m_owner = owner;
			m_propertyName = propName;
		}
		public string PropertyName
		{
			get
			{
				return m_propertyName;
			}
			set
			{
				m_propertyName = value;
			}
		}
		public object Owner
		{
			get
			{
				return m_owner;
			}
			set
			{
				m_owner = value;
			}
		}
	}
}
