/*
 * Builds the description of one dynamic form instance as an SdtDynProperty tree for a given form
 * id and version, a transaction mode and an instance id. The execute, executeUdp and executeSubmit
 * entry points copy their parameters into fields, call initialize to build the cursor provider and
 * its row buffers, and then run executePrivate. executePrivate reads the first matching form row
 * and asks other procedures for the form id, composition and metadata. It then adds the actions
 * the caller is authorized for, falls back to a default Save or Delete action when none are added,
 * and returns an "EmptyForm" placeholder when no form row exists.
 */
using System;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class dynformgetforminstance : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates and owns its own context, so IsMain is true and
      /// cleanup later closes that context's connections.
      /// </summary>
      public dynformgetforminstance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Nested-call constructor that shares the caller's context; IsMain stays false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public dynformgetforminstance( IGxContext context )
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
      /// Synchronous entry point; the result object is created before initialize and filled in
      /// place by executePrivate, then handed back through the out parameter.
      /// </summary>
      public void execute( bool aP0_WFCalled ,
                           string aP1_TrnMode ,
                           long aP2_FormuInstanId ,
                           int aP3_FormuId ,
                           int aP4_FormuVer ,
                           out SdtDynProperty aP5_Gxm2dynproperty )
      {
         this.AV14WFCalled = aP0_WFCalled;
         this.AV5TrnMode = aP1_TrnMode;
         this.AV11FormuInstanId = aP2_FormuInstanId;
         this.AV10FormuId = aP3_FormuId;
         this.AV12FormuVer = aP4_FormuVer;
         this.Gxm2dynproperty = new SdtDynProperty( context ) ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursors fill.
         initialize();
         executePrivate();
         aP5_Gxm2dynproperty=this.Gxm2dynproperty;
      }

      /// <summary>
      /// Same steps as execute, but returns the filled property object instead of using an out
      /// parameter.
      /// </summary>
      public SdtDynProperty executeUdp( bool aP0_WFCalled ,
                                        string aP1_TrnMode ,
                                        long aP2_FormuInstanId ,
                                        int aP3_FormuId ,
                                        int aP4_FormuVer )
      {
         this.AV14WFCalled = aP0_WFCalled;
         this.AV5TrnMode = aP1_TrnMode;
         this.AV11FormuInstanId = aP2_FormuInstanId;
         this.AV10FormuId = aP3_FormuId;
         this.AV12FormuVer = aP4_FormuVer;
         this.Gxm2dynproperty = new SdtDynProperty( context ) ;
         initialize();
         executePrivate();
         aP5_Gxm2dynproperty=this.Gxm2dynproperty;
         return Gxm2dynproperty ;
      }

      /// <summary>
      /// Fire-and-forget variant that configures a fresh instance and queues its executePrivate on
      /// a thread-pool thread, returning before that work finishes.
      /// </summary>
      public void executeSubmit( bool aP0_WFCalled ,
                                 string aP1_TrnMode ,
                                 long aP2_FormuInstanId ,
                                 int aP3_FormuId ,
                                 int aP4_FormuVer ,
                                 out SdtDynProperty aP5_Gxm2dynproperty )
      {
         dynformgetforminstance objdynformgetforminstance;
         objdynformgetforminstance = new dynformgetforminstance();
         objdynformgetforminstance.AV14WFCalled = aP0_WFCalled;
         objdynformgetforminstance.AV5TrnMode = aP1_TrnMode;
         objdynformgetforminstance.AV11FormuInstanId = aP2_FormuInstanId;
         objdynformgetforminstance.AV10FormuId = aP3_FormuId;
         objdynformgetforminstance.AV12FormuVer = aP4_FormuVer;
         objdynformgetforminstance.Gxm2dynproperty = new SdtDynProperty( context ) ;
         objdynformgetforminstance.context.SetSubmitInitialConfig(context);
         objdynformgetforminstance.initialize();
         // PropagateCulture wraps the callback so the worker runs under the submitting thread's
         // culture; the fresh instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdynformgetforminstance);
         aP5_Gxm2dynproperty=this.Gxm2dynproperty;
      }

      /// <summary>
      /// Thread-pool callback that casts the state back to this class and runs it, logging any
      /// exception before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetforminstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Fills Gxm2dynproperty from the form cursor (index 0) and the action cursor (index 1), both
      /// filtered by form id and version. Gxb1def records whether a form row was found, and Gxb3def
      /// records whether any action was added.
      /// </summary>
      private void executePrivate( )
      {
         Gxb1def = false;
         /* Using cursor P000N2 */
         pr_default.execute(0, new Object[] {AV10FormuId, AV12FormuVer});
         // The loop stops on status 101; the break at its end means only the first form row is
         // ever processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A113DFFormId = P000N2_A113DFFormId[0];
            A114DFFormVer = P000N2_A114DFFormVer[0];
            A148DFFormPrefix = P000N2_A148DFFormPrefix[0];
            A138DFFormName = P000N2_A138DFFormName[0];
            GXt_char1 = "" ;
            new dynformgetformidfromdb(context ).execute(  A113DFFormId,  A114DFFormVer, out  GXt_char1) ;
            Gxm2dynproperty.gxTpr_Id = GXt_char1 ;
            Gxm2dynproperty.gxTpr_Name = A138DFFormName ;
            // Only "INS" and "UPD" give an editable form; any other mode, including "DLT" or an
            // empty string, yields "view".
            if ( ( StringUtil.StrCmp(AV5TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV5TrnMode, "UPD") == 0 ) )
            {
               Gxm2dynproperty.gxTpr_Mode = "edit" ;
            }
            else
            {
               Gxm2dynproperty.gxTpr_Mode = "view" ;
            }
            // A fresh collection is created before each call so composition and metadata never
            // share one collection object.
            GXt_objcol_SdtDynProperty2 = new GxObjectCollection();
            new dynformgetcomposition(context ).execute(  AV5TrnMode,  AV11FormuInstanId,  A113DFFormId,  A114DFFormVer, out  GXt_objcol_SdtDynProperty2) ;
            Gxm2dynproperty.gxTpr_Composition = GXt_objcol_SdtDynProperty2 ;
            GXt_objcol_SdtDynProperty2 = new GxObjectCollection();
            new dynformgetparametersmetadata(context ).execute(  AV5TrnMode,  AV11FormuInstanId,  A113DFFormId,  A114DFFormVer, out  GXt_objcol_SdtDynProperty2) ;
            Gxm2dynproperty.gxTpr_Metadata = GXt_objcol_SdtDynProperty2 ;
            Gxb3def = false;
            /* Using cursor P000N3 */
            pr_default.execute(1, new Object[] {AV10FormuId, AV12FormuVer});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A113DFFormId = P000N3_A113DFFormId[0];
               A114DFFormVer = P000N3_A114DFFormVer[0];
               A143DFFormActName = P000N3_A143DFFormActName[0];
               A139DFFormActChkGAM = P000N3_A139DFFormActChkGAM[0];
               A146DFFormActType = P000N3_A146DFFormActType[0];
               A141DFFormActDsp = P000N3_A141DFFormActDsp[0];
               A142DFFormActMode = P000N3_A142DFFormActMode[0];
               A140DFFormActCls = P000N3_A140DFFormActCls[0];
               A147DFFormActVal = P000N3_A147DFFormActVal[0];
               A115DFFormActOrd = P000N3_A115DFFormActOrd[0];
               // Each action row is checked against the form prefix, the trimmed action name, the
               // GAM-check flag and the workflow flag. The restriction filters object is the empty
               // one built in initialize.
               if ( new dynformisauthorized(context).executeUdp(  A139DFFormActChkGAM,  AV14WFCalled,  A148DFFormPrefix,  StringUtil.Trim( A143DFFormActName),  AV8DynFormRestrictionFilters) )
               {
                  Gxm4dynproperty_actions = new SdtDynProperty_Action(context);
                  Gxm2dynproperty.gxTpr_Actions.Add(Gxm4dynproperty_actions, 0);
                  Gxm4dynproperty_actions.gxTpr_Id = A143DFFormActName ;
                  Gxm4dynproperty_actions.gxTpr_Name = A143DFFormActName ;
                  Gxm4dynproperty_actions.gxTpr_Type = A146DFFormActType ;
                  Gxm4dynproperty_actions.gxTpr_Uitype = A141DFFormActDsp ;
                  Gxm4dynproperty_actions.gxTpr_Mode = A142DFFormActMode ;
                  Gxm4dynproperty_actions.gxTpr_Class = A140DFFormActCls ;
                  // Validation is forced for any "save" action; other types validate only when
                  // their own flag is set.
                  Gxm4dynproperty_actions.gxTpr_Validate = (bool)(((StringUtil.StrCmp(A146DFFormActType, "save")==0)||A147DFFormActVal)) ;
                  Gxb3def = true;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Fallback when no stored action passed authorization. The condition re-checks the
            // still-current form row, and the break limits the body to one pass.
            if ( ! Gxb3def )
            {
               while ( (pr_default.getStatus(0) != 101) && ( P000N2_A113DFFormId[0] == A113DFFormId ) && ( P000N2_A114DFFormVer[0] == A114DFFormVer ) )
               {
                  A148DFFormPrefix = P000N2_A148DFFormPrefix[0];
                  if ( ( StringUtil.StrCmp(AV5TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV5TrnMode, "UPD") == 0 ) )
                  {
                     // The default save button is offered only in INS or UPD mode; its
                     // authorization is checked with GAM-check false under the fixed name
                     // "SaveForm".
                     if ( new dynformisauthorized(context).executeUdp(  false,  AV14WFCalled,  A148DFFormPrefix,  "SaveForm",  AV8DynFormRestrictionFilters) )
                     {
                        Gxm4dynproperty_actions = new SdtDynProperty_Action(context);
                        Gxm2dynproperty.gxTpr_Actions.Add(Gxm4dynproperty_actions, 0);
                        Gxm4dynproperty_actions.gxTpr_Id = "SaveForm" ;
                        Gxm4dynproperty_actions.gxTpr_Name = context.GetMessage( "GXWF_OK", "") ;
                        Gxm4dynproperty_actions.gxTpr_Type = "save" ;
                        Gxm4dynproperty_actions.gxTpr_Uitype = "button" ;
                        Gxm4dynproperty_actions.gxTpr_Class = "DynFormButton" ;
                        Gxm4dynproperty_actions.gxTpr_Validate = true;
                        Gxb3def = true;
                     }
                  }
                  break;
               }
            }
            // Second fallback, for "DLT" mode only. It is reached only if neither stored actions
            // nor the save fallback added anything. Example: mode "DLT" with no authorized action
            // rows gives form mode "view" and at most a single Delete button.
            if ( ! Gxb3def )
            {
               while ( (pr_default.getStatus(0) != 101) && ( P000N2_A113DFFormId[0] == A113DFFormId ) && ( P000N2_A114DFFormVer[0] == A114DFFormVer ) )
               {
                  A148DFFormPrefix = P000N2_A148DFFormPrefix[0];
                  if ( StringUtil.StrCmp(AV5TrnMode, "DLT") == 0 )
                  {
                     if ( new dynformisauthorized(context).executeUdp(  false,  AV14WFCalled,  A148DFFormPrefix,  "Delete",  AV8DynFormRestrictionFilters) )
                     {
                        Gxm4dynproperty_actions = new SdtDynProperty_Action(context);
                        Gxm2dynproperty.gxTpr_Actions.Add(Gxm4dynproperty_actions, 0);
                        Gxm4dynproperty_actions.gxTpr_Id = "Delete" ;
                        Gxm4dynproperty_actions.gxTpr_Name = context.GetMessage( "GXWF_DELETE", "") ;
                        Gxm4dynproperty_actions.gxTpr_Type = "custom" ;
                        Gxm4dynproperty_actions.gxTpr_Uitype = "button" ;
                        Gxm4dynproperty_actions.gxTpr_Class = "DynFormButton" ;
                        Gxm4dynproperty_actions.gxTpr_Validate = true;
                     }
                  }
                  break;
               }
            }
            Gxb1def = true;
            break;
         }
         pr_default.close(0);
         // No form row matched, so a placeholder id and a localized name are returned in edit
         // mode, with no composition, metadata or actions.
         if ( ! Gxb1def )
         {
            Gxm2dynproperty.gxTpr_Id = "EmptyForm" ;
            Gxm2dynproperty.gxTpr_Name = context.GetMessage( "GXWF_EMPTY_FORM", "") ;
            Gxm2dynproperty.gxTpr_Mode = "edit" ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for the standalone instance that owns its context, then calls
      /// exitApplication.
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
      /// Resets the working fields and allocates the one-element row buffers. It then creates
      /// pr_default with the buffers grouped per cursor: group 0 for the form cursor and group 1
      /// for the action cursor, matching the indexes used in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000N2_A113DFFormId = new int[1] ;
         P000N2_A114DFFormVer = new int[1] ;
         P000N2_A148DFFormPrefix = new string[] {""} ;
         P000N2_A138DFFormName = new string[] {""} ;
         A148DFFormPrefix = "";
         A138DFFormName = "";
         GXt_char1 = "";
         GXt_objcol_SdtDynProperty2 = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
         P000N3_A113DFFormId = new int[1] ;
         P000N3_A114DFFormVer = new int[1] ;
         P000N3_A143DFFormActName = new string[] {""} ;
         P000N3_A139DFFormActChkGAM = new bool[] {false} ;
         P000N3_A146DFFormActType = new string[] {""} ;
         P000N3_A141DFFormActDsp = new string[] {""} ;
         P000N3_A142DFFormActMode = new string[] {""} ;
         P000N3_A140DFFormActCls = new string[] {""} ;
         P000N3_A147DFFormActVal = new bool[] {false} ;
         P000N3_A115DFFormActOrd = new int[1] ;
         A143DFFormActName = "";
         A146DFFormActType = "";
         A141DFFormActDsp = "";
         A142DFFormActMode = "";
         A140DFFormActCls = "";
         AV8DynFormRestrictionFilters = new SdtDynFormRestrictionFilters(context);
         Gxm4dynproperty_actions = new SdtDynProperty_Action(context);
         pr_default = new DataStoreProvider(context, new dynformgetforminstance__default(),
            new Object[][] {
                new Object[] {
               P000N2_A113DFFormId, P000N2_A114DFFormVer, P000N2_A148DFFormPrefix, P000N2_A138DFFormName
               }
               , new Object[] {
               P000N3_A113DFFormId, P000N3_A114DFFormVer, P000N3_A143DFFormActName, P000N3_A139DFFormActChkGAM, P000N3_A146DFFormActType, P000N3_A141DFFormActDsp, P000N3_A142DFFormActMode, P000N3_A140DFFormActCls, P000N3_A147DFFormActVal,
               P000N3_A115DFFormActOrd
               }
            }
         );
         // Clears the context error code so earlier failures do not leak into this run.
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private int AV10FormuId ;
      private int AV12FormuVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A115DFFormActOrd ;
      private long AV11FormuInstanId ;
      private string AV5TrnMode ;
      private string A138DFFormName ;
      private string GXt_char1 ;
      private string A143DFFormActName ;
      private string A146DFFormActType ;
      private string A141DFFormActDsp ;
      private string A142DFFormActMode ;
      private string A140DFFormActCls ;
      private bool AV14WFCalled ;
      /// <summary>
      /// True once the first form row has been processed; when false, the empty-form placeholder is
      /// used.
      /// </summary>
      private bool Gxb1def ;
      /// <summary>
      /// True once any action, stored or default save, has been added; it gates both fallbacks.
      /// </summary>
      private bool Gxb3def ;
      private bool A139DFFormActChkGAM ;
      private bool A147DFFormActVal ;
      private string A148DFFormPrefix ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P000N2_A113DFFormId ;
      private int[] P000N2_A114DFFormVer ;
      private string[] P000N2_A148DFFormPrefix ;
      private string[] P000N2_A138DFFormName ;
      private int[] P000N3_A113DFFormId ;
      private int[] P000N3_A114DFFormVer ;
      private string[] P000N3_A143DFFormActName ;
      private bool[] P000N3_A139DFFormActChkGAM ;
      private string[] P000N3_A146DFFormActType ;
      private string[] P000N3_A141DFFormActDsp ;
      private string[] P000N3_A142DFFormActMode ;
      private string[] P000N3_A140DFFormActCls ;
      private bool[] P000N3_A147DFFormActVal ;
      private int[] P000N3_A115DFFormActOrd ;
      private SdtDynProperty aP5_Gxm2dynproperty ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      private IGxCollection GXt_objcol_SdtDynProperty2 ;
      private SdtDynProperty Gxm2dynproperty ;
      private SdtDynProperty_Action Gxm4dynproperty_actions ;
      private SdtDynFormRestrictionFilters AV8DynFormRestrictionFilters ;
      /// <summary>
      /// These static caches are shared by every instance and filled lazily from configuration on
      /// first access.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            // The cast to object forces a reference comparison with null, so an empty configured
            // value still counts as loaded and is not read again.
            if ( ( object ) _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore))
               {
                  // Used when the GXflowDataStore key is missing, so the constructors fall back to
                  // the "Default" data store.
                  _GXflowDataStore = "Default";

               }

            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( ( object ) _GXflowDBSchema == null )
            {
               // A missing GXflowDBSchema key becomes the empty string, which GXflowDBSchemaPrefix
               // treats as no schema.
               if ( ! Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";

               }

            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( ( object ) _GXFlowDeclareRI == null )
            {
               // The configuration key is "GXflowDeclareRI", while the field and property use
               // "GXFlow" with a capital F; a missing key becomes the empty string.
               if ( ! Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";

               }

            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Builds a qualifier for table names: a schema of "WF" gives "WF.", and an empty schema
      /// gives an empty prefix, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

   }

}
