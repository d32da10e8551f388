/*
 * Logs a priority change of a process instance as a workflow event and notifies the event
 * listeners registered for it. When the check through pwfisenabledevent allows it, ExecutePrivate
 * inserts a WFEvents row and reads back its identity. It then inserts the old and new priorities
 * into WFEvnPtys under that id and looks up the instance's process id in WFInstPrc. Finally it
 * calls pwfcalllistener once for each matching WFEvnListeners row. pwffirepiptychgevent__default
 * supplies the four cursors used in that order, and initialize must build pr_default before
 * ExecutePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pwffirepiptychgevent : GXProcedure
   {
      public pwffirepiptychgevent( )
      {
         // Standalone construction owns its context: it loads the data stores, and IsMain makes
         // cleanup close the connections afterwards.
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwffirepiptychgevent( IGxContext context )
      {
         // Running inside a caller's context leaves IsMain false, so cleanup does not close
         // connections the caller still uses.
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get
         {
            // Configuration is read once per process and kept in a static field; a missing key
            // gives Default.
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Schema wf produces "wf.", so the statements address wf.[WFEvents] and the other
            // tables; with no schema the names stay unqualified.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFEvnUser ,
                           short aP2_oldPriority ,
                           short aP3_newPriority )
      {
         this.AV14WFInsPrcId = aP0_WFInsPrcId;
         this.AV17WFEvnUser = aP1_WFEvnUser;
         this.AV15oldPriority = aP2_oldPriority;
         this.AV16newPriority = aP3_newPriority;
         // initialize runs before ExecutePrivate because it allocates the result arrays and
         // creates pr_default.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFEvnUser ,
                                 short aP2_oldPriority ,
                                 short aP3_newPriority )
      {
         this.AV14WFInsPrcId = aP0_WFInsPrcId;
         this.AV17WFEvnUser = aP1_WFEvnUser;
         this.AV15oldPriority = aP2_oldPriority;
         this.AV16newPriority = aP3_newPriority;
         // Only stores the four arguments and hands off to SubmitImpl; initialize is not called on
         // this path.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         bool executeEvent;
         // Event code 1303 is passed to pwfisenabledevent; when it returns false, the procedure
         // cleans up and returns without writing any row or calling any listener.
         executeEvent = new pwfisenabledevent(context).executeUdp(  1303) ;
         if ( ! executeEvent )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P00FV2 */
         A315WFEvnType = 3;
         A307WFEvnTime =  DateTimeUtil.Now( context) ;
         A305WFEvnSource = "Workflow Process Manager";
         A306WFEvnTarType = 3;
         // The instance id becomes the event argument as text: Str places 42 in a 10-character
         // field and Trim yields "42", which must fit the NChar 30 parameter.
         A303WFEvnArg =  StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFInsPrcId), 10, 0)) ;
         A308WFEvnUser = AV17WFEvnUser;
         // Cursor 0 runs the INSERT and SELECT SCOPE_IDENTITY in one batch, so the identity
         // generated for the new WFEvents row reaches P00FV2_A302WFEvnId through getResults case
         // 0.
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         A302WFEvnId = P00FV2_A302WFEvnId[0];
         pr_default.close(0);
         // Records in the smart cache provider that WFEvents was modified by the insert.
         pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
         // Status 1 after the insert is treated as a failure and reported through Gx_err and the
         // GXM_noupdate message. Execution continues either way, so the priority row below is
         // still inserted with whatever id was read back.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The new event id keys the WFEvnPtys row and is passed on to every listener.
         AV13WFEvnId = A302WFEvnId;
         /* Using cursor P00FV3 */
         A580WFPtyEvnId = AV13WFEvnId;
         A565WFPtyEvnOldPty = AV15oldPriority;
         A566WFPtyEvnNewPty = AV16newPriority;
         // Old and new priority go in as Int16 parameters declared with length 1 in P00FV3.
         pr_default.execute(1, new Object[] {A580WFPtyEvnId, A565WFPtyEvnOldPty, A566WFPtyEvnNewPty});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("WFEvnPtys") ;
         // Same status handling as for the event insert; the last insert's outcome is what Gx_err
         // holds afterwards.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P00FV4 */
         pr_default.execute(2, new Object[] {AV14WFInsPrcId});
         // The break limits this to at most the first row. When no instance matches, the body
         // never runs and AV18WFEvnLisPrc keeps the value set by initialize.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A242WFInsPrcId = P00FV4_A242WFInsPrcId[0];
            A243WFPrcId = P00FV4_A243WFPrcId[0];
            // The process id is turned into trimmed text because P00FV5 compares it as NChar
            // against WFEvnLisArg; process 7 becomes "7".
            AV18WFEvnLisPrc =  StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) ;
            break;
         }
         pr_default.close(2);
         /* Using cursor P00FV5 */
         pr_default.execute(3, new Object[] {AV18WFEvnLisPrc});
         // Status 101 ends the loop. P00FV5 returns listeners of type 3 that have scope 1, or
         // scope 2 with an argument equal to this process id, in the order the query sorts them.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A313WFEvnLisArg = P00FV5_A313WFEvnLisArg[0];
            A312WFEvnLisScope = P00FV5_A312WFEvnLisScope[0];
            A315WFEvnType = P00FV5_A315WFEvnType[0];
            A314WFEvnLisApp = P00FV5_A314WFEvnLisApp[0];
            // The listener's application and the event id are passed by ref, so a change to
            // AV13WFEvnId made by pwfcalllistener carries over to the listeners called after it.
            new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
            /* End For */
            pr_default.readNext(3);
         }
         // The listener cursor is closed before cleanup closes any remaining cursors and, for a
         // standalone run, the connections.
         pr_default.close(3);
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

      public override void initialize( )
      {
         // Fields are reset here so that each run starts from known values, not from the last
         // execution.
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         // Single-element arrays that getResults fills in place; ExecutePrivate copies element 0
         // into the matching A fields after each fetch.
         P00FV2_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P00FV4_A242WFInsPrcId = new long[1] ;
         P00FV4_A243WFPrcId = new int[1] ;
         AV18WFEvnLisPrc = "";
         P00FV5_A313WFEvnLisArg = new string[] {""} ;
         P00FV5_A312WFEvnLisScope = new short[1] ;
         P00FV5_A315WFEvnType = new short[1] ;
         P00FV5_A314WFEvnLisApp = new string[] {""} ;
         A313WFEvnLisArg = "";
         A314WFEvnLisApp = "";
         // The nested arrays are indexed by cursor number. Cursor 1 is an insert with no output,
         // so its list is empty; the others list their arrays in the column order getResults
         // writes.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwffirepiptychgevent__default(),
            new Object[][] {
                new Object[] {
               P00FV2_A302WFEvnId
               }
               , new Object[] {
               }
               , new Object[] {
               P00FV4_A242WFInsPrcId, P00FV4_A243WFPrcId
               }
               , new Object[] {
               P00FV5_A313WFEvnLisArg, P00FV5_A312WFEvnLisScope, P00FV5_A315WFEvnType, P00FV5_A314WFEvnLisApp
               }
            }
         );
      }

      private short AV15oldPriority ;
      private short AV16newPriority ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A565WFPtyEvnOldPty ;
      private short A566WFPtyEvnNewPty ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private int GX_INS97 ;
      private int A243WFPrcId ;
      private long AV14WFInsPrcId ;
      private long A302WFEvnId ;
      private long AV13WFEvnId ;
      private long A580WFPtyEvnId ;
      private long A242WFInsPrcId ;
      private string A305WFEvnSource ;
      private string A303WFEvnArg ;
      private string Gx_emsg ;
      private string AV18WFEvnLisPrc ;
      private string A313WFEvnLisArg ;
      private string A314WFEvnLisApp ;
      private DateTime A307WFEvnTime ;
      private string AV17WFEvnUser ;
      private string A308WFEvnUser ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private IDataStoreProvider pr_default ;
      private long[] P00FV2_A302WFEvnId ;
      private long[] P00FV4_A242WFInsPrcId ;
      private int[] P00FV4_A243WFPrcId ;
      private string[] P00FV5_A313WFEvnLisArg ;
      private short[] P00FV5_A312WFEvnLisScope ;
      private short[] P00FV5_A315WFEvnType ;
      private string[] P00FV5_A314WFEvnLisApp ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   public class pwffirepiptychgevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 is a ForEachCursor because its INSERT batch also returns the identity row;
         // cursor 1 is an UpdateCursor with no result; cursors 2 and 3 are plain selects.
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the SQL and its schema prefix are built on the first getCursors call
         // and shared by every later instance.
         if ( def == null )
         {
            Object[] prmP00FV2;
            // The six parameters follow the column order of the INSERT and of the object array
            // built in ExecutePrivate.
            prmP00FV2 = new Object[] {
            new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
            new ParDef("@WFEvnType",GXType.Int16,2,0) ,
            new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
            new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
            new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
            new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
            };
            Object[] prmP00FV3;
            prmP00FV3 = new Object[] {
            new ParDef("@WFPtyEvnId",GXType.Int64,10,0) ,
            new ParDef("@WFPtyEvnOldPty",GXType.Int16,1,0) ,
            new ParDef("@WFPtyEvnNewPty",GXType.Int16,1,0)
            };
            Object[] prmP00FV4;
            prmP00FV4 = new Object[] {
            new ParDef("@AV14WFInsPrcId",GXType.Int64,10,0)
            };
            Object[] prmP00FV5;
            // The process id is bound as NChar of length 30, matching the text form ExecutePrivate
            // builds from the numeric id.
            prmP00FV5 = new Object[] {
            new ParDef("@AV18WFEvnLisPrc",GXType.NChar,30,0)
            };
            // The selects use WITH (NOLOCK), so SQL Server may return uncommitted rows. P00FV5
            // caches with HARDLY_EVER, while P00FV4 runs with caching OFF.
            def= new CursorDef[] {
                new CursorDef("P00FV2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00FV2,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P00FV3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnPtys]([WFPtyEvnId], [WFPtyEvnOldPty], [WFPtyEvnNewPty]) VALUES(@WFPtyEvnId, @WFPtyEvnOldPty, @WFPtyEvnNewPty)", GxErrorMask.GX_NOMASK,prmP00FV3)
               ,new CursorDef("P00FV4", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV14WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FV4,1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P00FV5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 3) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV18WFEvnLisPrc)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00FV5, 100, GxCacheFrequency.HARDLY_EVER, true, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors 0, 2 and 3 return rows. Case 3 reads the listener argument with length 30
         // and the application with length 254, in the buffer order set up in initialize.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is delegated to DataStoreHelperBase.
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
