/*
 * Loads the allowed values of one GXflow preference. A single cursor selects the WFPref1 rows
 * whose WFPrefId equals the given id, and each row becomes a WFSDTPreferenceValue item carrying
 * its value, text and order. The procedure class drives the run and owns the row buffers, while
 * the helper class supplies the SQL and copies each fetched row into those buffers by position.
 * The data store name and schema prefix come from settings that are cached in static fields on
 * first read, so later changes to them are not picked up while the process runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetsettingvalues : GXProcedure
   {
      /// <summary>
      /// This constructor builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public pwfgetsettingvalues( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This constructor reuses the caller's context and connections; IsMain stays false, so
      /// cleanup leaves those connections open for the caller.
      /// </summary>
      public pwfgetsettingvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the id, then runs initialize and ExecutePrivate synchronously. An id with no
      /// matching rows yields an empty collection, not null, because initialize always allocates
      /// one.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> aP1_PrefValues )
      {
         this.AV10WFPrefId = aP0_WFPrefId;
         this.AV8PrefValues = new GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue>( context, "WFSDTPreferenceValue", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP1_PrefValues=this.AV8PrefValues;
      }

      /// <summary>
      /// The out value goes into the field aP1_PrefValues, and the same collection is returned
      /// through AV8PrefValues.
      /// </summary>
      public GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_PrefValues);
         return AV8PrefValues ;
      }

      /// <summary>
      /// Starts the run through SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly; the out parameter gets whatever AV8PrefValues refers to when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> aP1_PrefValues )
      {
         this.AV10WFPrefId = aP0_WFPrefId;
         this.AV8PrefValues = new GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue>( context, "WFSDTPreferenceValue", "GXflow_Stable") ;
         SubmitImpl();
         aP1_PrefValues=this.AV8PrefValues;
      }

      /// <summary>
      /// Walks cursor 0 with the id as its only parameter. Each fetch refills the one-element
      /// P00VJ2 arrays, so every value is copied into an A field before readNext overwrites it.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00VJ2 */
         pr_default.execute(0, new Object[] {AV10WFPrefId});
         // Status 101 marks the end of the result set, so for an id with no rows the loop body
         // never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00VJ2_A85WFPrefId[0];
            A785WFPrefVal = P00VJ2_A785WFPrefVal[0];
            A784WFPrefText = P00VJ2_A784WFPrefText[0];
            A790WFPrefValOrder = P00VJ2_A790WFPrefValOrder[0];
            AV9PrefValue = new SdtWFSDTPreferenceValues_WFSDTPreferenceValue(context);
            AV9PrefValue.gxTpr_Value = A785WFPrefVal;
            AV9PrefValue.gxTpr_Description = A784WFPrefText;
            AV9PrefValue.gxTpr_Order = A790WFPrefValOrder;
            AV8PrefValues.Add(AV9PrefValue, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup closes any remaining cursors and, for a run that owns its context, the
         // connections.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate, because the cursor writes into these single-slot arrays.
      /// The empty-string defaults keep the row fields non-null before the first fetch.
      /// </summary>
      public override void initialize( )
      {
         AV8PrefValues = new GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue>( context, "WFSDTPreferenceValue", "GXflow_Stable");
         P00VJ2_A85WFPrefId = new short[1] ;
         P00VJ2_A785WFPrefVal = new string[] {""} ;
         P00VJ2_A784WFPrefText = new string[] {""} ;
         P00VJ2_A790WFPrefValOrder = new short[1] ;
         A785WFPrefVal = "";
         A784WFPrefText = "";
         AV9PrefValue = new SdtWFSDTPreferenceValues_WFSDTPreferenceValue(context);
         // This array order fixes which buffer each column lands in, and it must match getResults:
         // id, value, text, order.
         pr_default = new DataStoreProvider(context, new pwfgetsettingvalues__default(),
            new Object[][] {
                new Object[] {
               P00VJ2_A85WFPrefId, P00VJ2_A785WFPrefVal, P00VJ2_A784WFPrefText, P00VJ2_A790WFPrefValOrder
               }
            }
         );
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once and falls back to "Default" when it is absent. The
      /// constructors use the result to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// These static caches are shared by every instance; null means the setting has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> aP1_PrefValues ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00VJ2_A85WFPrefId ;
      private string[] P00VJ2_A785WFPrefVal ;
      private string[] P00VJ2_A784WFPrefText ;
      private short[] P00VJ2_A790WFPrefValOrder ;
      private short AV10WFPrefId ;
      private short A85WFPrefId ;
      private short A790WFPrefValOrder ;
      private string A784WFPrefText ;
      private string A785WFPrefVal ;
      private GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> AV8PrefValues ;
      private SdtWFSDTPreferenceValues_WFSDTPreferenceValue AV9PrefValue ;
   }

   public class pwfgetsettingvalues__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// The cursor definition is built on the first getCursors call and kept in a static field, so
      /// the schema prefix read at that moment stays fixed in the SQL text from then on.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // NOLOCK makes SQL Server read WFPref1 without shared locks, so uncommitted rows may
            // be returned. The id is bound as a 16-bit parameter, which matches the short passed
            // to execute.
            def = new CursorDef[] {
               new CursorDef("P00VJ2", "SELECT [WFPrefId], [WFPrefVal], [WFPrefText], [WFPrefValOrder] FROM " + GXflowDBSchemaPrefix + "[WFPref1] WITH (NOLOCK) WHERE [WFPrefId] = @AV10WFPrefId ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV10WFPrefId",GXType.Int16,4,0)},100, GxCacheFrequency.ALMOST_NEVER ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies columns 1 to 4 into buffers 0 to 3. The text column is read as a fixed-length
      /// string of 20 characters, while the value column is read as varchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

      /// <summary>
      /// Sends the cursor to the data store named by the GXflowDataStore setting, or to "Default"
      /// when that setting is unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema setting of wf gives "wf.", so the query reads wf.[WFPref1]; an empty setting
      /// gives no qualifier at all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
