/*
 * COM-visible contracts for database connection dialogs. A factory picks a dialog from the two
 * type strings, and the dialog collects the server, database, credentials and connection entries
 * and exposes a composed connection string.
 */
using Jalnora.ReverseEngineering.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	[Guid("6F0A0D61-E98E-41A2-9F72-A6A0A5BCF413")]
	public interface IConnectionDialogFactory
	{
		IConnectionDialog GetConnectionDialog(string iType, string conntype);
	}
	[Guid("6F0A0D62-E98E-41A2-9F72-A6A0A5BCF413")]
	public interface IConnectionDialog
	{
		string ConnectionString { get; }

		string User { get; set; }

		string Password { get; set; }

		string Database { get; set; }

		string Server { get; set; }

		bool IntegratedSecurity { get; set; }

		List<ConnectionInfo> ConnectionInfs { get; set; }

		string DataBaseType { get; set; }

		bool Show(string initString);
	}
}
