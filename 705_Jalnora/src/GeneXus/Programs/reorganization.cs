/*
 * Runs the database reorganization from the command line or as a web method, logging any failure
 * as an error and returning the collected reorg log.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Security;
using GeneXus.Http;
using System.Collections;
using System.Web.Services;
using GeneXus.Reorg;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class reorganization : GXReorganization
	{
		public static void Main( )
		{
			new reorganization().execute();
		}
		[System.Web.Services.WebMethod]
		public System.Collections.ArrayList execute( )
		{
			// A default config file name is applied only when none has been set.
			if (Config.ConfigFileName.Length == 0)
				Config.ConfigFileName = @"client.exe.config";
			try
			{
				new reorg( ).execute();
				NotifyEnd();
			}
			catch( Exception e )
			{
				// Bad image format exceptions propagate to the caller instead of going into the
				// log.
				if ( IsBadImageFormatException( e ))
					throw e;
				NotifyError();
				AddMsg(e.Message, null);
			}
			// The log is returned on success and failure alike, since caught errors are added to
			// it.
			return ReorgLog;
		}
		public override void ExecForm( )
		{
			execute();
		}
		public override bool GetCreateDataBase( )
		{
			return true ;
		}
	}
}
