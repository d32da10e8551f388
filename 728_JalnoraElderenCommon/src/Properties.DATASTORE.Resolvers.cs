namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Data store properties the resolvers read, by the names the property bags use; ACCESS_TECHNO_Enum holds the stored access technology values.
		/// </summary>
		public static partial class DATASTORE
		{
			public const string ACCESS_TECHNO = "ACCESS_TECHNO";
			public const string JAVA_EXE_PATH = "JAVA_EXE_PATH";
			public const string JAVASCRIPT_DEBUG_MODE = "JAVASCRIPT_DEBUG_MODE";
			public const string Model = "Model";

			public static class ACCESS_TECHNO_Enum
			{
				public const string ADONET = "ADONET";
				public const string JDBC = "JDBC";
			}
		}
	}
}
