/*
 * Builds a tree of read-access GAM application permissions that mirrors the nesting of settings
 * preference groups. For each group of type 'S' under the given parent id, execute creates a
 * permission named from the parent permission and the group description. It adds that permission
 * to the application and links it under the parent permission. A group that has child groups is
 * handled by a nested instance sharing the same context, which repeats this one level down. Any
 * other group gets one child permission per action listed for SETTINGS_SERVER. The __default
 * helper supplies the two NOLOCK read cursors and copies their rows into single-element buffers
 * that executePrivate reads at index 0.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfaddchildrensettingspermissions : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is set to true, so cleanup
      /// closes the connections when the run ends.
      /// </summary>
      public pwfaddchildrensettingspermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used for nested calls, including the recursive one below. Because it shares the caller's
      /// context, IsMain is false and cleanup leaves the caller's connections open.
      /// </summary>
      public pwfaddchildrensettingspermissions( IGxContext context )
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
      /// Runs synchronously. initialize must come before executePrivate, because it creates
      /// pr_default and the row buffers.
      /// </summary>
      public void execute( short aP0_parent ,
                           SdtGAMApplication aP1_GAMApplication ,
                           SdtGAMApplicationPermission aP2_GAMAppParentPermission )
      {
         this.AV9parent = aP0_parent;
         this.AV10GAMApplication = aP1_GAMApplication;
         this.AV11GAMAppParentPermission = aP2_GAMAppParentPermission;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a new instance and queues it on the thread pool, so the method
      /// returns before any permission is added.
      /// </summary>
      public void executeSubmit( short aP0_parent ,
                                 SdtGAMApplication aP1_GAMApplication ,
                                 SdtGAMApplicationPermission aP2_GAMAppParentPermission )
      {
         pwfaddchildrensettingspermissions objpwfaddchildrensettingspermissions;
         objpwfaddchildrensettingspermissions = new pwfaddchildrensettingspermissions();
         objpwfaddchildrensettingspermissions.AV9parent = aP0_parent;
         objpwfaddchildrensettingspermissions.AV10GAMApplication = aP1_GAMApplication;
         objpwfaddchildrensettingspermissions.AV11GAMAppParentPermission = aP2_GAMAppParentPermission;
         objpwfaddchildrensettingspermissions.context.SetSubmitInitialConfig(context);
         objpwfaddchildrensettingspermissions.initialize();
         // The callback is bound to this instance, but executePrivateCatch casts stateInfo, so the
         // queued instance is the one that runs.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objpwfaddchildrensettingspermissions));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // A failure in the background run is written to the event log and then rethrown.
         try
         {
            ((pwfaddchildrensettingspermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P008A2 */
         pr_default.execute(0, new Object[] {AV9parent});
         // Reads the current row, then calls readNext at the bottom. The loop ends once the cursor
         // reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The row's values are copied out because readNext overwrites the single-element
            // buffers.
            A762WFPrefGrpType = P008A2_A762WFPrefGrpType[0];
            A764WFPrefGrpParGrpId = P008A2_A764WFPrefGrpParGrpId[0];
            A761WFPrefGrpDsc = P008A2_A761WFPrefGrpDsc[0];
            A760WFPrefGrpId = P008A2_A760WFPrefGrpId[0];
            A763WFPrefGrpOrder = P008A2_A763WFPrefGrpOrder[0];
            // A new permission object is made for each row, separate from the one added to the
            // application for the previous row.
            AV12GAMAppPermission = new SdtGAMApplicationPermission(context);
            GXt_char1 = "";
            // The child name is derived from the parent permission's name and the group
            // description.
            new pwfgetsettingpermissionname(context ).execute( AV11GAMAppParentPermission.gxTpr_Name, A761WFPrefGrpDsc, out  GXt_char1) ;
            AV12GAMAppPermission.gxTpr_Name = GXt_char1;
            AV12GAMAppPermission.gxTpr_Accesstype = "R";
            // The permission is added to the application first, then linked by GUID as a child of
            // the parent permission. Errors from both calls go into AV13GAMErrors.
            AV10GAMApplication.addpermission(AV12GAMAppPermission,  ref  AV13GAMErrors);
            AV10GAMApplication.addpermissionchild(AV11GAMAppParentPermission.gxTpr_Guid, AV12GAMAppPermission.gxTpr_Guid,  ref  AV13GAMErrors);
            // Recurses with this group as the new parent and its permission as the new parent
            // permission, so the depth of the permission tree follows the group nesting.
            if ( new pwfisparentsettinggroup(context).executeUdp( A760WFPrefGrpId) )
            {
               new pwfaddchildrensettingspermissions(context ).execute(  A760WFPrefGrpId, AV10GAMApplication, AV12GAMAppPermission) ;
            }
            else
            {
               /* Using cursor P008A3 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A759WFCAppId = P008A3_A759WFCAppId[0];
                  A765WFActId = P008A3_A765WFActId[0];
                  AV19GAMAppPermissionAction = new SdtGAMApplicationPermission(context);
                  GXt_char1 = "";
                  // Each action permission is named from the group permission's name and the
                  // action id, and linked under the group permission.
                  new pwfgetsettingpermissionname(context ).execute( AV12GAMAppPermission.gxTpr_Name, A765WFActId, out  GXt_char1) ;
                  AV19GAMAppPermissionAction.gxTpr_Name = GXt_char1;
                  AV19GAMAppPermissionAction.gxTpr_Accesstype = "R";
                  AV10GAMApplication.addpermission(AV19GAMAppPermissionAction,  ref  AV13GAMErrors);
                  AV10GAMApplication.addpermissionchild(AV12GAMAppPermission.gxTpr_Guid, AV19GAMAppPermissionAction.gxTpr_Guid,  ref  AV13GAMErrors);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            // Advances to the next group only after the group's children or actions are done.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Connections are closed only if this instance created its own context.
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
      /// Allocates the single-element buffers and the provider. Each run of execute calls this
      /// again, so no row state carries over between runs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P008A2_A762WFPrefGrpType = new string[] {""} ;
         P008A2_A764WFPrefGrpParGrpId = new short[1] ;
         P008A2_A761WFPrefGrpDsc = new string[] {""} ;
         P008A2_A760WFPrefGrpId = new short[1] ;
         P008A2_A763WFPrefGrpOrder = new short[1] ;
         A762WFPrefGrpType = "";
         A761WFPrefGrpDsc = "";
         AV12GAMAppPermission = new SdtGAMApplicationPermission(context);
         AV13GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
         P008A3_A759WFCAppId = new string[] {""} ;
         P008A3_A765WFActId = new string[] {""} ;
         A759WFCAppId = "";
         A765WFActId = "";
         AV19GAMAppPermissionAction = new SdtGAMApplicationPermission(context);
         GXt_char1 = "";
         // The inner arrays are listed per cursor and in column order. getResults writes into them
         // by position, so their order must match its switch.
         pr_default = new DataStoreProvider(context, new pwfaddchildrensettingspermissions__default(),
            new Object[][] {
                new Object[] {
               P008A2_A762WFPrefGrpType, P008A2_A764WFPrefGrpParGrpId, P008A2_A761WFPrefGrpDsc, P008A2_A760WFPrefGrpId, P008A2_A763WFPrefGrpOrder
               }
               , new Object[] {
               P008A3_A759WFCAppId, P008A3_A765WFActId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Selects the data store used as dsDefault in both constructors, defaulting to "Default".
      /// </summary>
      private  string GXflowDataStore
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

      private  string GXflowDBSchema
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

      private  string GXFlowDeclareRI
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
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"." ; 
            else return string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string scmdbuf ;
      private string A762WFPrefGrpType ;
      private string A761WFPrefGrpDsc ;
      private string A759WFCAppId ;
      private string A765WFActId ;
      private string GXt_char1 ;
      private short AV9parent ;
      private short A764WFPrefGrpParGrpId ;
      private short A760WFPrefGrpId ;
      private short A763WFPrefGrpOrder ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008A2_A762WFPrefGrpType ;
      private short[] P008A2_A764WFPrefGrpParGrpId ;
      private string[] P008A2_A761WFPrefGrpDsc ;
      private short[] P008A2_A760WFPrefGrpId ;
      private short[] P008A2_A763WFPrefGrpOrder ;
      private string[] P008A3_A759WFCAppId ;
      private string[] P008A3_A765WFActId ;
      /// <summary>
      /// Collects the errors from every addpermission and addpermissionchild call, passed by ref.
      /// </summary>
      private GXExternalCollection<SdtGAMError> AV13GAMErrors ;
      private SdtGAMApplication AV10GAMApplication ;
      private SdtGAMApplicationPermission AV11GAMAppParentPermission ;
      private SdtGAMApplicationPermission AV12GAMAppPermission ;
      private SdtGAMApplicationPermission AV19GAMAppPermissionAction ;
   }

   /// <summary>
   /// Holds the two read-only cursors. P008A2 lists the settings groups under a parent id in
   /// WFPrefGrpOrder order, and P008A3 lists the actions for SETTINGS_SERVER.
   /// </summary>
   public class pwfaddchildrensettingspermissions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the cursors are built. Cursor 0 is the group query
         // and cursor 1 the action query, matching the numbers executePrivate uses.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;

    private  string GXflowDataStore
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

    private  string GXflowDBSchema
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

    private  string GXFlowDeclareRI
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
          if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"." ; 
          else return string.Empty;
       }
    }

    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

    private void cursorDefinitions( )
    {
       // Built once into the static array and shared by all instances.
       if ( def == null )
       {
          Object[] prmP008A2;
          prmP008A2 = new Object[] {
          new Object[] {"@AV9parent",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP008A3;
          prmP008A3 = new Object[] {
          };
          // Ordering by WFPrefGrpOrder within the fixed type and parent makes the child
          // permissions be created in the groups' configured order.
          def= new CursorDef[] {
              new CursorDef("P008A2", "SELECT [WFPrefGrpType], [WFPrefGrpParGrpId], [WFPrefGrpDsc], [WFPrefGrpId], [WFPrefGrpOrder] FROM [WFPrefGrp] WITH (NOLOCK) WHERE [WFPrefGrpType] = 'S' and [WFPrefGrpParGrpId] = @AV9parent ORDER BY [WFPrefGrpType], [WFPrefGrpParGrpId], [WFPrefGrpOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP008A2,100, 3,true,false )
             ,new CursorDef("P008A3", "SELECT [WFCAppId], [WFActId] FROM [WFCAppAct] WITH (NOLOCK) WHERE [WFCAppId] = 'SETTINGS_SERVER' ORDER BY [WFCAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP008A3,100, 0,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the five group buffers in SELECT column order. The type is read with length 1
             // and the description with 254.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 254);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                break;
             // Reads the application id and the action id, each with length 100.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only the group cursor takes a parameter, the parent id. The action cursor needs
             // none.
             case 0 :
                stmt.SetParameter(1, (short)parms[0]);
                break;
       }
    }

 }

}
