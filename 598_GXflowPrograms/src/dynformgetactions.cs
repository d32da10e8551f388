/*
 * Builds the list of dynamic-form actions for one form element: only when the form is not being
 * created and the element has a prompt does it add one prompt action, otherwise the list stays
 * empty. The procedure resolves the element's dynamic id, walks a cursor over DFFilElemForm rows
 * for that element and attaches each filter element's id as metadata, then adds the target URL, a
 * blank label and the form instance id. The helper class builds the cursor's SQL at run time and
 * binds only the parameters that SQL keeps. initialize must run before executePrivate because it
 * creates the provider and the row buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure whose callers pass element and form identifiers and receive a collection that holds
   /// either zero actions or one prompt action.
   /// </summary>
   public class dynformgetactions : GXProcedure
   {
      /// <summary>
      /// Static caches for configuration values, read on first use and shared by every instance of
      /// this class.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;

      /// <summary>
      /// Reads the "GXflowDataStore" setting once and falls back to "Default" when the setting is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies table names with the configured schema; a schema of "wf" yields "wf.", and an
      /// empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != String.Empty ) ? GXflowDBSchema + "." : String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context and marks itself as main, so cleanup will close
      /// the connections it opened.
      /// </summary>
      public dynformgetactions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and is not main, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public dynformgetactions( IGxContext context )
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
      /// Synchronous call that copies the inputs into fields, starts a fresh empty result
      /// collection, runs the work and hands the collection back through the out parameter.
      /// </summary>
      public void execute( bool aP0_createForm ,
                           bool aP1_DynFormElementHasPrompt ,
                           string aP2_DynFormElementLoadPrgName ,
                           int aP3_FormuId ,
                           int aP4_FormuVer ,
                           int aP5_ElementoId ,
                           int aP6_ElementoVer ,
                           long aP7_FormInstId ,
                           out GXBaseCollection<SdtDynProperty_Action> aP8_Actions )
      {
         this.AV10createForm = aP0_createForm;
         this.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
         this.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
         this.AV17FormuId = aP3_FormuId;
         this.AV18FormuVer = aP4_FormuVer;
         this.AV14ElementoId = aP5_ElementoId;
         this.AV15ElementoVer = aP6_ElementoVer;
         this.AV22FormInstId = aP7_FormInstId;
         // A new collection on each call keeps actions from an earlier call on the same instance
         // out of this result.
         this.AV9Actions = new GXBaseCollection<SdtDynProperty_Action>( context, "DynProperty.Action", "DynForm") ;
         initialize();
         executePrivate();
         aP8_Actions=this.AV9Actions;
      }

      /// <summary>
      /// Same flow as execute, but the collection is returned as the method's value for use inside
      /// expressions.
      /// </summary>
      public GXBaseCollection<SdtDynProperty_Action> executeUdp( bool aP0_createForm ,
                                                                 bool aP1_DynFormElementHasPrompt ,
                                                                 string aP2_DynFormElementLoadPrgName ,
                                                                 int aP3_FormuId ,
                                                                 int aP4_FormuVer ,
                                                                 int aP5_ElementoId ,
                                                                 int aP6_ElementoVer ,
                                                                 long aP7_FormInstId )
      {
         this.AV10createForm = aP0_createForm;
         this.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
         this.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
         this.AV17FormuId = aP3_FormuId;
         this.AV18FormuVer = aP4_FormuVer;
         this.AV14ElementoId = aP5_ElementoId;
         this.AV15ElementoVer = aP6_ElementoVer;
         this.AV22FormInstId = aP7_FormInstId;
         this.AV9Actions = new GXBaseCollection<SdtDynProperty_Action>( context, "DynProperty.Action", "DynForm") ;
         initialize();
         executePrivate();
         aP8_Actions=this.AV9Actions;
         return AV9Actions ;
      }

      /// <summary>
      /// Queues the work on a separate instance with its own context and returns at once without
      /// waiting for that work.
      /// </summary>
      public void executeSubmit( bool aP0_createForm ,
                                 bool aP1_DynFormElementHasPrompt ,
                                 string aP2_DynFormElementLoadPrgName ,
                                 int aP3_FormuId ,
                                 int aP4_FormuVer ,
                                 int aP5_ElementoId ,
                                 int aP6_ElementoVer ,
                                 long aP7_FormInstId ,
                                 out GXBaseCollection<SdtDynProperty_Action> aP8_Actions )
      {
         dynformgetactions objdynformgetactions;
         objdynformgetactions = new dynformgetactions();
         objdynformgetactions.AV10createForm = aP0_createForm;
         objdynformgetactions.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
         objdynformgetactions.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
         objdynformgetactions.AV17FormuId = aP3_FormuId;
         objdynformgetactions.AV18FormuVer = aP4_FormuVer;
         objdynformgetactions.AV14ElementoId = aP5_ElementoId;
         objdynformgetactions.AV15ElementoVer = aP6_ElementoVer;
         objdynformgetactions.AV22FormInstId = aP7_FormInstId;
         objdynformgetactions.AV9Actions = new GXBaseCollection<SdtDynProperty_Action>( context, "DynProperty.Action", "DynForm") ;
         // Carries the caller's submit settings into the new context before initialize builds the
         // provider on it.
         objdynformgetactions.context.SetSubmitInitialConfig(context);
         objdynformgetactions.initialize();
         // PropagateCulture wraps the callback so the thread-pool thread runs with the caller's
         // culture settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetactions);
         aP8_Actions=this.AV9Actions;
      }

      /// <summary>
      /// Thread-pool callback: an exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetactions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Leaves the collection empty unless the form already exists and the element has a prompt;
      /// cleanup runs on both paths.
      /// </summary>
      private void executePrivate( )
      {
         if ( ! AV10createForm && AV11DynFormElementHasPrompt )
         {
            // GXt_char1 is a scratch buffer for the out parameter of the id lookup procedure.
            GXt_char1 = AV13ElementoDynId;
            new GXflow.Programs.dynformgetelementidfromdb(context ).execute(  AV14ElementoId,  AV15ElementoVer, out  GXt_char1) ;
            AV13ElementoDynId = GXt_char1;
            AV8Action = new SdtDynProperty_Action(context);
            // Message lookups supply the "Prompt_" and "Prompt " prefixes; for a dynamic id "CUST"
            // the id becomes the "Prompt_" text followed by CUST.
            AV8Action.gxTpr_Id = context.GetMessage( "Prompt_", "") + AV13ElementoDynId;
            AV8Action.gxTpr_Name = context.GetMessage( "Prompt ", "") + AV13ElementoDynId;
            AV8Action.gxTpr_Type = "prompt";
            AV8Action.gxTpr_Uitype = "link";
            AV8Action.gxTpr_Mode = "edit";
            AV20url = "";
            AV19primero = true;
            // Hands the form and element values to the helper so conditional_P00IL2 can decide
            // which WHERE clauses the SQL includes.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV17FormuId ,
                                                 AV18FormuVer ,
                                                 A113DFFormId ,
                                                 A114DFFormVer ,
                                                 A32DFElemId ,
                                                 AV14ElementoId ,
                                                 A56DFElemVer ,
                                                 AV15ElementoVer } ,
                                                 new int[]{
                                                 3, 3, 3, 3, 3, 3, 3, 3
                                                 }
            });
            /* Using cursor P00IL2 */
            pr_default.execute(0, new Object[] {AV14ElementoId, AV15ElementoVer, AV17FormuId, AV18FormuVer});
            // Reads rows until the cursor reports status 101, its end-of-rows code; with no
            // matching rows the action gets no filter metadata.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A32DFElemId = P00IL2_A32DFElemId[0];
               A56DFElemVer = P00IL2_A56DFElemVer[0];
               A114DFFormVer = P00IL2_A114DFFormVer[0];
               A113DFFormId = P00IL2_A113DFFormId[0];
               A135DFFilElemFormElemVer = P00IL2_A135DFFilElemFormElemVer[0];
               A133DFFilElemFormElemId = P00IL2_A133DFFilElemFormElemId[0];
               A137DFFilElemFormPos = P00IL2_A137DFFilElemFormPos[0];
               A136DFFilElemFormId = P00IL2_A136DFFilElemFormId[0];
               // Each row names a filter element by id and version; its dynamic id is looked up
               // the same way as the prompted element's.
               GXt_char1 = AV16FiltroDynId;
               new GXflow.Programs.dynformgetelementidfromdb(context ).execute(  A133DFFilElemFormElemId,  A135DFFilElemFormElemVer, out  GXt_char1) ;
               AV16FiltroDynId = GXt_char1;
               // The type was set to "prompt" above, so the key chosen here is "inparm" for each
               // filter row.
               if ( StringUtil.StrCmp(AV8Action.gxTpr_Type, "prompt") == 0 )
               {
                  AV21Value = new SdtDynProperty(context);
                  AV21Value.gxTpr_Id = context.GetMessage( "inparm", "");
                  AV21Value.gxTpr_Value = StringUtil.Trim( AV16FiltroDynId);
               }
               else
               {
                  AV21Value = new SdtDynProperty(context);
                  AV21Value.gxTpr_Id = context.GetMessage( "queryField", "");
                  AV21Value.gxTpr_Value = StringUtil.Trim( AV16FiltroDynId);
               }
               // Adds one metadata entry per DFFilElemForm row, in the cursor's order of position
               // descending within each element.
               AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
               pr_default.readNext(0);
            }
            // Closing the cursor before cleanup releases it on the provider.
            pr_default.close(0);
            // The URL is the trimmed, lower-cased load program name plus "?" plus the URL-encoded
            // value of AV20url, which is empty here, so "MyLoad" gives "myload?".
            AV8Action.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV12DynFormElementLoadPrgName)) + "?" + GXUtil.UrlEncode( StringUtil.RTrim( AV20url));
            AV8Action.gxTpr_Class = "";
            AV21Value = new SdtDynProperty(context);
            AV21Value.gxTpr_Id = context.GetMessage( "label", "");
            AV21Value.gxTpr_Value = "";
            AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
            AV21Value = new SdtDynProperty(context);
            AV21Value.gxTpr_Id = context.GetMessage( "frmid", "");
            // Str formats the id into a 10-character field, which Trim then strips; 42 becomes
            // "42".
            AV21Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV22FormInstId, 10, 0));
            AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
            AV9Actions.Add(AV8Action, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, so a nested call does not cut
      /// off its caller.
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
      /// Resets working fields and creates the data provider; execute and executeSubmit call this
      /// before any cursor runs.
      /// </summary>
      public override void initialize( )
      {
         AV13ElementoDynId = "";
         AV8Action = new SdtDynProperty_Action(context);
         AV20url = "";
         scmdbuf = "";
         // One-element arrays act as the row buffer: the provider writes each fetched row into
         // slot 0, and the loop copies it out.
         P00IL2_A32DFElemId = new int[1] ;
         P00IL2_A56DFElemVer = new int[1] ;
         P00IL2_A114DFFormVer = new int[1] ;
         P00IL2_A113DFFormId = new int[1] ;
         P00IL2_A135DFFilElemFormElemVer = new int[1] ;
         P00IL2_A133DFFilElemFormElemId = new int[1] ;
         P00IL2_A137DFFilElemFormPos = new short[1] ;
         P00IL2_A136DFFilElemFormId = new int[1] ;
         AV16FiltroDynId = "";
         GXt_char1 = "";
         AV21Value = new SdtDynProperty(context);
         // The buffer order passed here must match the buf indexes used in the helper's
         // getResults.
         pr_default = new DataStoreProvider(context, new dynformgetactions__default(),
            new Object[][] {
                new Object[] {
               P00IL2_A32DFElemId, P00IL2_A56DFElemVer, P00IL2_A114DFFormVer, P00IL2_A113DFFormId, P00IL2_A135DFFilElemFormElemVer, P00IL2_A133DFFilElemFormElemId, P00IL2_A137DFFilElemFormPos, P00IL2_A136DFFilElemFormId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A137DFFilElemFormPos ;
      private int AV17FormuId ;
      private int AV18FormuVer ;
      private int AV14ElementoId ;
      private int AV15ElementoVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A135DFFilElemFormElemVer ;
      private int A133DFFilElemFormElemId ;
      private int A136DFFilElemFormId ;
      private long AV22FormInstId ;
      private string AV13ElementoDynId ;
      private string scmdbuf ;
      private string AV16FiltroDynId ;
      private string GXt_char1 ;
      private bool AV10createForm ;
      private bool AV11DynFormElementHasPrompt ;
      private bool AV19primero ;
      private string AV12DynFormElementLoadPrgName ;
      private string AV20url ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00IL2_A32DFElemId ;
      private int[] P00IL2_A56DFElemVer ;
      private int[] P00IL2_A114DFFormVer ;
      private int[] P00IL2_A113DFFormId ;
      private int[] P00IL2_A135DFFilElemFormElemVer ;
      private int[] P00IL2_A133DFFilElemFormElemId ;
      private short[] P00IL2_A137DFFilElemFormPos ;
      private int[] P00IL2_A136DFFilElemFormId ;
      private GXBaseCollection<SdtDynProperty_Action> aP8_Actions ;
      private GXBaseCollection<SdtDynProperty_Action> AV9Actions ;
      private SdtDynProperty AV21Value ;
      private SdtDynProperty_Action AV8Action ;
   }

   /// <summary>
   /// Supplies cursor definitions, dynamic SQL and parameter binding for the procedure's single
   /// cursor.
   /// </summary>
   public class dynformgetactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the SQL text and a flag array; a flag of 1 marks a parameter whose WHERE clause
      /// was left out.
      /// </summary>
      protected Object[] conditional_P00IL2(GeneXus.Application.IGxContext context, int AV17FormuId, int AV18FormuVer, int A113DFFormId, int A114DFFormVer, int A32DFElemId, int AV14ElementoId, int A56DFElemVer, int AV15ElementoVer)
      {
         String sFrom;
         String sOrder;
         String sWhere;
         // Four flags, one per parameter in binding order: element id, element version, form id,
         // form version.
         short[] GXv_int2 = new short[4];
         Object[] GXv_Object3 = new Object[2];
         sFrom = "SELECT [DFElemId], [DFElemVer], [DFFormVer], [DFFormId], [DFFilElemFormElemVer], [DFFilElemFormElemId], [DFFilElemFormPos], [DFFilElemFormId] FROM " + GXflowDBSchemaPrefix + "[DFFilElemForm] WITH (NOLOCK)";
         sWhere = "";
         // A form id of 0 means no form filter; the clause is dropped and flag 2 is set so its
         // parameter is not bound.
         if ( ! (0==AV17FormuId) )
         {
            sWhere += " and ([DFFormId] = @AV17FormuId)";
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( ! (0==AV18FormuVer) )
         {
            sWhere += " and ([DFFormVer] = @AV18FormuVer)";
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // Orders rows by form, element and position descending.
         sOrder = " ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFFilElemFormPos] DESC";
         // The element id and version conditions are always present and come first, so the
         // optional form clauses follow them in parameter order.
         sWhere = " WHERE ([DFElemId] = @AV14ElementoId)" + " and ([DFElemVer] = @AV15ElementoVer)" + sWhere;
         GXv_Object3[0] = sFrom + sWhere + sOrder;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Cursor 0 is built by conditional_P00IL2 from the eight values passed through dynParam; any
      /// other cursor falls back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
          switch ( cursor )
          {
                case 0 :
                      return conditional_P00IL2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
          }
          return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IL2;
            prmP00IL2 = new Object[] {
            new Object[] {"@AV14ElementoId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV15ElementoVer",SqlDbType.Int,6,0} ,
            new Object[] {"@AV17FormuId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV18FormuVer",SqlDbType.Int,6,0}
            } ;
            // The statement text is a placeholder; the real SQL comes from getDynamicStatement at
            // run time.
            def = new CursorDef[] {
                new CursorDef("P00IL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IL2, 100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Same lazy configuration caches as in the procedure class, kept separately for this helper.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != String.Empty ) ? GXflowDBSchema + "." : String.Empty ;
         }
      }

      /// <summary>
      /// Copies the eight selected columns, in SELECT order, into the buffers registered in
      /// initialize; position is read as a short.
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
                  break;
         }
      }

      /// <summary>
      /// Binds parameters in SQL order, skipping any whose flag is nonzero, so bind positions match
      /// the placeholders that remain.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // parms[0..3] are the flags and parms[4..7] the values; with form id 0 and form
                  // version 5, the binds are element id as 1, element version as 2 and form
                  // version as 3.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx + 1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx + 1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx + 1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx + 1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  break;
         }
      }

   }

}
