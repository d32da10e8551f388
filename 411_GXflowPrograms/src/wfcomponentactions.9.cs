/*
 * Part of a web page class and its data helpers. cleanup closes cursors and, for a page that owns
 * its context, the connections, while initialize gives the page's fields non-null starting values.
 * The page keeps several WFSDTAction collections, grid state objects, a filter and the session,
 * and disables the edit fields of some grid columns. Both helper classes define no cursors, so the
 * two providers built in initialize get empty buffer lists and only bind the GAM store and the
 * configured GXflow store.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Data.SqlTypes;

namespace GXflow.Programs {
   public partial class wfcomponentactions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Unlike the procedure's cleanup, this one does not call ExitApp; connections are closed
      /// only when IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets strings to empty and creates collections and objects, so later code can use them
      /// without null checks.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV7cliApp = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV55Up = "";
         AV43Down = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Working, temporary and database-loaded action collections are kept separate; each uses
         // the same type name and namespace as the procedure's result collection.
         AV37componentActions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV32actionData = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV45gridActionsState = new SdtChameleonState(context);
         AV46gridComponentActionsState = new SdtChameleonState(context);
         AV50order = "";
         AV44filter = new SdtWFSDTFilter(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcerror_Component = "";
         OldWcerror = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         AV51SearchAction = "";
         GridactionsContainer = new GXWebGrid( context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         bttAdd_Jsonclick = "";
         bttAddall_Jsonclick = "";
         bttRemove_Jsonclick = "";
         bttRemoveall_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         AV52SearchAssignedAction = "";
         GridcomponentactionsContainer = new GXWebGrid( context);
         bttWffooterok_btnok_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV82Up_GXI = "";
         AV81Down_GXI = "";
         AV25UsrSH = "";
         AV19session = context.GetSession();
         AV24UsrCod = "";
         AV36actionDataTemp = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV39componentActionsItem = new SdtWFSDTAction(context);
         AV35actionDataItemTemp = new SdtWFSDTAction(context);
         AV34actionDataItem = new SdtWFSDTAction(context);
         AV41componentActionsTemp = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV40componentActionsItemTemp = new SdtWFSDTAction(context);
         AV33actionDataDB = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV56WFName = "";
         AV38componentActionsDB = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         GridactionsRow = new GXWebRow();
         GridcomponentactionsRow = new GXWebRow();
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         subGridactions_Linesclass = "";
         GXCCtl = "";
         GridactionsColumn = new GXWebColumn();
         ROClassString = "";
         subGridcomponentactions_Linesclass = "";
         GridcomponentactionsColumn = new GXWebColumn();
         sImgUrl = "";
         // Both providers get empty buffer arrays because their helpers define no cursors.
         pr_gam = new DataStoreProvider(context, new wfcomponentactions__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wfcomponentactions__default(),
            new Object[][] {
            }
         );
         // The error web component starts as a GXNullWebComponent rather than null.
         WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
         // Zero marks these grid column fields as not editable.
         edtavCtlid_Enabled = 0;
         edtavCtldescription_Enabled = 0;
         edtavCtlid1_Enabled = 0;
         edtavCtlname1_Enabled = 0;
         edtavCtlorder_Enabled = 0;
      }

      /// <summary>
      /// Static configuration caches, declared like those in the helpers.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper bound to the GAM data store by a fixed name; it has no cursors and its getResults does
   /// nothing.
   /// </summary>
   public class wfcomponentactions__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Read lazily and cached statically, defaulting to "Default"; this helper's store name does
      /// not depend on it.
      /// </summary>
      private string GXflowDataStore
      {
         get {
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

      /// <summary>
      /// Schema prefix, "wf." for a schema of wf, empty otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Builds the empty definitions and returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Static definitions built once; the array is empty.
      /// </summary>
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

      /// <summary>
      /// Fixed name, unlike the default helper, which returns the configured one.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the configured GXflow store; like the GAM helper, it defines no cursors.
   /// </summary>
   public class wfcomponentactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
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
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Uses the GXflowDataStore setting, "Default" when absent, the same store the procedure
      /// uses.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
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

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
