/*
 * Supplies the default value of a generic Type property. It builds a GenericElderenType from the
 * bag's owning properties object, with the captured companion property names, collection flag,
 * data type and content. It always reports that a value was produced and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectGenericTypeDataTypeDefaultResolver : IDefaultResolver
	{
		readonly string[] m_Props;
		readonly bool m_AllowCollection;
		readonly eDBType m_Type;
		readonly object m_Content;

		public ExternalObjectGenericTypeDataTypeDefaultResolver(string[] props, bool allowCollection, eDBType type, object content)
		{
			m_Props = props;
			m_AllowCollection = allowCollection;
			m_Type = type;
			m_Content = content;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertiesObject propObj = PropertiesObject.GetFrom(properties);
			// The companion names let the created type link to the hidden Length, Decimals, Signed
			// and Collection properties of the same prefix.
			value = GenericElderenType.Create(propObj, m_Props, m_AllowCollection, m_Type, m_Content);
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
