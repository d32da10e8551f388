/*
 * Holds the teardown and setup code of the wfmenucomponents page and its two data-store helpers.
 * In initialize, the page's strings become empty, and its component collections, filters, grid
 * states, grid containers and rows are created fresh. The session is taken from the context. The
 * two DataStoreProvider instances are built from helpers that declare no cursors: one is bound to
 * the GAM store by a fixed name and the other to the store named in configuration. cleanup closes
 * cursors, and it closes connections as well when the page owns its context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System;
namespace GXflow.Programs
{
   public partial class wfmenucomponents : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Closes connections only when IsMain is set, so a page running inside another program's
      /// context leaves them open for that program.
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
      /// Gives every field set here a non-null empty starting value tied to the current context.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV14menu = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV44filterComponents = new SdtWFSDTFilter(context);
         AV55Up = "";
         AV42Down = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Each component collection starts empty and is typed for WFSDTComponent items; the Temp
         // and DB lists set below use the same item type, so items can move between them.
         AV31componentAssigned = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV36componentData = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV45gridComponentsState = new SdtChameleonState(context);
         AV46gridMenuComponentsState = new SdtChameleonState(context);
         AV50order = "";
         AV43filter = new SdtWFSDTFilter(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcerror_Component = "";
         OldWcerror = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         AV52SearchComponent = "";
         GridcomponentsContainer = new GXWebGrid( context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         bttAdd_Jsonclick = "";
         bttAddall_Jsonclick = "";
         bttRemove_Jsonclick = "";
         bttRemoveall_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         AV51searchAssignedComponents = "";
         GridassignedcomponentsContainer = new GXWebGrid( context);
         bttWffooterok_btnok_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV82Up_GXI = "";
         AV81Down_GXI = "";
         AV27UsrSH = "";
         // Taken from the context rather than created, so values stored in it last across requests
         // of the same session, which the class requests through IRequiresSessionState.
         AV23session = context.GetSession();
         AV26UsrCod = "";
         AV39componentDataTemp = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV33componentAssignedItem = new SdtWFSDTComponents_WFSDTComponent(context);
         AV40componentDataTempItem = new SdtWFSDTComponents_WFSDTComponent(context);
         AV38componentDataItem = new SdtWFSDTComponents_WFSDTComponent(context);
         AV34componentAssignedTemp = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV35componentAssignedTempItem = new SdtWFSDTComponents_WFSDTComponent(context);
         AV37componentDataDB = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV56WFName = "";
         AV32componentAssignedDB = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         GridcomponentsRow = new GXWebRow();
         GridassignedcomponentsRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridcomponents_Linesclass = "";
         GXCCtl = "";
         GridcomponentsColumn = new GXWebColumn();
         ROClassString = "";
         subGridassignedcomponents_Linesclass = "";
         GridassignedcomponentsColumn = new GXWebColumn();
         sImgUrl = "";
         // Both providers get empty cursor tables, which match the helpers below that define no
         // cursors.
         pr_gam = new DataStoreProvider(context, new wfmenucomponents__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wfmenucomponents__default(),
            new Object[][] {
            }
         );
         // Starts as a GXNullWebComponent rather than null, so the field always holds a component
         // object.
         WebComp_Wcerror = new GXNullWebComponent();
         // These five grid column controls start with Enabled set to 0, so the ids, descriptions
         // and order shown in the grids start out disabled.
         edtavCtlid_Enabled = 0;
         edtavCtldescription_Enabled = 0;
         edtavCtlid1_Enabled = 0;
         edtavCtldescription1_Enabled = 0;
         edtavCtlorder_Enabled = 0;
      }

      /// <summary>
      /// Static, so once a configuration value is cached it is shared by every instance in the
      /// process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the GAM data store; it declares no cursors, so getCursors returns an empty array
   /// and getResults has nothing to copy.
   /// </summary>
   public class wfmenucomponents__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Read once from configuration and kept in a static field; "Default" when the key is
      /// missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            };
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            };
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            };
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "wf" gives "wf."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // Built only on the first call; the static def then stays an empty array for all
         // instances.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Unlike the default helper, this one is tied to the store named "GAM" regardless of
      /// configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Same empty cursor set as the GAM helper, but bound to the configured GXflow store.
   /// </summary>
   public class wfmenucomponents__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            };
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            };
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            };
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Uses the GXflowDataStore setting, so the provider follows whatever store the configuration
      /// names, or "Default" when it is unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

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
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursor returns rows, so there is nothing to copy into the buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
