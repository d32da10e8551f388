/*
 * Reads and writes the DVI_SQLCE schema name string in an IPropertyBag under key "SCHEMA".
 * SchemaName_DisplayName gives the label "Schema name", while the bag only sees the key.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_SQLCE
		{
			public const string SchemaName = "SCHEMA";
			public static string SchemaName_DisplayName { get { return "Schema name"; } }
			public static string GetSchemaName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DVI_SQLCE.SchemaName);
			}
			public static void SetSchemaName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DVI_SQLCE.SchemaName, value);
			}
		}
	}
}
