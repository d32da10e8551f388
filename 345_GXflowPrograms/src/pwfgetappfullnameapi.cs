/*
 * Resolves the full name of a workflow application from its identifier. It looks up the trimmed
 * identifier in the application table through cursor P00EY2, and when no row matches it falls back
 * to pwfgetprojectappfullname with the project name. The result then always passes through
 * pwfdropnamespace. The name is held in AV9fullAppName and copied out once ExecutePrivate and
 * cleanup have run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfgetappfullnameapi : GXProcedure
	{
		/// <summary>
		/// These configuration values are read from Config once and shared by all instances; unset
		/// values fall back to Default for the data store and to empty strings otherwise.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private short AV23GXLvl4 ;
		private string AV8app ;
		private string AV9fullAppName ;
		private string AV22WFAppUID ;
		private string A317WFAppUID ;
		private string A318WFAppFullName ;
		private String GXt_char1 ;
		private bool AV20csharp ;
		private String AV18WFPrjName ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private String[] P00EY2_A317WFAppUID ;
		private String[] P00EY2_A318WFAppFullName ;
		private String aP2_fullAppName ;
		private string GXflowDataStore
		{
			get { 
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get { 
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get { 
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone use builds its own context, so cleanup closes its connections; the other
		/// constructor shares a caller's context and leaves that context's connections open.
		/// </summary>
		public pwfgetappfullnameapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfgetappfullnameapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void execute( String aP0_app ,
							 String aP1_WFPrjName ,
							 out String aP2_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV18WFPrjName = aP1_WFPrjName;
			this.AV9fullAppName = "" ;
			// initialize creates the cursor buffers and the provider before ExecutePrivate runs
			// the query.
			initialize();
			ExecutePrivate();
			aP2_fullAppName=this.AV9fullAppName;
		}

		public String executeUdp( String aP0_app ,
								  String aP1_WFPrjName )
		{
			// The out value lands in the aP2_fullAppName field, and the same value is returned.
			execute(aP0_app, aP1_WFPrjName, out aP2_fullAppName);
			return AV9fullAppName ;
		}

		public void executeSubmit( String aP0_app ,
								   String aP1_WFPrjName ,
								   out String aP2_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV18WFPrjName = aP1_WFPrjName;
			this.AV9fullAppName = "" ;
			SubmitImpl();
			aP2_fullAppName=this.AV9fullAppName;
		}

		protected override void ExecutePrivate( )
		{
			// Only the lookup key is trimmed: for input " APP1 " the cursor parameter is APP1,
			// while the fallback below still receives the untrimmed AV8app.
			AV22WFAppUID = StringUtil.Trim( AV8app) ;
			AV23GXLvl4 = 0 ;
			/* Using cursor P00EY2 */
			pr_default.execute(0, new Object[] {AV22WFAppUID});
			// Only the first matching row is read, and AV23GXLvl4 records whether any row was
			// found.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A317WFAppUID = P00EY2_A317WFAppUID[0] ;
				A318WFAppFullName = P00EY2_A318WFAppFullName[0] ;
				AV23GXLvl4 = 1 ;
				AV9fullAppName = StringUtil.Trim( A318WFAppFullName) ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* End For each command */
			}
			pr_default.close(0);
			// With no match, the name comes from the project-level lookup, keyed by project name
			// and application identifier.
			if ( AV23GXLvl4 == 0 )
			{
				GXt_char1 = AV9fullAppName;
				new pwfgetprojectappfullname(context ).execute( AV18WFPrjName,  AV8app, out  GXt_char1) ;
				AV9fullAppName = GXt_char1;
			}
			// The flag is set just before the test, so every result, from either lookup, passes
			// through pwfdropnamespace.
			AV20csharp = true;
			if ( AV20csharp )
			{
				GXt_char1 = AV9fullAppName;
				new pwfdropnamespace(context ).execute(  AV9fullAppName, out  GXt_char1) ;
				AV9fullAppName = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9fullAppName = "" ;
			AV22WFAppUID = "" ;
			P00EY2_A317WFAppUID = new String[] {""} ;
			P00EY2_A318WFAppFullName = new String[] {""} ;
			A317WFAppUID = "" ;
			A318WFAppFullName = "" ;
			GXt_char1 = "" ;
			// Binds the two result columns of P00EY2 to the one-element arrays in the same order
			// that getResults fills them.
			pr_default = new DataStoreProvider(context, new pwfgetappfullnameapi__default(),
				new Object[][] {
					new Object[] {
					P00EY2_A317WFAppUID, P00EY2_A318WFAppFullName
					}
				}
			);
		}

	}

}
