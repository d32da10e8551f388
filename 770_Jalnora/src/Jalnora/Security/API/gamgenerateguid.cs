/*
 * Creates a new random GUID with System.Guid.NewGuid and returns its string form. The result comes
 * back through an out parameter in execute, as the return value of executeUdp, or from a run on a
 * fresh pool-thread instance in executeSubmit. Guid.ToString() with no format gives 32 lowercase
 * hex digits grouped by hyphens, 36 characters in all.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			// Standalone use: a new context and IsMain true, so cleanup closes this context's
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgenerateguid( IGxContext context )
		{
			// Shares the caller's context; cleanup leaves its connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_GUID )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
		}

		public string executeUdp( )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
			return AV8GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			gamgenerateguid objgamgenerateguid;
			objgamgenerateguid = new gamgenerateguid();
			objgamgenerateguid.AV8GUID = "" ;
			objgamgenerateguid.context.SetSubmitInitialConfig(context);
			objgamgenerateguid.initialize();
			// Returns at once; the queued instance generates its own GUID on a pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamgenerateguid);
			aP0_GUID=this.AV8GUID;
		}

		void executePrivateCatch( object stateInfo )
		{
			try {
				 ((gamgenerateguid)stateInfo).executePrivate();
			} catch ( Exception e ){
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9GXGUID = System.Guid.NewGuid();
			AV8GUID = AV9GXGUID.ToString();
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
			// Guid.Empty until executePrivate replaces it with a generated value.
			AV9GXGUID = (System.Guid)(System.Guid.Empty);
			context.Gx_err = 0;
		}

		private string AV8GUID ;
		private System.Guid AV9GXGUID ;
		private string aP0_GUID ;
	}

}
