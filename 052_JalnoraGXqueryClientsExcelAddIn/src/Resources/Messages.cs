namespace Jalnora.GXquery.Clients.Excel.AddIn.Resources
{
	/// <summary>
	/// The add-in's texts.
	/// </summary>
	internal static class Messages
	{
		public static string About { get { return "About"; } }
		public static string Connection { get { return "Connection"; } }
		public static string EditQueryParameters { get { return "Parameters of query {0}"; } }
		public static string EmptyResult { get { return "Empty result"; } }
		public static string ErrorExecutingQuery { get { return "Error executing query {0}"; } }
		public static string ExecutingQuery { get { return "Executing query {0}..."; } }
		public static string GXqueryError { get { return "GXquery error"; } }
		public static string GXqueryReturnedEmptyResult { get { return "GXquery returned an empty result."; } }
		public static string InvalidGXqueryServicesUrl { get { return "{0} is not a valid GXquery services URL."; } }
		public static string MainTaskPaneTitle { get { return "GXquery"; } }
		public static string Queries { get { return "Queries"; } }
		public static string Refresh { get { return "Refresh"; } }
		public static string RefreshAll { get { return "Refresh All"; } }
		public static string RefreshingQuery { get { return "Refreshing query {0}..."; } }
		public static string RetrievingQueryInfo { get { return "Retrieving information of query {0}..."; } }
		public static string Settings { get { return "Settings"; } }
		public static string SignIn { get { return "Sign In"; } }
		public static string SignOut { get { return "Sign Out"; } }
		public static string SigningOut { get { return "Signing out..."; } }
		public static string UnexpectedError { get { return "Unexpected error"; } }
		public static string ViewQueries { get { return "View Queries"; } }
	}
}
