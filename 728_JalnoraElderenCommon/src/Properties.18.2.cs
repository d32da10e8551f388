/*
 * Reads and writes the DVI_INFORMIX schema name in an IPropertyBag under key "SCHEMA".
 * SchemaName_DisplayName provides the label "Schema name", and no validation runs before the
 * store.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_INFORMIX
		{
			public const string SchemaName = "SCHEMA";
			public static string SchemaName_DisplayName { get { return "Schema name"; } }
			public static string GetSchemaName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DVI_INFORMIX.SchemaName);
			}
			public static void SetSchemaName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DVI_INFORMIX.SchemaName, value);
			}
		}
	}
}
