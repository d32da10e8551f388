/*
 * Loads the restriction rows of one process instance through cursor 0 and folds them into a
 * collection of SdtWFSDTRestriction items, one per run of consecutive rows sharing a restriction
 * code, each holding the trimmed code and the trimmed values of that run. execute and executeUdp
 * run on the caller's thread, while executeSubmit queues a separately configured instance on the
 * thread pool. initialize must precede executePrivate because it builds the data-store provider
 * and the row buffers the cursor fills, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Mail;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetprocessinstanceous : GXProcedure
	{
		/// <summary>
		/// Owns a new context with its data stores loaded, so IsMain is true and cleanup closes the
		/// connections it opened.
		/// </summary>
		public pwfgetprocessinstanceous( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
	
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves those connections
		/// open.
		/// </summary>
		public pwfgetprocessinstanceous( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( long aP0_WFInsPrcId ,
							 out GXBaseCollection<SdtWFSDTRestriction> aP1_OUs )
		{
			this.AV10WFInsPrcId = aP0_WFInsPrcId;
			this.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow") ;
			initialize();
			executePrivate();
			aP1_OUs=this.AV9OUs;
		}

		/// <summary>
		/// The out value lands in the aP1_OUs field and is not used again; the result is read back
		/// from AV9OUs, which execute filled.
		/// </summary>
		public GXBaseCollection<SdtWFSDTRestriction> executeUdp( long aP0_WFInsPrcId )
		{
			execute(aP0_WFInsPrcId, out aP1_OUs);
			return AV9OUs ;
		}

		/// <summary>
		/// The queued object gets its own collection and initialization, but aP1_OUs is set from
		/// this instance's AV9OUs without waiting for the work item.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								  out GXBaseCollection<SdtWFSDTRestriction> aP1_OUs )
		{
			pwfgetprocessinstanceous objpwfgetprocessinstanceous;
			objpwfgetprocessinstanceous = new pwfgetprocessinstanceous();
			objpwfgetprocessinstanceous.AV10WFInsPrcId = aP0_WFInsPrcId;
			objpwfgetprocessinstanceous.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow") ;
			objpwfgetprocessinstanceous.context.SetSubmitInitialConfig(context);
			objpwfgetprocessinstanceous.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessinstanceous);
			aP1_OUs=this.AV9OUs;
		}

		/// <summary>
		/// Runs on a thread-pool thread; a failure is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetprocessinstanceous)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00E72 */
			pr_default.execute(0, new Object[] {AV10WFInsPrcId});
			// Cursor status 101 ends both loops; until then the current row sits in element 0 of
			// the P00E72 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				BRKE72 = false;
				A442WFRstCod = P00E72_A442WFRstCod[0] ;
				A242WFInsPrcId = P00E72_A242WFInsPrcId[0] ;
				A443WFRstValue = P00E72_A443WFRstValue[0] ;
				AV8OU = new SdtWFSDTRestriction(context);
				AV8OU.gxTpr_Code = StringUtil.Trim( A442WFRstCod) ;
				// Keeps appending values while the instance id and code match the row that opened
				// the group, and the first pass always matches, so each group gets at least one
				// value. Rows (7,A,x), (7,A,y), (7,B,z) yield A with [x,y] and B with [z], and a
				// code that reappears after another code starts a second entry.
				while ( (pr_default.getStatus(0) != 101) && ( P00E72_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00E72_A442WFRstCod[0], A442WFRstCod) == 0 ) )
				{
					BRKE72 = false;
					A443WFRstValue = P00E72_A443WFRstValue[0] ;
					AV8OU.gxTpr_Values.Add(StringUtil.Trim( A443WFRstValue), 0);
					BRKE72 = true;
					pr_default.readNext(0);
				}
				AV9OUs.Add(AV8OU, 0);
				// Advances only if the inner loop did not, so the outer loop cannot reread the
				// same row.
				if ( ! BRKE72 )
				{
					BRKE72 = true;
					pr_default.readNext(0);
				}
			}
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00E72_A442WFRstCod = new string[] {""} ;
			P00E72_A242WFInsPrcId = new long[1] ;
			P00E72_A443WFRstValue = new string[] {""} ;
			A442WFRstCod = "";
			A443WFRstValue = "";
			AV8OU = new SdtWFSDTRestriction(context);
			// Buffers are registered in column order for cursor 0, so each read overwrites code,
			// instance id and value in place.
			pr_default = new DataStoreProvider(context, new pwfgetprocessinstanceous__default(),
				new Object[][] {
				new Object[] {
				P00E72_A442WFRstCod, P00E72_A242WFInsPrcId, P00E72_A443WFRstValue
				}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration once and cached in a static field shared by all instances,
		/// falling back to Default when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		/// <summary>
		/// GxFlow default datastore name.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if(_GXflowDataStore == null)	
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		/// <summary>
		/// GxFlow DB schema parameter.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null)	
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Referential integrity declaration setting.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null)	
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}

		/// <summary> 
		/// GxFlow DB schema prefix: if GXflowDBSchema value is set add this value with '.'
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				// With a configured schema such as wf the prefix is wf., and with none configured
				// it is empty.
				if ( GXflowDBSchema != String.Empty ) 
					return GXflowDBSchema+"."; 
				else 
					return String.Empty;
			}
		}
		private long AV10WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private bool BRKE72 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00E72_A442WFRstCod ;
		private long[] P00E72_A242WFInsPrcId ;
		private string[] P00E72_A443WFRstValue ;
		private GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ;
		private GXBaseCollection<SdtWFSDTRestriction> AV9OUs ;
		private SdtWFSDTRestriction AV8OU ;
	}

}
