/*
 * Builds a list of id/value property pairs describing how one element of a dynamic form should be
 * displayed and behave. A caller supplies the element's stored settings as parameters; the class
 * copies them into fields, asks dynformgetinheritagetype for the element's inheritance type, and
 * then appends SdtDynProperty entries to AV72Metadata according to the element's type, display
 * mode and flags. When createForm is false it also adds element-specific entries and reads a
 * database cursor for the element's query fields. It always ends with layout entries and the form
 * and instance ids. Parameters must be assigned before initialize and executePrivate run, and
 * executePrivate finishes by calling cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure class: each call path stores the forty inputs in instance fields, then runs
   /// initialize followed by executePrivate, so an instance holds the state of one run and should
   /// not serve two calls at once.
   /// </summary>
   public class dynformgetmetadata : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own GxContext, loads the data stores and sets the
      /// theme. It sets IsMain to true, so cleanup will close this context's connections when the
      /// run ends.
      /// </summary>
      public dynformgetmetadata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it reuses that context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public dynformgetmetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         	dsGAM = context.GetDataStore("GAM") ;
         	dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Data store name read from the GXflowDataStore configuration key on first use, falling back
      /// to "Default" when the key is absent. The result is cached in a static field, so every
      /// instance in the process sees the value from the first read.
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

      /// <summary>
      /// Schema name from the GXflowDBSchema configuration key, or an empty string when the key is
      /// missing; cached statically in the same way as the data store name.
      /// </summary>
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

      /// <summary>
      /// Value of the GXflowDeclareRI configuration key, or an empty string when it is missing,
      /// cached in a static field after the first read.
      /// </summary>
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
      /// Schema name with a trailing dot for prefixing table names, for example "wf" becomes "wf.".
      /// An empty schema yields an empty prefix, so unqualified names stay as they are.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Has no body, so calling it releases nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: runs on the calling thread and returns the finished property list
      /// through the out parameter.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           bool aP1_createForm ,
                           long aP2_DynFormFormInstId ,
                           int aP3_DFDomId ,
                           int aP4_DynFormFormId ,
                           int aP5_DynFormFormVersion ,
                           int aP6_DynFormElementId ,
                           int aP7_DynFormElementVersion ,
                           string aP8_DynFormElementType ,
                           string aP9_DynFormElementDisplay ,
                           int aP10_DynFormElementLength ,
                           int aP11_DynFormElementWidth ,
                           int aP12_DynFormElementCountDecimal ,
                           int aP13_DynFormElementCountRows ,
                           int aP14_DynFormElementCountColumns ,
                           bool aP15_DynFormElementHasPrompt ,
                           bool aP16_DynFormElementDateSel ,
                           string aP17_DynFormElementLoadPrgName ,
                           string aP18_DynFormElementDscPrgName ,
                           int aP19_DynFormElementMinCountCharSuggest ,
                           bool aP20_DynFormElementForceSuggestSelection ,
                           int aP21_DynFormElementMaxSuggestResult ,
                           bool aP22_DynFormElementIsOrderable ,
                           bool aP23_DynFormElementUseButtons ,
                           bool aP24_DynFormElementAllowInsert ,
                           bool aP25_DynFormElementAllowUpdate ,
                           bool aP26_DynFormElementAllowDelete ,
                           string aP27_DynFormElementRegexValidation ,
                           string aP28_DynFormElementIsFloating ,
                           string aP29_DynFormElementComponentWidth ,
                           string aP30_DynFormElementLabelWidth ,
                           bool aP31_DynFormElementIsVisible ,
                           bool aP32_DynFormElementIsColapsable ,
                           bool aP33_DynFormElementIsVisiblePrint ,
                           string aP34_DynFormElementDefaultValue ,
                           string aP35_DynFormElementFileType ,
                           string aP36_DynFormElementClassName ,
                           bool aP37_DynFormElementShowNumber ,
                           string aP38_DynFormElementShwNbrLbl ,
                           string aP39_DynFormElementBtnPos ,
                           out GXBaseCollection<SdtDynProperty> aP40_Metadata )
      {
         // Parameters are stored before initialize runs. initialize resets only the working copies
         // and helper objects, not these input fields, so the inputs survive.
         this.AV76TrnMode = aP0_TrnMode;
         this.AV8createForm = aP1_createForm;
         this.AV69DynFormFormInstId = aP2_DynFormFormInstId;
         this.A8DFDomId = aP3_DFDomId;
         this.AV68DynFormFormId = aP4_DynFormFormId;
         this.AV70DynFormFormVersion = aP5_DynFormFormVersion;
         this.AV51DynFormElementId = aP6_DynFormElementId;
         this.AV66DynFormElementVersion = aP7_DynFormElementVersion;
         this.AV64DynFormElementType = aP8_DynFormElementType;
         this.AV46DynFormElementDisplay = aP9_DynFormElementDisplay;
         this.AV59DynFormElementLength = aP10_DynFormElementLength;
         this.AV67DynFormElementWidth = aP11_DynFormElementWidth;
         this.AV43DynFormElementCountDecimal = aP12_DynFormElementCountDecimal;
         this.AV44DynFormElementCountRows = aP13_DynFormElementCountRows;
         this.AV42DynFormElementCountColumns = aP14_DynFormElementCountColumns;
         this.AV50DynFormElementHasPrompt = aP15_DynFormElementHasPrompt;
         this.AV79DynFormElementDateSel = aP16_DynFormElementDateSel;
         this.AV60DynFormElementLoadPrgName = aP17_DynFormElementLoadPrgName;
         this.AV47DynFormElementDscPrgName = aP18_DynFormElementDscPrgName;
         this.AV62DynFormElementMinCountCharSuggest = aP19_DynFormElementMinCountCharSuggest;
         this.AV49DynFormElementForceSuggestSelection = aP20_DynFormElementForceSuggestSelection;
         this.AV61DynFormElementMaxSuggestResult = aP21_DynFormElementMaxSuggestResult;
         this.AV55DynFormElementIsOrderable = aP22_DynFormElementIsOrderable;
         this.AV65DynFormElementUseButtons = aP23_DynFormElementUseButtons;
         this.AV38DynFormElementAllowInsert = aP24_DynFormElementAllowInsert;
         this.AV39DynFormElementAllowUpdate = aP25_DynFormElementAllowUpdate;
         this.AV37DynFormElementAllowDelete = aP26_DynFormElementAllowDelete;
         this.AV63DynFormElementRegexValidation = aP27_DynFormElementRegexValidation;
         this.AV54DynFormElementIsFloating = aP28_DynFormElementIsFloating;
         this.AV41DynFormElementComponentWidth = aP29_DynFormElementComponentWidth;
         this.AV58DynFormElementLabelWidth = aP30_DynFormElementLabelWidth;
         this.AV56DynFormElementIsVisible = aP31_DynFormElementIsVisible;
         this.AV53DynFormElementIsColapsable = aP32_DynFormElementIsColapsable;
         this.AV57DynFormElementIsVisiblePrint = aP33_DynFormElementIsVisiblePrint;
         this.AV45DynFormElementDefaultValue = aP34_DynFormElementDefaultValue;
         this.AV48DynFormElementFileType = aP35_DynFormElementFileType;
         this.AV40DynFormElementClassName = aP36_DynFormElementClassName;
         this.AV81DynFormElementShowNumber = aP37_DynFormElementShowNumber;
         this.AV84DynFormElementShwNbrLbl = aP38_DynFormElementShwNbrLbl;
         this.AV83DynFormElementBtnPos = aP39_DynFormElementBtnPos;
         // The result collection is created here, before initialize, which does not replace it;
         // executePrivate appends to this same object.
         this.AV72Metadata = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         // initialize must come first because it creates pr_default, the cursor buffers and the
         // SdtDynProperty holders that executePrivate uses.
         initialize();
         executePrivate();
         // The out parameter receives the same collection object that executePrivate filled.
         aP40_Metadata=this.AV72Metadata;
      }

      /// <summary>
      /// Same sequence as execute, but returns the property list as the method's value instead of
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtDynProperty> executeUdp( string aP0_TrnMode ,
                                                          bool aP1_createForm ,
                                                          long aP2_DynFormFormInstId ,
                                                          int aP3_DFDomId ,
                                                          int aP4_DynFormFormId ,
                                                          int aP5_DynFormFormVersion ,
                                                          int aP6_DynFormElementId ,
                                                          int aP7_DynFormElementVersion ,
                                                          string aP8_DynFormElementType ,
                                                          string aP9_DynFormElementDisplay ,
                                                          int aP10_DynFormElementLength ,
                                                          int aP11_DynFormElementWidth ,
                                                          int aP12_DynFormElementCountDecimal ,
                                                          int aP13_DynFormElementCountRows ,
                                                          int aP14_DynFormElementCountColumns ,
                                                          bool aP15_DynFormElementHasPrompt ,
                                                          bool aP16_DynFormElementDateSel ,
                                                          string aP17_DynFormElementLoadPrgName ,
                                                          string aP18_DynFormElementDscPrgName ,
                                                          int aP19_DynFormElementMinCountCharSuggest ,
                                                          bool aP20_DynFormElementForceSuggestSelection ,
                                                          int aP21_DynFormElementMaxSuggestResult ,
                                                          bool aP22_DynFormElementIsOrderable ,
                                                          bool aP23_DynFormElementUseButtons ,
                                                          bool aP24_DynFormElementAllowInsert ,
                                                          bool aP25_DynFormElementAllowUpdate ,
                                                          bool aP26_DynFormElementAllowDelete ,
                                                          string aP27_DynFormElementRegexValidation ,
                                                          string aP28_DynFormElementIsFloating ,
                                                          string aP29_DynFormElementComponentWidth ,
                                                          string aP30_DynFormElementLabelWidth ,
                                                          bool aP31_DynFormElementIsVisible ,
                                                          bool aP32_DynFormElementIsColapsable ,
                                                          bool aP33_DynFormElementIsVisiblePrint ,
                                                          string aP34_DynFormElementDefaultValue ,
                                                          string aP35_DynFormElementFileType ,
                                                          string aP36_DynFormElementClassName ,
                                                          bool aP37_DynFormElementShowNumber ,
                                                          string aP38_DynFormElementShwNbrLbl ,
                                                          string aP39_DynFormElementBtnPos )
      {
         this.AV76TrnMode = aP0_TrnMode;
         this.AV8createForm = aP1_createForm;
         this.AV69DynFormFormInstId = aP2_DynFormFormInstId;
         this.A8DFDomId = aP3_DFDomId;
         this.AV68DynFormFormId = aP4_DynFormFormId;
         this.AV70DynFormFormVersion = aP5_DynFormFormVersion;
         this.AV51DynFormElementId = aP6_DynFormElementId;
         this.AV66DynFormElementVersion = aP7_DynFormElementVersion;
         this.AV64DynFormElementType = aP8_DynFormElementType;
         this.AV46DynFormElementDisplay = aP9_DynFormElementDisplay;
         this.AV59DynFormElementLength = aP10_DynFormElementLength;
         this.AV67DynFormElementWidth = aP11_DynFormElementWidth;
         this.AV43DynFormElementCountDecimal = aP12_DynFormElementCountDecimal;
         this.AV44DynFormElementCountRows = aP13_DynFormElementCountRows;
         this.AV42DynFormElementCountColumns = aP14_DynFormElementCountColumns;
         this.AV50DynFormElementHasPrompt = aP15_DynFormElementHasPrompt;
         this.AV79DynFormElementDateSel = aP16_DynFormElementDateSel;
         this.AV60DynFormElementLoadPrgName = aP17_DynFormElementLoadPrgName;
         this.AV47DynFormElementDscPrgName = aP18_DynFormElementDscPrgName;
         this.AV62DynFormElementMinCountCharSuggest = aP19_DynFormElementMinCountCharSuggest;
         this.AV49DynFormElementForceSuggestSelection = aP20_DynFormElementForceSuggestSelection;
         this.AV61DynFormElementMaxSuggestResult = aP21_DynFormElementMaxSuggestResult;
         this.AV55DynFormElementIsOrderable = aP22_DynFormElementIsOrderable;
         this.AV65DynFormElementUseButtons = aP23_DynFormElementUseButtons;
         this.AV38DynFormElementAllowInsert = aP24_DynFormElementAllowInsert;
         this.AV39DynFormElementAllowUpdate = aP25_DynFormElementAllowUpdate;
         this.AV37DynFormElementAllowDelete = aP26_DynFormElementAllowDelete;
         this.AV63DynFormElementRegexValidation = aP27_DynFormElementRegexValidation;
         this.AV54DynFormElementIsFloating = aP28_DynFormElementIsFloating;
         this.AV41DynFormElementComponentWidth = aP29_DynFormElementComponentWidth;
         this.AV58DynFormElementLabelWidth = aP30_DynFormElementLabelWidth;
         this.AV56DynFormElementIsVisible = aP31_DynFormElementIsVisible;
         this.AV53DynFormElementIsColapsable = aP32_DynFormElementIsColapsable;
         this.AV57DynFormElementIsVisiblePrint = aP33_DynFormElementIsVisiblePrint;
         this.AV45DynFormElementDefaultValue = aP34_DynFormElementDefaultValue;
         this.AV48DynFormElementFileType = aP35_DynFormElementFileType;
         this.AV40DynFormElementClassName = aP36_DynFormElementClassName;
         this.AV81DynFormElementShowNumber = aP37_DynFormElementShowNumber;
         this.AV84DynFormElementShwNbrLbl = aP38_DynFormElementShwNbrLbl;
         this.AV83DynFormElementBtnPos = aP39_DynFormElementBtnPos;
         this.AV72Metadata = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         initialize();
         executePrivate();
         // The collection is also kept in the instance field aP40_Metadata before being returned.
         aP40_Metadata=this.AV72Metadata;
         return AV72Metadata ;
      }

      /// <summary>
      /// Asynchronous entry point: builds a separate instance, fills its inputs and queues its run
      /// on the thread pool. It returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_TrnMode ,
                                 bool aP1_createForm ,
                                 long aP2_DynFormFormInstId ,
                                 int aP3_DFDomId ,
                                 int aP4_DynFormFormId ,
                                 int aP5_DynFormFormVersion ,
                                 int aP6_DynFormElementId ,
                                 int aP7_DynFormElementVersion ,
                                 string aP8_DynFormElementType ,
                                 string aP9_DynFormElementDisplay ,
                                 int aP10_DynFormElementLength ,
                                 int aP11_DynFormElementWidth ,
                                 int aP12_DynFormElementCountDecimal ,
                                 int aP13_DynFormElementCountRows ,
                                 int aP14_DynFormElementCountColumns ,
                                 bool aP15_DynFormElementHasPrompt ,
                                 bool aP16_DynFormElementDateSel ,
                                 string aP17_DynFormElementLoadPrgName ,
                                 string aP18_DynFormElementDscPrgName ,
                                 int aP19_DynFormElementMinCountCharSuggest ,
                                 bool aP20_DynFormElementForceSuggestSelection ,
                                 int aP21_DynFormElementMaxSuggestResult ,
                                 bool aP22_DynFormElementIsOrderable ,
                                 bool aP23_DynFormElementUseButtons ,
                                 bool aP24_DynFormElementAllowInsert ,
                                 bool aP25_DynFormElementAllowUpdate ,
                                 bool aP26_DynFormElementAllowDelete ,
                                 string aP27_DynFormElementRegexValidation ,
                                 string aP28_DynFormElementIsFloating ,
                                 string aP29_DynFormElementComponentWidth ,
                                 string aP30_DynFormElementLabelWidth ,
                                 bool aP31_DynFormElementIsVisible ,
                                 bool aP32_DynFormElementIsColapsable ,
                                 bool aP33_DynFormElementIsVisiblePrint ,
                                 string aP34_DynFormElementDefaultValue ,
                                 string aP35_DynFormElementFileType ,
                                 string aP36_DynFormElementClassName ,
                                 bool aP37_DynFormElementShowNumber ,
                                 string aP38_DynFormElementShwNbrLbl ,
                                 string aP39_DynFormElementBtnPos ,
                                 out GXBaseCollection<SdtDynProperty> aP40_Metadata )
      {
         dynformgetmetadata objdynformgetmetadata;
         // The parameterless constructor gives the worker its own GxContext with IsMain set to
         // true, so the worker's cleanup closes that context's connections rather than the
         // caller's.
         objdynformgetmetadata = new dynformgetmetadata();
         objdynformgetmetadata.AV76TrnMode = aP0_TrnMode;
         objdynformgetmetadata.AV8createForm = aP1_createForm;
         objdynformgetmetadata.AV69DynFormFormInstId = aP2_DynFormFormInstId;
         objdynformgetmetadata.A8DFDomId = aP3_DFDomId;
         objdynformgetmetadata.AV68DynFormFormId = aP4_DynFormFormId;
         objdynformgetmetadata.AV70DynFormFormVersion = aP5_DynFormFormVersion;
         objdynformgetmetadata.AV51DynFormElementId = aP6_DynFormElementId;
         objdynformgetmetadata.AV66DynFormElementVersion = aP7_DynFormElementVersion;
         objdynformgetmetadata.AV64DynFormElementType = aP8_DynFormElementType;
         objdynformgetmetadata.AV46DynFormElementDisplay = aP9_DynFormElementDisplay;
         objdynformgetmetadata.AV59DynFormElementLength = aP10_DynFormElementLength;
         objdynformgetmetadata.AV67DynFormElementWidth = aP11_DynFormElementWidth;
         objdynformgetmetadata.AV43DynFormElementCountDecimal = aP12_DynFormElementCountDecimal;
         objdynformgetmetadata.AV44DynFormElementCountRows = aP13_DynFormElementCountRows;
         objdynformgetmetadata.AV42DynFormElementCountColumns = aP14_DynFormElementCountColumns;
         objdynformgetmetadata.AV50DynFormElementHasPrompt = aP15_DynFormElementHasPrompt;
         objdynformgetmetadata.AV79DynFormElementDateSel = aP16_DynFormElementDateSel;
         objdynformgetmetadata.AV60DynFormElementLoadPrgName = aP17_DynFormElementLoadPrgName;
         objdynformgetmetadata.AV47DynFormElementDscPrgName = aP18_DynFormElementDscPrgName;
         objdynformgetmetadata.AV62DynFormElementMinCountCharSuggest = aP19_DynFormElementMinCountCharSuggest;
         objdynformgetmetadata.AV49DynFormElementForceSuggestSelection = aP20_DynFormElementForceSuggestSelection;
         objdynformgetmetadata.AV61DynFormElementMaxSuggestResult = aP21_DynFormElementMaxSuggestResult;
         objdynformgetmetadata.AV55DynFormElementIsOrderable = aP22_DynFormElementIsOrderable;
         objdynformgetmetadata.AV65DynFormElementUseButtons = aP23_DynFormElementUseButtons;
         objdynformgetmetadata.AV38DynFormElementAllowInsert = aP24_DynFormElementAllowInsert;
         objdynformgetmetadata.AV39DynFormElementAllowUpdate = aP25_DynFormElementAllowUpdate;
         objdynformgetmetadata.AV37DynFormElementAllowDelete = aP26_DynFormElementAllowDelete;
         objdynformgetmetadata.AV63DynFormElementRegexValidation = aP27_DynFormElementRegexValidation;
         objdynformgetmetadata.AV54DynFormElementIsFloating = aP28_DynFormElementIsFloating;
         objdynformgetmetadata.AV41DynFormElementComponentWidth = aP29_DynFormElementComponentWidth;
         objdynformgetmetadata.AV58DynFormElementLabelWidth = aP30_DynFormElementLabelWidth;
         objdynformgetmetadata.AV56DynFormElementIsVisible = aP31_DynFormElementIsVisible;
         objdynformgetmetadata.AV53DynFormElementIsColapsable = aP32_DynFormElementIsColapsable;
         objdynformgetmetadata.AV57DynFormElementIsVisiblePrint = aP33_DynFormElementIsVisiblePrint;
         objdynformgetmetadata.AV45DynFormElementDefaultValue = aP34_DynFormElementDefaultValue;
         objdynformgetmetadata.AV48DynFormElementFileType = aP35_DynFormElementFileType;
         objdynformgetmetadata.AV40DynFormElementClassName = aP36_DynFormElementClassName;
         objdynformgetmetadata.AV81DynFormElementShowNumber = aP37_DynFormElementShowNumber;
         objdynformgetmetadata.AV84DynFormElementShwNbrLbl = aP38_DynFormElementShwNbrLbl;
         objdynformgetmetadata.AV83DynFormElementBtnPos = aP39_DynFormElementBtnPos;
         // The worker gets its own result collection, created with the caller's context in the
         // same way as the synchronous paths.
         objdynformgetmetadata.AV72Metadata = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         // Copies submit-related settings from the caller's context into the worker's new context
         // before the worker is initialized.
         objdynformgetmetadata.context.SetSubmitInitialConfig(context);
         objdynformgetmetadata.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture.
         // The worker instance is passed as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetmetadata);
         aP40_Metadata=this.AV72Metadata;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state. Any exception
      /// is written to the event log and then rethrown, so the failure is recorded and still
      /// propagates on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Core routine. It resolves the inheritance type, copies the inputs into the Current working
      /// variables, adds element-specific properties when createForm is false, adds layout
      /// properties in every case, and finishes with the form id, the instance id and cleanup.
      /// </summary>
      void executePrivate( )
      {
         // GXt_char1 is a shared temporary that carries the out value of the called procedures. It
         // is seeded from the field and copied back once the call returns.
         GXt_char1 = AV52DynFormElementInheritageType;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // Looks up the element's inheritance type by form id and version and element id and
         // version. The two integer ref arguments are passed in as 0, and their returned values
         // are not read afterwards.
         new dynformgetinheritagetype(context ).execute(  AV68DynFormFormId,  AV70DynFormFormVersion,  AV51DynFormElementId,  AV66DynFormElementVersion, ref  GXt_int2, ref  GXt_int3, out  GXt_char1) ;
         AV52DynFormElementInheritageType = GXt_char1;
         // All later tests read these Current copies rather than the parameter fields, so the
         // inputs themselves are never changed during the run.
         AV34CurrentDynFormElementType = AV64DynFormElementType;
         AV18CurrentDynFormElementDisplay = AV46DynFormElementDisplay;
         AV29CurrentDynFormElementLength = AV59DynFormElementLength;
         AV36CurrentDynFormElementWidth = AV67DynFormElementWidth;
         AV15CurrentDynFormElementCountDecimal = AV43DynFormElementCountDecimal;
         AV16CurrentDynFormElementCountRows = AV44DynFormElementCountRows;
         AV14CurrentDynFormElementCountColumns = AV42DynFormElementCountColumns;
         AV30CurrentDynFormElementLoadPrgName = AV60DynFormElementLoadPrgName;
         AV19CurrentDynFormElementDscPrgName = AV47DynFormElementDscPrgName;
         AV32CurrentDynFormElementMinCountCharSuggest = AV62DynFormElementMinCountCharSuggest;
         AV21CurrentDynFormElementForceSuggestSelection = AV49DynFormElementForceSuggestSelection;
         AV31CurrentDynFormElementMaxSuggestResult = AV61DynFormElementMaxSuggestResult;
         AV25CurrentDynFormElementIsOrderable = AV55DynFormElementIsOrderable;
         AV35CurrentDynFormElementUseButtons = AV65DynFormElementUseButtons;
         AV10CurrentDynFormElementAllowInsert = AV38DynFormElementAllowInsert;
         AV11CurrentDynFormElementAllowUpdate = AV39DynFormElementAllowUpdate;
         AV9CurrentDynFormElementAllowDelete = AV37DynFormElementAllowDelete;
         AV33CurrentDynFormElementRegexValidation = AV63DynFormElementRegexValidation;
         AV24CurrentDynFormElementIsFloating = AV54DynFormElementIsFloating;
         AV13CurrentDynFormElementComponentWidth = AV41DynFormElementComponentWidth;
         AV28CurrentDynFormElementLabelWidth = AV58DynFormElementLabelWidth;
         AV23CurrentDynFormElementIsColapsable = AV53DynFormElementIsColapsable;
         AV17CurrentDynFormElementDefaultValue = AV45DynFormElementDefaultValue;
         AV20CurrentDynFormElementFileType = AV48DynFormElementFileType;
         AV12CurrentDynFormElementClassName = AV40DynFormElementClassName;
         // The inheritance type that was just resolved is carried into the working set; the grid
         // branch later compares it with "L" and "R".
         AV22CurrentDynFormElementInheritageType = AV52DynFormElementInheritageType;
         AV26CurrentDynFormElementIsVisible = AV56DynFormElementIsVisible;
         AV27CurrentDynFormElementIsVisiblePrint = AV57DynFormElementIsVisiblePrint;
         AV80CurrentDynFormElementDateSel = AV79DynFormElementDateSel;
         AV82CurrentDynFormElementShowNumber = AV81DynFormElementShowNumber;
         AV85CurrentDynFormElementShwNbrLbl = AV84DynFormElementShwNbrLbl;
         AV86CurrentDynFormElementBtnPos = AV83DynFormElementBtnPos;
         // Everything inside this block runs only when no new form is being created. With
         // createForm set to true, the list contains just the class name, size, layout, image and
         // upload entries and the two ids.
         if ( ! AV8createForm )
         {
            // Because && binds tighter than ||, this condition holds for the autocomplete and
            // dscombo displays of any element type, or for a group element shown as a grid. Each
            // matching case gets a "ds" entry that names its data source.
            if ( ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "autocomplete") == 0 ) || ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "dscombo") == 0 ) || ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "group") == 0 ) && ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "grid") == 0 ) )
            {
               AV78ValueDS = new SdtDynProperty(context);
               AV78ValueDS.gxTpr_Id = context.GetMessage( "ds", "");
               // The load program name is lowered and trimmed before the test, so a name made only
               // of spaces counts as absent and falls through to the two default sources.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV30CurrentDynFormElementLoadPrgName)), "") != 0 )
               {
                  // Builds the source as "a" followed by the lowered, trimmed program name. For
                  // example, the load program "MyLoader" gives "amyloader".
                  AV75temp = context.GetMessage( "a", "") + StringUtil.Trim( StringUtil.Lower( AV30CurrentDynFormElementLoadPrgName));
                  AV78ValueDS.gxTpr_Value = AV75temp;
               }
               else if ( 0 == AV69DynFormFormInstId )
               {
                  // With no load program and a form instance id of 0, there is no stored instance
                  // to read rows from, so the empty-grid source is used.
                  AV78ValueDS.gxTpr_Value = "adynformdsgetemptygrid.aspx";
               }
               else
               {
                  // Instance, element id and element version are each URL-encoded and joined with
                  // commas after "?". For example, instance 42, element 7 and version 3 give
                  // "adynformdsgetgridforminstance.aspx?42,7,3".
                  AV78ValueDS.gxTpr_Value = "adynformdsgetgridforminstance.aspx?" + GXUtil.UrlEncode( AV69DynFormFormInstId.ToString()) + "," + GXUtil.UrlEncode( AV51DynFormElementId.ToString()) + "," + GXUtil.UrlEncode( AV66DynFormElementVersion.ToString());
               }
               // The "ds" entry is added before any other property for these displays, ahead of
               // the suggestion options.
               AV72Metadata.Add(AV78ValueDS, 0);
               // Repeats only the first two parts of the outer test, so a group shown as a grid
               // gets the "ds" entry but none of the suggestion options below.
               if ( ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "autocomplete") == 0 ) || ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "dscombo") == 0 ) )
               {
                  // A zero minimum query length is treated as unset and no entry is added; any
                  // other value is written out as text.
                  if ( ! (0==AV32CurrentDynFormElementMinCountCharSuggest) )
                  {
                     AV77Value = new SdtDynProperty(context);
                     AV77Value.gxTpr_Id = context.GetMessage( "minQueryLength", "");
                     // The number is formatted with no decimals in a field of width 6, and Trim
                     // removes the padding, so 3 becomes "3".
                     AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CurrentDynFormElementMinCountCharSuggest), 6, 0));
                     AV72Metadata.Add(AV77Value, 0);
                  }
                  // forceSelection is always emitted for autocomplete and dscombo, whether the
                  // flag is true or false, as the boolean converted by StringUtil.BoolToStr and
                  // trimmed.
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "forceSelection", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV21CurrentDynFormElementForceSuggestSelection));
                  AV72Metadata.Add(AV77Value, 0);
                  if ( ! (0==AV31CurrentDynFormElementMaxSuggestResult) )
                  {
                     AV77Value = new SdtDynProperty(context);
                     AV77Value.gxTpr_Id = context.GetMessage( "maxResultsDisplayed", "");
                     AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV31CurrentDynFormElementMaxSuggestResult), 6, 0));
                     AV72Metadata.Add(AV77Value, 0);
                  }
                  // A default value that is empty or only spaces gives no defaultValueDescription
                  // entry; otherwise the trimmed text is used.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CurrentDynFormElementDefaultValue)) )
                  {
                     AV77Value = new SdtDynProperty(context);
                     AV77Value.gxTpr_Id = context.GetMessage( "defaultValueDescription", "");
                     AV77Value.gxTpr_Value = StringUtil.Trim( AV17CurrentDynFormElementDefaultValue);
                     AV72Metadata.Add(AV77Value, 0);
                  }
               }
            }
            // visible is written for every element outside form creation, with "1" when the
            // element is visible and "0" when it is not, so the entry is never missing.
            if ( AV26CurrentDynFormElementIsVisible )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "visible", "");
               AV77Value.gxTpr_Value = "1";
               AV72Metadata.Add(AV77Value, 0);
            }
            else
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "visible", "");
               AV77Value.gxTpr_Value = "0";
               AV72Metadata.Add(AV77Value, 0);
            }
            // visiblePrint follows the same "1"/"0" rule. Its working copy starts as true in
            // initialize, but the input parameter always overwrites it first.
            if ( AV27CurrentDynFormElementIsVisiblePrint )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "visiblePrint", "");
               AV77Value.gxTpr_Value = "1";
               AV72Metadata.Add(AV77Value, 0);
            }
            else
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "visiblePrint", "");
               AV77Value.gxTpr_Value = "0";
               AV72Metadata.Add(AV77Value, 0);
            }
            // A dscombo display also gets fixed valueKey "1" and labelKey "0" entries, in addition
            // to the suggestion options added earlier.
            if ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "dscombo") == 0 )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "valueKey", "");
               AV77Value.gxTpr_Value = "1";
               AV72Metadata.Add(AV77Value, 0);
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "labelKey", "");
               AV77Value.gxTpr_Value = "0";
               AV72Metadata.Add(AV77Value, 0);
            }
            // A regular expression is passed on only for character elements, and only when it is
            // not blank.
            if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "character") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV33CurrentDynFormElementRegexValidation)) )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "regexp", "");
               // The expression is stored untrimmed, so any leading or trailing spaces become part
               // of the pattern.
               AV77Value.gxTpr_Value = AV33CurrentDynFormElementRegexValidation;
               AV72Metadata.Add(AV77Value, 0);
            }
            // An uneditable character element with a non-blank default value gets that value,
            // trimmed, as labelValue.
            if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "character") == 0 ) && ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "uneditable") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CurrentDynFormElementDefaultValue)) )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "labelValue", "");
               AV77Value.gxTpr_Value = StringUtil.Trim( AV17CurrentDynFormElementDefaultValue);
               AV72Metadata.Add(AV77Value, 0);
            }
            // Group elements shown as a grid get allowInsert, allowUpdate and allowDelete entries,
            // then optional numbering and button-position entries.
            if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "group") == 0 ) && ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "grid") == 0 ) )
            {
               // In DSP or DLT transaction mode, or when the inheritance type is "L" or "R", all
               // three edit permissions are forced to the "false" message, whatever the input
               // flags say.
               if ( ( StringUtil.StrCmp(AV76TrnMode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV76TrnMode, "DLT") == 0 ) || ( ( StringUtil.StrCmp(AV22CurrentDynFormElementInheritageType, "L") == 0 ) || ( StringUtil.StrCmp(AV22CurrentDynFormElementInheritageType, "R") == 0 ) ) )
               {
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowInsert", "");
                  AV77Value.gxTpr_Value = context.GetMessage( "false", "");
                  AV72Metadata.Add(AV77Value, 0);
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowUpdate", "");
                  AV77Value.gxTpr_Value = context.GetMessage( "false", "");
                  AV72Metadata.Add(AV77Value, 0);
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowDelete", "");
                  AV77Value.gxTpr_Value = context.GetMessage( "false", "");
                  AV72Metadata.Add(AV77Value, 0);
               }
               else
               {
                  // In any other case, each permission mirrors its input flag, converted by
                  // StringUtil.BoolToStr and trimmed.
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowInsert", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV10CurrentDynFormElementAllowInsert));
                  AV72Metadata.Add(AV77Value, 0);
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowUpdate", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV11CurrentDynFormElementAllowUpdate));
                  AV72Metadata.Add(AV77Value, 0);
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "allowDelete", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV9CurrentDynFormElementAllowDelete));
                  AV72Metadata.Add(AV77Value, 0);
               }
               // shownumber is added only when the flag is true, so the entry's value is always
               // the true form; a false flag just leaves the entry out.
               if ( AV82CurrentDynFormElementShowNumber )
               {
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "shownumber", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV82CurrentDynFormElementShowNumber));
                  AV72Metadata.Add(AV77Value, 0);
               }
               // The numbering label and the button position are each added only when non-blank,
               // and their values are trimmed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85CurrentDynFormElementShwNbrLbl)) )
               {
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "shownumberlabel", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( AV85CurrentDynFormElementShwNbrLbl);
                  AV72Metadata.Add(AV77Value, 0);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV86CurrentDynFormElementBtnPos)) )
               {
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "btnpos", "");
                  AV77Value.gxTpr_Value = StringUtil.Trim( AV86CurrentDynFormElementBtnPos);
                  AV72Metadata.Add(AV77Value, 0);
               }
            }
            // Date elements that use a picker, meaning any display other than datenopicker, are
            // marked readonly when date selection is off, so the value can only be set through the
            // picker.
            if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "date") == 0 ) && ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "datenopicker") != 0 ) )
            {
               if ( ! AV80CurrentDynFormElementDateSel )
               {
                  AV77Value = new SdtDynProperty(context);
                  AV77Value.gxTpr_Id = context.GetMessage( "readonly", "");
                  AV77Value.gxTpr_Value = context.GetMessage( "true", "");
                  AV72Metadata.Add(AV77Value, 0);
               }
            }
            // Applies to every list element, and to enum elements only when they use the
            // multiselect display. Both usebuttons and sortable are always emitted here, even when
            // their flags are false.
            if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "list") == 0 ) || ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "enum") == 0 ) && ( StringUtil.StrCmp(AV18CurrentDynFormElementDisplay, "multiselect") == 0 ) ) )
            {
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "usebuttons", "");
               AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV35CurrentDynFormElementUseButtons));
               AV72Metadata.Add(AV77Value, 0);
               AV77Value = new SdtDynProperty(context);
               AV77Value.gxTpr_Id = context.GetMessage( "sortable", "");
               AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV25CurrentDynFormElementIsOrderable));
               AV72Metadata.Add(AV77Value, 0);
            }
            /* Using cursor P00IM2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV68DynFormFormId ,
                                                 AV70DynFormFormVersion ,
                                                 A113DFFormId ,
                                                 A114DFFormVer ,
                                                 A32DFElemId ,
                                                 AV51DynFormElementId ,
                                                 A56DFElemVer ,
                                                 AV66DynFormElementVersion } ,
                                                 new int[]{
                                                 3, 3, 3, 3, 3, 3, 3, 3
                                                 }
            });
            // Opens cursor 0 with the element id and version and the form id and version. The
            // dynParam call just before it registers the same key values together with the current
            // row fields.
            pr_default.execute(0, new Object[] {AV51DynFormElementId, AV66DynFormElementVersion, AV68DynFormFormId, AV70DynFormFormVersion});
            // Reads rows until the cursor status becomes 101. Each pass copies the current row
            // from the one-element P00IM2 buffers and advances with readNext at the end of the
            // loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A32DFElemId = P00IM2_A32DFElemId[0];
               A56DFElemVer = P00IM2_A56DFElemVer[0];
               A114DFFormVer = P00IM2_A114DFFormVer[0];
               A113DFFormId = P00IM2_A113DFFormId[0];
               // The buffers are registered in initialize in the same order the row is copied
               // here, so each A field receives its matching column.
               A135DFFilElemFormElemVer = P00IM2_A135DFFilElemFormElemVer[0];
               A133DFFilElemFormElemId = P00IM2_A133DFFilElemFormElemId[0];
               A137DFFilElemFormPos = P00IM2_A137DFFilElemFormPos[0];
               A136DFFilElemFormId = P00IM2_A136DFFilElemFormId[0];
               // For each row, dynformgetelementidfromdb turns the referenced element id and
               // version into a string id, again passed through the shared GXt_char1 temporary.
               GXt_char1 = AV71DynId;
               new dynformgetelementidfromdb(context ).execute(  A133DFFilElemFormElemId,  A135DFFilElemFormElemVer, out  GXt_char1) ;
               AV71DynId = GXt_char1;
               AV77Value = new SdtDynProperty(context);
               // Adds one queryField entry per row, so an element with three referenced rows gets
               // three queryField entries, in the order the cursor returns them.
               AV77Value.gxTpr_Id = context.GetMessage( "queryField", "");
               AV77Value.gxTpr_Value = StringUtil.Trim( AV71DynId);
               AV72Metadata.Add(AV77Value, 0);
               pr_default.readNext(0);
            }
            // The cursor is closed after the loop, so cleanup's CloseOpenCursors has nothing left
            // open from this run.
            pr_default.close(0);
         }
         // From here on, the properties are added whether or not a form is being created. A blank
         // class name is skipped; any other value is trimmed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CurrentDynFormElementClassName)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "clsName", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( AV12CurrentDynFormElementClassName);
            AV72Metadata.Add(AV77Value, 0);
         }
         // A non-zero length produces both size and maxLength with the same value; for example,
         // length 40 gives "40" for each.
         if ( ! (0==AV29CurrentDynFormElementLength) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "size", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV29CurrentDynFormElementLength), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "maxLength", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV29CurrentDynFormElementLength), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         // Element width is emitted only when it is non-zero, formatted the same way as the
         // length.
         if ( ! (0==AV36CurrentDynFormElementWidth) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "elem_width", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV36CurrentDynFormElementWidth), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         // A non-zero length is emitted a third time under a separate key, so length 40 produces
         // three entries that each hold "40".
         if ( ! (0==AV29CurrentDynFormElementLength) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "elem_lenght", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV29CurrentDynFormElementLength), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         // Label width, floating and component width are passed through as trimmed text and
         // skipped when blank; no numeric check is applied to them.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28CurrentDynFormElementLabelWidth)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "labelwidth", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( AV28CurrentDynFormElementLabelWidth);
            AV72Metadata.Add(AV77Value, 0);
         }
         // A decimal count of zero is treated as unset and gives no decimals entry.
         if ( ! (0==AV15CurrentDynFormElementCountDecimal) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "decimals", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15CurrentDynFormElementCountDecimal), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         // Collapsible appears only when the flag is true, so a false flag omits the entry instead
         // of writing a false value.
         if ( AV23CurrentDynFormElementIsColapsable )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "Collapsible", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV23CurrentDynFormElementIsColapsable));
            AV72Metadata.Add(AV77Value, 0);
         }
         // Rows and columns are each emitted only when non-zero, which leaves the client's
         // defaults in place for elements without a set size.
         if ( ! (0==AV16CurrentDynFormElementCountRows) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "rows", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV16CurrentDynFormElementCountRows), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         if ( ! (0==AV14CurrentDynFormElementCountColumns) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "cols", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV14CurrentDynFormElementCountColumns), 6, 0));
            AV72Metadata.Add(AV77Value, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CurrentDynFormElementIsFloating)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "float", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( AV24CurrentDynFormElementIsFloating);
            AV72Metadata.Add(AV77Value, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CurrentDynFormElementComponentWidth)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "width", "");
            AV77Value.gxTpr_Value = StringUtil.Trim( AV13CurrentDynFormElementComponentWidth);
            AV72Metadata.Add(AV77Value, 0);
         }
         // Image elements use the default value as the image source, untrimmed, and only when it
         // is not blank.
         if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "image") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CurrentDynFormElementDefaultValue)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "src", "");
            AV77Value.gxTpr_Value = AV17CurrentDynFormElementDefaultValue;
            AV72Metadata.Add(AV77Value, 0);
         }
         // Upload elements pass the file type text, untrimmed, as the allowed extensions, and only
         // when it is not blank.
         if ( ( StringUtil.StrCmp(AV34CurrentDynFormElementType, "upload") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CurrentDynFormElementFileType)) )
         {
            AV77Value = new SdtDynProperty(context);
            AV77Value.gxTpr_Id = context.GetMessage( "allowedextensions", "");
            AV77Value.gxTpr_Value = AV20CurrentDynFormElementFileType;
            AV72Metadata.Add(AV77Value, 0);
         }
         // frmid and frminsid end every list, in both modes. The form id is formatted in a field
         // of width 6, while the long instance id gets width 10.
         AV77Value = new SdtDynProperty(context);
         AV77Value.gxTpr_Id = context.GetMessage( "frmid", "");
         AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV68DynFormFormId), 6, 0));
         AV72Metadata.Add(AV77Value, 0);
         AV77Value = new SdtDynProperty(context);
         AV77Value.gxTpr_Id = context.GetMessage( "frminsid", "");
         // An instance id of 0, as with an unsaved instance, still produces a frminsid entry with
         // the value "0".
         AV77Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV69DynFormFormInstId), 10, 0));
         AV72Metadata.Add(AV77Value, 0);
         // cleanup runs inside executePrivate, so each execute call and each queued worker
         // releases its resources as soon as its list is built.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes the context's connections only when this instance created its
      /// own context, and then calls exitApplication.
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

      /// <summary>
      /// Has no body; the only cursor is already closed at the end of the query loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working strings, creates the property holders and cursor buffers, and builds
      /// the data store provider. It has to run before executePrivate, and it leaves both the input
      /// fields and AV72Metadata untouched.
      /// </summary>
      public override void initialize( )
      {
         AV52DynFormElementInheritageType = "";
         AV34CurrentDynFormElementType = "";
         AV18CurrentDynFormElementDisplay = "";
         AV30CurrentDynFormElementLoadPrgName = "";
         AV19CurrentDynFormElementDscPrgName = "";
         AV33CurrentDynFormElementRegexValidation = "";
         AV24CurrentDynFormElementIsFloating = "";
         AV13CurrentDynFormElementComponentWidth = "";
         AV28CurrentDynFormElementLabelWidth = "";
         AV17CurrentDynFormElementDefaultValue = "";
         AV20CurrentDynFormElementFileType = "";
         AV12CurrentDynFormElementClassName = "";
         AV22CurrentDynFormElementInheritageType = "";
         // Starts the print-visibility copy as true; executePrivate then replaces it with the
         // input flag.
         AV27CurrentDynFormElementIsVisiblePrint = true;
         AV85CurrentDynFormElementShwNbrLbl = "";
         AV86CurrentDynFormElementBtnPos = "";
         AV78ValueDS = new SdtDynProperty(context);
         AV75temp = "";
         AV77Value = new SdtDynProperty(context);
         scmdbuf = "";
         // Each cursor column gets a one-element array that the provider fills for the current
         // row, and the loop in executePrivate reads index 0.
         P00IM2_A32DFElemId = new int[1] ;
         P00IM2_A56DFElemVer = new int[1] ;
         P00IM2_A114DFFormVer = new int[1] ;
         P00IM2_A113DFFormId = new int[1] ;
         P00IM2_A135DFFilElemFormElemVer = new int[1] ;
         P00IM2_A133DFFilElemFormElemId = new int[1] ;
         P00IM2_A137DFFilElemFormPos = new short[1] ;
         P00IM2_A136DFFilElemFormId = new int[1] ;
         AV71DynId = "";
         GXt_char1 = "";
         // The provider is bound to dynformgetmetadata__default and to the buffer arrays for
         // cursor 0. The array order here must match the copy order inside the query loop.
         pr_default = new DataStoreProvider(context, new dynformgetmetadata__default(),
            new Object[][] {
                new Object[] {
               P00IM2_A32DFElemId, P00IM2_A56DFElemVer, P00IM2_A114DFFormVer, P00IM2_A113DFFormId, P00IM2_A135DFFilElemFormElemVer, P00IM2_A133DFFilElemFormElemId, P00IM2_A137DFFilElemFormPos, P00IM2_A136DFFilElemFormId
               }
            }
         );
         // Clears the context's error code at the start of each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static configuration caches shared by all instances; null means the key has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Row fields filled from the cursor buffers; the dynParam call also passes the form and
      /// element keys among them.
      /// </summary>
      private short A137DFFilElemFormPos ;
      private int A8DFDomId ;
      private int AV68DynFormFormId ;
      private int AV70DynFormFormVersion ;
      private int AV51DynFormElementId ;
      private int AV66DynFormElementVersion ;
      private int AV59DynFormElementLength ;
      private int AV67DynFormElementWidth ;
      private int AV43DynFormElementCountDecimal ;
      private int AV44DynFormElementCountRows ;
      private int AV42DynFormElementCountColumns ;
      private int AV62DynFormElementMinCountCharSuggest ;
      private int AV61DynFormElementMaxSuggestResult ;
      private int GXt_int2 ;
      private int GXt_int3 ;
      private int AV29CurrentDynFormElementLength ;
      private int AV36CurrentDynFormElementWidth ;
      private int AV15CurrentDynFormElementCountDecimal ;
      private int AV16CurrentDynFormElementCountRows ;
      private int AV14CurrentDynFormElementCountColumns ;
      private int AV32CurrentDynFormElementMinCountCharSuggest ;
      private int AV31CurrentDynFormElementMaxSuggestResult ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A135DFFilElemFormElemVer ;
      private int A133DFFilElemFormElemId ;
      private int A136DFFilElemFormId ;
      /// <summary>
      /// Form instance id, kept as a long, which is why it is formatted in a width-10 field rather
      /// than width 6.
      /// </summary>
      private long AV69DynFormFormInstId ;
      private string AV76TrnMode ;
      private string AV64DynFormElementType ;
      private string AV46DynFormElementDisplay ;
      private string AV63DynFormElementRegexValidation ;
      private string AV54DynFormElementIsFloating ;
      private string AV41DynFormElementComponentWidth ;
      private string AV58DynFormElementLabelWidth ;
      private string AV45DynFormElementDefaultValue ;
      private string AV48DynFormElementFileType ;
      private string AV40DynFormElementClassName ;
      private string AV84DynFormElementShwNbrLbl ;
      private string AV83DynFormElementBtnPos ;
      /// <summary>
      /// Inheritance type returned by dynformgetinheritagetype; it is copied into AV22 before the
      /// grid permission test uses it.
      /// </summary>
      private string AV52DynFormElementInheritageType ;
      private string AV34CurrentDynFormElementType ;
      private string AV18CurrentDynFormElementDisplay ;
      private string AV33CurrentDynFormElementRegexValidation ;
      private string AV24CurrentDynFormElementIsFloating ;
      private string AV13CurrentDynFormElementComponentWidth ;
      private string AV28CurrentDynFormElementLabelWidth ;
      private string AV17CurrentDynFormElementDefaultValue ;
      private string AV20CurrentDynFormElementFileType ;
      private string AV12CurrentDynFormElementClassName ;
      private string AV22CurrentDynFormElementInheritageType ;
      private string AV85CurrentDynFormElementShwNbrLbl ;
      private string AV86CurrentDynFormElementBtnPos ;
      private string scmdbuf ;
      private string AV71DynId ;
      /// <summary>
      /// Shared temporary for the string out values of both called procedures; its value is copied
      /// out right after each call returns.
      /// </summary>
      private string GXt_char1 ;
      private bool AV8createForm ;
      private bool AV50DynFormElementHasPrompt ;
      private bool AV79DynFormElementDateSel ;
      private bool AV49DynFormElementForceSuggestSelection ;
      private bool AV55DynFormElementIsOrderable ;
      private bool AV65DynFormElementUseButtons ;
      private bool AV38DynFormElementAllowInsert ;
      private bool AV39DynFormElementAllowUpdate ;
      private bool AV37DynFormElementAllowDelete ;
      private bool AV56DynFormElementIsVisible ;
      private bool AV53DynFormElementIsColapsable ;
      private bool AV57DynFormElementIsVisiblePrint ;
      private bool AV81DynFormElementShowNumber ;
      private bool AV21CurrentDynFormElementForceSuggestSelection ;
      private bool AV25CurrentDynFormElementIsOrderable ;
      private bool AV35CurrentDynFormElementUseButtons ;
      private bool AV10CurrentDynFormElementAllowInsert ;
      private bool AV11CurrentDynFormElementAllowUpdate ;
      private bool AV9CurrentDynFormElementAllowDelete ;
      private bool AV23CurrentDynFormElementIsColapsable ;
      private bool AV26CurrentDynFormElementIsVisible ;
      private bool AV27CurrentDynFormElementIsVisiblePrint ;
      private bool AV80CurrentDynFormElementDateSel ;
      private bool AV82CurrentDynFormElementShowNumber ;
      private string AV60DynFormElementLoadPrgName ;
      private string AV47DynFormElementDscPrgName ;
      private string AV30CurrentDynFormElementLoadPrgName ;
      private string AV19CurrentDynFormElementDscPrgName ;
      private string AV75temp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0, created in initialize; executePrivate opens, reads and closes it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for the query columns, bound to the provider and overwritten on each
      /// readNext.
      /// </summary>
      private int[] P00IM2_A32DFElemId ;
      private int[] P00IM2_A56DFElemVer ;
      private int[] P00IM2_A114DFFormVer ;
      private int[] P00IM2_A113DFFormId ;
      private int[] P00IM2_A135DFFilElemFormElemVer ;
      private int[] P00IM2_A133DFFilElemFormElemId ;
      private short[] P00IM2_A137DFFilElemFormPos ;
      private int[] P00IM2_A136DFFilElemFormId ;
      /// <summary>
      /// Field that executeUdp sets to the result collection; execute and executeSubmit write to
      /// their out parameters instead.
      /// </summary>
      private GXBaseCollection<SdtDynProperty> aP40_Metadata ;
      /// <summary>
      /// Result list that every branch of executePrivate appends to, and that the out parameter or
      /// return value hands back to the caller.
      /// </summary>
      private GXBaseCollection<SdtDynProperty> AV72Metadata ;
      /// <summary>
      /// Holder for the "ds" entry; each branch that adds one creates it fresh.
      /// </summary>
      private SdtDynProperty AV78ValueDS ;
      /// <summary>
      /// Working property object. A new one is created before each entry is added, so entries
      /// already in the list are never changed by later assignments.
      /// </summary>
      private SdtDynProperty AV77Value ;
   }

}
