/*
 * Returns the "ConnectionCollection" element of an XML file at a caller-given path as raw XML
 * text. It delegates the actual read to readxmlfile, which runs on this procedure's context.
 * execute and executeUdp run synchronously, and executeSubmit queues a separate instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class readconnectionfile : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, so cleanup closes its connections.
		/// </summary>
		public readconnectionfile( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context and leaves its connections open.
		/// </summary>
		public readconnectionfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the path in and clears the output, then runs and returns whatever readxmlfile
		/// produced.
		/// </summary>
		public void execute( string aP0_FilePathName ,
							 out string aP1_XML )
		{
			this.AV10FilePathName = aP0_FilePathName;
			this.AV8XML = "" ;
			initialize();
			executePrivate();
			aP1_XML=this.AV8XML;
		}

		public string executeUdp( string aP0_FilePathName )
		{
			this.AV10FilePathName = aP0_FilePathName;
			this.AV8XML = "" ;
			initialize();
			executePrivate();
			aP1_XML=this.AV8XML;
			return AV8XML ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread, and the call does not wait for it.
		/// </summary>
		public void executeSubmit( string aP0_FilePathName ,
								   out string aP1_XML )
		{
			readconnectionfile objreadconnectionfile;
			objreadconnectionfile = new readconnectionfile();
			objreadconnectionfile.AV10FilePathName = aP0_FilePathName;
			objreadconnectionfile.AV8XML = "" ;
			objreadconnectionfile.context.SetSubmitInitialConfig(context);
			objreadconnectionfile.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objreadconnectionfile));
			aP1_XML=this.AV8XML;
		}

		/// <summary>
		/// Logs any failure of the queued run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((readconnectionfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The root tag is fixed to "ConnectionCollection"; the result passes through the
			// GXt_char1 temporary because it is an out parameter.
			GXt_char1 = AV8XML;
			new readxmlfile(context ).execute(  AV10FilePathName, "ConnectionCollection", out GXt_char1) ;
			AV8XML = GXt_char1;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the temporary and context.Gx_err before each run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV10FilePathName ;
		private string AV8XML ;
		private string GXt_char1 ;
		private string aP1_XML ;
	}
}
