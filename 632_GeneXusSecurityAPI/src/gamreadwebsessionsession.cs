/*
 * Reads a JSON-serialized session object stored under the "GAMSession" key of the current web
 * session and returns it as an SdtSessionSDT. The caller runs execute, which calls initialize to
 * bind the web session and then ExecuteImpl to run ExecutePrivate. ExecutePrivate finishes with
 * cleanup, which releases cursors and, for a standalone instance, connections.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Data.Common;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Security.API
{
	public class gamreadwebsessionsession : GXProcedure
	{
		public gamreadwebsessionsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public gamreadwebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtSessionSDT aP0_Session )
		{
			this.AV9Session = new SdtSessionSDT(context) ;
			initialize();
			ExecuteImpl();
			aP0_Session=this.AV9Session;
		}

		public SdtSessionSDT executeUdp( )
		{
			execute(out aP0_Session);
			return AV9Session;
		}

		public void executeSubmit( out SdtSessionSDT aP0_Session )
		{
			this.AV9Session = new SdtSessionSDT(context) ;
			SubmitImpl();
			aP0_Session=this.AV9Session;
		}

		protected override void ExecutePrivate( )
		{
			AV8String = AV10WebSession.Get("GAMSession") ;
			// A missing or all-space value skips parsing, so the caller receives an empty
			// SdtSessionSDT rather than an error.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8String)) )
			{
				AV9Session.FromJSonString(AV8String, null);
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
			AV9Session = new SdtSessionSDT(context);
			AV8String = "";
			AV10WebSession = context.GetSession();
		}

		private string AV8String ;
		private IGxSession AV10WebSession ;
		private SdtSessionSDT aP0_Session ;
		private SdtSessionSDT AV9Session ;
	}

}
