/*
 * Returns every row produced by cursor P007Z2, which takes no filter parameter, as a list of
 * WFSDTPreference items. execute prepares the buffers through initialize, ExecutePrivate walks the
 * cursor and maps each row, and cleanup closes cursors and, when the instance owns its context,
 * connections. Flag columns stored as text are turned into booleans during the mapping. The data
 * store name and schema prefix come from settings cached in static fields on first read.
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
   public class pwfgetserverpreferences : GXProcedure
   {
      /// <summary>
      /// This constructor builds its own context and loads the data stores; IsMain is true, so
      /// cleanup closes the connections afterwards.
      /// </summary>
      public pwfgetserverpreferences( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This constructor shares the caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetserverpreferences( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs initialize and then ExecutePrivate synchronously. When the cursor returns no rows,
      /// the caller gets an empty collection rather than null.
      /// </summary>
      public void execute( out GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> aP0_preferences )
      {
         this.AV24preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP0_preferences=this.AV24preferences;
      }

      /// <summary>
      /// The out value goes into the field aP0_preferences, and the same collection is returned
      /// through AV24preferences.
      /// </summary>
      public GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> executeUdp( )
      {
         execute(out aP0_preferences);
         return AV24preferences ;
      }

      /// <summary>
      /// Starts the run through SubmitImpl; the out parameter receives AV24preferences as it stands
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> aP0_preferences )
      {
         this.AV24preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable") ;
         SubmitImpl();
         aP0_preferences=this.AV24preferences;
      }

      /// <summary>
      /// Runs cursor 0 without parameters. Each fetch refills the one-element P007Z2 arrays, so
      /// every value is copied into an A field before readNext overwrites it.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P007Z2 */
         pr_default.execute(0);
         // Status 101 ends the loop once the cursor has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A750WFPrefType = P007Z2_A750WFPrefType[0];
            A85WFPrefId = P007Z2_A85WFPrefId[0];
            A753WFPrefName = P007Z2_A753WFPrefName[0];
            A782WFPrefDsc = P007Z2_A782WFPrefDsc[0];
            A83WFPrefValue = P007Z2_A83WFPrefValue[0];
            A752WFPrefVis = P007Z2_A752WFPrefVis[0];
            A756WFPrefDepId = P007Z2_A756WFPrefDepId[0];
            A757WFPrefDepVal = P007Z2_A757WFPrefDepVal[0];
            A786WFPrefDefValue = P007Z2_A786WFPrefDefValue[0];
            A754WFPrefDef = P007Z2_A754WFPrefDef[0];
            A795WFPrefIsPwd = P007Z2_A795WFPrefIsPwd[0];
            n795WFPrefIsPwd = P007Z2_n795WFPrefIsPwd[0];
            A783WFPrefCtrlType = P007Z2_A783WFPrefCtrlType[0];
            AV23preference = new SdtWFSDTPreferences_WFSDTPreference(context);
            AV23preference.gxTpr_Id = A85WFPrefId;
            AV23preference.gxTpr_Name = A753WFPrefName;
            AV23preference.gxTpr_Description = A782WFPrefDsc;
            AV23preference.gxTpr_Value = A83WFPrefValue;
            // Only the text "Y" becomes true. "N", an empty string or any other text gives false,
            // and the default and password flags below follow the same rule.
            AV23preference.gxTpr_Visible = StringUtil.StrCmp(A752WFPrefVis, "Y")==0;
            AV23preference.gxTpr_Dependency = A756WFPrefDepId;
            AV23preference.gxTpr_Dependencyvalue = A757WFPrefDepVal;
            AV23preference.gxTpr_Defaultvalue = A786WFPrefDefValue;
            AV23preference.gxTpr_Isdefault = StringUtil.StrCmp(A754WFPrefDef, "Y")==0;
            AV23preference.gxTpr_Ispassword = StringUtil.StrCmp(A795WFPrefIsPwd, "Y")==0;
            AV23preference.gxTpr_Controltype = A783WFPrefCtrlType;
            AV24preferences.Add(AV23preference, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The cursor is closed first; cleanup then closes any other cursors and ends the
         // procedure through ExitApp.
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
      /// Must run before ExecutePrivate, since the cursor writes into these thirteen single-slot
      /// buffers. The empty-string defaults keep the row fields non-null before the first fetch.
      /// </summary>
      public override void initialize( )
      {
         AV24preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable");
         P007Z2_A750WFPrefType = new string[] {""} ;
         P007Z2_A85WFPrefId = new short[1] ;
         P007Z2_A753WFPrefName = new string[] {""} ;
         P007Z2_A782WFPrefDsc = new string[] {""} ;
         P007Z2_A83WFPrefValue = new string[] {""} ;
         P007Z2_A752WFPrefVis = new string[] {""} ;
         P007Z2_A756WFPrefDepId = new short[1] ;
         P007Z2_A757WFPrefDepVal = new string[] {""} ;
         P007Z2_A786WFPrefDefValue = new string[] {""} ;
         P007Z2_A754WFPrefDef = new string[] {""} ;
         P007Z2_A795WFPrefIsPwd = new string[] {""} ;
         P007Z2_n795WFPrefIsPwd = new bool[] {false} ;
         P007Z2_A783WFPrefCtrlType = new string[] {""} ;
         A750WFPrefType = "";
         A753WFPrefName = "";
         A782WFPrefDsc = "";
         A83WFPrefValue = "";
         A752WFPrefVis = "";
         A757WFPrefDepVal = "";
         A786WFPrefDefValue = "";
         A754WFPrefDef = "";
         A795WFPrefIsPwd = "";
         A783WFPrefCtrlType = "";
         AV23preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         // This array order fixes which buffer each fetched value lands in. Index 10 holds the
         // password flag, index 11 its null indicator and index 12 the control type.
         pr_default = new DataStoreProvider(context, new pwfgetserverpreferences__default(),
            new Object[][] {
                new Object[] {
               P007Z2_A750WFPrefType, P007Z2_A85WFPrefId, P007Z2_A753WFPrefName, P007Z2_A782WFPrefDsc, P007Z2_A83WFPrefValue, P007Z2_A752WFPrefVis, P007Z2_A756WFPrefDepId, P007Z2_A757WFPrefDepVal, P007Z2_A786WFPrefDefValue, P007Z2_A754WFPrefDef,
               P007Z2_A795WFPrefIsPwd, P007Z2_n795WFPrefIsPwd, P007Z2_A783WFPrefCtrlType
               }
            }
         );
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once and falls back to "Default" when it is absent. The
      /// constructors use it to select dsDefault.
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

      /// <summary>
      /// An absent GXflowDBSchema setting is cached as an empty string, which later yields no table
      /// qualifier.
      /// </summary>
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
      /// A schema of wf yields the prefix "wf.", while an empty schema yields an empty string.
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

      /// <summary>
      /// These static caches are shared by all instances; null means the setting has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> aP0_preferences ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P007Z2_A750WFPrefType ;
      private short[] P007Z2_A85WFPrefId ;
      private string[] P007Z2_A753WFPrefName ;
      private string[] P007Z2_A782WFPrefDsc ;
      private string[] P007Z2_A83WFPrefValue ;
      private string[] P007Z2_A752WFPrefVis ;
      private short[] P007Z2_A756WFPrefDepId ;
      private string[] P007Z2_A757WFPrefDepVal ;
      private string[] P007Z2_A786WFPrefDefValue ;
      private string[] P007Z2_A754WFPrefDef ;
      private string[] P007Z2_A795WFPrefIsPwd ;
      private bool[] P007Z2_n795WFPrefIsPwd ;
      private string[] P007Z2_A783WFPrefCtrlType ;
      private short A85WFPrefId ;
      private short A756WFPrefDepId ;
      private string A750WFPrefType ;
      private string A752WFPrefVis ;
      private string A754WFPrefDef ;
      private string A795WFPrefIsPwd ;
      private string A783WFPrefCtrlType ;
      private bool n795WFPrefIsPwd ;
      private string A753WFPrefName ;
      private string A782WFPrefDsc ;
      private string A83WFPrefValue ;
      private string A757WFPrefDepVal ;
      private string A786WFPrefDefValue ;
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV24preferences ;
      private SdtWFSDTPreferences_WFSDTPreference AV23preference ;
   }

}
