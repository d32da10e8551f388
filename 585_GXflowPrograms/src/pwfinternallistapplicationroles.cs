/*
 * Returns the code of every WFRoles row that is above 0 and also below 9900, above 9999, or equal
 * to 9995 or 9998, in ascending order. execute resets the collection and calls initialize, which
 * builds the data store provider around pwfinternallistapplicationroles__default. executePrivate
 * then opens cursor 0 and copies each code out of a one-element buffer that the helper fills row
 * by row. cleanup closes connections only when the instance created its own context. The helper
 * takes the data store name and an optional schema prefix from configuration and defines the
 * single SELECT once per process.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// Both constructors look up the GAM store and the store named by GXflowDataStore. Only the
   /// parameterless one creates its own context, and IsMain records that it must close that
   /// context's connections.
   /// </summary>
   public class pwfinternallistapplicationroles : GXProcedure
   {
      public pwfinternallistapplicationroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one: it reuses the caller's context and leaves IsMain
      /// false so cleanup keeps the caller's connections open.
      /// </summary>
      public pwfinternallistapplicationroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
      }

      /// <summary>
      /// Reads GXflowDataStore from configuration on first use and keeps it in a static field
      /// shared by all instances of this class. When the key is absent, the name is Default.
      /// </summary>
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      /// <summary>
      /// Same lazy static caching for GXflowDBSchema, which becomes an empty string when the key is
      /// absent.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      /// <summary>
      /// Turns the schema into a table qualifier: schema wf gives wf., so the table becomes
      /// wf.WFRoles. An empty schema gives no prefix and the bare table name.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Every call starts from a new empty collection. initialize must run before executePrivate
      /// because it creates pr_default and the fetch buffer.
      /// </summary>
      public void execute( out GxSimpleCollection<int> aP0_roles )
      {
         this.AV13roles = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP0_roles=this.AV13roles;
      }

      /// <summary>
      /// Returns the collection directly instead of through an out parameter. The aP0_roles field
      /// only receives the same reference.
      /// </summary>
      public GxSimpleCollection<int> executeUdp( )
      {
         execute(out aP0_roles);
         return AV13roles ;
      }

      /// <summary>
      /// Runs the query on a separate new instance through Submit, after copying this context's
      /// submit configuration into it.
      /// </summary>
      public void executeSubmit( out GxSimpleCollection<int> aP0_roles )
      {
         pwfinternallistapplicationroles objpwfinternallistapplicationroles;
         objpwfinternallistapplicationroles = new pwfinternallistapplicationroles();
         objpwfinternallistapplicationroles.AV13roles = new GxSimpleCollection<int>() ;
         objpwfinternallistapplicationroles.context.SetSubmitInitialConfig(context);
         objpwfinternallistapplicationroles.initialize();
         Submit( executePrivateCatch,objpwfinternallistapplicationroles);
         aP0_roles=this.AV13roles;
      }

      /// <summary>
      /// Writes any exception from the submitted run to the event log, then rethrows it with its
      /// original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pwfinternallistapplicationroles stateinfoInner = (pwfinternallistapplicationroles)stateInfo;
            stateinfoInner.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Cursor 0 takes no parameters. getResults writes each row into P00B32_A86WFRolCod[0], so
      /// the value is copied before readNext overwrites it. An empty table leaves the collection
      /// empty.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00B32 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00B32_A86WFRolCod[0];
            AV13roles.Add(A86WFRolCod, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // A context passed in belongs to the caller, so only an instance that built its own
         // context closes connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Binds cursor 0 to a one-element int array; for each row, getResults in the helper fills
      /// index 0.
      /// </summary>
      public override void initialize( )
      {
         AV13roles = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00B32_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfinternallistapplicationroles__default(),
            new Object[][] {
                new Object[] {
               P00B32_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A86WFRolCod ;
      private string scmdbuf ;
      private GxSimpleCollection<int> AV13roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00B32_A86WFRolCod ;
      private GxSimpleCollection<int> aP0_roles ;
      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
   }

   /// <summary>
   /// Data store helper for the procedure: it names the store and defines and reads the single
   /// cursor.
   /// </summary>
   public class pwfinternallistapplicationroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Resolves through GXflowDataStore, so the query runs on the same store the procedure opened
      /// as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return gxfdsnproperty_GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// def is static and built only while null, so the schema prefix in effect at first use stays
      /// in the SQL for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00B32;
            prmP00B32 = new Object[] {
            } ;
            // Filter examples: codes 5, 9995, 9998 and 10000 pass, while 0, 9900 and 9999 are
            // dropped. Rows come back in ascending code order.
            def = new CursorDef[] {
                new CursorDef("P00B32", "SELECT WFRolCod FROM " + gxfdsnproperty_GXflowDBSchemaPrefix + "WFRoles WHERE (WFRolCod > 0) AND (WFRolCod < 9900 or WFRolCod > 9999 or WFRolCod = 9995 or WFRolCod = 9998) ORDER BY WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00B32, 100, GxCacheFrequency.HARDLY_EVER ,false, false )
            };
         }
      }

      /// <summary>
      /// Copies column 1 as an int into the buffer bound in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
   }

}
