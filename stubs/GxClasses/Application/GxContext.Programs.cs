// Stand-in for GeneXus.Application.GxContext of GxClasses.dll (more of it, for the business
// application's programs, issue 20): the status messages a program shows while it runs (a command-line
// program writes them to its console), and the commit of every data store at a procedure's end.
using System;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		void StatusMessage(string message);
		void CommitDataStores(string callerName, IDataStoreProvider dataStoreProvider);
	}

	public partial class GxContext
	{
		/// <summary>Shows a status message: a program started from the command line writes it to its console.</summary>
		public void StatusMessage(string message)
		{
			Console.WriteLine(message);
		}

		/// <summary>Commits every data store of the context, as the one-argument form (the provider named is one of them).</summary>
		public void CommitDataStores(string callerName, IDataStoreProvider dataStoreProvider)
		{
			CommitDataStores(callerName);
		}
	}
}
