/*
 * Builds the configuration key for a KB server from its id. The key is the prefix GXMSRV: followed
 * by the id in lower case. No query or data store is involved: execute stores the id, initialize
 * resets the key, and executePrivate formats the key and then calls cleanup.
 */
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Http.Client;using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// getgxmserverconfigkey
	/// </summary>
	public class getgxmserverconfigkey : GXProcedure
	{
		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getgxmserverconfigkey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getgxmserverconfigkey( IGxContext context )
		{
			// Uses the caller's context, and with IsMain false cleanup leaves its connections
			// open.
			this.context = context;
			IsMain = false ;
		}

		public void execute( System.Guid aP0_KBServerId ,
							 out string aP1_Key )
		{
			this.AV8KBServerId = aP0_KBServerId;
			this.AV9Key = "" ;
			initialize();
			executePrivate();
			aP1_Key=this.AV9Key;
		}

		public string executeUdp( System.Guid aP0_KBServerId )
		{
			execute(aP0_KBServerId, out aP1_Key);
			return AV9Key ;
		}

		public void executeSubmit( System.Guid aP0_KBServerId ,
								   out string aP1_Key )
		{
			getgxmserverconfigkey objgetgxmserverconfigkey;
			objgetgxmserverconfigkey = new getgxmserverconfigkey();
			objgetgxmserverconfigkey.AV8KBServerId = aP0_KBServerId;
			// The submitted instance gets its own copy of the id and an empty key before it runs.
			objgetgxmserverconfigkey.AV9Key = "" ;
			objgetgxmserverconfigkey.context.SetSubmitInitialConfig(context);
			objgetgxmserverconfigkey.initialize();
			Submit( executePrivateCatch,objgetgxmserverconfigkey);
			aP1_Key=this.AV9Key;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgxmserverconfigkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// %1 takes the prefix and %2 the lower-cased id, while the trailing empty arguments
			// fill unused slots; for example, id 0F8FAD5B-D9CB-469F-A165-70867728950E gives
			// GXMSRV:0f8fad5b-d9cb-469f-a165-70867728950e.
			AV9Key = StringUtil.Format( "%1%2", "GXMSRV:", StringUtil.Lower( ((System.Guid)(AV8KBServerId)).ToString()), "", "", "", "", "", "", "");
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9Key = "";
		}

		private string AV9Key ;
		private Guid AV8KBServerId ;
		private string aP1_Key ;
	}

}
