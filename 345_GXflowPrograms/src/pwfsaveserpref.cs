/*
 * Marks one server preference as no longer at its default and stores its new value. execute copies
 * the arguments into fields, initialize builds the data-store providers, and ExecutePrivate runs
 * the UPDATE that sets WFPrefDef to 'N' for the given WFPrefId. It then tells the smart cache that
 * WFPref changed, delegates the value write to pwfinternalupdateserverpreference, clears the
 * settings cache and commits. Two helper classes describe the cursors: the GAM helper has none,
 * and the default helper has the single UPDATE. The nested procedures receive this procedure's
 * context, so they work on the same data stores.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.GxMailCore;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfsaveserpref : GXProcedure
   {
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get { 
            return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates and owns its own context, so IsMain makes cleanup close the
      /// connections afterwards.
      /// </summary>
      public pwfsaveserpref( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Called from another procedure: reuses the caller's context and leaves its connections open
      /// for the caller.
      /// </summary>
      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default, which the UPDATE
      /// is executed through.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Sets the same fields as execute, but the run is handed to the base class's SubmitImpl
      /// instead of being started here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         pr_default.close(0);
         // Marks the WFPref table as changed in the smart cache, so cached results for that table
         // are treated as out of date after this update.
         pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
         // The value write and the cache clearing come after the flag update and before the
         // commit, so the commit follows both the flag change and the value write.
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         new pwfclearsettingscache(context ).execute() ;
         // Commits the context's data stores under this program's name; if a nested call throws,
         // this line is not reached.
         context.CommitDataStores("pwfsaveserpref",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when this instance created the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The buffer list is empty because the GAM helper defines no cursors.
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(), new Object[][] {
             }
         );
         // One empty buffer set for the single UPDATE cursor, which returns no rows.
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV15WFPrefId ;
      private string AV11WFUsrSH ;
      private string AV13WFPrefValue ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the GAM data store: it has no cursors, and its name is the fixed string "GAM"
   /// rather than a configured one.
   /// </summary>
   public class pwfsaveserpref__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get { 
            return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
              };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public override string getDataStoreName( )
    {
      return "GAM";
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

 /// <summary>
 /// Helper for the workflow data store named by GXflowDataStore; it holds the only cursor this
 /// procedure runs.
 /// </summary>
 public class pwfsaveserpref__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
    /// <summary>
    /// Static, so the UPDATE text with its schema prefix is built once per process on the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get { 
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
       }
    }

    private string GXflowDBSchema
    {
       get { 
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
       }
    }
    private string GXFlowDeclareRI
    {
       get { 
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
       }
    }
    private string GXflowDBSchemaPrefix
    {
       get { 
          return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
       }
    }

    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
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
         new ParDef("@AV15WFPrefId",GXType.Int16,4,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefDef]='N'  WHERE [WFPrefId] = @AV15WFPrefId", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP00822)
         };
      }
   }

   /// <summary>
   /// Nothing is read back because the only cursor is an UPDATE.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
}

}
