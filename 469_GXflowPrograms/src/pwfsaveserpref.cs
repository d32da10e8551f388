/*
 * Saves a server preference. It first sets WFPrefDef to 'N' on the WFPref row with the given
 * WFPrefId. It then passes the id and the new value to pwfinternalupdateserverpreference, clears
 * the GXFLOW_SETTINGS cache through pwfclearsettingscache, and commits. execute or executeSubmit
 * copy the inputs into fields before ExecutePrivate runs. Two helper classes describe data access:
 * one for the GAM store with no cursors, and one for the GXflow store holding the single UPDATE
 * statement.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfsaveserpref : GXProcedure
   {
      public pwfsaveserpref( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both the GAM store and the configured GXflow store are resolved here; setting IsMain
         // makes cleanup close the connections this standalone instance opened.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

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
         /*
            UPDATE RECORD ON TABLE WFPref WHERE WFPrefId = AV15WFPrefId

         */
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         pr_default.close(0);
         // Reports WFPref as updated to the smart cache provider right after the UPDATE, so that
         // provider's record of the table reflects the change.
         pr_default.SmartCacheProvider.SetUpdated("WFPref");
         // Receives the preference id and the new value; by this point the row already has
         // WFPrefDef set to 'N'.
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         // Built with this procedure's context, pwfclearsettingscache has IsMain false, so its
         // cleanup does not close the connections still needed for the commit below.
         new pwfclearsettingscache(context ).execute() ;
         // The commit comes after the UPDATE, the nested update and the cache clear; if any of
         // those throws, this line is not reached.
         context.CommitDataStores( "pwfsaveserpref",pr_default);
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
      /// Creates one provider per store. pr_gam has no cursors, and pr_default's single empty
      /// buffer entry matches cursor 0, the UPDATE, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(), new Object[][] {});
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {new Object[] {}
            });
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      /// <summary>
      /// These fields are static, so each setting is read from configuration once per class and
      /// then shared by every instance.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV15WFPrefId ;
      private string AV11WFUsrSH ;
      private string AV13WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store; it defines no cursors, so the cursor array is empty and getResults
   /// has nothing to map.
   /// </summary>
   public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
   {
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
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The store name is fixed to GAM rather than taken from configuration as in the default
      /// helper.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }
   }

   /// <summary>
   /// Holds the one UPDATE cursor that pwfsaveserpref runs against the configured GXflow store.
   /// </summary>
   public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         // Built once and kept in the static def field, so the schema prefix in the SQL comes from
         // the configuration present at first use.
         if ( def == null )
         {
            Object[] prmP00822 ;
            prmP00822 = new Object[] {
            new ParDef("@AV15WFPrefId",GXType.Int16,4,0)
            } ;
            // The id is bound as a 16-bit integer matching the short AV15WFPrefId. With schema wf
            // the statement targets wf.[WFPref], and with no schema just [WFPref]. An id with no
            // matching row updates nothing.
            def= new CursorDef[] {
                new CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefDef]='N'  WHERE [WFPrefId] = @AV15WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00822)
             };
         }
      }

      /// <summary>
      /// Empty because an UPDATE cursor returns no columns to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }
   }

}
