/*
 * Maps the OpenAPIVersion choices to stored ids: ApigatewayDeprecated to "idAPIGATEWAY", V_20 to
 * "idOPENAPI20" and V_30 to "idOPENAPI30". The stored ids carry an "id" prefix that the member
 * names lack.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum OpenAPIVersion_Enum
			{
				[Jalnora.Common.EnumerationValue("idAPIGATEWAY")]
				ApigatewayDeprecated,
				[Jalnora.Common.EnumerationValue("idOPENAPI20")]
				V_20,
				[Jalnora.Common.EnumerationValue("idOPENAPI30")]
				V_30
			}
			public static class OpenAPIVersion_Values
			{
				public const string ApigatewayDeprecated = "idAPIGATEWAY";
				public const string V_20 = "idOPENAPI20";
				public const string V_30 = "idOPENAPI30";
			}
		}
	}
}
