/*
 * Holds one shared instance of each IPageComponent class in this assembly, keyed by full type
 * name. The first GetComponent call scans the assembly and fills the dictionary, and an unknown
 * name returns null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class ComponentFactory
	{
		#region Private members
		private static Dictionary<string, IPageComponent> m_components = new Dictionary<string, IPageComponent>();
		private static Assembly m_thisAssembly = Assembly.GetExecutingAssembly();
		private static bool m_componentsLoaded = false;
		#endregion

		public static IPageComponent GetComponent(string name)
		{
			if (!m_componentsLoaded)
			{
				LoadComponents();
			}

			if (m_components.ContainsKey(name))
			{
				return m_components[name];
			}
			else
			{
				return null;
			}
		}

		private static void LoadComponents()
		{
			Type[] types = m_thisAssembly.GetTypes();
			foreach (Type type in types)
			{
				// Types match by the interface's full name, and each match needs a parameterless
				// constructor.
				if (type.GetInterface(typeof(IPageComponent).Namespace + ".IPageComponent") != null)
				{
					m_components.Add(type.FullName, (IPageComponent)Activator.CreateInstance(type));
				}
			}
			m_componentsLoaded = true;
		}
	}
}
