/*
 * Writes a connections file that holds a single connection. The connection arrives as XML, is
 * parsed into an SdtConnection and becomes the only item of a collection. That collection is
 * serialized as ConnectionCollection XML and handed, with the path, to writeconnectionsfile.
 * execute runs this at once; executeSubmit queues it on a thread-pool worker using a fresh
 * instance. initialize must run before executePrivate, since it creates the objects executePrivate
 * fills.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class writeoneconnection : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context and sets IsMain, so cleanup later
		/// closes that context's connections.
		/// </summary>
		public writeoneconnection( )
		{
			context = new Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves its
		/// connections open.
		/// </summary>
		public writeoneconnection( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathname ,
                     string aP1_ConnectionXML )
		{
			this.AV12FilePathname = aP0_FilePathname;
			this.AV8ConnectionXML = aP1_ConnectionXML;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_FilePathname ,
                            string aP1_ConnectionXML )
		{
			writeoneconnection objwriteoneconnection;
			objwriteoneconnection = new writeoneconnection();
			objwriteoneconnection.AV12FilePathname = aP0_FilePathname;
			objwriteoneconnection.AV8ConnectionXML = aP1_ConnectionXML;
			objwriteoneconnection.context.SetSubmitInitialConfig(context);
			objwriteoneconnection.initialize();
			// The worker runs executePrivate on the new instance, and this call returns before the
			// file is written.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwriteoneconnection);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((writeoneconnection)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the failure before rethrowing, because no caller waits on the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Clearing first keeps the written collection to exactly one connection.
			AV9Connections.Clear();
			AV10Connection.FromXml(AV8ConnectionXML, "");
			AV9Connections.Add(AV10Connection, 0);
			AV11ConnectionsXML = AV9Connections.ToXml(false, true, "ConnectionCollection", "");
			new writeconnectionsfile(context ).execute( AV12FilePathname, AV11ConnectionsXML);
			cleanup();
		}

		public void cleanup( )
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
			AV9Connections = new GxObjectCollection(context, "Connection", "", "SdtConnection", "GeneXus.Programs");
			AV10Connection = new SdtConnection(context);
			AV11ConnectionsXML = "";
			context.Gx_err = 0;
		}

		private string AV12FilePathname ;
		private string AV8ConnectionXML ;
		private string AV11ConnectionsXML ;
		[ObjectCollection(ItemType=typeof( SdtConnection ))]
		private IGxCollection AV9Connections ;
		private SdtConnection AV10Connection ;
	}

}
