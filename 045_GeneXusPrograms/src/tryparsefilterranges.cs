/*
 * Parses a 1-based list of query tokens into a set of filter ranges on one attribute, plus a flag
 * saying whether the whole list could be read that way. executePrivate walks the tokens from a
 * start index. Each pass asks parseonerange for one comparison, then checks the connector token
 * that follows it. When no comparison can be read at that point, it collects the tokens inside a
 * leading parenthesised group, runs this procedure on them recursively and merges the ranges it
 * gets back. Results are kept in instance fields and copied to the out parameters when execute
 * returns.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class tryparsefilterranges : GXProcedure {
		public tryparsefilterranges( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used for nested calls that share the caller's context; IsMain stays false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public tryparsefilterranges( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxContext aP1_GxContext ,
							 IGxCollection aP2_Tokens ,
							 out IGxCollection aP3_GXqueryErrors ,
							 out SdtFilterRanges aP4_FilterRanges ,
							 out bool aP5_ValidRanges )
		{
			this.AV42MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			this.AV18Tokens = aP2_Tokens;
			this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV21FilterRanges = new SdtFilterRanges(context) ;
			this.AV19ValidRanges = false ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV13GXqueryErrors;
			aP4_FilterRanges=this.AV21FilterRanges;
			aP5_ValidRanges=this.AV19ValidRanges;
		}

		/// <summary>
		/// Runs execute and gives back the validity flag as the return value.
		/// </summary>
		public bool executeUdp( string aP0_MetaId ,
								SdtGxContext aP1_GxContext ,
								IGxCollection aP2_Tokens ,
								out IGxCollection aP3_GXqueryErrors ,
								out SdtFilterRanges aP4_FilterRanges )
		{
			execute(aP0_MetaId, aP1_GxContext, aP2_Tokens, out aP3_GXqueryErrors, out aP4_FilterRanges, out aP5_ValidRanges);
			return AV19ValidRanges ;
		}

		/// <summary>
		/// Runs a separate instance on the thread pool; the out values are read from this
		/// instance's fields, not from the queued object's results.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxContext aP1_GxContext ,
								   IGxCollection aP2_Tokens ,
								   out IGxCollection aP3_GXqueryErrors ,
								   out SdtFilterRanges aP4_FilterRanges ,
								   out bool aP5_ValidRanges )
		{
			tryparsefilterranges objtryparsefilterranges;
			objtryparsefilterranges = new tryparsefilterranges();
			objtryparsefilterranges.AV42MetaId = aP0_MetaId;
			objtryparsefilterranges.GxContext = aP1_GxContext;
			objtryparsefilterranges.AV18Tokens = aP2_Tokens;
			objtryparsefilterranges.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objtryparsefilterranges.AV21FilterRanges = new SdtFilterRanges(context) ;
			objtryparsefilterranges.AV19ValidRanges = false ;
			objtryparsefilterranges.context.SetSubmitInitialConfig(context);
			objtryparsefilterranges.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objtryparsefilterranges);
			aP3_GXqueryErrors=this.AV13GXqueryErrors;
			aP4_FilterRanges=this.AV21FilterRanges;
			aP5_ValidRanges=this.AV19ValidRanges;
		}

		/// <summary>
		/// Logs any exception from the background run and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((tryparsefilterranges)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw;
			}
		}

		/// <summary>
		/// AV35Start is the 1-based index of the next token to read, and AV34Fin ends the loop. The
		/// attribute name gathered so far is passed to parseonerange.
		/// </summary>
		void executePrivate( )
		{
			AV19ValidRanges = true;
			AV34Fin = false;
			AV35Start = 1;
			while ( ! ( (AV34Fin) ))
			{
				GXt_SdtGxKBModel1 = AV9DesignModel;
				new getdesignmodel(context ).execute( AV42MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
				AV9DesignModel = GXt_SdtGxKBModel1;
				// Each call replaces AV13GXqueryErrors, so only the errors from the last parse are
				// returned.
				new parseonerange(context ).execute( AV42MetaId, GxContext, AV18Tokens, AV21FilterRanges.gxTpr_Attname, AV35Start, out  AV13GXqueryErrors, out  AV31FilterRangesAux, out  AV36ValidRange, out  AV37NextStart) ;
				if ( AV13GXqueryErrors.Count == 0 && AV36ValidRange )
				{
					AV21FilterRanges.gxTpr_Attname = AV31FilterRangesAux.gxTpr_Attname;
					AV21FilterRanges.gxTpr_Attdsc = AV31FilterRangesAux.gxTpr_Attdsc;
					AV21FilterRanges.gxTpr_Gxtype = AV31FilterRangesAux.gxTpr_Gxtype;
					// Only the first range of the single-comparison result is appended.
					AV21FilterRanges.gxTpr_Ranges.Add((SdtFilterRange)(AV31FilterRangesAux.gxTpr_Ranges.Item(1)), 0);
					// A NextStart within the token count means a connector token follows the
					// comparison.
					if ( AV37NextStart <= AV18Tokens.Count )
					{
						AV38RelationalOperator = ((SdtFilterRange)(AV31FilterRangesAux.gxTpr_Ranges.Item(1))).gxTpr_Operator;
						AV39LogicalOperator = AV18Tokens.GetString((int)(AV37NextStart));
						// The connector is compared in upper case, so case does not matter. NE
						// must be joined by AND, and any other operator by OR. For example, "X NE
						// 1 AND X NE 2" and "X EQ 1 OR X EQ 2" continue, while "X EQ 1 AND X EQ 2"
						// makes the result invalid.
						if ( (StringUtil.StrCmp(AV38RelationalOperator, "NE")==0) && (StringUtil.StrCmp(StringUtil.Upper( AV39LogicalOperator), "AND")==0) || (StringUtil.StrCmp(AV38RelationalOperator, "NE")!=0) && (StringUtil.StrCmp(StringUtil.Upper( AV39LogicalOperator), "OR")==0) )
						{
							// Skips the connector and resumes at the token after it.
							AV35Start = (short)(AV37NextStart+1);
						}
						else
						{
							AV19ValidRanges = false;
							AV34Fin = true;
						}
					}
					else
					{
						AV34Fin = true;
					}
				}
				else
				{
					// The scan starts at the first token and tracks parenthesis depth in
					// AV26CantPar. It keeps going while depth is above zero and copies each token
					// once depth is positive. Trace for [(, A, >, 1, ), OR, ...]: "(" raises depth
					// to 1, then A, >, 1 and ")" are copied, and ")" brings depth back to 0 with
					// AV24i at 6.
					if ( AV18Tokens.Count >= 2 )
					{
						AV29TokensAux.Clear();
						AV26CantPar = 0;
						AV24i = 1;
						while ( ( AV24i == 1 || AV26CantPar > 0 ) && AV24i <= AV18Tokens.Count )
						{
							if ( AV26CantPar > 0 )
							{
								AV29TokensAux.Add(AV18Tokens.GetString((int)(AV24i)), 0);
							}
							if ( StringUtil.StrCmp(AV18Tokens.GetString((int)(AV24i)), ")") == 0 )
							{
								AV26CantPar = (short)(AV26CantPar-1);
							}
							else
							{
								if ( StringUtil.StrCmp(AV18Tokens.GetString((int)(AV24i)), "(") == 0 )
								{
									AV26CantPar = (short)(AV26CantPar+1);
								}
							}
							AV24i = (short)(AV24i+1);
						}
						// Drops the closing ")" from the copy, which leaves [A, >, 1] in the
						// example.
						AV29TokensAux.RemoveItem(AV29TokensAux.Count);
						new tryparsefilterranges(context ).execute( AV42MetaId, GxContext, AV29TokensAux, out  AV13GXqueryErrors, out  AV31FilterRangesAux, out  AV19ValidRanges) ;
						if ( AV13GXqueryErrors.Count == 0 && AV19ValidRanges )
						{
							// Merging is allowed only while no attribute has been set yet or the
							// group names the same attribute. Every range from the group is
							// appended.
							if ( StringUtil.StrCmp(AV21FilterRanges.gxTpr_Attname, "") == 0 || StringUtil.StrCmp(AV21FilterRanges.gxTpr_Attname, AV31FilterRangesAux.gxTpr_Attname) == 0 )
							{
								AV21FilterRanges.gxTpr_Attname = AV31FilterRangesAux.gxTpr_Attname;
								AV21FilterRanges.gxTpr_Attdsc = AV31FilterRangesAux.gxTpr_Attdsc;
								AV21FilterRanges.gxTpr_Gxtype = AV31FilterRangesAux.gxTpr_Gxtype;
								AV45GXV1 = 1;
								while ( AV45GXV1 <= AV31FilterRangesAux.gxTpr_Ranges.Count )
								{
									AV40Range = (SdtFilterRange)((SdtFilterRange)AV31FilterRangesAux.gxTpr_Ranges.Item(AV45GXV1));
									AV21FilterRanges.gxTpr_Ranges.Add(AV40Range, 0);
									AV45GXV1 = (int)(AV45GXV1+1);
								}
								// AV24i points at the token just after ")", and the extra +1 skips
								// that token. In the example, parsing resumes at token 7.
								AV35Start = (short)(AV24i+1);
							}
							else
							{
								AV19ValidRanges = false;
								AV34Fin = true;
							}
						}
						else
						{
							AV19ValidRanges = false;
							AV34Fin = true;
						}
					}
					else
					{
						AV19ValidRanges = false;
						AV34Fin = true;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by the top-level instance created with the parameterless
		/// constructor.
		/// </summary>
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

		public override void initialize( )
		{
			AV9DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV31FilterRangesAux = new SdtFilterRanges(context);
			AV38RelationalOperator = "";
			AV39LogicalOperator = "";
			AV29TokensAux = new GxSimpleCollection();
			AV40Range = new SdtFilterRange(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Token positions and the parenthesis depth are shorts, as are the casts that update them.
		/// </summary>
		private short AV35Start ;
		private short AV37NextStart ;
		private short AV26CantPar ;
		private short AV24i ;
		private int AV45GXV1 ;
		private string AV42MetaId ;
		private string AV38RelationalOperator ;
		private string AV39LogicalOperator ;
		private bool AV19ValidRanges ;
		private bool AV34Fin ;
		private bool AV36ValidRange ;
		private IGxCollection aP3_GXqueryErrors ;
		private SdtFilterRanges aP4_FilterRanges ;
		private bool aP5_ValidRanges ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV18Tokens ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV29TokensAux ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV13GXqueryErrors ;
		private SdtGxKBModel AV9DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtFilterRanges AV21FilterRanges ;
		private SdtFilterRanges AV31FilterRangesAux ;
		private SdtFilterRange AV40Range ;
		private SdtGxContext GxContext ;
	}

}
