/*
 * Builds the XML text of a repository connection file for a given connection name. It first
 * obtains the cached repository and client connection through gamgetrepositoryconnection. If that
 * call reports any error, the procedure stops and returns an empty XML string, isOK false and
 * those errors. Otherwise it passes the repository GUID and the connection name to
 * gamrepositoryconnectionfile, whose XML, success flag and error list become the outputs.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
	public class generaterepositoryconnectionfile : GXProcedure
	{
		public generaterepositoryconnectionfile( )
		{
			// For standalone use, this owns its own context, so cleanup closes that context's
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public generaterepositoryconnectionfile( IGxContext context )
		{
			// Shares the caller's context, so cleanup does not close its connections.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs start as empty XML, false and an empty error list, so every out parameter
		/// holds a value even after an early exit.
		/// </summary>
		public void execute( string aP0_ConnetionName ,
                             out string aP1_TextXML ,
                             out bool aP2_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV9ConnetionName = aP0_ConnetionName;
			this.AV33TextXML = "" ;
			this.AV35isOK = false ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_TextXML=this.AV33TextXML;
			aP2_isOK=this.AV35isOK;
			aP3_Errors=this.AV29Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnetionName ,
                                                         out string aP1_TextXML ,
                                                         out bool aP2_isOK )
		{
			this.AV9ConnetionName = aP0_ConnetionName;
			this.AV33TextXML = "" ;
			this.AV35isOK = false ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_TextXML=this.AV33TextXML;
			aP2_isOK=this.AV35isOK;
			aP3_Errors=this.AV29Errors;
			return AV29Errors ;
		}

		public void executeSubmit( string aP0_ConnetionName ,
                                   out string aP1_TextXML ,
                                   out bool aP2_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			generaterepositoryconnectionfile objgeneraterepositoryconnectionfile;
			objgeneraterepositoryconnectionfile = new generaterepositoryconnectionfile();
			objgeneraterepositoryconnectionfile.AV9ConnetionName = aP0_ConnetionName;
			objgeneraterepositoryconnectionfile.AV33TextXML = "" ;
			objgeneraterepositoryconnectionfile.AV35isOK = false ;
			objgeneraterepositoryconnectionfile.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgeneraterepositoryconnectionfile.context.SetSubmitInitialConfig(context);
			objgeneraterepositoryconnectionfile.initialize();
			// Work runs on a new queued instance. The out values are read from this instance's own
			// fields without waiting for that run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgeneraterepositoryconnectionfile);
			aP1_TextXML=this.AV33TextXML;
			aP2_isOK=this.AV35isOK;
			aP3_Errors=this.AV29Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((generaterepositoryconnectionfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// These are reset again so that an early return reports failure with no XML.
			AV35isOK = false;
			AV33TextXML = "";
			// AV32CacheRepository is passed by ref and filled in, and AV29Errors is replaced by
			// the list this call returns.
			new gamgetrepositoryconnection(context ).execute( ref  AV32CacheRepository, out  AV31CacheConnectionCli, out  AV29Errors) ;
			// Any error from fetching the repository ends the run. cleanup is called before
			// returning on both paths.
			if ( AV29Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// This call replaces AV29Errors, so the errors reported to the caller come from this
			// step only.
			new gamrepositoryconnectionfile(context ).execute(  AV32CacheRepository.gxTpr_Guid,  AV9ConnetionName, out  AV33TextXML, out  AV35isOK, out  AV29Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// These objects must exist before executePrivate, because the repository is handed
			// over by ref.
			AV32CacheRepository = new SdtCacheRepository(context);
			AV31CacheConnectionCli = new SdtCacheConnectionCli(context);
			context.Gx_err = 0;
		}

		private string AV9ConnetionName ;
		private string AV33TextXML ;
		private bool AV35isOK ;
		private string aP1_TextXML ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV29Errors ;
		private SdtCacheConnectionCli AV31CacheConnectionCli ;
		private SdtCacheRepository AV32CacheRepository ;
	}

}
