/*
 * Records an assignment event for a work item and notifies the event listeners registered for it.
 * executePrivate first reads preference rows 1300 and 1304 and stops without writing anything if
 * either value parses to zero. Otherwise it inserts a WFEvents row and reads back the new id, then
 * inserts a WFEvnAss row holding the assignment type and the old and new assignments. It next
 * looks up the work item's process and task and calls every matching listener with the new event
 * id. pwffirewiacevent__default supplies the SQL, parameter binding and result mapping for the
 * five cursors that pr_default runs by index.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwffirewiacevent : GXProcedure
   {
      /// <summary>
      /// Standalone construction with a new context and data stores; IsMain makes cleanup close
      /// this context's connections.
      /// </summary>
      public pwffirewiacevent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context; IsMain stays false, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwffirewiacevent( IGxContext context )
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
      /// Runs synchronously: stores the item id, assignment type and old and new assignment values,
      /// then calls initialize before executePrivate.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           short aP1_assType ,
                           string aP2_oldassign ,
                           string aP3_newassign )
      {
         this.AV14WFItemId = aP0_WFItemId;
         this.AV15assType = aP1_assType;
         this.AV16oldassign = aP2_oldassign;
         this.AV17newassign = aP3_newassign;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous variant: a new instance takes the arguments and its initial configuration
      /// from this context, then runs on a thread-pool thread.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 short aP1_assType ,
                                 string aP2_oldassign ,
                                 string aP3_newassign )
      {
         pwffirewiacevent objpwffirewiacevent;
         objpwffirewiacevent = new pwffirewiacevent();
         objpwffirewiacevent.AV14WFItemId = aP0_WFItemId;
         objpwffirewiacevent.AV15assType = aP1_assType;
         objpwffirewiacevent.AV16oldassign = aP2_oldassign;
         objpwffirewiacevent.AV17newassign = aP3_newassign;
         objpwffirewiacevent.context.SetSubmitInitialConfig(context);
         objpwffirewiacevent.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwffirewiacevent);
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwffirewiacevent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00D32 */
         pr_default.execute(0);
         // Loops until the cursor reports status 101, which is how every read loop here detects
         // the end of its rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00D32_A85WFPrefId[0];
            A83WFPrefValue = P00D32_A83WFPrefValue[0];
            // The value is parsed with "." as the decimal separator, so "0" or "0.00" ends the
            // procedure here before any event row is inserted.
            if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The acting user comes from the GXFlowUsrCod cookie. A value that is empty or only
         // spaces is replaced with "WFENGINE".
         AV18WFEvnUser = context.GetCookie( "GXFlowUsrCod");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV18WFEvnUser), "") == 0 )
         {
            AV18WFEvnUser = "WFENGINE";
         }
         // Type 4 is the same event type that cursor 4 filters listeners on, so the listeners
         // found later match this event.
         A315WFEvnType = 4;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = "Workflow Resource Manager";
         A306WFEvnTarType = 1;
         // The work item id is formatted as a whole number and trimmed, so 42 becomes "42".
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
         A308WFEvnUser = AV18WFEvnUser;
         /* Using cursor P00D33 */
         pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         A302WFEvnId = P00D33_A302WFEvnId[0];
         pr_default.close(1);
         // Marks WFEvents as updated in the data store's smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
         // Status 1 sets Gx_err to 1 with the GXM_noupdate message; otherwise the error is
         // cleared. Execution continues either way.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The assignment row uses the new event id, which links it to the WFEvents row just
         // inserted.
         AV13WFEvnId = A302WFEvnId;
         A490WFAssEvnId = AV13WFEvnId;
         A487WFAssEvnType = AV15assType;
         A488WFAssEvnOldAss = AV16oldassign;
         A489WFAssEvnNewAss = AV17newassign;
         /* Using cursor P00D34 */
         pr_default.execute(2, new Object[] {A490WFAssEvnId, A487WFAssEvnType, A488WFAssEvnOldAss, A489WFAssEvnNewAss});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("WFEvnAss") ;
         // Same status check as for the event insert: status 1 records GXM_noupdate in Gx_err and
         // Gx_emsg.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P00D35 */
         pr_default.execute(3, new Object[] {AV14WFItemId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A81WFItemId = P00D35_A81WFItemId[0];
            A243WFPrcId = P00D35_A243WFPrcId[0];
            A241WFTaskCod = P00D35_A241WFTaskCod[0];
            AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
            // Builds the two listener keys: process 12 with task 3 gives "12" and "12@3". If no
            // row is found, both keys keep the values set in initialize.
            AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         /* Using cursor P00D36 */
         pr_default.execute(4, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A313WFEvnLisArg = P00D36_A313WFEvnLisArg[0];
            A312WFEvnLisScope = P00D36_A312WFEvnLisScope[0];
            A315WFEvnType = P00D36_A315WFEvnType[0];
            A314WFEvnLisApp = P00D36_A314WFEvnLisApp[0];
            // Each matching listener application is called with the new event id. Both values are
            // passed by ref.
            new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits the application.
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
      /// Resets the working fields and allocates the one-element arrays that receive row values.
      /// Each group passed to the provider must follow the cursor index order used in
      /// executePrivate and the column order in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00D32_A85WFPrefId = new short[1] ;
         P00D32_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV18WFEvnUser = "";
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         P00D33_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         A488WFAssEvnOldAss = "";
         A489WFAssEvnNewAss = "";
         P00D35_A81WFItemId = new long[1] ;
         P00D35_A243WFPrcId = new int[1] ;
         P00D35_A241WFTaskCod = new short[1] ;
         AV21WFEvnLisPrc = "";
         AV20WFEvnLisAct = "";
         P00D36_A313WFEvnLisArg = new string[] {""} ;
         P00D36_A312WFEvnLisScope = new short[1] ;
         P00D36_A315WFEvnType = new short[1] ;
         P00D36_A314WFEvnLisApp = new string[] {""} ;
         A313WFEvnLisArg = "";
         A314WFEvnLisApp = "";
         pr_default = new DataStoreProvider(context, new pwffirewiacevent__default(),
            new Object[][] {
                new Object[] {
               P00D32_A85WFPrefId, P00D32_A83WFPrefValue
               }
               , new Object[] {
               P00D33_A302WFEvnId
               }
               , new Object[] {
               }
               , new Object[] {
               P00D35_A81WFItemId, P00D35_A243WFPrcId, P00D35_A241WFTaskCod
               }
               , new Object[] {
               P00D36_A313WFEvnLisArg, P00D36_A312WFEvnLisScope, P00D36_A315WFEvnType, P00D36_A314WFEvnLisApp
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once from configuration and defaulting to "Default". It is cached in a static field
      /// shared by every instance of this class.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ((object)_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ((object)_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ((object)_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds the configured schema and a dot before table names; for example "wf" gives
      /// "wf.[WFEvents]". An unset schema adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

	  private static string _GXflowDataStore;
	  private static string _GXflowDBSchema;
	  private static string _GXFlowDeclareRI;
      private short AV15assType ;
      private short A85WFPrefId ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A487WFAssEvnType ;
      private short A241WFTaskCod ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private int GX_INS93 ;
      private int A243WFPrcId ;
      private long AV14WFItemId ;
      private long A302WFEvnId ;
      private long AV13WFEvnId ;
      private long A490WFAssEvnId ;
      private long A81WFItemId ;
      private string AV16oldassign ;
      private string AV17newassign ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV18WFEvnUser ;
      private string A305WFEvnSource ;
      private string A303WFEvnArg ;
      private string A308WFEvnUser ;
      private string Gx_emsg ;
      private string A488WFAssEvnOldAss ;
      private string A489WFAssEvnNewAss ;
      private string AV21WFEvnLisPrc ;
      private string AV20WFEvnLisAct ;
      private string A313WFEvnLisArg ;
      private string A314WFEvnLisApp ;
      private DateTime A307WFEvnTime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00D32_A85WFPrefId ;
      private string[] P00D32_A83WFPrefValue ;
      private long[] P00D33_A302WFEvnId ;
      private long[] P00D35_A81WFItemId ;
      private int[] P00D35_A243WFPrcId ;
      private short[] P00D35_A241WFTaskCod ;
      private string[] P00D36_A313WFEvnLisArg ;
      private short[] P00D36_A312WFEvnLisScope ;
      private short[] P00D36_A315WFEvnType ;
      private string[] P00D36_A314WFEvnLisApp ;
   }

   /// <summary>
   /// Describes the five cursors run by index from executePrivate: the preference read, the event
   /// insert, the assignment insert, the work-item read and the listener read.
   /// </summary>
   public class pwffirewiacevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 2 is an UpdateCursor because its insert returns no rows. The other four produce
      /// result rows, including the event insert through SCOPE_IDENTITY.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built only once, on the first call. The schema prefix is therefore fixed into the
    /// SQL text at that time for all later instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00D32;
         prmP00D32 = new Object[] {
         };
         Object[] prmP00D33;
         prmP00D33 = new Object[] {
         new Object[] {"@WFEvnTime",SqlDbType.DateTime,8,5} ,
         new Object[] {"@WFEvnType",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@WFEvnSource",SqlDbType.Char,40,0} ,
         new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@WFEvnArg",SqlDbType.Char,30,0} ,
         new Object[] {"@WFEvnUser",SqlDbType.Char,40,0}
         };
         Object[] prmP00D34;
         prmP00D34 = new Object[] {
         new Object[] {"@WFAssEvnId",SqlDbType.Decimal,10,0} ,
         new Object[] {"@WFAssEvnType",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@WFAssEvnOldAss",SqlDbType.Char,40,0} ,
         new Object[] {"@WFAssEvnNewAss",SqlDbType.Char,40,0}
         };
         Object[] prmP00D35;
         prmP00D35 = new Object[] {
         new Object[] {"@AV14WFItemId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00D36;
         prmP00D36 = new Object[] {
         new Object[] {"@AV21WFEvnLisPrc",SqlDbType.Char,30,0} ,
         new Object[] {"@AV20WFEvnLisAct",SqlDbType.Char,30,0}
         };
         // The selects read WITH (NOLOCK). Parameter lists give name, SQL type, length and scale,
         // in the same order as the values executePrivate passes.
         def= new CursorDef[] {
             new CursorDef("P00D32", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1300 or [WFPrefId] = 1304 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D32,100, 0,false,false )
            ,new CursorDef("P00D33", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP00D33)
            ,new CursorDef("P00D34", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnAss]([WFAssEvnId], [WFAssEvnType], [WFAssEvnOldAss], [WFAssEvnNewAss]) VALUES(@WFAssEvnId, @WFAssEvnType, @WFAssEvnOldAss, @WFAssEvnNewAss)", GxErrorMask.GX_NOMASK,prmP00D34)
            ,new CursorDef("P00D35", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D35,1, 0,false,true )
            ,new CursorDef("P00D36", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 4) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV21WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV20WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D36,100, 2,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row's columns into the provider's buffers by position. Strings are read
   /// with maximum lengths of 100, 30 and 254. Cursor 2 has no case because it returns nothing.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               break;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               break;
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               break;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               break;
      }
   }

   /// <summary>
   /// Binds parameters by 1-based position from the parms array built in executePrivate. Cursor 0
   /// takes no parameters and has no case.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               // The event time is bound with the datetime setter; the other values use the
               // general SetParameter overloads.
               stmt.SetParameterDatetime(1, (DateTime)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (string)parms[5]);
               break;
            case 2 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               break;
            case 3 :
               stmt.SetParameter(1, (long)parms[0]);
               break;
            case 4 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               break;
      }
   }

   /// <summary>
   /// Same configuration lookup as in the procedure class, with its own static cache; a missing
   /// setting falls back to "Default".
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ((object)_GXflowDataStore == null)
         {
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ((object)_GXflowDBSchema == null)
         {
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ((object)_GXFlowDeclareRI == null)
         {
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Used when the cursor SQL is built; a schema such as "wf" produces "wf." before each table
   /// name.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         else
            return string.Empty;
      }
   }

   private static string _GXflowDataStore;
   private static string _GXflowDBSchema;
   private static string _GXFlowDeclareRI;
}

}
