/*
 * Maps a file path argument to a single string result through the same three entry points as the
 * other procedures. execute returns the result through an out parameter, executeUdp returns it
 * directly, and executeSubmit queues a separate instance on the thread pool. Each entry point
 * first stores the path and sets the result to empty. Then initialize resets the work fields,
 * including a typed collection of SdtConnection items, before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
	public partial class readoneconnection : GXProcedure
	{
		public readoneconnection( )
		{
			// The standalone constructor owns a new context, so IsMain is true and cleanup closes
			// its connections.
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// When a caller passes in a context, this procedure shares it and leaves closing its
		/// connections to the owner.
		/// </summary>
		public readoneconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathname ,
                            out string aP1_ConnectionXML )
		{
			this.AV12FilePathname = aP0_FilePathname;
			this.AV8ConnectionXML = "" ;
			initialize();
			executePrivate();
			aP1_ConnectionXML=this.AV8ConnectionXML;
		}

		public string executeUdp(  string aP0_FilePathname )
		{
			this.AV12FilePathname = aP0_FilePathname;
			this.AV8ConnectionXML = "" ;
			initialize();
			executePrivate();
			aP1_ConnectionXML=this.AV8ConnectionXML;
			return AV8ConnectionXML ;
		}

		public void executeSubmit( string aP0_FilePathname ,
                                  out string aP1_ConnectionXML )
		{
			readoneconnection objreadoneconnection;
			objreadoneconnection = new readoneconnection();
			objreadoneconnection.AV12FilePathname = aP0_FilePathname;
			objreadoneconnection.AV8ConnectionXML = "" ;
			// The queued instance gets its own context, seeded from the caller's settings.
			objreadoneconnection.context.SetSubmitInitialConfig(context);
			objreadoneconnection.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objreadoneconnection);
			aP1_ConnectionXML=this.AV8ConnectionXML;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((readoneconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log under the application's tag and then
				// thrown again on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context itself.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11ConnectionsXML = "";
			GXt_char1 = "";
			// Each run starts with a new, empty collection, so items from an earlier call on the
			// same instance do not carry over.
			AV9Connections = new GxObjectCollection( context, "Connection", "", "SdtConnection", "GeneXus.Programs");
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV12FilePathname ;
		private string AV8ConnectionXML ;
		private string AV11ConnectionsXML ;
		private string GXt_char1 ;
		private string aP1_ConnectionXML ;
		[ObjectCollection(ItemType=typeof( SdtConnection ))]
		private IGxCollection AV9Connections ;
	}

}
