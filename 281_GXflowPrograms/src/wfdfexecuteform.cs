/*
 * Holds a cursor helper and three GXflow procedures for dynamic forms and work items. The helper
 * builds SQL that reads a process instance and an attribute definition, and reads, updates or
 * inserts short and long attribute values. Each class reads its data store name and schema from
 * configuration on first use and caches them in static fields, qualifying every table with the
 * schema when one is set. A procedure runs through execute, which stores the arguments, calls
 * initialize and then ExecutePrivate, which ends in cleanup; cleanup closes connections only when
 * the procedure created its own context. One procedure runs a delete procedure and then a save
 * procedure for a form instance. Another finds the application of a work item's activity that
 * matches a GUID and creates or gets a form instance for it, and the third reads a work item's
 * event target through two cursors and reports whether a row exists for it.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Data;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
   /// <summary>
   /// Supplies eight cursor definitions and a row reader for a DataStoreProvider. Each cursor's
   /// position in getCursors is the index callers pass to execute and the value getResults switches
   /// on, so the two lists must stay in step.
   /// </summary>
   public class pwfsetchar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by every instance. The schema prefix baked into
      /// its SQL is therefore the one configured when the first instance asked for cursors.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Cached configuration values, where null means not read yet. Each is filled on first access
      /// of its property and then kept for the life of the process.
      /// </summary>
      static string _GXflowDataStore = null;
      static string _GXflowDBSchema = null;
      static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Falls back to the data store named "Default" when the key is absent.
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // A missing key gives an empty schema, which makes GXflowDBSchemaPrefix empty, so
               // tables are referenced unqualified.
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns the schema into a table qualifier. A schema of "wf" gives "wf.", so "[WFInstPrc]"
      /// becomes "wf.[WFInstPrc]"; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema+ ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The provider uses this name to pick which configured data store runs the cursors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Positions 0, 1, 2 and 5 are SELECT cursors read row by row. Positions 3, 4, 6 and 7 are
      /// UPDATE or INSERT statements that return no rows.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
       };
    }

   private void cursorDefinitions( )
   {
      // Builds the definitions only on the first call; later calls reuse the static array.
      if ( def == null )
      {
         // Each parameter array lists its ParDef entries in the order their placeholders appear in
         // the matching SQL. For example, the UPDATE binds the new value first and the key columns
         // after it, while the INSERT binds the keys first.
         Object[] prmP000T2;
         prmP000T2 = new Object[] {
         new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0)
         };
         Object[] prmP000T3;
         prmP000T3 = new Object[] {
         new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
         new ParDef("@AV8WFAttId",GXType.NChar,50,0)
         };
         Object[] prmP000T4;
         prmP000T4 = new Object[] {
         new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@AV8WFAttId",GXType.NChar,50,0)
         };
         Object[] prmP000T5;
         prmP000T5 = new Object[] {
         new ParDef("@WFAttSVal",GXType.NChar,50,0) ,
         new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@WFAttSId",GXType.NChar,50,0)
         };
         Object[] prmP000T6;
         prmP000T6 = new Object[] {
         new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@WFAttSId",GXType.NChar,50,0) ,
         new ParDef("@WFAttSVal",GXType.NChar,50,0)
         };
         Object[] prmP000T7;
         prmP000T7 = new Object[] {
         new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@AV8WFAttId",GXType.NChar,50,0)
         };
         // The long-value parameter is declared NVarChar with a very large length, matching the
         // long text that getResults reads back for cursor 5.
         Object[] prmP000T8;
         prmP000T8 = new Object[] {
         new ParDef("@WFAttBVal",GXType.NVarChar,1073741823,1000) ,
         new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@WFAttBId",GXType.NChar,50,0)
         };
         Object[] prmP000T9;
         prmP000T9 = new Object[] {
         new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
         new ParDef("@WFAttBId",GXType.NChar,50,0) ,
         new ParDef("@WFAttBVal",GXType.NVarChar,1073741823,1000)
         };
         // The reads of the process instance and the attribute definition use NOLOCK. The reads of
         // the short and long value tables use UPDLOCK, so a matched row stays update-locked for
         // the UPDATE or INSERT that follows in the same transaction. Short values (cursors 2-4)
         // are NChar 50, and long values (cursors 5-7) use the NVarChar parameter. Only the
         // attribute definition cursor is cached, at HARDLY_EVER.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("P000T2", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000T2,1,GxCacheFrequency.OFF,false,true )
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T3", "SELECT [WFAttId], [WFPrcId], [WFAttLen] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000T3,1,GxCacheFrequency.HARDLY_EVER,false,true )
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T4", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000T4,1,GxCacheFrequency.OFF,true,true )
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T5", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttSValues] SET [WFAttSVal]=@WFAttSVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttSId] = @WFAttSId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000T5)
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttSValues]([WFInsPrcId], [WFAttSId], [WFAttSVal]) VALUES(@WFInsPrcId, @WFAttSId, @WFAttSVal)", GxErrorMask.GX_NOMASK,prmP000T6)
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T7", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM " + GXflowDBSchemaPrefix + "[WFAttBValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttBId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000T7,1,GxCacheFrequency.OFF,true,true )
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T8", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttBValues] SET [WFAttBVal]=@WFAttBVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttBId] = @WFAttBId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000T8)
         ,new GeneXus.Data.NTier.ADO.CursorDef("P000T9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttBValues]([WFInsPrcId], [WFAttBId], [WFAttBVal]) VALUES(@WFInsPrcId, @WFAttBId, @WFAttBVal)", GxErrorMask.GX_NOMASK,prmP000T9)
       };
    }
   }
   
   /// <summary>
   /// Copies the current row of a SELECT cursor into the caller's buffers. buf holds one
   /// single-element array per column, in column order, and each value is written to element 0.
   /// Update and insert cursors, and any unknown index, match no case and read nothing.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {

      switch ( cursor )
      {
      // Cursor 0: instance id, process id and root instance id, read as long, int and long.
      case 0 :
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
         ((int[]) buf[1])[0] = rslt.getInt(2) ;
         ((long[]) buf[2])[0] = rslt.getLong(3) ;
         break;
      // Cursor 1: attribute id read with length 50, then process id and attribute length as ints.
      case 1 :
         ((String[]) buf[0])[0] = (String)rslt.getString(1, 50);
         ((int[]) buf[1])[0] = rslt.getInt(2) ;
         ((int[]) buf[2])[0] = rslt.getInt(3) ;
         break;
      // Cursor 2: a short value row, where both the attribute id and the value are read with
      // length 50.
      case 2 :
         ((String[]) buf[0])[0] = (String)rslt.getString(1, 50);
         ((long[]) buf[1])[0] = rslt.getLong(2) ;
         ((String[]) buf[2])[0] = rslt.getString(3, 50);
         break;
      // Cursor 5: a long value row, where the value column is read as long varchar rather than as
      // a fixed-length string.
      case 5 :
         ((String[]) buf[0])[0] = (String)rslt.getString(1, 50);
         ((long[]) buf[1])[0] = rslt.getLong(2) ;
         ((String[]) buf[2])[0] = (string)rslt.getLongVarchar(3);
         break;
      }
   }

}

/// <summary>
/// Procedure that takes a form instance id and a dynamic form object and passes them, in turn, to
/// two other procedures on this procedure's context.
/// </summary>
public class pwfdfsaveforminstance : GXProcedure
{
   /// <summary>
   /// The same lazily read configuration cache as in the helper above, held separately for this
   /// class.
   /// </summary>
   static string _GXflowDataStore = null;
   static string _GXflowDBSchema = null;
   static string _GXFlowDeclareRI = null;
   private string GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }
   private string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }
   private string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }
   private string GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema+ ".";
         else
            return string.Empty;
      }
   }

   /// <summary>
   /// Standalone use: creates its own context and loads the data stores. IsMain true makes cleanup
   /// close the connections this context opened.
   /// </summary>
   public pwfdfsaveforminstance( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
	   context.SetDefaultTheme("GXflowDS", true);
   }

   /// <summary>
   /// Nested use: shares the caller's context. IsMain false leaves the caller's connections open at
   /// cleanup.
   /// </summary>
   public pwfdfsaveforminstance( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Synchronous entry: stores the arguments in fields, resets working state through initialize
   /// and runs ExecutePrivate.
   /// </summary>
   public void execute( long aP0_FormuInstanId ,
                        SdtFormDynamicSDT aP1_dynForm )
   {
      this.AV9FormuInstanId = aP0_FormuInstanId;
      this.AV8dynForm = aP1_dynForm;
      initialize();
      ExecutePrivate();
   }

   /// <summary>
   /// Stores the arguments and hands the run to SubmitImpl from the base class instead of calling
   /// ExecutePrivate directly.
   /// </summary>
   public void executeSubmit( long aP0_FormuInstanId ,
                              SdtFormDynamicSDT aP1_dynForm )
   {
      this.AV9FormuInstanId = aP0_FormuInstanId;
      this.AV8dynForm = aP1_dynForm;
      SubmitImpl();
   }

   /// <summary>
   /// Calls pwfdfdeleteform and then pwfdfsaveformelementinstance with the same instance id,
   /// passing this context so both work on the same connections. Swapping the two calls would run
   /// the delete after the save.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      new pwfdfdeleteform(context ).execute(  AV9FormuInstanId) ;
      new pwfdfsaveformelementinstance(context ).execute(  AV9FormuInstanId,  AV8dynForm) ;
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only when this instance owns its context, then calls
   /// ExitApp.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
   }

   private long AV9FormuInstanId ;
   private SdtFormDynamicSDT AV8dynForm ;
}

/// <summary>
/// Procedure that, for a work item and an application GUID, finds the matching application of the
/// work item's activity and returns its action type and platform. When the application calls for
/// one, it also creates or gets a dynamic form instance.
/// </summary>
public class pwfdfinitializeform : GXProcedure
{
   static string _GXflowDataStore = null;
   static string _GXflowDBSchema = null;
   static string _GXFlowDeclareRI = null;
   private string GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }
   private string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }
   private string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }
   private string GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema+ ".";
         else
            return string.Empty;
      }
   }

   public pwfdfinitializeform( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
	   context.SetDefaultTheme("GXflowDS", true);
   }

   public pwfdfinitializeform( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Outputs start empty and the error at 0, and they are copied from the fields after
   /// ExecutePrivate returns.
   /// </summary>
   public void execute( string aP0_applicationGUID ,
                        short aP1_processDefinitionId ,
                        long aP2_processInstanceId ,
                        long aP3_workitemId ,
                        out string aP4_workflowApplicationAction ,
                        out string aP5_WorkflowApplicationPlatform ,
                        out short aP6_error )
   {
      this.AV11applicationGUID = aP0_applicationGUID;
      this.AV15processDefinitionId = aP1_processDefinitionId;
      this.AV16processInstanceId = aP2_processInstanceId;
      this.AV24workitemId = aP3_workitemId;
      this.AV20workflowApplicationAction = "" ;
      this.AV22WorkflowApplicationPlatform = "" ;
      this.AV14error = 0 ;
      initialize();
      ExecutePrivate();
      aP4_workflowApplicationAction=this.AV20workflowApplicationAction;
      aP5_WorkflowApplicationPlatform=this.AV22WorkflowApplicationPlatform;
      aP6_error=this.AV14error;
   }

   /// <summary>
   /// Same as execute, but returns the error code instead of handing it out as an out parameter;
   /// the out value goes to the aP6_error field.
   /// </summary>
   public short executeUdp( string aP0_applicationGUID ,
                            short aP1_processDefinitionId ,
                            long aP2_processInstanceId ,
                            long aP3_workitemId ,
                            out string aP4_workflowApplicationAction ,
                            out string aP5_WorkflowApplicationPlatform )
   {
      execute(aP0_applicationGUID, aP1_processDefinitionId, aP2_processInstanceId, aP3_workitemId, out aP4_workflowApplicationAction, out aP5_WorkflowApplicationPlatform, out aP6_error);
      return AV14error ;
   }

   /// <summary>
   /// Same argument handling as execute, with the run passed to SubmitImpl.
   /// </summary>
   public void executeSubmit( string aP0_applicationGUID ,
                              short aP1_processDefinitionId ,
                              long aP2_processInstanceId ,
                              long aP3_workitemId ,
                              out string aP4_workflowApplicationAction ,
                              out string aP5_WorkflowApplicationPlatform ,
                              out short aP6_error )
   {
      this.AV11applicationGUID = aP0_applicationGUID;
      this.AV15processDefinitionId = aP1_processDefinitionId;
      this.AV16processInstanceId = aP2_processInstanceId;
      this.AV24workitemId = aP3_workitemId;
      this.AV20workflowApplicationAction = "" ;
      this.AV22WorkflowApplicationPlatform = "" ;
      this.AV14error = 0 ;
      SubmitImpl();
      aP4_workflowApplicationAction=this.AV20workflowApplicationAction;
      aP5_WorkflowApplicationPlatform=this.AV22WorkflowApplicationPlatform;
      aP6_error=this.AV14error;
   }

   protected override void ExecutePrivate( )
   {
      // GXt_int1 carries the error code through each callee's out parameter and is then copied
      // back into AV14error, so each call replaces the previous code.
      GXt_int1 = AV14error;
      new pwfgetworkitem(context ).execute(  "",  AV24workitemId, out  AV23WorkflowWorkItem, out  GXt_int1) ;
      AV14error = GXt_int1;
      // The work item's task id is the activity whose applications are looked up next.
      AV19WorkflowActivity = AV23WorkflowWorkItem.gxTpr_Taskid;
      GXt_int1 = AV14error;
      new pwfgetactivityapplications(context ).execute(  "",  AV15processDefinitionId,  AV19WorkflowActivity, out  AV9activityApplications, out  GXt_int1) ;
      AV14error = GXt_int1;
      // Only positive codes stop the run. cleanup is called before returning because
      // ExecutePrivate otherwise ends with it.
      if ( AV14error > 0 )
      {
         this.cleanup();
         return  ;
      }
      // Walks the 1-based collection, so Item(1) is the first application.
      AV26GXV1 = 1;
      while ( AV26GXV1 <= AV9activityApplications.Count )
      {
         AV8activityApplication = ((SdtWFSDTActivityApplication)AV9activityApplications.Item(AV26GXV1));
         // GUIDs are compared as trimmed strings, so leading or trailing spaces on either side do
         // not prevent a match.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV8activityApplication.gxTpr_Applicationguid), StringUtil.Trim( AV11applicationGUID)) == 0 )
         {
            // Action and platform are set for any matched application, whatever its type.
            AV20workflowApplicationAction = AV8activityApplication.gxTpr_Type;
            AV22WorkflowApplicationPlatform = AV8activityApplication.gxTpr_Platform;
            GXt_int1 = AV14error;
            new pwfgetapplication(context ).execute(  "",  AV8activityApplication.gxTpr_Applicationguid, out  AV10application, out  GXt_int1) ;
            AV14error = GXt_int1;
            if ( AV14error > 0 )
            {
               this.cleanup();
               return  ;
            }
            AV18type = AV10application.gxTpr_Type;
            // Type "D": the application GUID itself is used as the form GUID, and the version
            // comes from the activity application.
            if ( StringUtil.StrCmp(AV18type, "D") == 0 )
            {
               // The form instance is created or fetched for this work item, form GUID and
               // version, and its id is returned in AV25DynFormFormInstId.
               AV13DynFormFormGuid = StringUtil.StrToGuid( StringUtil.Trim( AV8activityApplication.gxTpr_Applicationguid));
               AV12DynFormFormVer = AV8activityApplication.gxTpr_Version;
               GXt_int1 = AV14error;
               new pwfdfcreateorgetforminstance(context ).execute(  AV24workitemId,  AV13DynFormFormGuid,  AV12DynFormFormVer, out  AV25DynFormFormInstId, out  GXt_int1) ;
               AV14error = GXt_int1;
               if ( AV14error > 0 )
               {
                  this.cleanup();
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV18type, "A") == 0 )
            {
               // Type "A": the form reference comes from data stored for this process instance
               // under the application's name.
               GXt_int1 = AV14error;
               new GXflow.Programs.pwfdtpigetappdatabyname(context ).execute(  AV16processInstanceId,  AV10application.gxTpr_Name, out  AV21workflowApplicationData, out  GXt_int1) ;
               AV14error = GXt_int1;
               // The data is split on the literal "|-|", with the pipes escaped for the regex. For
               // example, "G|-|3" splits into "G" and "3", which gives version 3 after
               // NumberUtil.Val with "." as decimal point and an int cast. Any other number of
               // parts skips form creation.
               AV17strColection = GxRegex.Split(AV21workflowApplicationData,"\\|-\\|") ;
               if ( AV17strColection.Count == 2 )
               {
                  // GetString is 1-based: part 1 is the GUID text and part 2 is the version.
                  AV13DynFormFormGuid = StringUtil.StrToGuid( AV17strColection.GetString(1));
                  AV12DynFormFormVer = (int)(NumberUtil.Val( AV17strColection.GetString(2), "."));
                  GXt_int1 = AV14error;
                  new pwfdfcreateorgetforminstance(context ).execute(  AV24workitemId,  AV13DynFormFormGuid,  AV12DynFormFormVer, out  AV25DynFormFormInstId, out  GXt_int1) ;
                  AV14error = GXt_int1;
                  if ( AV14error > 0 )
                  {
                     this.cleanup();
                     return  ;
                  }
               }
            }
            // Stops after the first application whose GUID matches, so later entries with the same
            // GUID are never examined.
            if (true) break;
         }
         // Moves to the next position. When the collection runs out without a match, action and
         // platform stay empty.
         AV26GXV1 = (int)(AV26GXV1+1);
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Called at the start of each execute, so a reused instance starts with empty strings, an empty
   /// GUID, and fresh objects and collections.
   /// </summary>
   public override void initialize( )
   {
      AV20workflowApplicationAction = "";
      AV22WorkflowApplicationPlatform = "";
      AV23WorkflowWorkItem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
      AV9activityApplications = new GXBaseCollection<SdtWFSDTActivityApplication>( context, "WFSDTActivityApplication", "GXflow_Stable");
      AV8activityApplication = new SdtWFSDTActivityApplication(context);
      AV10application = new SdtWFSDTApplication(context);
      AV18type = "";
      AV13DynFormFormGuid = Guid.Empty;
      AV21workflowApplicationData = "";
      AV17strColection = new GxSimpleCollection<string>();
   }

   /// <summary>
   /// These fields hold the procedure's state between execute, ExecutePrivate and the output copy;
   /// AV26GXV1 is the loop position.
   /// </summary>
   private short AV15processDefinitionId ;
   private short AV14error ;
   private short AV19WorkflowActivity ;
   private short GXt_int1 ;
   private int AV26GXV1 ;
   private int AV12DynFormFormVer ;
   private long AV16processInstanceId ;
   private long AV24workitemId ;
   private long AV25DynFormFormInstId ;
   private string AV11applicationGUID ;
   private string AV20workflowApplicationAction ;
   private string AV22WorkflowApplicationPlatform ;
   private string AV18type ;
   private string AV21workflowApplicationData ;
   private Guid AV13DynFormFormGuid ;
   private SdtWFSDTWorkitems_WFSDTWorkitem AV23WorkflowWorkItem ;
   private GXBaseCollection<SdtWFSDTActivityApplication> AV9activityApplications ;
   private SdtWFSDTActivityApplication AV8activityApplication ;
   private SdtWFSDTApplication AV10application ;
   private GxSimpleCollection<string> AV17strColection ;
   private string aP4_workflowApplicationAction ;
   private string aP5_WorkflowApplicationPlatform ;
   private short aP6_error ;
}

/// <summary>
/// Procedure that, given a work item id, reads its event target and reports whether the second
/// cursor finds a row for that target.
/// </summary>
public class pwfcheckeventtargetisactive : GXProcedure
{
   static string _GXflowDataStore = null;
   static string _GXflowDBSchema = null;
   static string _GXFlowDeclareRI = null;
   private string GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }
   private string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }
   private string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }
   private string GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema+ ".";
         else
            return string.Empty;
      }
   }

   /// <summary>
   /// Opens the "GAM" data store and the configured GXflow store on its own context.
   /// </summary>
   public pwfcheckeventtargetisactive( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore(GXflowDataStore);
      IsMain = true;
	   context.SetDefaultTheme("GXflowDS", true);
   }

   public pwfcheckeventtargetisactive( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      // Looks up the same two stores on the caller's context.
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// canComplete starts false and the error at 0, and they keep those values unless ExecutePrivate
   /// changes them.
   /// </summary>
   public void execute( long aP0_WFItemId ,
                        out bool aP1_canComplete ,
                        out short aP2_WFError )
   {
      this.AV10WFItemId = aP0_WFItemId;
      this.AV8canComplete = false ;
      this.AV9WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP1_canComplete=this.AV8canComplete;
      aP2_WFError=this.AV9WFError;
   }

   public short executeUdp( long aP0_WFItemId ,
                            out bool aP1_canComplete )
   {
      execute(aP0_WFItemId, out aP1_canComplete, out aP2_WFError);
      return AV9WFError ;
   }

   public void executeSubmit( long aP0_WFItemId ,
                              out bool aP1_canComplete ,
                              out short aP2_WFError )
   {
      this.AV10WFItemId = aP0_WFItemId;
      this.AV8canComplete = false ;
      this.AV9WFError = 0 ;
      SubmitImpl();
      aP1_canComplete=this.AV8canComplete;
      aP2_WFError=this.AV9WFError;
   }

   protected override void ExecutePrivate( )
   {
      /* Using cursor P00V72 */
      pr_default.execute(0, new Object[] {AV10WFItemId});
      // Cursor 0 looks up the work item by id. Status 101 ends the loop when no row is left, and
      // the break means at most the first row is read.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A81WFItemId = P00V72_A81WFItemId[0];
         A401WFItemEvnTarget = P00V72_A401WFItemEvnTarget[0];
         // n401WFItemEvnTarget receives the provider's null flag for the event target column.
         n401WFItemEvnTarget = P00V72_n401WFItemEvnTarget[0];
         AV11WFItemEvnTarget = A401WFItemEvnTarget;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // Closes cursor 0 before cursor 1 runs on the same provider.
      pr_default.close(0);
      // Found flag, set to 1 only if cursor 1 returns a row.
      AV13GXLvl9 = 0;
      /* Using cursor P00V73 */
      pr_default.execute(1, new Object[] {AV11WFItemEvnTarget});
      // Cursor 1 is queried with the event target from the first read. Any returned row sets
      // canComplete true, and the loop stops at that row.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A258WFItemStsAct = P00V73_A258WFItemStsAct[0];
         A81WFItemId = P00V73_A81WFItemId[0];
         AV13GXLvl9 = 1;
         this.AV8canComplete = true;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      // With no row for the target, canComplete stays false and the error is set to 215.
      if ( AV13GXLvl9 == 0 )
      {
         AV9WFError = 215;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// One-element buffers that the provider fills for each row. The Object[][] lists them per
   /// cursor in column order, cursor 0 first. ExecutePrivate reads element 0 after each fetch, so
   /// the arrays it reads must be the same objects registered here.
   /// </summary>
   public override void initialize( )
   {
      P00V72_A81WFItemId = new long[1] ;
      P00V72_A401WFItemEvnTarget = new long[1] ;
      P00V72_n401WFItemEvnTarget = new bool[] {false} ;
      P00V73_A258WFItemStsAct = new short[1] ;
      P00V73_A81WFItemId = new long[1] ;
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfcheckeventtargetisactive__default(),
         new Object[][] {
             new Object[] {
            P00V72_A81WFItemId, P00V72_A401WFItemEvnTarget, P00V72_n401WFItemEvnTarget
            }
            , new Object[] {
            P00V73_A258WFItemStsAct, P00V73_A81WFItemId
            }
         }
      );
   }

   /// <summary>
   /// A-prefixed fields take the current row's columns from the P00V72 and P00V73 buffers, and
   /// AV-prefixed fields hold the procedure's inputs, outputs and working values.
   /// </summary>
   private short AV9WFError ;
   private short AV13GXLvl9 ;
   private short A258WFItemStsAct ;
   private long AV10WFItemId ;
   private long A81WFItemId ;
   private long A401WFItemEvnTarget ;
   private long AV11WFItemEvnTarget ;
   private bool AV8canComplete ;
   private bool n401WFItemEvnTarget ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00V72_A81WFItemId ;
   private long[] P00V72_A401WFItemEvnTarget ;
   private bool[] P00V72_n401WFItemEvnTarget ;
   private short[] P00V73_A258WFItemStsAct ;
   private long[] P00V73_A81WFItemId ;
   private bool aP1_canComplete ;
   private short aP2_WFError ;
}

}
