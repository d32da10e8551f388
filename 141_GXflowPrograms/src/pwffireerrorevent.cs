/*
 * Records a workflow error event and notifies the listeners registered for it. The procedure first
 * asks pwfisenabledevent whether this event kind is turned on, and it stops early when it is not.
 * Otherwise it fills the event columns from the parameters and inserts one WFEvents row through
 * the helper's update cursor. It then reads back the new event id and hands that id to
 * pwfcalllistener once for each matching row in WFEvnListeners. The pwffireerrorevent__default
 * class supplies the three SQL cursors in the index order the procedure runs them, and it copies
 * fetched columns into the one-element buffers that initialize creates.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwffireerrorevent : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pwffireerrorevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it reuses the caller's context, and because IsMain is false, closing
      /// connections is left to the caller.
      /// </summary>
      public pwffireerrorevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      /// <summary>
      /// Parameters are copied into fields before initialize runs. initialize resets only the
      /// working and buffer fields, so these values survive into executePrivate.
      /// </summary>
      public void execute( string aP0_WFEvnSource ,
                           short aP1_WFEvnTarget ,
                           short aP2_WFError ,
                           string aP3_parmWFEvnUser )
      {
         this.AV17WFEvnSource = aP0_WFEvnSource;
         this.AV18WFEvnTarget = aP1_WFEvnTarget;
         this.AV10WFError = aP2_WFError;
         this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queued run: a fresh instance with its own context receives the parameters and is passed to
      /// Submit, which runs it through executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_WFEvnSource ,
                                 short aP1_WFEvnTarget ,
                                 short aP2_WFError ,
                                 string aP3_parmWFEvnUser )
      {
         pwffireerrorevent objpwffireerrorevent;
         objpwffireerrorevent = new pwffireerrorevent();
         objpwffireerrorevent.AV17WFEvnSource = aP0_WFEvnSource;
         objpwffireerrorevent.AV18WFEvnTarget = aP1_WFEvnTarget;
         objpwffireerrorevent.AV10WFError = aP2_WFError;
         objpwffireerrorevent.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         // Copies the caller's initial configuration into the new context before initialize builds
         // the data store provider on it.
         objpwffireerrorevent.context.SetSubmitInitialConfig(context);
         objpwffireerrorevent.initialize();
         Submit( executePrivateCatch,objpwffireerrorevent);
      }

      /// <summary>
      /// Wraps the queued run so that any exception is written to the event log and then rethrown
      /// unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwffireerrorevent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Every path through this body ends in cleanup, including the early exit when the event kind
      /// is disabled.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         if ( ! new pwfisenabledevent(context ).executeUdp(  1308) )
         {
            cleanup();
            return  ;
         }
         // A blank or whitespace-only user parameter falls back to the GXFlowUsrCod cookie of the
         // current context.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
         {
            AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod")  ;
         }
         else
         {
            AV20WFEvnUser = AV15parmWFEvnUser;
         }
         // Type 10 is the same value the listener query P008T4 filters on, so changing it here
         // also requires changing that WHERE clause.
         A315WFEvnType = 10;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = AV17WFEvnSource;
         A306WFEvnTarType = AV18WFEvnTarget;
         // The short error code is formatted to width 10 with no decimals and then trimmed. For
         // example, 42 becomes "42" and -7 becomes "-7" before it is stored as the event argument.
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         A308WFEvnUser = AV20WFEvnUser;
         /* Using cursor P008T2 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         // The insert cursor is closed before the id query runs, and its status is still read
         // further down.
         pr_default.close(0);
         /* Using cursor P008T3 */
         pr_default.execute(1);
         // Reads the session's current value of the WFEvnId sequence, taken right after the
         // insert. This is the id later passed to every listener.
         A302WFEvnId = P008T3_A302WFEvnId[0];
         pr_default.close(1);
         // Marks WFEvents as changed in the smart cache so that cached reads of that table are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
         // A status of 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message, and
         // any other status clears the error. The listener loop below runs in both cases.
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
         AV14WFEvnId = A302WFEvnId;
         /* Using cursor P008T4 */
         pr_default.execute(2);
         // Status 101 marks the end of the result set. When no listener matches, the loop body
         // never runs.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A312WFEvnLisScope = P008T4_A312WFEvnLisScope[0];
            A315WFEvnType = P008T4_A315WFEvnType[0];
            A314WFEvnLisApp = P008T4_A314WFEvnLisApp[0];
            A313WFEvnLisArg = P008T4_A313WFEvnLisArg[0];
            // Each listener call receives the listener application and the new event id by
            // reference. The scope, type and argument columns are copied from the row but not
            // passed.
            new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* End For Each Line */
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; ExitApp is called in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element buffers are created before the provider is constructed, because the
      /// provider is given these exact arrays and getResults writes each fetched row into them. The
      /// outer array order matches cursor indexes 0 to 2, and entry 0 is empty because the insert
      /// returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV20WFEvnUser = "";
         A307WFEvnTime = DateTime.MinValue;
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         scmdbuf = "";
         P008T3_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P008T4_A312WFEvnLisScope = new short[1] ;
         P008T4_A315WFEvnType = new short[1] ;
         P008T4_A314WFEvnLisApp = new string[] {""} ;
         P008T4_A313WFEvnLisArg = new string[] {""} ;
         A314WFEvnLisApp = "";
         A313WFEvnLisArg = "";
         pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P008T3_A302WFEvnId
               },
               new Object[] {
               P008T4_A312WFEvnLisScope, P008T4_A315WFEvnType, P008T4_A314WFEvnLisApp, P008T4_A313WFEvnLisArg
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// These configuration values are held in static fields shared by all instances of this
      /// class. A null or empty value makes the getter consult Config again on the next access.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      /// <summary>
      /// Names the data store that holds the workflow tables. It is read from the GXflowDataStore
      /// setting and falls back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( StringUtil.IsNullOrEmpty(_GXflowDataStore) )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if ( StringUtil.IsNullOrEmpty(_GXflowDBSchema) )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( StringUtil.IsNullOrEmpty(_GXFlowDeclareRI) )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema qualifier for table names. A schema of "WF" yields "WF.", and no schema yields an
      /// empty prefix, which leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( !String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private string scmdbuf ;
      private string Gx_emsg ;
      private string A314WFEvnLisApp ;
      private string A313WFEvnLisArg ;
      private short AV18WFEvnTarget ;
      private short AV10WFError ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private long A302WFEvnId ;
      private long AV14WFEvnId ;
      private DateTime A307WFEvnTime ;
      private string AV15parmWFEvnUser ;
      private string AV17WFEvnSource ;
      private string AV20WFEvnUser ;
      private string A305WFEvnSource ;
      private string A303WFEvnArg ;
      private string A308WFEvnUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P008T3_A302WFEvnId ;
      private short[] P008T4_A312WFEvnLisScope ;
      private short[] P008T4_A315WFEvnType ;
      private string[] P008T4_A314WFEvnLisApp ;
      private string[] P008T4_A313WFEvnLisArg ;
   }

   /// <summary>
   /// Cursor helper for the procedure above: it names the data store, defines the SQL, and maps
   /// result columns into the procedure's buffers.
   /// </summary>
   public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions are the cursor numbers the procedure uses: 0 inserts the event, 1 reads
         // its id, and 2 iterates the listeners.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// The definitions are built by the first call and then shared across instances, so the schema
    /// prefix in effect at that moment is fixed into the SQL text.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008T2;
          prmP008T2 = new Object[] {
          new ParDef("WFEvnTime",GXType.DateTime,8,5) ,
          new ParDef("WFEvnType",GXType.Int16,2,0) ,
          new ParDef("WFEvnSource",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("WFEvnTarType",GXType.Int16,2,0) ,
          new ParDef("WFEvnArg",GXType.NChar,30,0){ChkEmpty=true} ,
          new ParDef("WFEvnUser",GXType.NVarChar,100,40){ChkEmpty=true}
          } ;
          String cmdBufferP008T2;
          // The parameter order in prmP008T2 must match the array passed to execute(0): time,
          // type, source, target type, argument, user.
          cmdBufferP008T2="INSERT INTO "+GXflowDBSchemaPrefix+"WFEvents(WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES(:WFEvnTime, :WFEvnType, :WFEvnSource, :WFEvnTarType, :WFEvnArg, :WFEvnUser)"
          ;
          Object[] prmP008T3;
          prmP008T3 = new Object[] {
          } ;
          String cmdBufferP008T3;
          cmdBufferP008T3="SELECT "+GXflowDBSchemaPrefix+"WFEvnId.CURRVAL FROM DUAL "
          ;
          Object[] prmP008T4;
          prmP008T4 = new Object[] {
          } ;
          String cmdBufferP008T4;
          // The filter fixes event type 10 and scope 1, and the ORDER BY sets the order in which
          // listeners are called.
          cmdBufferP008T4="SELECT WFEvnLisScope, WFEvnType, WFEvnLisApp, WFEvnLisArg FROM "+GXflowDBSchemaPrefix+"WFEvnListeners WHERE WFEvnType = 10 and WFEvnLisScope = 1 ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp "
          ;
          // The id query uses GxCacheFrequency.OFF so that each run reads the current value. The
          // listener query uses HARDLY_EVER caching.
          def= new CursorDef[] {
              new CursorDef("P008T2", cmdBufferP008T2, GxErrorMask.GX_NOMASK, prmP008T2)
             ,new CursorDef("P008T3", cmdBufferP008T3,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T3,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P008T4", cmdBufferP008T4,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T4,100,GxCacheFrequency.HARDLY_EVER,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Cursor 0 has no case
    /// because the insert returns no rows. The listener application is read with width 254 and the
    /// argument with width 30.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 254);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                return;
       }
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;

    private string GXflowDataStore
    {
       get {
          if ( StringUtil.IsNullOrEmpty(_GXflowDataStore) )
          {
             if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
          if ( StringUtil.IsNullOrEmpty(_GXflowDBSchema) )
          {
             if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
          if ( StringUtil.IsNullOrEmpty(_GXFlowDeclareRI) )
          {
             if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
          if ( !String.IsNullOrEmpty(GXflowDBSchema) )
          {
             return GXflowDBSchema + ".";
          }
          return String.Empty;
       }
    }
}

}
