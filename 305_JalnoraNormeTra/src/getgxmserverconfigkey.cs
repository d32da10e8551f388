/*
 * Builds the configuration key for a KB server id: the text "GXMSRV:" followed by the id's
 * hyphenated GUID string in lower case. Callers either run it inline through execute, which sets
 * the id, resets the key, computes it and copies it to the out parameter, or give a fresh instance
 * to Submit to run in the background. The default constructor creates its own context and marks
 * the instance as main, which makes cleanup close that context's connections.
 */
using System;
using System.Net.Sockets;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace Jalnora.NormeTra
{
	public class getgxmserverconfigkey : GXProcedure
	{
		public getgxmserverconfigkey( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getgxmserverconfigkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Guid aP0_KBServerId ,
							out string aP1_Key )
		{
			this.AV8KBServerId = aP0_KBServerId;
			this.AV9Key = "" ;
			initialize();
			executePrivate();
			aP1_Key=this.AV9Key;
		}

		/// <summary>
		/// The aP1_Key field serves only as the out target here; the value returned is AV9Key,
		/// which execute has just filled.
		/// </summary>
		public string executeUdp( Guid aP0_KBServerId )
		{
			execute(aP0_KBServerId, out aP1_Key);
			return AV9Key ;
		}

		public void executeSubmit( Guid aP0_KBServerId ,
								  out string aP1_Key )
		{
			getgxmserverconfigkey objgetgxmserverconfigkey;
			objgetgxmserverconfigkey = new getgxmserverconfigkey();
			objgetgxmserverconfigkey.AV8KBServerId = aP0_KBServerId;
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
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV9Key = StringUtil.Format( "%1%2", "GXMSRV:", StringUtil.Lower( AV8KBServerId.ToString()), "", "", "", "", "", "", "");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context; an instance
			// sharing a caller's context leaves them open for the caller.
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
			AV9Key = "";
		}

		private string AV9Key ;
		private Guid AV8KBServerId ;
		private string aP1_Key ;
	}

}
