/*
 * Collects every distinct child role code from the WFRH table into an integer list, in ascending
 * order. execute creates an empty list and calls initialize, which wires a DataStoreProvider to
 * the pwfinternallistchildroles__default helper and to a one-slot result buffer. executePrivate
 * then opens cursor P00B22 and appends each fetched code until the cursor ends. The helper
 * supplies the SQL text, with the configured schema prefix applied, and it copies each row's first
 * column into the shared buffer read by executePrivate. Because the query uses DISTINCT and ORDER
 * BY, the list holds no repeats and comes back sorted. An empty table yields an empty list, not
 * null.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfinternallistchildroles : GXProcedure
   {
      public pwfinternallistchildroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both the GAM store and the configured GXflow store are looked up. The cursor runs
         // against the store that the helper names through getDataStoreName.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context, so IsMain stays false and the caller closes the
      /// connections.
      /// </summary>
      public pwfinternallistchildroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
      }

      /// <summary>
      /// The list is created before initialize runs. initialize also assigns a new list, and that
      /// list is the one executePrivate fills and the out parameter returns.
      /// </summary>
      public void execute( out GxSimpleCollection<int> aP0_roles )
      {
         this.AV13roles = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP0_roles=this.AV13roles;
      }

      /// <summary>
      /// Returns the list directly, and the aP0_roles field receives the out value only as a
      /// by-product.
      /// </summary>
      public GxSimpleCollection<int> executeUdp( )
      {
         execute(out aP0_roles);
         return AV13roles ;
      }

      public void executeSubmit( out GxSimpleCollection<int> aP0_roles )
      {
         pwfinternallistchildroles objpwfinternallistchildroles;
         objpwfinternallistchildroles = new pwfinternallistchildroles();
         // The submitted instance gets its own list and context configuration before it is
         // initialized and handed to Submit.
         objpwfinternallistchildroles.AV13roles = new GxSimpleCollection<int>() ;
         objpwfinternallistchildroles.context.SetSubmitInitialConfig(context);
         objpwfinternallistchildroles.initialize();
         Submit( executePrivateCatch,objpwfinternallistchildroles);
         aP0_roles=this.AV13roles;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternallistchildroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged and then rethrown, so it is not swallowed on the submitted
            // path.
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00B22 */
         pr_default.execute(0);
         // Status 101 ends the loop. Each readNext refills P00B22_A691WFChiRolCod[0] with the next
         // row's code, and that value is read at the top of the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The value is copied out of the buffer before it is added, because the next readNext
            // overwrites the same slot.
            A691WFChiRolCod = P00B22_A691WFChiRolCod[0];
            this.AV13roles.Add(A691WFChiRolCod, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, so closing the connections does not leave it open.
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV13roles = new GxSimpleCollection<int>();
         scmdbuf = "";
         // This one-element array is the buffer shared with the helper: getResults writes into it,
         // and executePrivate reads from it.
         P00B22_A691WFChiRolCod = new int[1] ;
         // The outer array holds one buffer set per cursor. Entry 0 belongs to cursor P00B22,
         // which is def[0] in the helper.
         pr_default = new DataStoreProvider(context, new pwfinternallistchildroles__default(),
            new Object[][] {
                new Object[] {
               P00B22_A691WFChiRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private int A691WFChiRolCod ;
      private string scmdbuf ;
      private GxSimpleCollection<int> AV13roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00B22_A691WFChiRolCod ;
      private GxSimpleCollection<int> aP0_roles ;
   }

   /// <summary>
   /// Defines cursor P00B22 and how its row maps into the procedure's buffer. It keeps its own
   /// static configuration cache, separate from the procedure's.
   /// </summary>
   public class pwfinternallistchildroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;

      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // def is static, so the SQL is built once and shared by every instance. The schema prefix
         // in effect at that first build stays in the query text.
         if ( def == null )
         {
          Object[] prmP00B22;
          prmP00B22 = new Object[] {
          };
          // With schema "WF" the query reads WF.WFRH, and with no schema it reads plain WFRH. The
          // empty prmP00B22 means the statement takes no parameters.
          def= new CursorDef[] {
              new CursorDef("P00B22", "SELECT DISTINCT WFChiRolCod FROM " + GXflowDBSchemaPrefix + "WFRH ORDER BY WFChiRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B22, 100,GxCacheFrequency.HARDLY_EVER,false, false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         int cursorId = cursor;
         if ( cursorId == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            return;
         }
      }

      public void setParameters( int id ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // P00B22 has no parameters, so the base implementation is used unchanged.
         base.setParameters(id, stmt, parms);
      }

      private static CursorDef[] def;
   }

}
