/*
 * Runs a full knowledge-base export through SdtKnowledgeManagerService and hands back the exported
 * XML plus a GXquery error collection. execute copies its arguments into fields, and initialize
 * creates the service and a holder for errors. executePrivate then calls exportall and, when that
 * reports failure, replaces the error collection with one built by makegxqueryerrors0.
 * executeSubmit instead prepares a second instance and runs its executePrivate on a thread-pool
 * thread. Every run ends in cleanup.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class exportknowledgebase : GXProcedure {
		/// <summary>
		/// Standalone use: this constructor builds and owns its own context, so IsMain is true and
		/// cleanup will close that context's connections.
		/// </summary>
		public exportknowledgebase( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Embedded use: the caller's context is shared, and IsMain false keeps cleanup from
		/// closing connections the caller still needs.
		/// </summary>
		public exportknowledgebase( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WebSessionId ,
							 SdtGXqueryMetadata aP1_Metadata ,
							 string aP2_KBLocation ,
							 SdtLogger aP3_Log ,
							 out string aP4_ExportXML ,
							 out IGxCollection aP5_GXqueryErrors )
		{
			this.AV25WebSessionId = aP0_WebSessionId;
			this.AV22Metadata = aP1_Metadata;
			this.AV29KBLocation = aP2_KBLocation;
			this.AV28Log = aP3_Log;
			this.AV14ExportXML = "" ;
			// Each call starts with an empty error collection, so errors from an earlier run on
			// the same instance are not carried over.
			this.AV27GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// initialize must run before executePrivate, because executePrivate calls the service
			// object that initialize creates.
			initialize();
			executePrivate();
			aP4_ExportXML=this.AV14ExportXML;
			aP5_GXqueryErrors=this.AV27GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_WebSessionId ,
										 SdtGXqueryMetadata aP1_Metadata ,
										 string aP2_KBLocation ,
										 SdtLogger aP3_Log ,
										 out string aP4_ExportXML )
		{
			// The errors are received through the aP5_GXqueryErrors field and returned as the
			// result instead of through an out parameter.
			execute(aP0_WebSessionId, aP1_Metadata, aP2_KBLocation, aP3_Log, out aP4_ExportXML, out aP5_GXqueryErrors);
			return AV27GXqueryErrors ;
		}

		public void executeSubmit( string aP0_WebSessionId ,
								   SdtGXqueryMetadata aP1_Metadata ,
								   string aP2_KBLocation ,
								   SdtLogger aP3_Log ,
								   out string aP4_ExportXML ,
								   out IGxCollection aP5_GXqueryErrors )
		{
			exportknowledgebase objexportknowledgebase;
			objexportknowledgebase = new exportknowledgebase();
			objexportknowledgebase.AV25WebSessionId = aP0_WebSessionId;
			objexportknowledgebase.AV22Metadata = aP1_Metadata;
			objexportknowledgebase.AV29KBLocation = aP2_KBLocation;
			objexportknowledgebase.AV28Log = aP3_Log;
			objexportknowledgebase.AV14ExportXML = "" ;
			objexportknowledgebase.AV27GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objexportknowledgebase.context.SetSubmitInitialConfig(context);
			objexportknowledgebase.initialize();
			// The queued instance runs executePrivate on a pool thread, and this method does not
			// wait for it; the out values below are read from this instance's own fields, not from
			// the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ), objexportknowledgebase);
			aP4_ExportXML=this.AV14ExportXML;
			aP5_GXqueryErrors=this.AV27GXqueryErrors;
		}

		void executePrivateCatch(object stateInfo)
		{
			try {
				((exportknowledgebase)(stateInfo)).executePrivate();
			}	
			catch ( Exception e) {
				// An exception thrown on the pool thread is written to the event log before it is
				// rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// exportall returns whether the export succeeded and writes the XML into AV14ExportXML
			// through its out parameter, so the XML is set even before the success check.
			AV26ExportOK = AV16KnowledgeManagerService.exportall( AV25WebSessionId, AV29KBLocation, AV28Log, out  AV14ExportXML) ;
			if ( ! AV26ExportOK )
			{
				GXt_objcol_SdtGXqueryError1 = AV27GXqueryErrors;
				// On failure the collection is replaced with the one makegxqueryerrors0 builds for
				// code 9018, routed through the temporary GXt_objcol_SdtGXqueryError1.
				new makegxqueryerrors0(context ).execute(  9018, out  GXt_objcol_SdtGXqueryError1) ;
				AV27GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		public void cleanup()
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
			AV16KnowledgeManagerService = new SdtKnowledgeManagerService(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// Resets the context's error code so that a status left by earlier work does not carry
			// into this run.
			context.Gx_err = 0;
		}

		private string AV25WebSessionId ;
		private string AV29KBLocation ;
		private string AV14ExportXML ;
		private bool AV26ExportOK ;
		private SdtKnowledgeManagerService AV16KnowledgeManagerService ;
		private string aP4_ExportXML ;
		private IGxCollection aP5_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV27GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtLogger AV28Log ;
		private SdtGXqueryMetadata AV22Metadata ;
	}

}
