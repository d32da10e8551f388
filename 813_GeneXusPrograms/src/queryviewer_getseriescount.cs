/*
 * Counts the series of a query. The caller's SdtQueryInfo is converted into an Sdtgxpl query info
 * with queryinfotoexternalobject and passed to an Sdtagxpl_getseriescount_logicinterface object,
 * which returns the count, an error id and an error description. execute hands back all three as
 * out arguments, executeUdp returns the description and gives the count and id as out arguments,
 * and executeSubmit runs the work on a thread-pool worker. initialize must run first, since it
 * creates the logic interface object that executePrivate calls.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public class queryviewer_getseriescount : GXProcedure
	{
		public queryviewer_getseriescount( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public queryviewer_getseriescount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start at 0, 0 and an empty string. They are copied back after executePrivate,
		/// which takes them from the logic interface.
		/// </summary>
		public void execute( SdtQueryInfo aP0_QueryInfo ,
							 out int aP1_SeriesCount ,
							 out int aP2_ErrId ,
							 out string aP3_ErrDsc )
		{
			this.AV15QueryInfo = aP0_QueryInfo;
			this.AV14SeriesCount = 0 ;
			this.AV12ErrId = 0 ;
			this.AV11ErrDsc = "" ;
			initialize();
			executePrivate();
			aP1_SeriesCount=this.AV14SeriesCount;
			aP2_ErrId=this.AV12ErrId;
			aP3_ErrDsc=this.AV11ErrDsc;
		}

		/// <summary>
		/// Same as execute, except the error description is the return value.
		/// </summary>
		public string executeUdp( SdtQueryInfo aP0_QueryInfo ,
								  out int aP1_SeriesCount ,
								  out int aP2_ErrId )
		{
			this.AV15QueryInfo = aP0_QueryInfo;
			this.AV14SeriesCount = 0 ;
			this.AV12ErrId = 0 ;
			this.AV11ErrDsc = "" ;
			initialize();
			executePrivate();
			aP1_SeriesCount=this.AV14SeriesCount;
			aP2_ErrId=this.AV12ErrId;
			aP3_ErrDsc=this.AV11ErrDsc;
			return AV11ErrDsc ;
		}

		/// <summary>
		/// Queues the work on a new instance with its own context, primed with the caller's submit
		/// settings, and returns without waiting for the worker.
		/// </summary>
		public void executeSubmit( SdtQueryInfo aP0_QueryInfo ,
								   out int aP1_SeriesCount ,
								   out int aP2_ErrId ,
								   out string aP3_ErrDsc )
		{
			queryviewer_getseriescount objqueryviewer_getseriescount;
			objqueryviewer_getseriescount = new queryviewer_getseriescount();
			objqueryviewer_getseriescount.AV15QueryInfo = aP0_QueryInfo;
			objqueryviewer_getseriescount.AV14SeriesCount = 0 ;
			objqueryviewer_getseriescount.AV12ErrId = 0 ;
			objqueryviewer_getseriescount.AV11ErrDsc = "" ;
			objqueryviewer_getseriescount.context.SetSubmitInitialConfig(context);
			objqueryviewer_getseriescount.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objqueryviewer_getseriescount);
			aP1_SeriesCount=this.AV14SeriesCount;
			aP2_ErrId=this.AV12ErrId;
			aP3_ErrDsc=this.AV11ErrDsc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((queryviewer_getseriescount)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			// The logic interface is always called with an empty application namespace and an
			// empty base path.
			AV9ApplicationNamespace = "";
			AV10BasePath = "";
			// The conversion writes into a temporary through its out argument, which is then
			// copied into AV13Sdtgxpl_QueryInfo. Both objects share this procedure's context.
			GXt_SdtSdtgxpl_QueryInfo1 = AV13Sdtgxpl_QueryInfo;
			new queryinfotoexternalobject(context ).execute(  AV15QueryInfo, out  GXt_SdtSdtgxpl_QueryInfo1) ;
			AV13Sdtgxpl_QueryInfo = GXt_SdtSdtgxpl_QueryInfo1;
			// The count, error id and description come only from this call; this procedure passes
			// them on without inspecting them.
			AV8agxpl_getseriescount_logicinterface.execute(  AV9ApplicationNamespace,  AV13Sdtgxpl_QueryInfo,  AV10BasePath, out  AV14SeriesCount, out  AV12ErrId, out  AV11ErrDsc) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV13Sdtgxpl_QueryInfo = new SdtSdtgxpl_QueryInfo(context);
			GXt_SdtSdtgxpl_QueryInfo1 = new SdtSdtgxpl_QueryInfo(context);
			AV8agxpl_getseriescount_logicinterface = new Sdtagxpl_getseriescount_logicinterface(context);
			context.Gx_err = 0;
		}

		private int AV14SeriesCount ;
		private int AV12ErrId ;
		private string AV11ErrDsc ;
		private string AV9ApplicationNamespace ;
		private string AV10BasePath ;
		private int aP1_SeriesCount ;
		private int aP2_ErrId ;
		private string aP3_ErrDsc ;
		private Sdtagxpl_getseriescount_logicinterface AV8agxpl_getseriescount_logicinterface ;
		private SdtSdtgxpl_QueryInfo AV13Sdtgxpl_QueryInfo ;
		private SdtSdtgxpl_QueryInfo GXt_SdtSdtgxpl_QueryInfo1 ;
		private SdtQueryInfo AV15QueryInfo ;
	}

}
