/*
 * Saves a server preference. executePrivate first runs an UPDATE that sets WFPrefDef to 'N' for
 * the given WFPrefId and marks the WFPref table as changed in the default data store's smart
 * cache. It then calls pwfinternalupdateserverpreference with the id and value and
 * pwfclearsettingscache, both on this procedure's context, and finally commits. The __default
 * helper supplies the single update cursor and binds the id, while the __gam helper defines no
 * cursors, so pr_gam runs no statement here. initialize must run before executePrivate, because it
 * creates the providers the update uses.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfsaveserpref : GXProcedure
   {
      public pwfsaveserpref( )
      {
         // Standalone use: a new context is created and its data stores are loaded, and IsMain
         // makes cleanup close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and its connections stay open after cleanup.
      /// </summary>
      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// dsDefault is looked up under this configured name, or "Default" when the key is absent;
      /// each class keeps its own static copy.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// An absent GXflowDeclareRI key is cached as an empty string, so later reads do not consult
      /// configuration again.
      /// </summary>
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Arguments are copied into fields before initialize, and executePrivate reads them from
      /// there.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The caller gets no result; a failure on the worker is logged by executePrivateCatch and
      /// rethrown there.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFPrefValue )
      {
         pwfsaveserpref objpwfsaveserpref;
         objpwfsaveserpref = new pwfsaveserpref();
         objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
         objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
         // The new instance's context takes its initial configuration from this one before
         // initialize builds the providers on it.
         objpwfsaveserpref.context.SetSubmitInitialConfig(context);
         objpwfsaveserpref.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsaveserpref);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsaveserpref)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         pr_default.close(0);
         // Marks WFPref as updated so that smart-cache entries for that table are not reused after
         // the change.
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         // The value is written by the called procedure after the flag update, using the same
         // context.
         new GXflow.Programs.pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         // Runs only after both writes have been issued.
         new GXflow.Programs.pwfclearsettingscache(context ).execute();
         // Commits the context's data stores once, after all steps; an exception in any earlier
         // step skips both this commit and cleanup.
         context.CommitDataStores("pwfsaveserpref",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for the standalone case, in which this instance created the
         // context.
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
         // The GAM provider gets an empty cursor list, matching pwfsaveserpref__gam, which defines
         // none.
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(),
            new Object[][] {
            }
         );
         // One empty buffer group for cursor 0, because an UPDATE returns no columns.
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV15WFPrefId ;
      private string AV13WFPrefValue ;
      private string AV11WFUsrSH ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Helper for the GAM data store with no cursors; its data store name is fixed as "GAM" rather
   /// than read from configuration.
   /// </summary>
   public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // An empty array still counts as built, so later calls skip this block.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }
   }

   public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// The update runs against the configured GXflow data store, the same one dsDefault refers
      /// to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The UpdateCursor at index 0 matches the 0 passed to pr_default.execute and close.
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
      Object[] prmP00822;
       prmP00822 = new Object[] {
       new ParDef("AV15WFPrefId",GXType.Int16,4,0)
       } ;
      // The single placeholder is the preference id, declared as a 4-digit Int16.
      def= new CursorDef[] {
          new CursorDef("P00822", "UPDATE WFPref SET WFPrefDef='N'  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00822)
      };
      }
   }

   /// <summary>
   /// Left empty because the update cursor produces no rows to copy.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // parms[0] must be a boxed short, as AV15WFPrefId is; a boxed int would fail this
               // unboxing cast.
               stmt.SetParameter(1, (short)parms[0]);
               break;
      }
   }

}

}
