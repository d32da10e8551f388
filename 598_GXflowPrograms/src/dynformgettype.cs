/*
 * Picks the basic data type string for a dynamic-form element without any database access. With a
 * zero domain id it uses the element's own type; otherwise it uses the supplied domain type,
 * trimmed in both cases. When a form is being created, both "list" and "upload" become
 * "character". Each entry point copies its inputs into fields, calls initialize, runs
 * executePrivate and reads the result back, and cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GxClasses.Web;
namespace GXflow.Programs {
   public class dynformgettype : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns its context, so IsMain is true and cleanup closes
      /// connections.
      /// </summary>
      public dynformgettype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false keeps the caller's connections open at
      /// cleanup.
      /// </summary>
      public dynformgettype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private string GXflowDataStore
      {
         get {
            // Reads the data store name from configuration once and caches it in a static field,
            // with "Default" as the fallback.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Example: schema "wf" gives "wf.", and an empty schema gives "".
            if ( GXflowDBSchema != String.Empty )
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

      public void execute( string aP0_DFElemType ,
                           int aP1_DFDomId ,
                           string aP2_DFDomType ,
                           bool aP3_createForm ,
                           out string aP4_DynBasicTypes )
      {
         this.A37DFElemType = aP0_DFElemType;
         this.A8DFDomId = aP1_DFDomId;
         this.A36DFDomType = aP2_DFDomType;
         this.AV8createForm = aP3_createForm;
         this.AV9DynBasicTypes = "" ;
         initialize();
         executePrivate();
         aP4_DynBasicTypes=this.AV9DynBasicTypes;
      }

      /// <summary>
      /// Same flow as execute, but the result is returned directly as well as stored in
      /// aP4_DynBasicTypes.
      /// </summary>
      public string executeUdp( string aP0_DFElemType ,
                                int aP1_DFDomId ,
                                string aP2_DFDomType ,
                                bool aP3_createForm )
      {
         this.A37DFElemType = aP0_DFElemType;
         this.A8DFDomId = aP1_DFDomId;
         this.A36DFDomType = aP2_DFDomType;
         this.AV8createForm = aP3_createForm;
         this.AV9DynBasicTypes = "" ;
         initialize();
         executePrivate();
         aP4_DynBasicTypes=this.AV9DynBasicTypes;
         return AV9DynBasicTypes ;
      }

      /// <summary>
      /// Runs a new instance on the thread pool with the current culture and this context's submit
      /// configuration. The out value is taken from this instance when the method returns.
      /// </summary>
      public void executeSubmit( string aP0_DFElemType ,
                                 int aP1_DFDomId ,
                                 string aP2_DFDomType ,
                                 bool aP3_createForm ,
                                 out string aP4_DynBasicTypes )
      {
         dynformgettype objdynformgettype;
         objdynformgettype = new dynformgettype();
         objdynformgettype.A37DFElemType = aP0_DFElemType;
         objdynformgettype.A8DFDomId = aP1_DFDomId;
         objdynformgettype.A36DFDomType = aP2_DFDomType;
         objdynformgettype.AV8createForm = aP3_createForm;
         objdynformgettype.AV9DynBasicTypes = "" ;
         objdynformgettype.context.SetSubmitInitialConfig(context);
         objdynformgettype.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgettype);
         aP4_DynBasicTypes=this.AV9DynBasicTypes;
      }

      /// <summary>
      /// Saves any exception from the background run to the event log under a fixed source label,
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgettype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // A zero domain id means the element supplies its own type. Example: ("numeric ", 0,
         // "date", false) gives "numeric", and ("numeric", 3, " date ", false) gives "date".
         if ( (0==A8DFDomId) || ( 0 == A8DFDomId ) )
         {
            AV10temp = StringUtil.Trim( A37DFElemType);
            AV9DynBasicTypes = AV10temp;
         }
         else
         {
            AV10temp = StringUtil.Trim( A36DFDomType);
            AV9DynBasicTypes = AV10temp;
         }
         // Only when a form is being created do "list" and "upload" map to "character"; otherwise
         // both pass through unchanged.
         if ( AV8createForm && ( StringUtil.StrCmp(AV9DynBasicTypes, "list") == 0 ) )
         {
            AV9DynBasicTypes = "character";
         }
         if ( AV8createForm && ( StringUtil.StrCmp(AV9DynBasicTypes, "upload") == 0 ) )
         {
            AV9DynBasicTypes = "character";
         }
         cleanup();
      }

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
      /// Resets only the scratch value and the error code; inputs and the result field are set by
      /// the entry points before this runs.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV10temp = "";
         context.Gx_err = 0;
      }

      private int A8DFDomId ;
      private string A37DFElemType ;
      private string A36DFDomType ;
      private string AV9DynBasicTypes ;
      private string AV10temp ;
      private bool AV8createForm ;
      private string aP4_DynBasicTypes ;

      static dynformgettype( )
      {
         _GXflowDataStore = null; ;
         _GXflowDBSchema = null;
         _GXFlowDeclareRI = null;
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
