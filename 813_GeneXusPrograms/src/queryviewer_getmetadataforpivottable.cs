/*
 * Builds pivot-table metadata as XML for a query. The incoming query info is first converted by
 * queryinfotoexternalobject, and the result goes to the logic interface together with the table
 * type, the axis-selector setting and several fixed defaults. The logic interface fills in the
 * XML, the error id and the error description. Each entry point stores its inputs in fields and
 * calls initialize before executePrivate, because executePrivate uses the objects that initialize
 * creates.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class queryviewer_getmetadataforpivottable : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup will close this context's
		/// connections; executeSubmit uses this form.
		/// </summary>
		public queryviewer_getmetadataforpivottable( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Uses the caller's context, and IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public queryviewer_getmetadataforpivottable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs start as empty text and zero, and the logic interface overwrites them.
		/// </summary>
		public void execute( SdtQueryInfo aP0_QueryInfo ,
                        string aP1_TableType ,
                        string aP2_ShowAxesSelectors ,
                        out string aP3_XML ,
                        out int aP4_ErrId ,
                        out string aP5_ErrDsc )
		{
			this.AV14QueryInfo = aP0_QueryInfo;
			this.AV16TableType = aP1_TableType;
			this.AV21ShowAxesSelectors = aP2_ShowAxesSelectors;
			this.AV18XML = "" ;
			this.AV13ErrId = 0 ;
			this.AV12ErrDsc = "" ;
			initialize();
			executePrivate();
			aP3_XML=this.AV18XML;
			aP4_ErrId=this.AV13ErrId;
			aP5_ErrDsc=this.AV12ErrDsc;
		}

		/// <summary>
		/// Runs the same sequence as execute, but the error description comes back as the return
		/// value instead of an out argument.
		/// </summary>
		public string executeUdp( SdtQueryInfo aP0_QueryInfo ,
                                  string aP1_TableType ,
                                  string aP2_ShowAxesSelectors ,
                                  out string aP3_XML ,
                                  out int aP4_ErrId )
		{
			this.AV14QueryInfo = aP0_QueryInfo;
			this.AV16TableType = aP1_TableType;
			this.AV21ShowAxesSelectors = aP2_ShowAxesSelectors;
			this.AV18XML = "" ;
			this.AV13ErrId = 0 ;
			this.AV12ErrDsc = "" ;
			initialize();
			executePrivate();
			aP3_XML=this.AV18XML;
			aP4_ErrId=this.AV13ErrId;
			aP5_ErrDsc=this.AV12ErrDsc;
			return AV12ErrDsc ;
		}

		/// <summary>
		/// Sets up a separate instance whose new context is configured from this one, queues its
		/// executePrivate on the thread pool and returns at once; the out values are read from this
		/// instance's fields.
		/// </summary>
		public void executeSubmit( SdtQueryInfo aP0_QueryInfo ,
                                   string aP1_TableType ,
                                   string aP2_ShowAxesSelectors ,
                                   out string aP3_XML ,
                                   out int aP4_ErrId ,
                                   out string aP5_ErrDsc )
		{
			queryviewer_getmetadataforpivottable objqueryviewer_getmetadataforpivottable;
			objqueryviewer_getmetadataforpivottable = new queryviewer_getmetadataforpivottable();
			objqueryviewer_getmetadataforpivottable.AV14QueryInfo = aP0_QueryInfo;
			objqueryviewer_getmetadataforpivottable.AV16TableType = aP1_TableType;
			objqueryviewer_getmetadataforpivottable.AV21ShowAxesSelectors = aP2_ShowAxesSelectors;
			objqueryviewer_getmetadataforpivottable.AV18XML = "" ;
			objqueryviewer_getmetadataforpivottable.AV13ErrId = 0 ;
			objqueryviewer_getmetadataforpivottable.AV12ErrDsc = "" ;
			objqueryviewer_getmetadataforpivottable.context.SetSubmitInitialConfig(context);
			objqueryviewer_getmetadataforpivottable.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objqueryviewer_getmetadataforpivottable);
			aP3_XML=this.AV18XML;
			aP4_ErrId=this.AV13ErrId;
			aP5_ErrDsc=this.AV12ErrDsc;
		}

		/// <summary>
		/// Runs on a pool thread, writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryviewer_getmetadataforpivottable)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// These defaults are passed unchanged: an empty namespace and base path, tracing off,
			// and axes reordering and layout memory both disabled.
			AV9ApplicationNamespace = "";
			AV10BasePath = "";
			AV11DoTrace = false;
			AV17Trace = "";
			AV19AllowAxesOrderChange = false;
			AV20RememberLayout = false;
			// The conversion writes through an out argument, so its result goes through the
			// temporary field and is then stored in AV15.
			GXt_SdtSdtgxpl_QueryInfo1 = AV15Sdtgxpl_QueryInfo;
			new queryinfotoexternalobject(context ).execute( AV14QueryInfo, out  GXt_SdtSdtgxpl_QueryInfo1) ;
			AV15Sdtgxpl_QueryInfo = GXt_SdtSdtgxpl_QueryInfo1;
			// Trace is passed by ref; the out arguments replace the XML, the error id and the
			// description that the entry point set.
			AV8agxpl_getmetadataforpivottable_logicinterface.execute( AV9ApplicationNamespace, AV15Sdtgxpl_QueryInfo, AV16TableType, AV19AllowAxesOrderChange, AV20RememberLayout, AV21ShowAxesSelectors, AV11DoTrace, AV10BasePath, ref  AV17Trace, out  AV18XML, out  AV13ErrId, out  AV12ErrDsc);
			cleanup();
		}

		public void cleanup( )
		{
			// Connections are closed only if this instance created its own context.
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

		public override void initialize( )
		{
			AV9ApplicationNamespace = "";
			AV10BasePath = "";
			AV17Trace = "";
			// Fresh objects are created on every call; without this, executePrivate would call a
			// null logic interface.
			AV15Sdtgxpl_QueryInfo = new SdtSdtgxpl_QueryInfo(context);
			GXt_SdtSdtgxpl_QueryInfo1 = new SdtSdtgxpl_QueryInfo(context);
			AV8agxpl_getmetadataforpivottable_logicinterface = new Sdtagxpl_getmetadataforpivottable_logicinterface(context);
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private int AV13ErrId ;
		private string AV16TableType ;
		private string AV21ShowAxesSelectors ;
		private string AV12ErrDsc ;
		private string AV9ApplicationNamespace ;
		private string AV10BasePath ;
		private string AV17Trace ;
		private string AV18XML ;
		private bool AV11DoTrace ;
		private bool AV19AllowAxesOrderChange ;
		private bool AV20RememberLayout ;
		private string aP3_XML ;
		private int aP4_ErrId ;
		private string aP5_ErrDsc ;
		private Sdtagxpl_getmetadataforpivottable_logicinterface AV8agxpl_getmetadataforpivottable_logicinterface ;
		private SdtSdtgxpl_QueryInfo AV15Sdtgxpl_QueryInfo ;
		private SdtSdtgxpl_QueryInfo GXt_SdtSdtgxpl_QueryInfo1 ;
		private SdtQueryInfo AV14QueryInfo ;
	}

}
