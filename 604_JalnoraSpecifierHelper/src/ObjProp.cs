/*
 * Holds string constants naming object properties, grouped under common properties, so callers
 * share one spelling for each property name.
 */
namespace Jalnora.Specifier.Helper
{
	public class ObjProp
	{
		#region Common properties
		public const string ISMAIN = "IsMain";

		public const string APPTITLE = "AppTitle";
		public const string APPICON = "AppIcon";
		public const string APPLOCATION = "AppLocation";

		public const string idBUSCOMPONENT = "BUSINESSCOMPONENT";
		public const string idWEB_COMP = "WEB_COMP";
		/// <summary>
		/// Unlike its neighbours, this value repeats the constant's own name, id prefix included.
		/// </summary>
		public const string idISBUSINESSCOMPONENT = "idISBUSINESSCOMPONENT";

		public const string idURLACCESS = "URLAccess";

		public const string idOBJEXTNAME = "ExternalName";
		public const string idOBJEXTNAMESPACE = "ExternalNamespace";

		public const string idLANGUAGE_CODEPAGE = "Codepage";

		public const string idINDEX_CATEGORY = "IndexCategory";

		public const string idCALL_PROTOCOL = "CALL_PROTOCOL";
		#endregion
	}
}
