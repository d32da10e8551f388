/*
 * Records an error as a row in WFEvents and notifies the listeners registered for that event type.
 * ExecutePrivate first writes a debug log line and returns early when pwfisenabledevent rejects
 * event code 1308. It then resolves the user from the parameter or the session, inserts the row
 * through cursor P008T2, and walks cursor P008T3, passing each listener's application and the new
 * event id to pwfcalllistener. The pwffireerrorevent__default helper defines both cursors' SQL and
 * parameters and copies result columns into the buffer arrays that initialize hands to the
 * DataStoreProvider. The cursor index, the def order and the buffer order must therefore stay
 * aligned.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs;
   public class pwffireerrorevent : GXProcedure
   {
      public void execute( string aP0_WFEvnSource ,
                           short aP1_WFEvnTarget ,
                           short aP2_WFError ,
                           string aP3_parmWFEvnUser )
      {
         this.AV17WFEvnSource = aP0_WFEvnSource;
         this.AV18WFEvnTarget = aP1_WFEvnTarget;
         this.AV10WFError = aP2_WFError;
         this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         // initialize runs after the parameters are copied because it resets only the working
         // fields and the buffers, then sets the program name used in the log line.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFEvnSource ,
                                 short aP1_WFEvnTarget ,
                                 short aP2_WFError ,
                                 string aP3_parmWFEvnUser )
      {
         this.AV17WFEvnSource = aP0_WFEvnSource;
         this.AV18WFEvnTarget = aP1_WFEvnTarget;
         this.AV10WFError = aP2_WFError;
         this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         SubmitImpl();
      }

      /// <summary>
      /// Configuration values are cached in static fields, so the first read in the process fixes
      /// them for every instance. A missing GXflowDataStore key falls back to "Default" and the
      /// other two keys to an empty string.
      /// </summary>
      static string _GXflowDataStore=null;
      string GXflowDataStore
      {
         get
         {
            
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      static string _GXflowDBSchema=null;
      string GXflowDBSchema
      {
         get
         {
            
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      static string _GXFlowDeclareRI=null;
      string GXFlowDeclareRI
      {
         get
         {
            
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public pwffireerrorevent( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // Both data store handles are taken in either constructor, and dsDefault follows the
         // configured GXflowDataStore name.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwffireerrorevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      protected override void ExecutePrivate( )
      {
         // Numbers are rendered with LTrimStr, so a target of 3 and an error of 1200 appear as "3"
         // and "1200". The user shown is the raw parameter, even when it is blank.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( context.GetMessage( "%1 (WFEvnSource: %2, WFEvnTarget: %3, WFError: %4, WFUsrCod: %5)", ""), AV21Pgmname, AV17WFEvnSource, StringUtil.LTrimStr( (decimal)(AV18WFEvnTarget), 2, 0), StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), AV15parmWFEvnUser, "", "", "", ""), "GXFLOW.API");
         // When event 1308 is not enabled, nothing is written and no listener is called, but
         // cleanup still runs before returning.
         if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp(  1308) )
         {
            cleanup();
            return  ;
         }
         // A blank or whitespace-only user parameter falls back to the session's GXFlowUsrCod.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
         {
            AV20WFEvnUser = this.context.GetSession().Get("GXFlowUsrCod");
         }
         else
         {
            AV20WFEvnUser = AV15parmWFEvnUser;
         }
         // Event type 10 matches the WFEvnType = 10 filter in P008T3, so only listeners of this
         // type are notified.
         A315WFEvnType = 10;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = AV17WFEvnSource;
         A306WFEvnTarType = AV18WFEvnTarget;
         // Str pads the number to width 10 and Trim strips the padding, so error 42 is stored as
         // "42".
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         A308WFEvnUser = AV20WFEvnUser;
         /* Using cursor P008T2 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         // The insert's trailing SELECT SCOPE_IDENTITY() returns the generated WFEvnId, which
         // getResults case 0 places in this buffer.
         A302WFEvnId = P008T2_A302WFEvnId[0];
         pr_default.close(0);
         // Tells the smart cache that the WFEvents table has changed.
         pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
         // A status of 1 after the insert sets Gx_err and the GXM_noupdate message; the listener
         // loop below runs in either case.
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
         // The new id is copied to AV14WFEvnId because pwfcalllistener takes it by ref.
         AV14WFEvnId = A302WFEvnId;
         /* Using cursor P008T3 */
         pr_default.execute(1);
         // Status 101 marks the end of the result set, and each readNext refills the P008T3
         // buffers with the next listener row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A312WFEvnLisScope = P008T3_A312WFEvnLisScope[0];
            A315WFEvnType = P008T3_A315WFEvnType[0];
            A314WFEvnLisApp = P008T3_A314WFEvnLisApp[0];
            A313WFEvnLisArg = P008T3_A313WFEvnLisArg[0];
            // Listeners are called one at a time in the cursor's ORDER BY order, while the cursor
            // is still open.
            new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// ends the program through ExitApp.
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
      /// Allocates one-element buffers for each column and registers them with the
      /// DataStoreProvider in cursor order: index 0 for P008T2's id and index 1 for P008T3's four
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         AV21Pgmname = "";
         AV20WFEvnUser = "";
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         P008T2_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P008T3_A312WFEvnLisScope = new short[1] ;
         P008T3_A315WFEvnType = new short[1] ;
         P008T3_A314WFEvnLisApp = new string[] {""} ;
         P008T3_A313WFEvnLisArg = new string[] {""} ;
         A314WFEvnLisApp = "";
         A313WFEvnLisArg = "";
         pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
            new Object[][] {
                new Object[] {
               P008T2_A302WFEvnId
               }
               , new Object[] {
               P008T3_A312WFEvnLisScope, P008T3_A315WFEvnType, P008T3_A314WFEvnLisApp, P008T3_A313WFEvnLisArg
               }
            }
         );
         /* GeneXus formulas. */
         AV21Pgmname = "PWFFireErrorEvent";
      }

      private short AV18WFEvnTarget ;
      private short AV10WFError ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private long A302WFEvnId ;
      private long AV14WFEvnId ;
      private String AV17WFEvnSource ;
      private String AV21Pgmname ;
      private String A305WFEvnSource ;
      private String A303WFEvnArg ;
      private String Gx_emsg ;
      private String A314WFEvnLisApp ;
      private String A313WFEvnLisArg ;
      private DateTime A307WFEvnTime ;
      private String AV15parmWFEvnUser ;
      private String AV20WFEvnUser ;
      private String A308WFEvnUser ;
      private IDataStoreProvider pr_default ;
      private long[] P008T2_A302WFEvnId ;
      private short[] P008T3_A312WFEvnLisScope ;
      private short[] P008T3_A315WFEvnType ;
      private String[] P008T3_A314WFEvnLisApp ;
      private String[] P008T3_A313WFEvnLisArg ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL for this procedure: both statements are built once, embed the configured
   /// schema prefix, and deliver their rows through getResults.
   /// </summary>
   public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      static string _GXflowDataStore=null;
      string GXflowDataStore
      {
         get
         {
            
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      static string _GXflowDBSchema=null;
      string GXflowDBSchema
      {
         get
         {
            
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      static string _GXFlowDeclareRI=null;
      string GXFlowDeclareRI
      {
         get
         {
            
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, e.g. schema wf turns the table into wf.[WFEvents], or
      /// nothing when no schema is configured.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Names the data store the cursors run against: the configured GXflowDataStore, or
      /// "Default".
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array positions become the cursor numbers used by pr_default.execute, getStatus and
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static and built only while it is null, so the schema prefix read at first use stays
    /// in the SQL for the rest of the process.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008T2;
          // Parameter order matches the @ placeholders and the value array passed to execute(0,
          // ...). The declared sizes give 40 characters for the source, 30 for the argument and
          // 100 for the user.
          prmP008T2 = new Object[] {
          new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
          new ParDef("@WFEvnType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
          new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
          new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
          };
          Object[] prmP008T3;
          prmP008T3 = new Object[] {
          };
          // P008T2 inserts the row and reads back its identity in one batch; P008T3 reads, under
          // NOLOCK, the listeners with event type 10 and scope 1.
          def= new CursorDef[] {
              new CursorDef("P008T2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T2,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P008T3", "SELECT [WFEvnLisScope], [WFEvnType], [WFEvnLisApp], [WFEvnLisArg] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = 10 and [WFEvnLisScope] = 1 ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKREADRR, false, this,prmP008T3,100, GxCacheFrequency.HARDLY_EVER,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers: cursor 0 yields the inserted id, and cursor 1
    /// yields the listener scope, the type, the application (up to 254 characters) and the argument
    /// (up to 30).
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 254);
                ((String[]) buf[3])[0] = rslt.getString(4, 30);
                return;
       }
    }

 }

}
