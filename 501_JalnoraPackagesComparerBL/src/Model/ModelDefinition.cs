/*
 * Holds the single, process-wide set of comparison rules, keyed by component name without regard
 * to case. The rules are read from Comparer\Rules\DefaultRules.xml under the packages directory
 * when the class is initialized. Callers may later add, replace or remove rules through
 * AddComponents or the indexer.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Comparer.BL.Resources;
using Mvp.Xml.Common.XPath;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Jalnora.Packages.Comparer.BL.Model
{
	public class ModelDefinition : IEnumerable<ModelComponent>
	{
		public static readonly ModelDefinition Instance = new ModelDefinition();

		private readonly IDictionary<string, ModelComponent> m_Components;

		private ModelDefinition()
		{
			m_Components = new Dictionary<string, ModelComponent>(StringComparer.InvariantCultureIgnoreCase);

			try
			{
				// Any failure while reading is logged and swallowed. Rules deserialized before the
				// failure stay, because components are deserialized lazily while they are being
				// added.
				using (XmlReader reader = new XmlTextReader(Path.Combine(PackageManager.Manager.PackagesDirectory, @"Comparer\Rules\DefaultRules.xml")))
				{
					AddComponents(DeserializeDefaultRules(new XPathDocument(reader)), true);
				}
			}
			catch (Exception ex)
			{
				Common.Exceptions.ExceptionManager.LogException(ex);
			}
		}

		private static IEnumerable<ModelComponent> DeserializeDefaultRules(IXPathNavigable document)
		{
			var it = XPathCache.Select("Components/Component", document.CreateNavigator());
			while (it.MoveNext())
			{
				var serializer = new XmlSerializer(typeof(ModelComponent));
				yield return serializer.Deserialize(it.Current.ReadSubtree()) as ModelComponent;
			}
		}

		public ModelComponent this[string name]
		{
			get
			{
				ModelComponent component;

				return m_Components.TryGetValue(name, out component) ? component : null;
			}
			set
			{
				// Setting null removes the rule. Otherwise the value's own Name must equal the
				// given name exactly, including case, or an exception is thrown.
				if (value == null)
				{
					m_Components.Remove(name);
				}
				else if (value.Name == name)
				{
					m_Components[name] = value;
				}
				else
				{
					throw new GxException(Messages.InvalidComponentName);
				}
			}
		}

		public void AddComponents(IEnumerable<ModelComponent> components)
		{
			AddComponents(components, false);
		}

		private void AddComponents(IEnumerable<ModelComponent> components, bool assertDuplicates)
		{
			foreach (var component in components)
			{
				// A component whose name already exists, in any case, replaces the earlier one.
				m_Components[component.Name] = component;
			}
		}

		#region IEnumerable<ModelComponent> Members

		public IEnumerator<ModelComponent> GetEnumerator()
		{
			return m_Components.Values.GetEnumerator();
		}

		#endregion
		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		#endregion
	}
}
