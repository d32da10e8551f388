/*
 * Copies one user's stored preferences from the WFUsrPref table into the web session.
 * ExecutePrivate runs cursor P00P72 with the user code and stores each row's value under a session
 * key built from its preference id. The nested __default helper holds the SQL, the single
 * parameter and the column mapping. It shares with ExecutePrivate the single-slot buffers created
 * in initialize, so initialize must run first.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;

namespace GXflow.Programs
{
   public class pwfloadusersettingscache : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates its own context, so cleanup also closes its connections.
      /// </summary>
      public pwfloadusersettingscache( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context, so its connections are left open.
      /// </summary>
      public pwfloadusersettingscache( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously: it stores the user code, builds the provider and session in
      /// initialize, then loads the preferences.
      /// </summary>
      public void execute( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the user code and hands off to SubmitImpl without calling initialize here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00P72 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // Reads rows until the cursor status becomes 101. When the user has no rows, the session
         // is left untouched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00P72_A80WFUsrCod[0];
            A84WFUsrPrefValue = P00P72_A84WFUsrPrefValue[0];
            A85WFPrefId = P00P72_A85WFPrefId[0];
            // The key is the fixed prefix plus the trimmed id, so preference 7 is stored as
            // GXFLOW_USER_SETTINGS_7. A key already present is overwritten, and keys for ids with
            // no row stay as they are.
            AV11webSession.Set("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), A84WFUsrPrefValue);
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         // The buffer order must match the buf indexes in getResults: user code, value, then
         // preference id.
         P00P72_A80WFUsrCod = new string[] {""} ;
         P00P72_A84WFUsrPrefValue = new string[] {""} ;
         P00P72_A85WFPrefId = new short[1] ;
         A80WFUsrCod = "";
         A84WFUsrPrefValue = "";
         // The session is taken from the context at initialize and is the one the loop writes
         // into.
         AV11webSession = context.GetSession();
         // Pairs the helper with the one buffer group used by cursor 0.
         pr_default = new DataStoreProvider(context, new pwfloadusersettingscache__default(),
            new Object[][] {
                new Object[] {
               P00P72_A80WFUsrCod, P00P72_A84WFUsrPrefValue, P00P72_A85WFPrefId
               }
            }
         );
      }

      /// <summary>
      /// The config value is cached statically on first use and falls back to "Default" when it is
      /// not set.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the configured schema with a trailing dot, or an empty string, to prefix the
      /// WFUsrPref table in the SQL.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private short A85WFPrefId ;
      private string AV8WFUsrCod ;
      private string A80WFUsrCod ;
      private string A84WFUsrPrefValue ;
      private GeneXus.Http.IGxSession AV11webSession ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00P72_A80WFUsrCod ;
      private string[] P00P72_A84WFUsrPrefValue ;
      private short[] P00P72_A85WFPrefId ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter definition and the result reading for the single preferences
   /// cursor.
   /// </summary>
   public class pwfloadusersettingscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
        // The definition is built once into a static field, so the schema prefix is fixed into the
        // SQL on first use.
        if ( def == null )
        {
         Object[] prmP00P72;
         // Matches the single value passed to execute(0). The user code is a character parameter
         // of up to 100.
         prmP00P72 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV8WFUsrCod",GeneXus.Data.GXType.Char,100,40)
         };
         // Ordered by user code and then preference id, so the session keys are written in
         // ascending id order.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00P72", "SELECT [WFUsrCod], [WFUsrPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFUsrPref] WITH (NOLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ORDER BY [WFUsrCod], [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P72,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   /// <summary>
   /// Fills slot 0 of the three buffers in SELECT column order: user code, value, id.
   /// </summary>
   public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
   {
      switch ( cursor )
      {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
      }
   }

      /// <summary>
      /// Leaves binding to the base class, which uses the ParDef list of the cursor.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
      {
         base.setParameters( cursor, stmt, parms );
      }

   }

}
