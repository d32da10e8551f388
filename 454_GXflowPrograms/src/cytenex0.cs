/*
 * Decides whether a workflow user counts as connected by running one query that joins the user row
 * to that user's latest session connection time, and reporting true when DateTimeUtil.TDiff
 * between now and that time is below 900. pwfdtusrisconnected owns the context and the data-store
 * provider, while pwfdtusrisconnected__default supplies the SQL cursor definition and copies
 * result columns into the buffer arrays the procedure registers in initialize. execute stores the
 * user code, calls initialize to build the provider, then runs ExecutePrivate. ExecutePrivate
 * reads at most one row and finishes with cleanup.
 */
using System;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Mail;
using GeneXus.Metadata ;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security.Cryptography;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public class pwfdtusrisconnected : GXProcedure
   {
      /// <summary>
      /// The data store name is read from configuration once and cached in the static field for
      /// every instance. If the key is absent it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
		{
			get{
				if(GXflowDataStore_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out GXflowDataStore_gxi))GXflowDataStore_gxi = "Default";
				}
				return GXflowDataStore_gxi;
			}
		} 
		 private static string GXflowDataStore_gxi ; 
		/// <summary>
		/// The schema name is cached the same way and defaults to empty, which makes
		/// GXflowDBSchemaPrefix empty and leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchema
		{
			get{
				if(GXflowDBSchema_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out GXflowDBSchema_gxi))GXflowDBSchema_gxi = "";
				}
				return GXflowDBSchema_gxi;
			}
		} 
		 private static string GXflowDBSchema_gxi ; 
		private string GXFlowDeclareRI
		{
			get{
				if(GXFlowDeclareRI_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out GXFlowDeclareRI_gxi))GXFlowDeclareRI_gxi = "";
				}
				return GXFlowDeclareRI_gxi;
			}
		} 
		 private static string GXFlowDeclareRI_gxi ; 
		/// <summary>
		/// Turns a schema into a qualifier for the SQL text: schema "wf" makes "[WFUsers]" become
		/// "wf.[WFUsers]".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public pwfdtusrisconnected( )
      {
         context = new GeneXus.Application.GxContext( ) ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore( "GAM" );
         dsDefault = context.GetDataStore( GXflowDataStore );
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain = false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public pwfdtusrisconnected( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM" );
         dsDefault = context.GetDataStore( GXflowDataStore );
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_IsConnected )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         // Reset before running, so a user code with no matching row returns false.
         this.AV10IsConnected = false ;
         initialize();
         ExecutePrivate();
         aP1_IsConnected=this.AV10IsConnected;
      }

      /// <summary>
      /// Returns the flag directly; the out value is parked in the aP1_IsConnected field.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_IsConnected);
         return AV10IsConnected ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_IsConnected )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         this.AV10IsConnected = false ;
         SubmitImpl();
         aP1_IsConnected=this.AV10IsConnected;
      }

      protected override void ExecutePrivate( )
      {
    AV10IsConnected = false;
    /* Using cursor P005D3 */
    pr_default.execute(0, new Object[] {A80WFUsrCod});
    while ( (pr_default.getStatus(0) != 101) )
    {
        A696WFUsrMaxSession = P005D3_A696WFUsrMaxSession[0];
        n696WFUsrMaxSession = P005D3_n696WFUsrMaxSession[0];
        A696WFUsrMaxSession = P005D3_A696WFUsrMaxSession[0];
        n696WFUsrMaxSession = P005D3_n696WFUsrMaxSession[0];
        // A user with no sessions gets the fixed early date that the query's COALESCE substitutes,
        // so the difference is large and the flag stays false.
        if( DateTimeUtil.TDiff(DateTimeUtil.Now(context), A696WFUsrMaxSession)<900)
        {
            AV10IsConnected = true;
        }
        // Only the first row is used, since the filter on WFUsrCod selects a single user.
        break;
    }
    pr_default.close(0);
    cleanup();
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

      /// <summary>
      /// Each buffer is a one-element array that getResults overwrites for every fetched row. Their
      /// order here must match buf[0], buf[1] and buf[2] in getResults.
      /// </summary>
      public override void initialize( )
      {
         P005D3_A80WFUsrCod = new string[] {""} ;
         P005D3_A696WFUsrMaxSession = new DateTime[] {DateTime.MinValue} ;
         P005D3_n696WFUsrMaxSession = new bool[] {false} ;
         A696WFUsrMaxSession = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtusrisconnected__default(),
            new Object[][] {
                new Object[] {
               P005D3_A80WFUsrCod, P005D3_A696WFUsrMaxSession, P005D3_n696WFUsrMaxSession
               }
            }
         );
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime A696WFUsrMaxSession ;
      private bool AV10IsConnected ;
      private string A80WFUsrCod ;
      private bool n696WFUsrMaxSession ;
      private string[] P005D3_A80WFUsrCod ;
      private DateTime[] P005D3_A696WFUsrMaxSession ;
      private bool[] P005D3_n696WFUsrMaxSession ;
      private bool aP1_IsConnected ;
   }

   public class pwfdtusrisconnected__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
		{
			get{
				if(GXflowDataStore_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out GXflowDataStore_gxi))GXflowDataStore_gxi = "Default";
				}
				return GXflowDataStore_gxi;
			}
		} 
		 private static string GXflowDataStore_gxi ; 
		private string GXflowDBSchema
		{
			get{
				if(GXflowDBSchema_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out GXflowDBSchema_gxi))GXflowDBSchema_gxi = "";
				}
				return GXflowDBSchema_gxi;
			}
		} 
		 private static string GXflowDBSchema_gxi ; 
		private string GXFlowDeclareRI
		{
			get{
				if(GXFlowDeclareRI_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out GXFlowDeclareRI_gxi))GXFlowDeclareRI_gxi = "";
				}
				return GXFlowDeclareRI_gxi;
			}
		} 
		 private static string GXFlowDeclareRI_gxi ; 
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 of the returned array is the cursor that pr_default.execute(0) and close(0) refer
      /// to.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ 
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005D3;
            prmP005D3 = new Object[] {
            new ParDef("@WFUsrCod",GXType.NClob,100,40)
            };
            // The subquery takes MAX(WFSHConTime) per user from WFSessions. The LEFT JOIN keeps
            // users with no sessions, COALESCE replaces their null time, and the NOLOCK hints read
            // without taking shared locks.
            def= new CursorDef[] {
                  new CursorDef("P005D3", "SELECT T1.[WFUsrCod], COALESCE( T2.[WFUsrMaxSession], convert( DATETIME, '17530101', 112 )) AS WFUsrMaxSession FROM ("+GXflowDBSchemaPrefix+"[WFUsers] T1 WITH (NOLOCK) LEFT JOIN (SELECT MAX([WFSHConTime]) AS WFUsrMaxSession, [WFUsrCod] FROM "+GXflowDBSchemaPrefix+"[WFSessions] WITH (NOLOCK) GROUP BY [WFUsrCod] ) T2 ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE T1.[WFUsrCod] = @WFUsrCod ORDER BY T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005D3,1, GxCacheFrequency.TIME_TO_TIME,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the user code and column 2 the latest session time. wasNull(2)
               // records whether that column came back null.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
