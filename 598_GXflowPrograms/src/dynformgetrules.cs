/*
 * Builds the list of dynamic-form rule strings for one element of one form version. `execute`,
 * `executeUdp` or `executeSubmit` load the inputs into fields, call `initialize` to set up the
 * cursor buffers, then run `executePrivate`. When `AV8createForm` is false, `executePrivate` reads
 * the element's filter rows through cursor P00IV2 (defined in `dynformgetrules__default`) and
 * makes a reload rule for each. It then adds a HIDE rule if the element is not visible, and
 * finally the rules returned by `dynformparseformrules`. Every rule passes through `S111`, which
 * appends it to `AV23Rules`, with or without a duplicate check.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class dynformgetrules : GXProcedure
   {
      /// <summary>
      /// Process-wide caches shared by all instances; each is read from configuration on first use,
      /// and a missing key falls back to "Default" for the data store or "" for the other two, so
      /// the lookup happens once.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                 _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema "wf" gives "wf.", so the query names wf.[DFFilElemForm]; an empty schema leaves
      /// the table unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
            else
            return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so `cleanup` will close that
      /// context's connections.
      /// </summary>
      public dynformgetrules( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and leaves IsMain false, so `cleanup` does not
      /// close the caller's connections.
      /// </summary>
      public dynformgetrules( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// `AV23Rules` must be a fresh collection before `initialize` and `executePrivate` run,
      /// because `S111` appends to it; the same instance is handed back through aP6_Rules.
      /// </summary>
      public void execute( bool aP0_createForm ,
                           int aP1_FormuId ,
                           int aP2_FormuVer ,
                           int aP3_ElementoId ,
                           int aP4_ElementoVer ,
                           bool aP5_DynFormElementIsVisible ,
                           out GxSimpleCollection<string> aP6_Rules )
      {
         this.AV8createForm = aP0_createForm;
         this.AV15FormuId = aP1_FormuId;
         this.AV16FormuVer = aP2_FormuVer;
         this.AV11ElementoId = aP3_ElementoId;
         this.AV12ElementoVer = aP4_ElementoVer;
         this.AV9DynFormElementIsVisible = aP5_DynFormElementIsVisible;
         this.AV23Rules = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP6_Rules=this.AV23Rules;
      }

      /// <summary>
      /// Same flow as `execute`, but the rule collection is also the return value.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( bool aP0_createForm ,
                                                    int aP1_FormuId ,
                                                    int aP2_FormuVer ,
                                                    int aP3_ElementoId ,
                                                    int aP4_ElementoVer ,
                                                    bool aP5_DynFormElementIsVisible )
      {
         this.AV8createForm = aP0_createForm;
         this.AV15FormuId = aP1_FormuId;
         this.AV16FormuVer = aP2_FormuVer;
         this.AV11ElementoId = aP3_ElementoId;
         this.AV12ElementoVer = aP4_ElementoVer;
         this.AV9DynFormElementIsVisible = aP5_DynFormElementIsVisible;
         this.AV23Rules = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP6_Rules=this.AV23Rules;
         return AV23Rules ;
      }

      /// <summary>
      /// Prepares a separate instance with the same inputs and copied submit settings, then queues
      /// its `executePrivate` on a thread-pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( bool aP0_createForm ,
                                 int aP1_FormuId ,
                                 int aP2_FormuVer ,
                                 int aP3_ElementoId ,
                                 int aP4_ElementoVer ,
                                 bool aP5_DynFormElementIsVisible ,
                                 out GxSimpleCollection<string> aP6_Rules )
      {
         dynformgetrules objdynformgetrules;
         objdynformgetrules = new dynformgetrules();
         objdynformgetrules.AV8createForm = aP0_createForm;
         objdynformgetrules.AV15FormuId = aP1_FormuId;
         objdynformgetrules.AV16FormuVer = aP2_FormuVer;
         objdynformgetrules.AV11ElementoId = aP3_ElementoId;
         objdynformgetrules.AV12ElementoVer = aP4_ElementoVer;
         objdynformgetrules.AV9DynFormElementIsVisible = aP5_DynFormElementIsVisible;
         objdynformgetrules.AV23Rules = new GxSimpleCollection<string>() ;
         objdynformgetrules.context.SetSubmitInitialConfig(context);
         objdynformgetrules.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objdynformgetrules));
         aP6_Rules=this.AV23Rules;
      }

      /// <summary>
      /// Runs on the pool thread; a failure is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetrules)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// When `AV8createForm` is true nothing is read, and the caller gets the empty collection set
      /// up before this call.
      /// </summary>
      void executePrivate( )
      {
         if ( ! AV8createForm )
         {
            // `GXt_char1` is a scratch out-argument; the element's stored id is copied back into
            // `AV10ElementoDynId` and used in every rule built below.
            GXt_char1 = AV10ElementoDynId;
            new dynformgetelementidfromdb(context ).execute(  AV11ElementoId,  AV12ElementoVer, out  GXt_char1) ;
            AV10ElementoDynId = GXt_char1;
            /* Using cursor P00IV2 */
            pr_default.execute(0, new Object[] {AV15FormuId, AV16FormuVer, AV11ElementoId, AV12ElementoVer});
            // Each pass reads one filter row into the P00IV2 buffers; status 101 means no further
            // row was read. Rows arrive in descending filter position, so rules are added in that
            // order.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A113DFFormId = P00IV2_A113DFFormId[0];
               A114DFFormVer = P00IV2_A114DFFormVer[0];
               A32DFElemId = P00IV2_A32DFElemId[0];
               A56DFElemVer = P00IV2_A56DFElemVer[0];
               A135DFFilElemFormElemVer = P00IV2_A135DFFilElemFormElemVer[0];
               A133DFFilElemFormElemId = P00IV2_A133DFFilElemFormElemId[0];
               A137DFFilElemFormPos = P00IV2_A137DFFilElemFormPos[0];
               A136DFFilElemFormId = P00IV2_A136DFFilElemFormId[0];
               // The filter row's element and version are resolved to their own id, which the
               // reload condition tests.
               GXt_char1 = AV14FiltroDynId;
               new dynformgetelementidfromdb(context ).execute(  A133DFFilElemFormElemId,  A135DFFilElemFormElemVer, out  GXt_char1) ;
               AV14FiltroDynId = GXt_char1;
               // For element id A and filter id B, the rule reads "reloadValidValues A If B <>
               // 'null'", with each literal passed through message lookup first.
               AV22Rule = context.GetMessage( "reloadValidValues ", "")+AV10ElementoDynId+context.GetMessage( " If ", "")+AV14FiltroDynId+context.GetMessage( " <> 'null'", "");
               /* Execute user subroutine: 'AGREGARSIRVEPARA.LOAD' */
               S111 ();
               // On an early exit the open cursor is closed here, before `cleanup`, because the
               // loop's own close would be skipped.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // An invisible element gets a rule that hides it while its own value is not 'null'.
            if ( ! AV9DynFormElementIsVisible )
            {
               AV22Rule = context.GetMessage( "HIDE ", "")+AV10ElementoDynId+context.GetMessage( " If ", "")+AV10ElementoDynId+context.GetMessage( " <> 'null'", "");
               /* Execute user subroutine: 'AGREGARSIRVEPARA.LOAD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            // Parsed rules are read with 1-based indices, from 1 to Count.
            new dynformparseformrules(context ).execute(  AV15FormuId,  AV16FormuVer,  AV11ElementoId,  AV12ElementoVer, out  AV21Reglas) ;
            AV27GXV1 = 1;
            while ( AV27GXV1 <= AV21Reglas.Count )
            {
               AV20Regla = AV21Reglas.GetString(AV27GXV1);
               AV22Rule = AV20Regla;
               /* Execute user subroutine: 'AGREGARSIRVEPARA.LOAD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV27GXV1 = (int)(AV27GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Appends `AV22Rule` to `AV23Rules`. When both the form id and the version are nonzero, the
      /// rule is always added, so duplicates can appear. If either is zero, the rule is compared
      /// after trimming with each stored rule and skipped on a match. Example: with "HIDE X"
      /// already stored, a new " HIDE X " is not added.
      /// </summary>
      protected void S111( )
      {
         /* 'AGREGARSIRVEPARA.LOAD' Routine */
         if ( ( AV15FormuId != 0 ) && ( 0 != AV16FormuVer ) )
         {
            AV23Rules.Add(AV22Rule, 0);
         }
         else
         {
            AV13EstaReglaAgregada = false;
            AV28GXV2 = 1;
            while ( AV28GXV2 <= AV23Rules.Count )
            {
               AV20Regla = AV23Rules.GetString(AV28GXV2);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV20Regla), StringUtil.Trim( AV22Rule)) == 0 )
               {
                  AV13EstaReglaAgregada = true;
                  break;
               }
               AV28GXV2 = (int)(AV28GXV2+1);
            }
            if ( ! AV13EstaReglaAgregada )
            {
               AV23Rules.Add(AV22Rule, 0);
            }
         }
      }

      /// <summary>
      /// Closes connections only for a standalone run (IsMain), then ends through
      /// `exitApplication`.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Must run before `executePrivate`: it resets the working strings and builds `pr_default`
      /// over the one-element arrays that each fetched row is written into.
      /// </summary>
      public override void initialize( )
      {
         AV10ElementoDynId = "";
         scmdbuf = "";
         P00IV2_A113DFFormId = new int[1] ;
         P00IV2_A114DFFormVer = new int[1] ;
         P00IV2_A32DFElemId = new int[1] ;
         P00IV2_A56DFElemVer = new int[1] ;
         P00IV2_A135DFFilElemFormElemVer = new int[1] ;
         P00IV2_A133DFFilElemFormElemId = new int[1] ;
         P00IV2_A137DFFilElemFormPos = new short[1] ;
         P00IV2_A136DFFilElemFormId = new int[1] ;
         AV14FiltroDynId = "";
         GXt_char1 = "";
         AV22Rule = "";
         AV21Reglas = new GxSimpleCollection<string>();
         AV20Regla = "";
         // The array order here is the buffer order `getResults` writes into, so columns 1 to 8
         // land in buf[0] to buf[7]; reordering either side would move values into the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new dynformgetrules__default(),
            new Object[][] {
                new Object[] {
               P00IV2_A113DFFormId, P00IV2_A114DFFormVer, P00IV2_A32DFElemId, P00IV2_A56DFElemVer, P00IV2_A135DFFilElemFormElemVer, P00IV2_A133DFFilElemFormElemId, P00IV2_A137DFFilElemFormPos, P00IV2_A136DFFilElemFormId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields named A… hold the current P00IV2 row; AV… fields hold inputs, working values and
      /// results.
      /// </summary>
      private short A137DFFilElemFormPos ;
      private int AV15FormuId ;
      private int AV16FormuVer ;
      private int AV11ElementoId ;
      private int AV12ElementoVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A135DFFilElemFormElemVer ;
      private int A133DFFilElemFormElemId ;
      private int A136DFFilElemFormId ;
      private int AV27GXV1 ;
      private int AV28GXV2 ;
      /// <summary>
      /// Stored id of the element being processed, used as the subject of every reload and hide
      /// rule.
      /// </summary>
      private String AV10ElementoDynId ;
      private String scmdbuf ;
      private String AV14FiltroDynId ;
      private String GXt_char1 ;
      private String AV22Rule ;
      private String AV20Regla ;
      private bool AV8createForm ;
      private bool AV9DynFormElementIsVisible ;
      private bool returnInSub ;
      private bool AV13EstaReglaAgregada ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Written by `executeUdp` only, with the same collection it returns.
      /// </summary>
      private GxSimpleCollection<string> aP6_Rules ;
      private IDataStoreProvider pr_default ;
      private int[] P00IV2_A113DFFormId ;
      private int[] P00IV2_A114DFFormVer ;
      private int[] P00IV2_A32DFElemId ;
      private int[] P00IV2_A56DFElemVer ;
      private int[] P00IV2_A135DFFilElemFormElemVer ;
      private int[] P00IV2_A133DFFilElemFormElemId ;
      private short[] P00IV2_A137DFFilElemFormPos ;
      private int[] P00IV2_A136DFFilElemFormId ;
      /// <summary>
      /// Result collection that `S111` fills and the entry points hand back.
      /// </summary>
      private GxSimpleCollection<string> AV23Rules ;
      private GxSimpleCollection<string> AV21Reglas ;
   }

   /// <summary>
   /// Describes cursor P00IV2 for the data store named by configuration: its SQL, parameter binding
   /// and result mapping.
   /// </summary>
   public class dynformgetrules__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and then reused by every instance, so the schema prefix in the SQL is fixed
      /// when it is first built.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                 _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
            else
            return String.Empty;
         }
      }

      /// <summary>
      /// Each parameter entry lists name, SQL type, size 6 and scale 0, in the same order that
      /// `setParameters` binds them.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
         	 Object[] prmP00IV2;
         	 prmP00IV2 = new Object[] {
         	 new Object[] {"@AV15FormuId",SqlDbType.Int,6,0} ,
         	 new Object[] {"@AV16FormuVer",SqlDbType.Int,6,0} ,
         	 new Object[] {"@AV11ElementoId",SqlDbType.Int,6,0} ,
         	 new Object[] {"@AV12ElementoVer",SqlDbType.Int,6,0}
         	 };
         	 // Selects the filter rows for one form id and version and one element id and version;
         	 // NOLOCK reads without taking shared locks. The descending sort on DFFilElemFormPos
         	 // sets the order in which reload rules are created.
         	 def= new CursorDef[] {
             new CursorDef("P00IV2", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFFilElemFormElemVer], [DFFilElemFormElemId], [DFFilElemFormPos], [DFFilElemFormId] FROM " + GXflowDBSchemaPrefix + "[DFFilElemForm] WITH (NOLOCK) WHERE [DFFormId] = @AV15FormuId and [DFFormVer] = @AV16FormuVer and [DFElemId] = @AV11ElementoId and [DFElemVer] = @AV12ElementoVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFFilElemFormPos] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IV2, 100,0,true,false )
         	};
         }
      }

      /// <summary>
      /// Copies the eight columns of the current row into the buffers registered in `initialize`;
      /// the seventh column is read as a short to match its short[] buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  return;
         }
      }

      /// <summary>
      /// Binds the four integers passed to `pr_default.execute(0, …)` positionally: form id, form
      /// version, element id, element version.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }

}
