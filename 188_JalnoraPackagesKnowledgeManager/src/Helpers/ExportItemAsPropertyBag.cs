/*
 * Read-only IPropertyBag view over an export item. Reads go to the item's GetPropertyValue<T>, and
 * every reset, set or default check throws NotSupportedException.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	class ExportItemAsPropertyBag : IPropertyBag
	{
		private readonly IExportItem m_Item;

		internal ExportItemAsPropertyBag(IExportItem item)
		{
			m_Item = item;
		}

		public object GetPropertyValue(string propName)
		{
			return GetPropertyValue<object>(propName);
		}

		public T GetPropertyValue<T>(string propName)
		{
			// A property the item does not report yields default(T), which is null for the object
			// overload.
			if (m_Item.GetPropertyValue<T>(propName, out T value))
			{
				return value;
			}
			return default(T);
		}

		public bool IsPropertyDefault(string propName)
		{
			throw new System.NotSupportedException();
		}

		public void Reset()
		{
			throw new System.NotSupportedException();
		}

		public void ResetProperty(string propName)
		{
			throw new System.NotSupportedException();
		}

		public void SetPropertyValue(string propName, object value)
		{
			throw new System.NotSupportedException();
		}
	}
}
