using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Unit suffixes appended to width values.
	/// </summary>
	public class HtmlUnit
	{
		public const string COL = "chr"; //In HTML4, this attribute simply specifies the width in number of characters.
		public const string ROW = "row"; //In HTML4, when used with rows, it specifies the height in number of character rows.
		public const string PIXEL = "px"; //The html unit 'pixels'. The default unit.
	}

	/// <summary>
	/// Width default: the parent control's GxWidth unless AutoResize is on, else 250px for binary
	/// data, else ColCount characters, e.g. ColCount 20 gives "20chr".
	/// </summary>
	public class AttWidthDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool isAutoResize = properties.GetPropertyValue<bool>("AutoResize");

			// For AutoResize=True, the default value is KB value.
			if (!isAutoResize && ResolverHelper.GetAttControlParentValue(properties, "GxWidth", out value))
			{
				return true;
			}

		    ITypedObject attribute = ResolverHelper.GetAttControlTypedObject(properties, "GxWidth");
		    if (attribute != null && attribute.Type == eDBType.BINARY)
		    {
                // When the attribute has the binary data type, it should not have a default width = 250(Column count default value).
		        value = 250.ToString() + HtmlUnit.PIXEL;
            }
            else
		    {
		        int columnCount = properties.GetPropertyValue<int>("ColCount");
		        value = columnCount.ToString() + HtmlUnit.COL;
            }
            return true;
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.NoDependencies;
		}
	}
}
