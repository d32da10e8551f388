/*
 * Inserts or deletes one row of the WFNotifications table from the four fields of a notification
 * object, chosen by a mode string. pwfadnotification does the work, either inline through execute
 * or on a thread-pool worker through executeSubmit. pwfadnotification__default holds the two
 * parameterized SQL statements: cursor 0 is the insert and cursor 1 is the delete.
 * pwfadnotification__gam defines no statements. initialize must run before executePrivate because
 * it builds the cursor providers, and the table name gets an optional schema prefix read once from
 * configuration.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GXflow.Programs;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfadnotification : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and marks the instance as main so
      /// cleanup closes its connections; executeSubmit uses this constructor for its worker
      /// instance.
      /// </summary>
      public pwfadnotification( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfadnotification( IGxContext context )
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
      /// Synchronous entry: the arguments are stored first, then initialize creates pr_default,
      /// which executePrivate needs.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           SdtWFSDTNotification aP1_notification )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8notification = aP1_notification;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a separate instance with its own context copies the submit
      /// configuration from this context and is initialized on the calling thread, and only
      /// executePrivate runs on the worker, so the caller sees neither Gx_err nor any exception.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 SdtWFSDTNotification aP1_notification )
      {
         pwfadnotification objpwfadnotification;
         objpwfadnotification = new pwfadnotification();
         objpwfadnotification.Gx_mode = aP0_Gx_mode;
         objpwfadnotification.AV8notification = aP1_notification;
         objpwfadnotification.context.SetSubmitInitialConfig(context);
         objpwfadnotification.initialize();
         // The new instance is passed as the callback state, so executePrivateCatch casts and runs
         // that object, not this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfadnotification);
      }

      /// <summary>
      /// Runs on the worker thread; an exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfadnotification)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A mode other than INS or DLT runs neither statement but still reaches the commit and
         // cleanup below.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The four values are copied in the order cursor 0 binds them: object id as Char(40),
            // then object type, trigger and template id as shorts.
            A533WFNotObjId = AV8notification.gxTpr_Objectid;
            A534WFNotObjType = AV8notification.gxTpr_Objecttype;
            A535WFNotTrigger = AV8notification.gxTpr_Trigger;
            A532WFNotTplId = AV8notification.gxTpr_Templateid;
            /* Using cursor P00M62 */
            pr_default.execute(0, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger, A532WFNotTplId});
            pr_default.close(0);
            // The table is flagged as updated before the status is checked, so this happens
            // whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("WFNotifications");
            // A status of 1 from cursor 0 becomes Gx_err 1 with the GXM_noupdate message, and any
            // other status counts as success.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor P00M63 */
            pr_default.execute(1, new Object[] {AV8notification.gxTpr_Objectid, AV8notification.gxTpr_Objecttype, AV8notification.gxTpr_Trigger, AV8notification.gxTpr_Templateid});
            // The delete binds the notification's fields directly and matches all four columns, so
            // only rows equal on every field are removed; its status is not read, so Gx_err keeps
            // the 0 set by initialize.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("WFNotifications");
         }
         // The commit is reached in every mode, including unrecognized ones, and always comes
         // before cleanup.
         context.CommitDataStores( "pwfadnotification", pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections; a shared
         // context stays open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty, because executePrivate closes each cursor right after running it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A533WFNotObjId = "";
         Gx_emsg = "";
         pr_gam = new DataStoreProvider(context, new pwfadnotification__gam(),
            new Object[][] {
            }
         );
         // The two empty entries line up with the two cursors that the default helper returns.
         pr_default = new DataStoreProvider(context, new pwfadnotification__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in a static field;
      /// a missing key falls back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Same lazy pattern, where an empty string means no schema.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Same lazy pattern for the GXflowDeclareRI key, empty when the key is absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// For example, a schema of "wf" gives "wf." so the statements target wf.[WFNotifications],
      /// and an empty schema leaves the table name unqualified.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty ;
         }
      }

      String Gx_mode ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      IDataStoreProvider pr_gam ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// The short fields are bound as SmallInt parameters of cursor 0.
      /// </summary>
      private short A534WFNotObjType ;
      private short A535WFNotTrigger ;
      private short A532WFNotTplId ;
      private int GX_INS118 ;
      private string A533WFNotObjId ;
      private string Gx_emsg ;
      private SdtWFSDTNotification AV8notification ;
   }

   /// <summary>
   /// Supplies the SQL for the store named by the same GXflowDataStore setting that the procedure
   /// uses for dsDefault.
   /// </summary>
   public class pwfadnotification__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order sets the indices 0 (insert) and 1 (delete) that executePrivate passes to
      /// pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   /// <summary>
   /// def is static, so it is built once per process and shared by all instances; the schema prefix
   /// is fixed into the SQL text at that point.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00M62;
         prmP00M62 = new Object[] {
         new Object[] {"@WFNotObjId",SqlDbType.Char,40,0} ,
         new Object[] {"@WFNotObjType",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@WFNotTrigger",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@WFNotTplId",SqlDbType.SmallInt,4,0}
         } ;
         Object[] prmP00M63;
         prmP00M63 = new Object[] {
         new Object[] {"@AV8notification__Objectid",SqlDbType.Char,40,0} ,
         new Object[] {"@AV8notification__Objecttype",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@AV8notification__Trigger",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@AV8notification__Templateid",SqlDbType.SmallInt,4,0}
         } ;
         // The delete adds GX_MASKFOREIGNKEY to its error mask, unlike the insert.
         def= new CursorDef[] {
             new CursorDef("P00M62", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotifications]([WFNotObjId], [WFNotObjType], [WFNotTrigger], [WFNotTplId]) VALUES(@WFNotObjId, @WFNotObjType, @WFNotTrigger, @WFNotTplId)", GxErrorMask.GX_NOMASK,prmP00M62)
            ,new CursorDef("P00M63", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFNotifications]  WHERE [WFNotObjId] = @AV8notification__Objectid and [WFNotObjType] = @AV8notification__Objecttype and [WFNotTrigger] = @AV8notification__Trigger and [WFNotTplId] = @AV8notification__Templateid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00M63)
         };
      }
   }

   /// <summary>
   /// Empty, since neither statement returns rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// The casts must match the object types executePrivate passes, a string followed by three
   /// shorts; any other boxed type throws InvalidCastException at binding.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               break;
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               break;
      }
   }

      /// <summary>
      /// These accessors repeat the procedure's, with separate static caches, so each class reads
      /// each key on its own first use.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
   }

   /// <summary>
   /// Defines no statements, so pr_gam has nothing to execute.
   /// </summary>
   public class pwfadnotification__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the fixed name that matches the store the constructors fetch as dsGAM.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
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
         // Stays an empty array, matching the empty cursor list returned by getCursors.
         def= new CursorDef[] {
         };
      }
   }

   /// <summary>
   /// Empty, since there are no cursors to read from.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Empty, since there are no cursors to bind.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

      /// <summary>
      /// Same lazy configuration read as in the other two classes, with its own static cache.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Unused by this helper's empty cursor set, but built the same way as in the default helper.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty ;
         }
      }

      private static CursorDef[] def;
   }

}
