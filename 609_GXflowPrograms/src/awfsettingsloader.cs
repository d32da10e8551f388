/*
 * Validates a workflow session handle and returns the user code it belongs to, together with an
 * error code. executePrivate reads preference row 1180 as a number, looks the handle up in
 * WFSessions, and accepts the session if its connection time plus that number is still later than
 * now, or if the user is WFADMINISTRATOR. Otherwise it consults WFUsers through S121 and accepts
 * only account type "A" or the administrator. Before that, S111 occasionally asks SdtWFProtection
 * whether the user is nominated and returns 9996 when the answer is not 1. The helper class holds
 * three cursors whose indexes 0–2 match the execute calls and the buffer groups set in initialize.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Placeholders;
using GeneXus.XML;
using System;
using System.Data;

namespace GXflow.Programs
{
   public class pwfcsh : GeneXus.Procedure.GXProcedure
   {

      /// <summary>
      /// Standalone construction creates its own context, so IsMain is true and cleanup closes that
      /// context's connections.
      /// </summary>
      public pwfcsh( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested construction shares the caller's context; IsMain is false, so its connections stay
      /// open after cleanup.
      /// </summary>
      public pwfcsh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static caches shared by all instances and filled on first read; null means the setting has
      /// not been looked up yet.
      /// </summary>
      static string _GXflowDataStore;
      static string _GXflowDBSchema;
      static string _GXFlowDeclareRI;
      /// <summary>
      /// Workflow data store name; defaults to "Default" when GXflowDataStore is not configured.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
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
            if (_GXflowDBSchema == null)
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
            if (_GXFlowDeclareRI == null)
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
      /// For example, schema "wf" makes the queries read wf.[WFSessions]; an empty schema leaves
      /// table names unqualified.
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

      public void release( )
      {
      }

      /// <summary>
      /// Error starts at 0 here, but executePrivate sets it to 9990 first. Every exit therefore
      /// leaves one of 0, 9990, 9996 or 9999.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Same as execute, but the error code is returned directly while the user code still comes
      /// back through the out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
         return AV28WFError ;
      }

      /// <summary>
      /// Queues a separately initialized instance on the thread pool with the handle copied in; the
      /// worker only runs executePrivate.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         pwfcsh objpwfcsh;
         objpwfcsh = new pwfcsh();
         objpwfcsh.AV31WFUsrSH = aP0_WFUsrSH;
         objpwfcsh.AV30WFUsrCod = "" ;
         objpwfcsh.AV28WFError = 0 ;
         objpwfcsh.context.SetSubmitInitialConfig(context);
         objpwfcsh.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfcsh);
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcsh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Starts from a failing state: 9990 and an empty user code stand until a session row is
      /// accepted. The current time is read once, so every comparison uses the same instant.
      /// </summary>
      void executePrivate( )
      {
         AV28WFError = 9990;
         AV30WFUsrCod = "";
         AV16now = DateTimeUtil.Now( context);
         /* Using cursor P00482 */
         pr_default.execute(0);
         // Only the first row is used. If preference 1180 is missing, AV24sessionTimeout keeps its
         // field value, which is 0 on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00482_A85WFPrefId[0];
            A83WFPrefValue = P00482_A83WFPrefValue[0];
            AV24sessionTimeout = (long)(NumberUtil.Val( A83WFPrefValue, "."));
            break;
         }
         pr_default.close(0);
         // Records whether any session row matched. It stays 0 when the handle is unknown, which
         // produces 9999 after the loop.
         AV38GXLvl11 = 0;
         /* Using cursor P00483 */
         pr_default.execute(1, new Object[] {AV31WFUsrSH});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A597WFSH = P00483_A597WFSH[0];
            A80WFUsrCod = P00483_A80WFUsrCod[0];
            A598WFSHConTime = P00483_A598WFSHConTime[0];
            AV38GXLvl11 = 1;
            // The user code is trimmed so that padding from the 40-character column does not reach
            // the WFADMINISTRATOR comparisons or the caller.
            AV30WFUsrCod = StringUtil.Trim( A80WFUsrCod);
            /* Execute user subroutine: 'CHECKNOMINATED' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // ok == 1 means S111 did not reject the user. A 0 from the nomination check yields
            // 9996, while the user code already found is still returned.
            if ( AV17ok == 1 )
            {
               // The session is live when connection time plus the timeout is later than now. For
               // example, a connection at 10:00:00 with 600 seconds added through TAdd lasts until
               // 10:10:00, so it is accepted at 10:05 but not at 10:15, unless the user is
               // WFADMINISTRATOR.
               if ( ( DateTimeUtil.TAdd( A598WFSHConTime, (int)(AV24sessionTimeout)) > AV16now ) || ( StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 ) )
               {
                  AV28WFError = 0;
               }
               else
               {
                  /* Execute user subroutine: 'RENEWSHISACTIVE' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  // An expired session is still accepted when S121 finds an active account. On
                  // failure the user code is cleared and 9990 is returned.
                  if ( AV17ok == 1 )
                  {
                     AV28WFError = 0;
                  }
                  else
                  {
                     AV30WFUsrCod = "";
                     AV28WFError = 9990;
                  }
               }
            }
            else
            {
               AV28WFError = 9996;
            }
            // Stops after the first matching row, so only one session row per handle is ever
            // considered.
            break;
         }
         pr_default.close(1);
         if ( AV38GXLvl11 == 0 )
         {
            AV28WFError = 9999;
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV17ok. WFADMINISTRATOR always passes. For anyone else a random number is drawn, and
      /// isnominated is called only when a three-digit slice of its digits falls within 360–365,
      /// which is six values out of a thousand. All other draws pass.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKNOMINATED' Routine */
         if ( StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 )
         {
            AV17ok = 1;
         }
         else
         {
            AV22random = (decimal)(NumberUtil.Random( )*1000000000);
            // Str formats the number to width 10 with no decimals, and LTrim removes the leading
            // padding so Substring reads from the digits themselves. For example, a slice of 362
            // triggers the nomination check and 567 does not.
            AV25subrandom = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.LTrim( StringUtil.Str( AV22random, 10, 0)), 5, 3), "."));
            if ( ( AV25subrandom < 360 ) || ( AV25subrandom > 365 ) )
            {
               AV17ok = 1;
            }
            else
            {
               // The result is cast to short and stored in AV17ok. Any value other than 1 makes
               // executePrivate return 9996.
               AV17ok = (short)(new SdtWFProtection(context).isnominated(121, 18, AV30WFUsrCod));
            }
         }
      }

      /// <summary>
      /// Resets AV17ok to 0 first, so a user code with no WFUsers row fails. The first row passes
      /// when its account type is "A" or its code is WFADMINISTRATOR.
      /// </summary>
      protected void S121( )
      {
         /* 'RENEWSHISACTIVE' Routine */
         AV17ok = 0;
         /* Using cursor P00484 */
         pr_default.execute(2, new Object[] {AV30WFUsrCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A80WFUsrCod = P00484_A80WFUsrCod[0];
            A473WFUsrAccType = P00484_A473WFUsrAccType[0];
            if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
            {
               AV17ok = 1;
            }
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes connections only when this instance owns the context, then calls exitApplication.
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
      /// Creates the buffers for all three cursors. Each inner array's order must match the column
      /// order that getResults writes for that cursor index.
      /// </summary>
      public override void initialize( )
      {
         AV16now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00482_A85WFPrefId = new short[1] ;
         P00482_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00483_A597WFSH = new string[] {""} ;
         P00483_A80WFUsrCod = new string[] {""} ;
         P00483_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         A597WFSH = "";
         A80WFUsrCod = "";
         A598WFSHConTime = (DateTime)(DateTime.MinValue);
         P00484_A80WFUsrCod = new string[] {""} ;
         P00484_A473WFUsrAccType = new string[] {""} ;
         A473WFUsrAccType = "";
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A85WFPrefId, P00482_A83WFPrefValue
               }
               , new Object[] {
               P00483_A597WFSH, P00483_A80WFUsrCod, P00483_A598WFSHConTime
               }
               , new Object[] {
               P00484_A80WFUsrCod, P00484_A473WFUsrAccType
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV28WFError ;
      private short A85WFPrefId ;
      private short AV38GXLvl11 ;
      /// <summary>
      /// Pass flag shared by S111, S121 and executePrivate; 1 means pass and 0 means fail.
      /// </summary>
      private short AV17ok ;
      private short AV25subrandom ;
      private long AV24sessionTimeout ;
      private decimal AV22random ;
      private string AV31WFUsrSH ;
      private string AV30WFUsrCod ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string A597WFSH ;
      private string A80WFUsrCod ;
      private string A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime A598WFSHConTime ;
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00482_A85WFPrefId ;
      private string[] P00482_A83WFPrefValue ;
      private string[] P00483_A597WFSH ;
      private string[] P00483_A80WFUsrCod ;
      private DateTime[] P00483_A598WFSHConTime ;
      private string[] P00484_A80WFUsrCod ;
      private string[] P00484_A473WFUsrAccType ;
      private string aP1_WFUsrCod ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Helper the DataStoreProvider uses for this procedure's cursor definitions and for moving
   /// values between parameters, columns and buffers.
   /// </summary>
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor indexes: 0 is the preference read, 1 the session
      /// lookup and 2 the user lookup.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    static string _GXflowDataStore;
    static string _GXflowDBSchema;
    static string _GXFlowDeclareRI;
    private string GXflowDataStore
    {
       get {
          if (_GXflowDataStore == null)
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
          if (_GXflowDBSchema == null)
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
          if (_GXFlowDeclareRI == null)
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
          if (GXflowDBSchema != string.Empty)
             return GXflowDBSchema + ".";
          else
             return string.Empty;
       }
    }

    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// Static, so the SQL text and schema prefix are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00482;
          prmP00482 = new Object[] {
          };
          Object[] prmP00483;
          prmP00483 = new Object[] {
          new Object[] {"@AV31WFUsrSH",SqlDbType.Char,100,0}
          };
          Object[] prmP00484;
          prmP00484 = new Object[] {
          new Object[] {"@AV30WFUsrCod",SqlDbType.Char,40,0}
          };
          // Cursor 0 has no parameters. Cursors 1 and 2 each bind one CHAR parameter, of length
          // 100 for the handle and 40 for the user code, matching the column lengths read in
          // getResults.
          def= new CursorDef[] {
              new CursorDef("P00482", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1180 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482, 1,2, false, true)
             ,new CursorDef("P00483", "SELECT [WFSH], [WFUsrCod], [WFSHConTime] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV31WFUsrSH ORDER BY [WFSH] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00483, 1,0, true, true)
             ,new CursorDef("P00484", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV30WFUsrCod ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00484, 1,1, false, true)
          };
       }
    }

    /// <summary>
    /// Column order per cursor: cursor 0 gives id and value (100 chars); cursor 1 gives handle,
    /// user code (40) and connection time; cursor 2 gives user code and the one-character account
    /// type.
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
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
       }
    }

    /// <summary>
    /// Binds the single value from the Object[] passed to pr_default.execute to parameter 1. Cursor
    /// 0 has no case because its query takes no parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
