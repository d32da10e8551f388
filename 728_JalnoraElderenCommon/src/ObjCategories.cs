/*
 * Holds string GUID constants that identify object categories; most are written in braces, while
 * All is written without them.
 */
namespace Jalnora.Elderen.Common
{
    public sealed class ObjCategories
    {
		public const string All = "00000000-0000-0000-0000-000000000000";
        public const string DataManagement = "{891BBB19-97F9-43F9-9EEA-ADF978B28C90}";
        public const string UserInterface = "{270279C3-409D-453b-9476-3C34950DB347}";
        public const string Resources = "{E3107CF3-3729-4885-9CA8-6F7877697DD0}";
        public const string Deploy = "{FD2A3CE5-F8F8-42E2-8336-216DB3103E76}";
        public const string Documentation = "{38E2D36B-1E01-4dd2-B06C-C38C13516096}"; //ObjCategory.Documentation GUID
        public const string Extensibility = "{237F4BAF-ACD4-42EC-9DB5-7AA93E351117}"; //ObjCategory.Extensibility GUID
        public const string SuperApp = "{73BF88AE-532B-4DD1-8E5D-46C1B3C5EFAC}"; //ObjCategory.SuperApp
    }
}
