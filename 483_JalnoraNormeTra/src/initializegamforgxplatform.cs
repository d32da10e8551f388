/*
 * Top-level setup that connects to the security repository named NormeTra and then runs three
 * configuration procedures in order on the shared context: the authentication type, the platform
 * application, then the application update. It stops at the first step that returns false. It can
 * be started from the command line through Main, in process through execute, or through the queued
 * COM+ component.
 */
using System;
using System.EnterpriseServices;
using GX;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The queued component catches every exception, logs it and writes it to the console, so a
	/// failure does not propagate out of the queued call.
	/// </summary>
	[Transaction( TransactionOption.NotSupported )]
	public class ainitializegamforgxplatformQC : ServicedComponent, IainitializegamforgxplatformQC
	{
		public void execute( string aP0_ApplicationURL )
		{
			try
			{
				new ainitializegamforgxplatform().execute(aP0_ApplicationURL );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				System.Console.WriteLine(e.ToString());
			}
		}
	}

	public class ainitializegamforgxplatform : GXProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				// args is passed by reference, so executeCmdLine reads the array as ParseArgs
				// leaves it.
				Config.ParseArgs(ref args);
				return new ainitializegamforgxplatform().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				System.Console.WriteLine(e.ToString());
				// Any exception becomes exit code 1.
				return 1;
			}
		}

		public int executeCmdLine( string[] args )
		{
			string aP0_ApplicationURL ;
			aP0_ApplicationURL = "";
			// With no argument the URL stays empty, and the run ends with the missing-parameter
			// message.
			if (args.Length > 0)
				aP0_ApplicationURL =  (string)(args[0]);
			execute(aP0_ApplicationURL);
			return (GXRuntime.ExitCode) ;
		}

		/// <summary>
		/// Marks this procedure for the framework's integrated security, and the property below
		/// sets its level to high.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		public ainitializegamforgxplatform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public ainitializegamforgxplatform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ApplicationURL )
		{
			this.AV8ApplicationURL = aP0_ApplicationURL;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// RTrim makes a URL made only of spaces count as missing.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8ApplicationURL), "") != 0 )
			{
				// The repository connection must succeed before any configuration step runs.
				AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV9GAMError) ;
				if ( AV10isOK )
				{
					// Each step runs only if the one before it returned true, and a failing step
					// has already shown its own message. Example: if the authentication type saves
					// but the application save fails, the update step never runs and no success
					// message is added.
					if ( new addgenexusaccountremoteauthtype(context).executeUdp( AV8ApplicationURL) )
					{
						if ( new initializeapplicationplatform(context).executeUdp( ) )
						{
							if ( new updatedorveliaapplicationforgxplatform(context).executeUdp( ) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GX Platform configured successfully", ""));
							}
						}
					}
				}
				else
				{
					// Shows the first error from the failed connection attempt.
					context.StatusMessage( ((GeneXus.Programs.genexussecurity.SdtGAMError)AV9GAMError.Item(1)).gxTpr_Message);
				}
			}
			else
			{
				context.StatusMessage( context.GetMessage( "Missing parameter DorveLia URL", ""));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private string AV8ApplicationURL ;
		private bool AV10isOK ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
	}

}
