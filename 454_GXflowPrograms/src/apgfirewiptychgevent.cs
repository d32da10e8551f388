/*
 * Records that a work item's priority changed and notifies the listeners registered for that kind
 * of event. pwffirewiptychgevent first asks pwfisenabledevent whether event 1303 is enabled and
 * stops if it is not. Otherwise it inserts a WFEvents row, takes the new identity and stores the
 * old and new priorities in WFEvnPtys under that id. It then reads the work item's process and
 * task to build a process key and an activity key, selects the matching rows from WFEvnListeners
 * and hands each listener application, with the event id, to pwfcalllistener.
 * pwffirewiptychgevent__default holds the four cursors this sequence runs by index, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwffirewiptychgevent : GXProcedure
   {
      /// <summary>
      /// Read once from the "GXflowDataStore" setting and cached statically; falls back to
      /// "Default" when the setting is unset.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
             if (_GXflowDataStore == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                     _GXflowDataStore = "Default" ;
             }
             return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent schema setting yields an empty string, which disables the table prefix.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "" ;
             }
             return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
             if (_GXFlowDeclareRI == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "" ;
             }
             return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A schema of "wf" becomes "wf." ahead of each bracketed table name; an empty schema leaves
      /// the names unqualified.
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
      /// Owns a fresh context with IsMain set, so cleanup closes its connections.
      /// </summary>
      public pwffirewiptychgevent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
   context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain stays false, so the connections stay open for the
      /// caller.
      /// </summary>
      public pwffirewiptychgevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Only stores the inputs; nothing is returned, and the effects are the inserted rows and the
      /// listener calls.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           string aP1_WFEvnUser ,
                           short aP2_oldPriority ,
                           short aP3_newPriority )
      {
         this.AV14WFItemId = aP0_WFItemId;
         this.AV19WFEvnUser = aP1_WFEvnUser;
         this.AV18oldPriority = aP2_oldPriority;
         this.AV17newPriority = aP3_newPriority;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_WFEvnUser ,
                                 short aP2_oldPriority ,
                                 short aP3_newPriority )
      {
         this.AV14WFItemId = aP0_WFItemId;
         this.AV19WFEvnUser = aP1_WFEvnUser;
         this.AV18oldPriority = aP2_oldPriority;
         this.AV17newPriority = aP3_newPriority;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // A disabled event ends the run before any row is written, so no event is stored and no
         // listener is called.
         if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1303) )
         {
            cleanup();
            return  ;
         }
         /*
            INSERT RECORD ON TABLE WFEvents

         */
         A315WFEvnType = 3;
         // The event type set just above is 3, the same value the listener query filters on, so
         // this event reaches those listeners; the time comes from the context clock.
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = "Workflow Process Manager";
         A306WFEvnTarType = 1;
         // The work item id is stored as trimmed text: 42 formats into a 10-wide right-aligned
         // field, and trimming leaves "42".
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
         A308WFEvnUser = AV19WFEvnUser;
         /* Using cursor P00F62 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         // The INSERT ends with SELECT SCOPE_IDENTITY(), so the value read into this buffer is the
         // identity of the row just inserted.
         A302WFEvnId = P00F62_A302WFEvnId[0];
         pr_default.close(0);
         // Tells the smart cache that WFEvents has changed.
         pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
         // Status 1 sets Gx_err to 1 with the GXM_noupdate message; the run continues either way.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // AV13WFEvnId carries the new identity into the WFEvnPtys insert and the listener calls,
         // which links the priority row to the event row; the WFEvents insert must therefore come
         // first.
         AV13WFEvnId = A302WFEvnId;
         /*
            INSERT RECORD ON TABLE WFEvnPtys

         */
         A580WFPtyEvnId = AV13WFEvnId;
         A565WFPtyEvnOldPty = AV18oldPriority;
         A566WFPtyEvnNewPty = AV17newPriority;
         /* Using cursor P00F63 */
         pr_default.execute(1, new Object[] {A580WFPtyEvnId, A565WFPtyEvnOldPty, A566WFPtyEvnNewPty});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("WFEvnPtys") ;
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
         /* Using cursor P00F64 */
         pr_default.execute(2, new Object[] {AV14WFItemId});
         // Reads only the first matching work item; if there is none, the two keys keep the values
         // set in initialize.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A81WFItemId = P00F64_A81WFItemId[0];
            A243WFPrcId = P00F64_A243WFPrcId[0];
            A241WFTaskCod = P00F64_A241WFTaskCod[0];
            AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
            // Builds the keys in "process@task" form: process 12 and task 3 give "12" and "12@3",
            // the same form that pwfdtpigetworkitem splits.
            AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0))+"@"+StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         /* Using cursor P00F65 */
         pr_default.execute(3, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
         // Matches type 3 listeners at scope 1 for every process, at scope 2 whose argument equals
         // the process key, or at scope 3 whose argument equals the activity key.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A313WFEvnLisArg = P00F65_A313WFEvnLisArg[0];
            A312WFEvnLisScope = P00F65_A312WFEvnLisScope[0];
            A315WFEvnType = P00F65_A315WFEvnType[0];
            A314WFEvnLisApp = P00F65_A314WFEvnLisApp[0];
            // Each listener receives the application name and the new event id, both passed by
            // ref.
            new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
            // Unlike the first-row reads above, this loop advances with readNext so that every
            // matching listener is reached.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* End For Each Line */
         cleanup();
      }

      /// <summary>
      /// Called on the early exit and at the normal end; closing connections depends on IsMain.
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

      /// <summary>
      /// Sets the string fields to empty and builds the one-element receive buffers. The inner
      /// arrays follow the cursor order, and the insert cursor at index 1 gets an empty set because
      /// it returns no columns.
      /// </summary>
      public override void initialize( )
      {
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         P00F62_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P00F64_A81WFItemId = new long[1] ;
         P00F64_A243WFPrcId = new int[1] ;
         P00F64_A241WFTaskCod = new short[1] ;
         AV21WFEvnLisPrc = "";
         AV20WFEvnLisAct = "";
         P00F65_A313WFEvnLisArg = new String[] {""} ;
         P00F65_A312WFEvnLisScope = new short[1] ;
         P00F65_A315WFEvnType = new short[1] ;
         P00F65_A314WFEvnLisApp = new String[] {""} ;
         A313WFEvnLisArg = "";
         A314WFEvnLisApp = "";
         pr_default = new DataStoreProvider(context, new pwffirewiptychgevent__default(),
            new Object[][] {
                new Object[] {
               P00F62_A302WFEvnId
               }
               , new Object[] {
               }
               , new Object[] {
               P00F64_A81WFItemId, P00F64_A243WFPrcId, P00F64_A241WFTaskCod
               }
               , new Object[] {
               P00F65_A313WFEvnLisArg, P00F65_A312WFEvnLisScope, P00F65_A315WFEvnType, P00F65_A314WFEvnLisApp
               }
            }
         );
      }

      private short AV18oldPriority ;
      private short AV17newPriority ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A565WFPtyEvnOldPty ;
      private short A566WFPtyEvnNewPty ;
      private short A241WFTaskCod ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private int GX_INS97 ;
      private int A243WFPrcId ;
      private long AV14WFItemId ;
      private long A302WFEvnId ;
      private long AV13WFEvnId ;
      private long A580WFPtyEvnId ;
      private long A81WFItemId ;
      private String A305WFEvnSource ;
      private String A303WFEvnArg ;
      private String Gx_emsg ;
      private String AV21WFEvnLisPrc ;
      private String AV20WFEvnLisAct ;
      private String A313WFEvnLisArg ;
      private String A314WFEvnLisApp ;
      private DateTime A307WFEvnTime ;
      private String AV19WFEvnUser ;
      private String A308WFEvnUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00F62_A302WFEvnId ;
      private long[] P00F64_A81WFItemId ;
      private int[] P00F64_A243WFPrcId ;
      private short[] P00F64_A241WFTaskCod ;
      private String[] P00F65_A313WFEvnLisArg ;
      private short[] P00F65_A312WFEvnLisScope ;
      private short[] P00F65_A315WFEvnType ;
      private String[] P00F65_A314WFEvnLisApp ;
   }

   /// <summary>
   /// Defines the cursors by index: 0 inserts the event and returns its identity, 1 inserts the
   /// priority row, 2 reads the work item and 3 lists the listeners.
   /// </summary>
   public class pwffirewiptychgevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
             if (_GXflowDataStore == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                     _GXflowDataStore = "Default" ;
             }
             return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "" ;
             }
             return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
             if (_GXFlowDeclareRI == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "" ;
             }
             return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Built once on first use and shared across instances, with the schema prefix fixed at that
    /// time.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00F62;
          prmP00F62 = new Object[] {
          new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
          new ParDef("@WFEvnType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
          new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
          new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
          } ;
          // Both priorities are bound as one-digit Int16 values.
          Object[] prmP00F63;
          prmP00F63 = new Object[] {
          new ParDef("@WFPtyEvnId",GXType.Int64,10,0) ,
          new ParDef("@WFPtyEvnOldPty",GXType.Int16,1,0) ,
          new ParDef("@WFPtyEvnNewPty",GXType.Int16,1,0)
          } ;
          Object[] prmP00F64;
          prmP00F64 = new Object[] {
          new ParDef("@AV14WFItemId",GXType.Int64,10,0)
          } ;
          // Both keys are bound as 30-character NChar, the same length declared for WFEvnArg and
          // used when WFEvnLisArg is read back.
          Object[] prmP00F65;
          prmP00F65 = new Object[] {
          new ParDef("@AV21WFEvnLisPrc",GXType.NChar,30,0) ,
          new ParDef("@AV20WFEvnLisAct",GXType.NChar,30,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P00F62", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00F62,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F63", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnPtys]([WFPtyEvnId], [WFPtyEvnOldPty], [WFPtyEvnNewPty]) VALUES(@WFPtyEvnId, @WFPtyEvnOldPty, @WFPtyEvnNewPty)", GxErrorMask.GX_NOMASK,prmP00F63)
             ,new CursorDef("P00F64", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F64,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00F65", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 3) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV21WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV20WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F65,100, GxCacheFrequency.HARDLY_EVER ,true,false )
          };
       }
    }

    /// <summary>
    /// Cursor 1 has no case because an insert yields no columns. The other cursors' columns are
    /// read by 1-based position into the buffers from initialize, with the string columns read at
    /// fixed lengths of 30 and 254.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                break;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                break;
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 254) ;
                break;
       }
    }

 }

}
