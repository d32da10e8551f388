namespace Jalnora.Udm.Layers.Data.SQL.Resources
{
	using System.Globalization;

	/// <summary>
	/// The messages of the SQL data layer.
	/// </summary>
	public static class Messages
	{
		public static string DoneProcessing { get { return "Done."; } }

		public static string Formatting { get { return "Creating the format files..."; } }

		public static string ImportError { get { return "The knowledge base data could not be imported."; } }

		public static string InvalidCommit { get { return "Commit was called with no open transaction."; } }

		public static string InvalidPrepareConnectionNoString { get { return "A connection string is needed to prepare a new connection."; } }

		public static string NoConnectionForCurrentThread { get { return "No knowledge base connection is set for the current thread."; } }

		public static string FormatProcessing(int current, int total, string message)
		{
			return string.Format(CultureInfo.CurrentCulture, "Processing {0} of {1}... {2}", current, total, message);
		}

		public static string FormatErrorImportingFile(string table)
		{
			return string.Format(CultureInfo.CurrentCulture, "Error importing the data of table {0}.", table);
		}

		public static string FormatErrorExportingFile(string table)
		{
			return string.Format(CultureInfo.CurrentCulture, "Error exporting the data of table {0}.", table);
		}

		public static string FormatErrorFormat(string table)
		{
			return string.Format(CultureInfo.CurrentCulture, "Error creating the format file of table {0}.", table);
		}

		public static string FormatInvalidConnectionId(string connectionId)
		{
			return string.Format(CultureInfo.CurrentCulture, "There is no connection with id '{0}'.", connectionId);
		}
	}
}
