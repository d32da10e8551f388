/*
 * Builds a collection of dynamic properties for the sub-elements of one form element version. It
 * reads those sub-elements through one cursor and hands each row to other dynform procedures. Each
 * of execute, executeUdp and executeSubmit copies its arguments into fields, then calls initialize
 * to allocate the fetch buffers and the data provider. executePrivate then fills the collection
 * field: one value property per row, plus a description property right after it when the form is
 * not being created and the sub-element has a description. cleanup closes connections only for an
 * instance that created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
namespace GXflow.Programs {
   public class dynformgetsubelementcomposition : GXProcedure {
      /// <summary>
      /// Data store name is read from configuration on first use and cached in a static field, so
      /// every instance in the process shares it. If the key is absent it falls back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Schema name is read once from configuration and cached. A missing key yields an empty
      /// string, which GXflowDBSchemaPrefix treats as having no schema.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Read once from configuration like the other settings, defaulting to an empty string when
      /// the key is absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// A null cache value means the configuration has not been read yet; after the first read it
      /// is never null again.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Qualifies names with the configured schema. A schema "WF" gives "WF.", and an empty schema
      /// gives an empty prefix, so no leading dot appears.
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
      /// Standalone entry: it creates and owns a new context, loads its data stores and sets the
      /// default theme. IsMain true makes cleanup close the connections at the end.
      /// </summary>
      public dynformgetsubelementcomposition( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: it runs inside the caller's context. IsMain false leaves that context's
      /// connections open when cleanup runs.
      /// </summary>
      public dynformgetsubelementcomposition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The output collection is created fresh on each call before initialize, so
      /// results from a previous call on the same instance are not carried over.
      /// </summary>
      public void execute( bool aP0_createForm ,
                           string aP1_TrnMode ,
                           long aP2_FormuInstanId ,
                           int aP3_DFFormId ,
                           int aP4_DFFormVer ,
                           int aP5_DFElemId ,
                           int aP6_DFElemVer ,
                           out GXBaseCollection<SdtDynProperty> aP7_DynPropertyCollection )
      {
         this.AV12createForm = aP0_createForm;
         this.AV9TrnMode = aP1_TrnMode;
         this.AV8FormuInstanId = aP2_FormuInstanId;
         this.AV14DFFormId = aP3_DFFormId;
         this.AV15DFFormVer = aP4_DFFormVer;
         this.A32DFElemId = aP5_DFElemId;
         this.A56DFElemVer = aP6_DFElemVer;
         this.AV11DynPropertyCollection = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         initialize();
         executePrivate();
         aP7_DynPropertyCollection=this.AV11DynPropertyCollection;
      }

      /// <summary>
      /// Same flow as execute, but the filled collection is also the return value, so callers can
      /// use this procedure inside an expression.
      /// </summary>
      public GXBaseCollection<SdtDynProperty> executeUdp( bool aP0_createForm ,
                                                          string aP1_TrnMode ,
                                                          long aP2_FormuInstanId ,
                                                          int aP3_DFFormId ,
                                                          int aP4_DFFormVer ,
                                                          int aP5_DFElemId ,
                                                          int aP6_DFElemVer )
      {
         this.AV12createForm = aP0_createForm;
         this.AV9TrnMode = aP1_TrnMode;
         this.AV8FormuInstanId = aP2_FormuInstanId;
         this.AV14DFFormId = aP3_DFFormId;
         this.AV15DFFormVer = aP4_DFFormVer;
         this.A32DFElemId = aP5_DFElemId;
         this.A56DFElemVer = aP6_DFElemVer;
         this.AV11DynPropertyCollection = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         initialize();
         executePrivate();
         aP7_DynPropertyCollection=this.AV11DynPropertyCollection;
         return AV11DynPropertyCollection ;
      }

      /// <summary>
      /// Asynchronous run. A new instance gets copies of the arguments and a context set up from
      /// this one, then its executePrivate is queued on the thread pool with the current culture
      /// propagated. The method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( bool aP0_createForm ,
                                 string aP1_TrnMode ,
                                 long aP2_FormuInstanId ,
                                 int aP3_DFFormId ,
                                 int aP4_DFFormVer ,
                                 int aP5_DFElemId ,
                                 int aP6_DFElemVer ,
                                 out GXBaseCollection<SdtDynProperty> aP7_DynPropertyCollection )
      {
         dynformgetsubelementcomposition objdynformgetsubelementcomposition;
         objdynformgetsubelementcomposition = new dynformgetsubelementcomposition();
         objdynformgetsubelementcomposition.AV12createForm = aP0_createForm;
         objdynformgetsubelementcomposition.AV9TrnMode = aP1_TrnMode;
         objdynformgetsubelementcomposition.AV8FormuInstanId = aP2_FormuInstanId;
         objdynformgetsubelementcomposition.AV14DFFormId = aP3_DFFormId;
         objdynformgetsubelementcomposition.AV15DFFormVer = aP4_DFFormVer;
         objdynformgetsubelementcomposition.A32DFElemId = aP5_DFElemId;
         objdynformgetsubelementcomposition.A56DFElemVer = aP6_DFElemVer;
         objdynformgetsubelementcomposition.AV11DynPropertyCollection = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         objdynformgetsubelementcomposition.context.SetSubmitInitialConfig(context);
         objdynformgetsubelementcomposition.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdynformgetsubelementcomposition);
         aP7_DynPropertyCollection=this.AV11DynPropertyCollection;
      }

      /// <summary>
      /// Thread-pool callback. The state object is the queued instance; any exception is written to
      /// the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetsubelementcomposition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor 0 is opened with the element id and version as parameters. Each fetch overwrites
      /// the one-slot P00IX2 buffers, and the loop ends once the status becomes 101, meaning no
      /// further row is available.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00IX2 */
         pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the fetch buffers into fields before readNext replaces
            // them. Several columns are copied twice with the same values.
            A129DFSubElemElemVer = P00IX2_A129DFSubElemElemVer[0] ;
            A127DFSubElemElemId = P00IX2_A127DFSubElemElemId[0] ;
            A8DFDomId = P00IX2_A8DFDomId[0] ;
            n8DFDomId = P00IX2_n8DFDomId[0] ;
            A27DFElemDsp = P00IX2_A27DFElemDsp[0] ;
            n27DFElemDsp = P00IX2_n27DFElemDsp[0] ;
            A191DFSubElemDomId = P00IX2_A191DFSubElemDomId[0] ;
            n191DFSubElemDomId = P00IX2_n191DFSubElemDomId[0] ;
            A192DFSubElemElemDsp = P00IX2_A192DFSubElemElemDsp[0] ;
            n192DFSubElemElemDsp = P00IX2_n192DFSubElemElemDsp[0] ;
            A203DFSubElemPos = P00IX2_A203DFSubElemPos[0] ;
            A130DFSubElemId = P00IX2_A130DFSubElemId[0] ;
            A191DFSubElemDomId = P00IX2_A191DFSubElemDomId[0] ;
            n191DFSubElemDomId = P00IX2_n191DFSubElemDomId[0] ;
            A192DFSubElemElemDsp = P00IX2_A192DFSubElemElemDsp[0] ;
            n192DFSubElemElemDsp = P00IX2_n192DFSubElemElemDsp[0] ;
            A8DFDomId = P00IX2_A8DFDomId[0] ;
            n8DFDomId = P00IX2_n8DFDomId[0] ;
            A27DFElemDsp = P00IX2_A27DFElemDsp[0] ;
            n27DFElemDsp = P00IX2_n27DFElemDsp[0] ;
            // A new property object is created for each row, so the instance added to the
            // collection is never reused by a later row.
            AV10DynProperty = new SdtDynProperty(context);
            GXt_SdtDynProperty1 = AV10DynProperty;
            // The value property is built from the sub-element's id and version, together with the
            // parent element's id and version and the form and instance inputs.
            new dynformgetdynproperty(context ).execute( AV12createForm, AV9TrnMode, AV8FormuInstanId, AV14DFFormId, AV15DFFormVer, A127DFSubElemElemId, A129DFSubElemElemVer, A32DFElemId, A56DFElemVer, out  GXt_SdtDynProperty1) ;
            AV10DynProperty = GXt_SdtDynProperty1;
            AV11DynPropertyCollection.Add(AV10DynProperty, 0);
            // Keeps the value just produced, because the description lookup below needs it to
            // describe that same value.
            AV16DFElemFormInstVal = AV10DynProperty.gxTpr_Value;
            GXt_char2 = AV13DFElemDsp;
            // Edit type of the parent element, taken from its display and domain. It decides below
            // whether the description is built in grid form.
            new dynformgetedittype(context ).execute( A27DFElemDsp, A8DFDomId, false, out  GXt_char2) ;
            AV13DFElemDsp = GXt_char2;
            GXt_char2 = AV18DFElemSubDsp;
            new dynformgetedittype(context ).execute( A192DFSubElemElemDsp, A191DFSubElemDomId, false, out  GXt_char2) ;
            AV18DFElemSubDsp = GXt_char2;
            GXt_boolean3 = AV17hasDescr;
            new dynformhasdescription(context ).execute( A127DFSubElemElemId, A129DFSubElemElemVer, out  GXt_boolean3) ;
            AV17hasDescr = GXt_boolean3;
            // Description properties are added only for existing forms. On a form being created,
            // each row contributes just its value property.
            if ( ! AV12createForm && new dynformhasdescription(context).executeUdp( A127DFSubElemElemId, A129DFSubElemElemVer) )
            {
               AV10DynProperty = new SdtDynProperty(context);
               // When the parent's edit type is exactly "grid", true is passed to the description
               // procedure. Any other edit type, including an empty one, passes false.
               if ( StringUtil.StrCmp(AV13DFElemDsp, "grid") == 0 )
               {
                  GXt_SdtDynProperty1 = AV10DynProperty;
                  new dynformgetdynpropdescription(context ).execute( AV14DFFormId, AV15DFFormVer, A127DFSubElemElemId, A129DFSubElemElemVer, true, AV8FormuInstanId, AV16DFElemFormInstVal, out  GXt_SdtDynProperty1) ;
                  AV10DynProperty = GXt_SdtDynProperty1;
               }
               else
               {
                  GXt_SdtDynProperty1 = AV10DynProperty;
                  new dynformgetdynpropdescription(context ).execute( AV14DFFormId, AV15DFFormVer, A127DFSubElemElemId, A129DFSubElemElemVer, false, AV8FormuInstanId, AV16DFElemFormInstVal, out  GXt_SdtDynProperty1) ;
                  AV10DynProperty = GXt_SdtDynProperty1;
               }
               // The description goes in right after its value property, so the two stay next to
               // each other in the collection order.
               AV11DynPropertyCollection.Add(AV10DynProperty, 0);
            }
            pr_default.readNext(0);
         }
         // The cursor is closed only after the last row. The finished collection is then posted as
         // an XML status message before cleanup.
         pr_default.close(0);
         context.StatusMessage( context.GetMessage( "&DynPropertyCollection ", "")+AV11DynPropertyCollection.ToXml(false, true, "DynPropertyCollection", "DynForm"));
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, only for an instance that owns its context, the connections, then
      /// exits the application flow.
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
      /// Must run before executePrivate: it allocates the one-element buffers and builds the
      /// provider. The provider binds those buffers, in order, to the columns of cursor 0 defined
      /// by the query class passed to it.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00IX2_A32DFElemId = new int[1] ;
         P00IX2_A56DFElemVer = new int[1] ;
         P00IX2_A129DFSubElemElemVer = new int[1] ;
         P00IX2_A127DFSubElemElemId = new int[1] ;
         P00IX2_A8DFDomId = new int[1] ;
         P00IX2_n8DFDomId = new bool[] {false} ;
         P00IX2_A27DFElemDsp = new string[] {""} ;
         P00IX2_n27DFElemDsp = new bool[] {false} ;
         P00IX2_A191DFSubElemDomId = new int[1] ;
         P00IX2_n191DFSubElemDomId = new bool[] {false} ;
         P00IX2_A192DFSubElemElemDsp = new string[] {""} ;
         P00IX2_n192DFSubElemElemDsp = new bool[] {false} ;
         P00IX2_A203DFSubElemPos = new int[1] ;
         P00IX2_A130DFSubElemId = new int[1] ;
         A27DFElemDsp = "";
         A192DFSubElemElemDsp = "";
         AV10DynProperty = new SdtDynProperty(context);
         AV16DFElemFormInstVal = "";
         AV13DFElemDsp = "";
         AV18DFElemSubDsp = "";
         GXt_char2 = "";
         GXt_SdtDynProperty1 = new SdtDynProperty(context);
         pr_default = new DataStoreProvider(context, new dynformgetsubelementcomposition__default(),
            new Object[][] {
                new Object[] {
               P00IX2_A32DFElemId, P00IX2_A56DFElemVer, P00IX2_A129DFSubElemElemVer, P00IX2_A127DFSubElemElemId, P00IX2_A8DFDomId, P00IX2_n8DFDomId, P00IX2_A27DFElemDsp, P00IX2_n27DFElemDsp, P00IX2_A191DFSubElemDomId, P00IX2_n191DFSubElemDomId,
               P00IX2_A192DFSubElemElemDsp, P00IX2_n192DFSubElemElemDsp, P00IX2_A203DFSubElemPos, P00IX2_A130DFSubElemId
               }
            }
         );
         // Clears the context error code so that no earlier failure carries into this run.
         context.Gx_err = 0;
      }

      private int AV14DFFormId ;
      private int AV15DFFormVer ;
      /// <summary>
      /// Element id and version come from the caller and are the cursor's only parameters. They are
      /// also passed on as the parent in the property lookup.
      /// </summary>
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A129DFSubElemElemVer ;
      private int A127DFSubElemElemId ;
      private int A8DFDomId ;
      private int A191DFSubElemDomId ;
      private int A203DFSubElemPos ;
      private int A130DFSubElemId ;
      private long AV8FormuInstanId ;
      private string AV9TrnMode ;
      private string scmdbuf ;
      private string A27DFElemDsp ;
      private string A192DFSubElemElemDsp ;
      private string AV13DFElemDsp ;
      private string AV18DFElemSubDsp ;
      private string GXt_char2 ;
      private bool AV12createForm ;
      /// <summary>
      /// Each n-prefixed flag is filled from the buffer paired with the like-named column value.
      /// </summary>
      private bool n8DFDomId ;
      private bool n27DFElemDsp ;
      private bool n191DFSubElemDomId ;
      private bool n192DFSubElemElemDsp ;
      private bool AV17hasDescr ;
      private bool GXt_boolean3 ;
      /// <summary>
      /// Value of the current sub-element's property, reused for the description lookup of that
      /// same row.
      /// </summary>
      private string AV16DFElemFormInstVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot fetch buffers. The provider writes each row's columns into index 0.
      /// </summary>
      private int[] P00IX2_A32DFElemId ;
      private int[] P00IX2_A56DFElemVer ;
      private int[] P00IX2_A129DFSubElemElemVer ;
      private int[] P00IX2_A127DFSubElemElemId ;
      private int[] P00IX2_A8DFDomId ;
      private bool[] P00IX2_n8DFDomId ;
      private string[] P00IX2_A27DFElemDsp ;
      private bool[] P00IX2_n27DFElemDsp ;
      private int[] P00IX2_A191DFSubElemDomId ;
      private bool[] P00IX2_n191DFSubElemDomId ;
      private string[] P00IX2_A192DFSubElemElemDsp ;
      private bool[] P00IX2_n192DFSubElemElemDsp ;
      private int[] P00IX2_A203DFSubElemPos ;
      private int[] P00IX2_A130DFSubElemId ;
      private GXBaseCollection<SdtDynProperty> aP7_DynPropertyCollection ;
      /// <summary>
      /// The result the entry points hand back. It is created in each entry point and filled only
      /// by executePrivate.
      /// </summary>
      private GXBaseCollection<SdtDynProperty> AV11DynPropertyCollection ;
      private SdtDynProperty AV10DynProperty ;
      private SdtDynProperty GXt_SdtDynProperty1 ;
   }

}
