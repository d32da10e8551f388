/*
 * Creates a named restriction definition with a description and a type, then stores its list of
 * values, reporting the result as a WFError code. Codes longer than 40 characters (529) and codes
 * that already have a row (114) are rejected before any write. After that, the header cursor runs
 * once and the value cursor runs once per value. The WFRestrictions and WFRestr1 smart-cache
 * entries are marked updated, and the database cache is cleared at the end. Write failures set
 * context.Gx_err and Gx_emsg, while the returned WFError stays 0 once the checks pass.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfinternalcreateorganizationalunitdefinition : GXProcedure {
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pwfinternalcreateorganizationalunitdefinition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfinternalcreateorganizationalunitdefinition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFRstCod ,
		                     string aP1_WFRstDsc ,
		                     string aP2_WFRstType ,
		                     string[] aP3_WFRstValue ,
		                     out short aP4_WFError )
		{
			this.AV12WFRstCod = aP0_WFRstCod;
			this.AV13WFRstDsc = aP1_WFRstDsc;
			this.AV14WFRstType = aP2_WFRstType;
			this.AV15WFRstValue = aP3_WFRstValue;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_WFError=this.AV10WFError;
		}

		public short executeUdp( string aP0_WFRstCod ,
		                         string aP1_WFRstDsc ,
		                         string aP2_WFRstType ,
		                         string[] aP3_WFRstValue )
		{
			execute(aP0_WFRstCod, aP1_WFRstDsc, aP2_WFRstType, aP3_WFRstValue, out aP4_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( string aP0_WFRstCod ,
		                           string aP1_WFRstDsc ,
		                           string aP2_WFRstType ,
		                           string[] aP3_WFRstValue ,
		                           out short aP4_WFError )
		{
			this.AV12WFRstCod = aP0_WFRstCod;
			this.AV13WFRstDsc = aP1_WFRstDsc;
			this.AV14WFRstType = aP2_WFRstType;
			this.AV15WFRstValue = aP3_WFRstValue;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP4_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
		  // The length is checked before any database access, so an over-long code never reaches
		  // the lookup.
		  if ( StringUtil.Len( AV12WFRstCod) > 40 )
		  {
		     AV10WFError = 529;
		     this.cleanup();
		     return  ;
		  }
		  // Any row returned for the code means the definition already exists: the loop's first
		  // pass sets error 114, closes the cursor and returns.
		  AV16GXLvl7 = 0;
		  /* Using cursor P00QE2 */
		  pr_default.execute(0, new Object[] {AV12WFRstCod});
		  while ( (pr_default.getStatus(0) != 101) )
		  {
		     A442WFRstCod = P00QE2_A442WFRstCod[0];
		     AV16GXLvl7 = 1;
		     AV10WFError = 114;
		     pr_default.close(0);
		     this.cleanup();
		     return  ;
		  }
		  pr_default.close(0);
		  // Reached only when no row was found, because the existing-row case returns from inside
		  // the loop.
		  if ( AV16GXLvl7 == 0 )
		  {
		     A442WFRstCod = AV12WFRstCod;
		     A631WFRstDsc = AV13WFRstDsc;
		     A449WFRstType = AV14WFRstType;
		     /* Using cursor P00QE3 */
		     pr_default.execute(1, new Object[] {A442WFRstCod, A631WFRstDsc, A449WFRstType});
		     pr_default.close(1);
		     pr_default.SmartCacheProvider.SetUpdated("WFRestrictions");
		     // A status of 1 from the write becomes the GXM_noupdate message; any other status
		     // resets the error state.
		     if ( (pr_default.getStatus(1) == 1) )
		     {
		        context.Gx_err = 1;
		        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
		     }
		     else
		     {
		        context.Gx_err = 0;
		        Gx_emsg = "";
		     }
		  }
		  // AV8i is 1-based against a 0-based array. Values are written in order until the array
		  // ends or an entry is empty after right-trimming, so {"A","B"," ","C"} writes A and B
		  // but never C.
		  AV8i = 1;
		  while ( ( AV8i <= AV15WFRstValue.Length ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15WFRstValue[AV8i-1]))) )
		  {
		     A442WFRstCod = AV12WFRstCod;
		     A443WFRstValue = AV15WFRstValue[AV8i-1];
		     /* Using cursor P00QE4 */
		     pr_default.execute(2, new Object[] {A442WFRstCod, A443WFRstValue});
		     pr_default.close(2);
		     // Each value write marks WFRestr1 as updated, so cached reads of the values are
		     // refreshed.
		     pr_default.SmartCacheProvider.SetUpdated("WFRestr1");
		     if ( (pr_default.getStatus(2) == 1) )
		     {
		        context.Gx_err = 1;
		        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
		     }
		     else
		     {
		        context.Gx_err = 0;
		        Gx_emsg = "";
		     }
		     AV8i = (short)(AV8i+1);
		  }
		  // Clears the database cache after all writes, so later reads see the new definition.
		  GeneXus.Utils.CacheAPI.Database.Clear();
		  this.cleanup();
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
			P00QE2_A442WFRstCod = new string[] {""} ;
			A442WFRstCod = "";
			A631WFRstDsc = "";
			A449WFRstType = "";
			Gx_emsg = "";
			A443WFRstValue = "";
			// Only cursor 0 has an output buffer; cursors 1 and 2 return no columns.
			pr_default = new DataStoreProvider(context, new pwfinternalcreateorganizationalunitdefinition__default(),
				new Object[][] {
				new Object[] {
				P00QE2_A442WFRstCod
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		private short AV10WFError ;
		private short AV16GXLvl7 ;
		private short AV8i ;
		private int GX_INS143 ;
		private int GX_INS142 ;
		private string AV14WFRstType ;
		private string A449WFRstType ;
		private string Gx_emsg ;
		private string AV12WFRstCod ;
		private string AV13WFRstDsc ;
		private string[] AV15WFRstValue ;
		private string A442WFRstCod ;
		private string A631WFRstDsc ;
		private string A443WFRstValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00QE2_A442WFRstCod ;
		private short aP4_WFError ;
	}

}
