/*
 * Entry point that runs a database reorganization: it falls back to a default config file name,
 * runs reorg, records success or the error message, and returns the collected log.
 */
using System;
using System.Data.Common;
using GeneXus.Reorg;
using System.Collections;
using GeneXus.Resources;
using System.Web.Services;

namespace Jalnora.Security.API
{
	public class reorganization : GXReorganization
	{
		public static void Main()
		{
			new reorganization().execute( ) ;
		}

		[WebMethod]
		public ArrayList execute()
		{
			if (GeneXus.Configuration.Config.ConfigFileName.Length == 0)
				GeneXus.Configuration.Config.ConfigFileName = "client.exe.config"; try{

			new reorg().execute();

			NotifyEnd();}
			catch( Exception ex)
			{
				if (IsBadImageFormatException(ex))
				{
					// Image-format failures propagate to the caller instead of being logged as a
					// reorganization error.
					throw;
				}
				NotifyError();
				AddMsg(ex.Message);
			}
			return ReorgLog;
		}

		public override void ExecForm(){ execute(); }
	}
}
