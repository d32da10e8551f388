/*
 * Returns the output formats defined for a named query. gxquerysdgetoutputformats runs
 * gxquerysdgetqueryinfo on the same context and hands back the Outputformats collection of the
 * query info that call produces. Like the other procedures, it offers execute, executeUdp and
 * executeSubmit, but it has no REST service of its own.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdgetoutputformats : GXProcedure
	{
		public gxquerysdgetoutputformats( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public gxquerysdgetoutputformats( )
		{

			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The empty collection created here is replaced in executePrivate. Callers therefore
		/// receive whatever collection the query info's Outputformats returns.
		/// </summary>
		public void execute( string aP0_QueryName ,
                             out IGxCollection aP1_GXqueryOutputFormats )
		{
			this.AV26QueryName = aP0_QueryName;
			this.AV28GXqueryOutputFormats = new GxExternalCollection<SdtGXqueryOutputFormat>( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
			initialize();
			executePrivate();
			aP1_GXqueryOutputFormats=this.AV28GXqueryOutputFormats;
		}

		public IGxCollection executeUdp( string aP0_QueryName )
		{
			this.AV26QueryName = aP0_QueryName;
			this.AV28GXqueryOutputFormats = new GxExternalCollection<SdtGXqueryOutputFormat>( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
			initialize();
			executePrivate();
			aP1_GXqueryOutputFormats=this.AV28GXqueryOutputFormats;
			return AV28GXqueryOutputFormats ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a separate instance with its own context,
		/// and returns before that work runs.
		/// </summary>
		public void executeSubmit( string aP0_QueryName ,
		                           out IGxCollection aP1_GXqueryOutputFormats )
		{
			gxquerysdgetoutputformats objgxquerysdgetoutputformats;
			objgxquerysdgetoutputformats = new gxquerysdgetoutputformats();
			objgxquerysdgetoutputformats.AV26QueryName = aP0_QueryName;
			objgxquerysdgetoutputformats.AV28GXqueryOutputFormats = new GxExternalCollection<SdtGXqueryOutputFormat>( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
			objgxquerysdgetoutputformats.context.SetSubmitInitialConfig(context);
			objgxquerysdgetoutputformats.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdgetoutputformats);
			aP1_GXqueryOutputFormats=this.AV28GXqueryOutputFormats;
		}

		/// <summary>
		/// Thread-pool callback. An exception is logged to the event log under a fixed source name
		/// and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxquerysdgetoutputformats)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The out parameter needs its own variable, so the query info passes through
			// GXt_SdtGXqueryQueryInfo1 and back.
			GXt_SdtGXqueryQueryInfo1 = AV24GXqueryQueryInfo;
			new gxquerysdgetqueryinfo(context ).execute( AV26QueryName, out  GXt_SdtGXqueryQueryInfo1) ;
			AV24GXqueryQueryInfo = GXt_SdtGXqueryQueryInfo1;
			AV28GXqueryOutputFormats = AV24GXqueryQueryInfo.gxTpr_Outputformats;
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

		/// <summary>
		/// Creates fresh query info objects for each run. The output collection is set by the entry
		/// methods before this call, so it is left alone.
		/// </summary>
		public override void initialize( )
		{
         	/* Execution Stack Initialization */
			AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context);
			GXt_SdtGXqueryQueryInfo1 = new SdtGXqueryQueryInfo(context);
			context.Gx_err = 0;
		}

		private IGxCollection aP1_GXqueryOutputFormats ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryOutputFormat ))]
		private IGxCollection AV28GXqueryOutputFormats ;
		private SdtGXqueryQueryInfo AV24GXqueryQueryInfo ;
		private string AV26QueryName ;
		private SdtGXqueryQueryInfo GXt_SdtGXqueryQueryInfo1 ;
	}

}
