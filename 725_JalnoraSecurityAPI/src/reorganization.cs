/*
 * Entry point for the reorganization run. It sets a default config file name if none is set, runs
 * reorg, and reports success to GXReorganization. On most exceptions it logs the error and message
 * instead of throwing. It returns the accumulated reorganization log.
 */
using System;
using System.Collections;
using MsgList = System.Collections.ArrayList;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace Jalnora.Security.API
{
	public class reorganization:GXReorganization
	{
		public static void Main( )
		{
			new reorganization().execute();
		}

		public MsgList execute( )
		{
			// Falls back to client.exe.config only when no config file name is set yet.
			if ( Config.ConfigFileName.Length == 0 ) Config.ConfigFileName = "client.exe.config";
			try
			{
				new Jalnora.Security.API.reorg().execute();
				GXReorganization.NotifyEnd();
			}
			catch ( Exception e )
			{
				// Bad image format errors are rethrown; all others are logged and swallowed, so
				// callers see them only in ReorgLog.
				if (GXReorganization.IsBadImageFormatException(e))
					throw;
				GXReorganization.NotifyError();
				GXReorganization.AddMsg(e.Message, null);
			}
			return GXReorganization.ReorgLog;
		}

		public override void ExecForm( )
		{
			execute();
		}
	}

}
