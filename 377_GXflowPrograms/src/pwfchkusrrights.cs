/*
 * Decides whether a workflow user may call a named API by comparing the user's access level with
 * the level the API requires, and returns "Y" or "N" together with an error code. Each of execute,
 * executeUdp and executeSubmit sets the inputs and then calls initialize. initialize builds the
 * cursor buffers and the data-store provider that executePrivate then reads through.
 * executePrivate runs the user cursor first and the API cursor second; both come from the
 * companion helper class, whose SQL carries an optional configured schema prefix. The data store
 * and schema settings are cached in static fields shared by every instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfchkusrrights : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, so IsMain is true
      /// and cleanup later closes the connections this instance opened.
      /// </summary>
      public pwfchkusrrights( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context, so IsMain stays false and cleanup leaves the
      /// shared connections open.
      /// </summary>
      public pwfchkusrrights( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets rights to empty and the error to 0 before running, so a previous call's result
      /// cannot carry into this one. initialize must come before executePrivate because it creates
      /// pr_default.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_api ,
                           out string aP2_rights ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV14api = aP1_api;
         this.AV13rights = "" ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_rights=this.AV13rights;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Runs the same flow as execute, but hands the error code back as the return value instead
      /// of through an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               string aP1_api ,
                               out string aP2_rights )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV14api = aP1_api;
         this.AV13rights = "" ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_rights=this.AV13rights;
         aP3_WFError=this.AV9WFError;
         return AV9WFError ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread, using a fresh instance that takes the caller's
      /// submit configuration. The caller does not wait for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_api ,
                                 out string aP2_rights ,
                                 out short aP3_WFError )
      {
         pwfchkusrrights objpwfchkusrrights;
         objpwfchkusrrights = new pwfchkusrrights();
         objpwfchkusrrights.AV10WFUsrCod = aP0_WFUsrCod;
         objpwfchkusrrights.AV14api = aP1_api;
         objpwfchkusrrights.AV13rights = "" ;
         objpwfchkusrrights.AV9WFError = 0 ;
         objpwfchkusrrights.context.SetSubmitInitialConfig(context);
         objpwfchkusrrights.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfchkusrrights);
         aP2_rights=this.AV13rights;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Thread-pool callback. It writes any exception from executePrivate to the event log and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfchkusrrights)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV9WFError = 0 ;
         // AV17GXLvl3 records whether the user cursor returned a row. It stays 0 when the user
         // code matches nothing.
         AV17GXLvl3 = 0 ;
         /* Using cursor P006M2 */
         pr_default.execute(0, new Object[] {AV10WFUsrCod});
         // The unconditional break below means at most one row is read, so only the first matching
         // user's level is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P006M2_A80WFUsrCod[0] ;
            A628WFUsrAccLev = P006M2_A628WFUsrAccLev[0] ;
            AV17GXLvl3 = 1 ;
            AV12accLevel = A628WFUsrAccLev ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         // Unknown users fall back to access level 1. A missing user can still use an API that
         // requires level 1, but gets "N" for one that requires level 2.
         if ( AV17GXLvl3 == 0 )
         {
            AV12accLevel = 1 ;
         }
         // Second lookup: the access level required for the API name.
         AV18GXLvl10 = 0 ;
         /* Using cursor P006M3 */
         pr_default.execute(1, new Object[] {AV14api});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A684WFAPIName = P006M3_A684WFAPIName[0] ;
            A773WFAPIAccLvl = P006M3_A773WFAPIAccLvl[0] ;
            AV18GXLvl10 = 1 ;
            // Equal levels grant access. User level 3 against API level 3 gives "Y"; user level 2
            // against API level 3 gives "N".
            if ( AV12accLevel >= A773WFAPIAccLvl )
            {
               AV13rights = "Y" ;
            }
            else
            {
               AV13rights = "N" ;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(1);
         // An API that is absent from the access-control table is open to everyone, so rights
         // default to "Y".
         if ( AV18GXLvl10 == 0 )
         {
            AV13rights = "Y" ;
         }
         // Only a denial sets the error. With "Y" the error stays 0, so callers can test either
         // output.
         if ( StringUtil.StrCmp(AV13rights, "N") == 0 )
         {
            AV9WFError = 150 ;
         }
         // cleanup runs at the end of every executePrivate call, including calls started by
         // executeSubmit.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context, because a
         // borrowed context belongs to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-slot arrays that the data-store provider fills on each fetch and binds
      /// them in cursor order: the first group to cursor 0 (user) and the second to cursor 1 (API).
      /// Reordering either list would no longer match getResults in the helper class.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P006M2_A80WFUsrCod = new string[] {""} ;
         P006M2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "" ;
         P006M3_A684WFAPIName = new string[] {""} ;
         P006M3_A773WFAPIAccLvl = new short[1] ;
         A684WFAPIName = "" ;
         pr_default = new DataStoreProvider(context, new pwfchkusrrights__default(),
            new Object[][] {
                new Object[] {
               P006M2_A80WFUsrCod, P006M2_A628WFUsrAccLev
               }
               , new Object[] {
               P006M3_A684WFAPIName, P006M3_A773WFAPIAccLvl
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9WFError ;
      private short AV17GXLvl3 ;
      private short A628WFUsrAccLev ;
      private short AV12accLevel ;
      private short AV18GXLvl10 ;
      private short A773WFAPIAccLvl ;
      private string AV10WFUsrCod ;
      private string AV14api ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A684WFAPIName ;
      private string AV13rights ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P006M2_A80WFUsrCod ;
      private short[] P006M2_A628WFUsrAccLev ;
      private string[] P006M3_A684WFAPIName ;
      private short[] P006M3_A773WFAPIAccLvl ;
      private string aP2_rights ;
      private short aP3_WFError ;
      /// <summary>
      /// Read once from the GXflowDataStore configuration key and cached in a static field, falling
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns a configured schema into a qualifier. Schema "wf" yields "wf.", so the query reads
      /// wf.WFUsers; an empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Supplies the two read-only cursors used by pwfchkusrrights, in the index order its execute
   /// calls rely on: 0 looks up the user and 1 looks up the API.
   /// </summary>
   public class pwfchkusrrights__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are built once into the static def array on the first getCursors call. The
    /// schema prefix is read at that moment, so every later cursor set reuses the same SQL.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006M2;
          prmP006M2 = new Object[] {
          new object[] {"AV10WFUsrCod",NpgsqlTypes.NpgsqlDbType.Char,30,0}
          };
          Object[] prmP006M3;
          prmP006M3 = new Object[] {
          new object[] {"AV14api",NpgsqlTypes.NpgsqlDbType.Char,40,0}
          };
          def = new CursorDef[] {
              new CursorDef("P006M2", "SELECT WFUsrCod, WFUsrAccLev FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ( :AV10WFUsrCod) ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M2, 1, 1,false, true )
             ,new CursorDef("P006M3", "SELECT WFAPIName, WFAPIAccLvl FROM " + GXflowDBSchemaPrefix + "WFAPIAccControl WHERE WFAPIName = ( :AV14api) ORDER BY WFAPIName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M3, 1, 3,false, true )
          };
       }
    }

    /// <summary>
    /// Copies column 1 (code or name) and column 2 (access level) of the current row into the
    /// buffers that initialize registered, in that same order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 40);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   return;
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 40);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   return;
          }
    }

    /// <summary>
    /// Each cursor has one placeholder, bound from the single value the caller passes. The cast
    /// requires that value to be a string.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 0 :
                   stmt.SetParameter(1, (string)parms[0]);
                   return;
                case 1 :
                   stmt.SetParameter(1, (string)parms[0]);
                   return;
          }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
