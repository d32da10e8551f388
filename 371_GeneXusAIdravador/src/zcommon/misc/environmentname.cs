/*
 * Returns a readable label for the runtime the code is running in, chosen from the environment
 * code that SdtRuntime reports. Code 1 gives a server label that includes the operating system
 * family taken from the .NET runtime description. Code 3 gives "Web client", and code 2 gives the
 * client's operating system name followed by "client". Any other code gives "UNKNOWN". The label
 * is returned through the out parameter or by executeUdp.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.client;
namespace GeneXus.AI.dravador.zcommon.misc
{
	public class environmentname : GXProcedure
	{
		public environmentname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public environmentname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_EnvironmentName )
		{
			this.AV8EnvironmentName = "" ;
			initialize();
			ExecutePrivate();
			aP0_EnvironmentName=this.AV8EnvironmentName;
		}

		public string executeUdp( )
		{
			execute(out aP0_EnvironmentName);
			return AV8EnvironmentName ;
		}

		public void executeSubmit( out string aP0_EnvironmentName )
		{
			this.AV8EnvironmentName = "" ;
			SubmitImpl();
			aP0_EnvironmentName=this.AV8EnvironmentName;
		}

		protected override void ExecutePrivate( )
		{
			// A new SdtRuntime is created for each comparison, so the environment code is read up
			// to three times.
			if ( new SdtRuntime(context).gxTpr_Environment == 1 )
			{
				AV8EnvironmentName = ".Net";
				AV9OSName = RuntimeInformation.OSDescription;
				// The description is lowercased and reduced to the first of the four family names
				// it contains, then its first letter is uppercased. A description containing
				// "Windows" therefore gives ".Net (Windows) server". If none of the names appears,
				// the whole lowercased description is kept, with only its first letter raised.
				AV9OSName = GxRegex.Replace( StringUtil.Lower( AV9OSName), "^.*?(windows|linux|unix|mac).*$", "$1");
				AV9OSName = StringUtil.Upper( StringUtil.CharAt( AV9OSName, 1)) + StringUtil.Substring( AV9OSName, 2, -1);
				AV8EnvironmentName = StringUtil.Format( "%1 (%2) server", AV8EnvironmentName, AV9OSName, "", "", "", "", "", "", "");
			}
			else
			{
				if ( new SdtRuntime(context).gxTpr_Environment == 3 )
				{
					AV8EnvironmentName = "Web client";
				}
				else
				{
					if ( new SdtRuntime(context).gxTpr_Environment == 2 )
					{
						AV8EnvironmentName = new SdtClientInformation(context).gxTpr_Osname;
						AV8EnvironmentName = StringUtil.Format( "%1 client", AV8EnvironmentName, "", "", "", "", "", "", "", "");
					}
					else
					{
						AV8EnvironmentName = "UNKNOWN";
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8EnvironmentName = "" ;
			AV9OSName = "" ;
		}

		private string AV9OSName ;
		private string AV8EnvironmentName ;
		private string aP0_EnvironmentName ;
	}

}
