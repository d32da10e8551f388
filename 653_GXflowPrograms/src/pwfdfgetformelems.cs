/*
 * Returns one page of the elements of a dynamic form version that match a text filter, together
 * with the total number of matches and an error code. ExecutePrivate makes two passes over the
 * form's elements through the pr_default cursors. The first pass counts the elements that have a
 * matching row in a per-element cursor, and if that count exceeds the maximum fetch setting it
 * sets error 800 and returns no elements. The second pass applies the same test over a paged
 * cursor bounded by the filter's start and limit, and loads each matching element with
 * pwfdfgetelemform. Elements of type "group" also get their sub-elements through S111, which
 * shares the current element and the form fields with ExecutePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlClient;
namespace GXflow.Programs
{
	public class pwfdfgetformelems : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and marks the run as
		/// main so cleanup closes the connections.
		/// </summary>
		public pwfdfgetformelems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// The data store name comes from the GXflowDataStore setting, or "Default" when it is
			// not configured.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfdfgetformelems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( int aP0_DFFormId ,
                            int aP1_DFFormVer ,
                            SdtWFSDTFilter aP2_filter ,
                            out GXBaseCollection<SdtDynFormDFElem> aP3_elements ,
                            out long aP4_count ,
                            out short aP5_error )
		{
			// Inputs are copied into fields and outputs reset to an empty collection, zero count
			// and zero error before the run. After ExecutePrivate the fields are copied to the out
			// parameters, so the count is returned even when error 800 stops the run.
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV15filter = aP2_filter;
			this.AV13elements = new GXBaseCollection<SdtDynFormDFElem>( context, "DynFormDFElem", "DynForm") ;
			this.AV9count = 0 ;
			this.AV22error = 0 ;
			initialize();
			ExecutePrivate();
			aP3_elements=this.AV13elements;
			aP4_count=this.AV9count;
			aP5_error=this.AV22error;
		}

		public short executeUdp( int aP0_DFFormId ,
                                int aP1_DFFormVer ,
                                SdtWFSDTFilter aP2_filter ,
                                out GXBaseCollection<SdtDynFormDFElem> aP3_elements ,
                                out long aP4_count )
		{
			// Returns the same error code that execute writes to its last out parameter.
			execute(aP0_DFFormId, aP1_DFFormVer, aP2_filter, out aP3_elements, out aP4_count, out aP5_error);
			return AV22error ;
		}

		public void executeSubmit( int aP0_DFFormId ,
                                  int aP1_DFFormVer ,
                                  SdtWFSDTFilter aP2_filter ,
                                  out GXBaseCollection<SdtDynFormDFElem> aP3_elements ,
                                  out long aP4_count ,
                                  out short aP5_error )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV15filter = aP2_filter;
			this.AV13elements = new GXBaseCollection<SdtDynFormDFElem>( context, "DynFormDFElem", "DynForm") ;
			this.AV9count = 0 ;
			this.AV22error = 0 ;
			// Unlike execute, this path does not call initialize itself before running.
			SubmitImpl();
			aP3_elements=this.AV13elements;
			aP4_count=this.AV9count;
			aP5_error=this.AV22error;
		}

		protected override void ExecutePrivate( )
		{
			// Wraps the query in wildcards, e.g. "abc" becomes "%abc%"; an empty query gives "%%".
			AV17query = "%" + AV15filter.gxTpr_Query + "%";
			AV20start = AV15filter.gxTpr_Start;
			new pwfgetfetchsettings(context ).execute( out  AV14fetch, out  AV16maxFetch) ;
			// A positive filter limit wins; otherwise the fetch size from pwfgetfetchsettings is
			// used, e.g. limit 0 with fetch 50 gives a page of 50.
			AV21limit = ((AV15filter.gxTpr_Limit>0) ? AV15filter.gxTpr_Limit : AV14fetch);
			/* Using cursor P00UH2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A48DFElemName = P00UH2_A48DFElemName[0];
				A32DFElemId = P00UH2_A32DFElemId[0];
				A56DFElemVer = P00UH2_A56DFElemVer[0];
				A108DFElemFormPos = P00UH2_A108DFElemFormPos[0];
				A48DFElemName = P00UH2_A48DFElemName[0];
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV17query ,
				                                     A48DFElemName ,
				                                     A32DFElemId ,
				                                     A56DFElemVer } ,
				                                     new int[]{
				                                     3, 3
				                                     }
				});
				// The pattern is right-trimmed and padded with "%" to 200 characters, e.g. "%abc%"
				// gets 195 more "%" characters, then passed with the element id and version to
				// cursor 1.
				lV17query = StringUtil.PadR( StringUtil.RTrim( AV17query), 200, "%");
				/* Using cursor P00UH3 */
				pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer, lV17query});
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Loads the full element with parent id and version 0, since it is a top-level
					// element of the form.
					new pwfdfgetelemform(context ).execute(  A113DFFormId,  A114DFFormVer,  A32DFElemId,  A56DFElemVer,  0,  0, out  AV12element) ;
					// Each element starts with an empty sub-element list, which S111 fills only
					// for groups.
					AV12element.gxTpr_Dfsubelementos = new GXBaseCollection<SdtDynFormDFElem_DFSubElemento>();
					if ( StringUtil.StrCmp(AV12element.gxTpr_Dfelemtype, "group") == 0 )
					{
						/* Execute user subroutine: 'LOAD SUBLEMENTS' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					// In this pass the loaded element is only counted, never added to the output.
					AV9count = (long)(AV9count+1);
					// The break stops after the first matching row, so each element adds at most
					// one to the count however many rows cursor 1 returns for it.
					if (true) break;
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Example: with maxFetch 100 and 120 matches, error becomes 800, the element list
			// stays empty and the count 120 is still returned.
			if ( AV9count > AV16maxFetch )
			{
				AV8WFError = 800;
				AV22error = AV8WFError;
				cleanup();
				return  ;
			}
			/* Using cursor P00UH4 */
			GXPagingFrom4 = (int)(AV20start);
			GXPagingTo4 = (int)(AV21limit);
			pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, GXPagingFrom4, GXPagingTo4});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A48DFElemName = P00UH4_A48DFElemName[0];
				A32DFElemId = P00UH4_A32DFElemId[0];
				A56DFElemVer = P00UH4_A56DFElemVer[0];
				A108DFElemFormPos = P00UH4_A108DFElemFormPos[0];
				A48DFElemName = P00UH4_A48DFElemName[0];
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV17query ,
				                                     A48DFElemName ,
				                                     A32DFElemId ,
				                                     A56DFElemVer } ,
				                                     new int[]{
				                                     3, 3
				                                     }
				});
				lV17query = StringUtil.PadR( StringUtil.RTrim( AV17query), 200, "%");
				/* Using cursor P00UH5 */
				pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer, lV17query});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// Same element load and group handling as the first pass, but here the element
					// is kept for the output.
					new pwfdfgetelemform(context ).execute(  A113DFFormId,  A114DFFormVer,  A32DFElemId,  A56DFElemVer,  0,  0, out  AV12element) ;
					AV12element.gxTpr_Dfsubelementos = new GXBaseCollection<SdtDynFormDFElem_DFSubElemento>();
					if ( StringUtil.StrCmp(AV12element.gxTpr_Dfelemtype, "group") == 0 )
					{
						/* Execute user subroutine: 'LOAD SUBLEMENTS' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
					}
					AV13elements.Add(AV12element, 0);
					// As in the first pass, an element is added at most once even if cursor 3
					// returns several rows.
					if (true) break;
				}
				pr_default.close(3);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		/// <summary>
		/// Reads the sub-element rows of the current AV12element through cursor 4 and, for each
		/// row, loads the referenced element with pwfdfgetelemform, passing the group's id and
		/// version as parent, then wraps it in a new sub-element appended to the group's list. It
		/// overwrites A32DFElemId and A56DFElemVer, which the calling loop set from its own cursor,
		/// so code after the call must not rely on them.
		/// </summary>
		protected void S111( )
		{
			/* 'LOAD SUBLEMENTS' Routine */
			returnInSub = false;
			/* Using cursor P00UH6 */
			pr_default.execute(4, new Object[] {AV12element.gxTpr_Dfelemid, AV12element.gxTpr_Dfelemver});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A56DFElemVer = P00UH6_A56DFElemVer[0];
				A32DFElemId = P00UH6_A32DFElemId[0];
				A127DFSubElemElemId = P00UH6_A127DFSubElemElemId[0];
				A129DFSubElemElemVer = P00UH6_A129DFSubElemElemVer[0];
				A130DFSubElemId = P00UH6_A130DFSubElemId[0];
				AV18subElement = new SdtDynFormDFElem_DFSubElemento(context);
				new pwfdfgetelemform(context ).execute(  A113DFFormId,  A114DFFormVer,  A127DFSubElemElemId,  A129DFSubElemElemVer,  AV12element.gxTpr_Dfelemid,  AV12element.gxTpr_Dfelemver, out  GXt_SdtDynFormDFElem1) ;
				// The element comes back through the shared GXt_SdtDynFormDFElem1 field and is
				// stored in a fresh sub-element created for this row.
				AV18subElement.gxTpr_Elemento = GXt_SdtDynFormDFElem1;
				AV12element.gxTpr_Dfsubelementos.Add(AV18subElement, 0);
				pr_default.readNext(4);
			}
			pr_default.close(4);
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
			// Resets the output collection and the query text before each run.
			AV13elements = new GXBaseCollection<SdtDynFormDFElem>( context, "DynFormDFElem", "DynForm");
			AV17query = "";
			P00UH2_A113DFFormId = new int[1] ;
			P00UH2_A114DFFormVer = new int[1] ;
			P00UH2_A48DFElemName = new string[] {""} ;
			P00UH2_A32DFElemId = new int[1] ;
			P00UH2_A56DFElemVer = new int[1] ;
			P00UH2_A108DFElemFormPos = new int[1] ;
			A48DFElemName = "";
			lV17query = "";
			P00UH3_A32DFElemId = new int[1] ;
			P00UH3_A56DFElemVer = new int[1] ;
			AV12element = new SdtDynFormDFElem(context);
			P00UH4_A113DFFormId = new int[1] ;
			P00UH4_A114DFFormVer = new int[1] ;
			P00UH4_A48DFElemName = new string[] {""} ;
			P00UH4_A32DFElemId = new int[1] ;
			P00UH4_A56DFElemVer = new int[1] ;
			P00UH4_A108DFElemFormPos = new int[1] ;
			P00UH5_A32DFElemId = new int[1] ;
			P00UH5_A56DFElemVer = new int[1] ;
			P00UH6_A56DFElemVer = new int[1] ;
			P00UH6_A32DFElemId = new int[1] ;
			P00UH6_A127DFSubElemElemId = new int[1] ;
			P00UH6_A129DFSubElemElemVer = new int[1] ;
			P00UH6_A130DFSubElemId = new int[1] ;
			AV18subElement = new SdtDynFormDFElem_DFSubElemento(context);
			GXt_SdtDynFormDFElem1 = new SdtDynFormDFElem(context);
			// Allocates the one-element buffers that pr_default fills with the current row; they
			// are grouped per cursor in the order 0 to 4 used by the execute calls, with columns
			// in the order listed in each group.
			pr_default = new DataStoreProvider(context, new pwfdfgetformelems__default(),
				new Object[][] {
					new Object[] {
					P00UH2_A113DFFormId, P00UH2_A114DFFormVer, P00UH2_A48DFElemName, P00UH2_A32DFElemId, P00UH2_A56DFElemVer, P00UH2_A108DFElemFormPos
					}
					, new Object[] {
					P00UH3_A32DFElemId, P00UH3_A56DFElemVer
					}
					, new Object[] {
					P00UH4_A113DFFormId, P00UH4_A114DFFormVer, P00UH4_A48DFElemName, P00UH4_A32DFElemId, P00UH4_A56DFElemVer, P00UH4_A108DFElemFormPos
					}
					, new Object[] {
					P00UH5_A32DFElemId, P00UH5_A56DFElemVer
					}
					, new Object[] {
					P00UH6_A56DFElemVer, P00UH6_A32DFElemId, P00UH6_A127DFSubElemElemId, P00UH6_A129DFSubElemElemVer, P00UH6_A130DFSubElemId
					}
				}
			);
		}

		private static string _GXflowDataStore;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A non-empty schema such as "wf" yields "wf."; an empty one yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return ((string)(String.Empty)) ;
				}
			}
		}

		private short AV22error ;
		private short AV8WFError ;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A108DFElemFormPos ;
		private int GXPagingFrom4 ;
		private int GXPagingTo4 ;
		private int A127DFSubElemElemId ;
		private int A129DFSubElemElemVer ;
		private int A130DFSubElemId ;
		/// <summary>
		/// Holds the matches of the first pass and is the count returned to the caller.
		/// </summary>
		private long AV9count ;
		private long AV20start ;
		private long AV21limit ;
		/// <summary>
		/// AV14fetch is the default page size and AV16maxFetch the ceiling on matches; both come
		/// from pwfgetfetchsettings.
		/// </summary>
		private long AV14fetch ;
		private long AV16maxFetch ;
		private String AV17query ;
		private String A48DFElemName ;
		private String lV17query ;
		/// <summary>
		/// Reset to false by S111 and checked after each call to it.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTFilter AV15filter ;
		private IDataStoreProvider pr_default ;
		private int[] P00UH2_A113DFFormId ;
		private int[] P00UH2_A114DFFormVer ;
		private String[] P00UH2_A48DFElemName ;
		private int[] P00UH2_A32DFElemId ;
		private int[] P00UH2_A56DFElemVer ;
		private int[] P00UH2_A108DFElemFormPos ;
		private int[] P00UH3_A32DFElemId ;
		private int[] P00UH3_A56DFElemVer ;
		private SdtDynFormDFElem AV12element ;
		private int[] P00UH4_A113DFFormId ;
		private int[] P00UH4_A114DFFormVer ;
		private String[] P00UH4_A48DFElemName ;
		private int[] P00UH4_A32DFElemId ;
		private int[] P00UH4_A56DFElemVer ;
		private int[] P00UH4_A108DFElemFormPos ;
		private int[] P00UH5_A32DFElemId ;
		private int[] P00UH5_A56DFElemVer ;
		private int[] P00UH6_A56DFElemVer ;
		private int[] P00UH6_A32DFElemId ;
		private int[] P00UH6_A127DFSubElemElemId ;
		private int[] P00UH6_A129DFSubElemElemVer ;
		private int[] P00UH6_A130DFSubElemId ;
		private SdtDynFormDFElem_DFSubElemento AV18subElement ;
		private SdtDynFormDFElem GXt_SdtDynFormDFElem1 ;
		private GXBaseCollection<SdtDynFormDFElem> aP3_elements ;
		private long aP4_count ;
		private short aP5_error ;
		private GXBaseCollection<SdtDynFormDFElem> AV13elements ;
	}

}
