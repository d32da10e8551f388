/*
 * Holds the entry points, fields and setup for a procedure that answers whether a user code, a
 * role code and a process instance id match, returning the answer in AV11match. execute and
 * executeUdp copy the inputs into fields, run initialize and then ExecutePrivate, and read the
 * answer back, while executeSubmit goes through SubmitImpl instead. initialize prepares cursor
 * P00AS2 over the WFRstCod and WFRstValue rows of the process instance, together with the
 * SdtWFCache objects and string collections the procedure uses.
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
using GeneXus.Programs.genexussecurity;
namespace GXflow.Programs
{
	public partial class pwfuserrolematchprocessinstance : GXProcedure
	{
		/// <summary>
		/// These configuration values are read from Config once and then shared by all instances of
		/// the class.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private int AV20WFRolCod ;
		private int AV32GXV2 ;
		private int AV34GXV4 ;
		private long AV18WFInsPrcId ;
		private long A242WFInsPrcId ;
		private String AV29Pgmname ;
		/// <summary>
		/// The result flag is reset to false on every call before the body runs, so it stays false
		/// unless the body sets it.
		/// </summary>
		private bool AV11match ;
		private bool AV28matchUnit ;
		private String AV21WFUsrCod ;
		private String A443WFRstValue ;
		private String A442WFRstCod ;
		private String AV27WFRstCod ;
		private String AV22WFRstValue ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that receive the current P00AS2 row; the order registered in
		/// initialize must stay id, value, code, matching the slots getResults writes.
		/// </summary>
		private long[] P00AS2_A242WFInsPrcId ;
		private String[] P00AS2_A443WFRstValue ;
		private String[] P00AS2_A442WFRstCod ;
		private SdtWFCacheOrganizationalUnits AV23cacheProcessInstanceOrganizationalUnits ;
		private GxSimpleCollection<String> AV26users ;
		private SdtWFCacheUserOrganizationalUnits AV24cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits1 ;
		private SdtWFCacheUserRoleOrganizationalUnits AV25cacheUserRoleOrganizationalUnits ;
		private SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits2 ;
		private GxSimpleCollection<String> AV31GXV1 ;
		private GxSimpleCollection<String> AV33GXV3 ;
		private bool aP3_match ;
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
		/// Standalone use builds its own context and marks IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pwfuserrolematchprocessinstance( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// Nested use shares the caller's context, and cleanup then leaves its connections open.
		/// </summary>
		public pwfuserrolematchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void execute( String aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 long aP2_WFInsPrcId ,
							 out bool aP3_match )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV11match = false ;
			// initialize must run first, since it creates the cursor buffers, caches and provider
			// that ExecutePrivate relies on.
			initialize();
			ExecutePrivate();
			aP3_match=this.AV11match;
		}

		public bool executeUdp( String aP0_WFUsrCod ,
								int aP1_WFRolCod ,
								long aP2_WFInsPrcId )
		{
			// The out value lands in the aP3_match field, and the same flag is returned.
			execute(aP0_WFUsrCod, aP1_WFRolCod, aP2_WFInsPrcId, out aP3_match);
			return AV11match ;
		}

		public void executeSubmit( String aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   long aP2_WFInsPrcId ,
								   out bool aP3_match )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV11match = false ;
			// This path runs through SubmitImpl rather than initialize and ExecutePrivate, and
			// reads the flag once SubmitImpl returns.
			SubmitImpl();
			aP3_match=this.AV11match;
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections only when this instance owns its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV29Pgmname = "" ;
			P00AS2_A242WFInsPrcId = new long[1];
			P00AS2_A443WFRstValue = new String[] {""} ;
			P00AS2_A442WFRstCod = new String[] {""} ;
			A443WFRstValue = "" ;
			A442WFRstCod = "" ;
			// Each execute call gets fresh cache objects and collections from here, so nothing
			// from an earlier call carries over.
			AV23cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV26users = new GxSimpleCollection<String>();
			AV24cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits1 = new SdtWFCacheUserOrganizationalUnits(context);
			AV25cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			GXt_SdtWFCacheUserRoleOrganizationalUnits2 = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV31GXV1 = new GxSimpleCollection<String>();
			AV27WFRstCod = "" ;
			AV33GXV3 = new GxSimpleCollection<String>();
			AV22WFRstValue = "" ;
			// Binds the three P00AS2 columns to the buffers as id, WFRstValue, WFRstCod, the order
			// in which getResults fills them.
			pr_default = new DataStoreProvider(context, new pwfuserrolematchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AS2_A242WFInsPrcId, P00AS2_A443WFRstValue, P00AS2_A442WFRstCod
					}
				}
			);
			/* GeneXus formulas. */
			AV29Pgmname = "PWFUserRoleMatchProcessInstance";
		}

	}

}
