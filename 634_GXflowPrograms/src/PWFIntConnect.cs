/*
 * Authenticates a workflow user code and password with the authentication mode read from setting
 * 1070. When that succeeds, it checks the user's row for access level, issues or reuses a session
 * handle and records the connection time; when it fails, it sets a nonzero error, may block the
 * user, and reports the error. The execute entry points copy their parameters into fields, call
 * initialize to reset state and build pr_default over the cursors defined in
 * pwfintconnect__default, and then run executePrivate. The subroutines S111, S121, S131 and S141
 * share the fields AV20WFUsrCod, AV25WFUsrSH and AV18WFError, and signal an early exit through
 * returnInSub.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
/// <summary>
/// Runs one connection attempt per execute call; results come back through AV25WFUsrSH (session
/// handle) and AV18WFError (0 on success).
/// </summary>
public class pwfintconnect : GXProcedure {
   /// <summary>
   /// Reads the data store name from configuration once and caches it in a static field shared by
   /// all instances; if the key is missing it falls back to "Default". The constructors use it to
   /// pick dsDefault.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Cached like GXflowDataStore, but an absent key yields an empty string, which
   /// GXflowDBSchemaPrefix treats as "no schema".
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Example: a schema of "wf" gives "wf."; an empty schema gives an empty prefix.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty ;
         }
      }
   }

   /// <summary>
   /// Standalone use creates its own context and loads the data stores itself; IsMain is true, so
   /// cleanup closes this context's connections.
   /// </summary>
   public pwfintconnect( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public pwfintconnect( IGxContext context )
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
   /// Outputs start as an empty handle and error 0; initialize must run before executePrivate,
   /// because it rebuilds pr_default and resets the working fields.
   /// </summary>
   public void execute( string aP0_parmWFUsrCod ,
                        string aP1_WFUsrPwd ,
                        short aP2_parmUsrAccLev ,
                        short aP3_wrklogin ,
                        out string aP4_WFUsrSH ,
                        out short aP5_WFError )
   {
      this.AV16parmWFUsrCod = aP0_parmWFUsrCod;
      this.AV23WFUsrPwd = aP1_WFUsrPwd;
      this.AV15parmUsrAccLev = aP2_parmUsrAccLev;
      this.AV26wrklogin = aP3_wrklogin;
      this.AV25WFUsrSH = "" ;
      this.AV18WFError = 0 ;
      initialize();
      executePrivate();
      aP4_WFUsrSH=this.AV25WFUsrSH;
      aP5_WFError=this.AV18WFError;
   }

   /// <summary>
   /// Same flow as execute, but the error code is also the return value, so a caller can test it
   /// directly.
   /// </summary>
   public short executeUdp( string aP0_parmWFUsrCod ,
                            string aP1_WFUsrPwd ,
                            short aP2_parmUsrAccLev ,
                            short aP3_wrklogin ,
                            out string aP4_WFUsrSH )
   {
      this.AV16parmWFUsrCod = aP0_parmWFUsrCod;
      this.AV23WFUsrPwd = aP1_WFUsrPwd;
      this.AV15parmUsrAccLev = aP2_parmUsrAccLev;
      this.AV26wrklogin = aP3_wrklogin;
      this.AV25WFUsrSH = "" ;
      this.AV18WFError = 0 ;
      initialize();
      executePrivate();
      aP4_WFUsrSH=this.AV25WFUsrSH;
      aP5_WFError=this.AV18WFError;
      return AV18WFError ;
   }

   /// <summary>
   /// Runs the work on a fresh instance with its own context, copying the submit settings from this
   /// context, and queues executePrivate on the thread pool. The method returns as soon as the item
   /// is queued and does not wait for the background run.
   /// </summary>
   public void executeSubmit( string aP0_parmWFUsrCod ,
                              string aP1_WFUsrPwd ,
                              short aP2_parmUsrAccLev ,
                              short aP3_wrklogin ,
                              out string aP4_WFUsrSH ,
                              out short aP5_WFError )
   {
      pwfintconnect objpwfintconnect;
      objpwfintconnect = new pwfintconnect();
      objpwfintconnect.AV16parmWFUsrCod = aP0_parmWFUsrCod;
      objpwfintconnect.AV23WFUsrPwd = aP1_WFUsrPwd;
      objpwfintconnect.AV15parmUsrAccLev = aP2_parmUsrAccLev;
      objpwfintconnect.AV26wrklogin = aP3_wrklogin;
      objpwfintconnect.AV25WFUsrSH = "" ;
      objpwfintconnect.AV18WFError = 0 ;
      objpwfintconnect.context.SetSubmitInitialConfig(context);
      objpwfintconnect.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfintconnect);
      aP4_WFUsrSH=this.AV25WFUsrSH;
      aP5_WFError=this.AV18WFError;
   }

   /// <summary>
   /// Thread pool entry point: writes any exception to the event log before rethrowing it.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pwfintconnect)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   /// <summary>
   /// Authenticates by mode, then either finishes the success path (access level, session handle,
   /// out-of-office undo) or the failure path (error code, optional block, error event). Every exit
   /// goes through cleanup.
   /// </summary>
   void executePrivate( )
   {
      new SdtLog(context).debug(AV30Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV16parmWFUsrCod)+")", "GXFLOW.CONNECTION_MANAGER");
      AV18WFError = 0;
      AV20WFUsrCod = AV16parmWFUsrCod;
      AV17UsrAccLev = AV15parmUsrAccLev;
      // Setting 1070 holds the authentication mode; GXt_char1 is only a temporary used for the out
      // parameter.
      GXt_char1 = AV9authentication;
      new pwfgetsetting(context ).execute( 1070, out  GXt_char1) ;
      AV9authentication = GXt_char1;
      // The administrator account always uses GXflow's own user table unless the mode is GAM.
      if ( StringUtil.StrCmp(AV20WFUsrCod, "WFADMINISTRATOR") == 0 )
      {
         if ( StringUtil.StrCmp(AV9authentication, "GAM") != 0 )
         {
            AV9authentication = "GXFLOW";
         }
      }
      // Starts false, so a mode that matches none of the branches below ends in the failure path
      // with error 9998.
      AV8authenticated = false;
      new SdtLog(context).debug("Authentication Type: "+StringUtil.Trim( AV9authentication), "GXFLOW.CONNECTION_MANAGER");
      // GXflow mode: codes are compared upper-cased, and P00462 selects at most the first matching
      // row, because the loop breaks after one pass.
      if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
      {
         AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
         // Stays 0 only when no row matched, which is then treated as a failed login.
         AV31GXLvl25 = 0;
         /* Using cursor P00462 */
         pr_default.execute(0, new Object[] {AV20WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A480WFUsrDel = P00462_A480WFUsrDel[0];
            A479WFUsrInternal = P00462_A479WFUsrInternal[0];
            A583WFUsrBloc = P00462_A583WFUsrBloc[0];
            A668WFUsrPwdMustChg = P00462_A668WFUsrPwdMustChg[0];
            A667WFUsrPwdExpDate = P00462_A667WFUsrPwdExpDate[0];
            A80WFUsrCod = P00462_A80WFUsrCod[0];
            A530WFUsrEncPwd = P00462_A530WFUsrEncPwd[0];
            // A stored value different from the message text for "WFADMINISTRATOR" is decrypted
            // through pwfdecstr. When it equals that text, the administrator row gets that text as
            // its password and every other row gets an empty one.
            if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
            {
               GXt_char1 = A529WFUsrPwd;
               new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
               A529WFUsrPwd = GXt_char1;
            }
            else
            {
               if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 )
               {
                  if ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
                  {
                     A529WFUsrPwd = "";
                  }
                  else
                  {
                     A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
                  }
               }
               else
               {
                  A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
               }
            }
            AV31GXLvl25 = 1;
            // Blocking is checked before password change and expiry, so a blocked user gets 507
            // even if the password has also expired. S121 sets returnInSub, so the cursor is
            // closed before cleanup.
            if ( A583WFUsrBloc == 1 )
            {
               AV18WFError = 507;
               S121( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return ;
               }
            }
            if ( A668WFUsrPwdMustChg == 1 )
            {
               AV18WFError = 520;
               S121( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return ;
               }
            }
            // A MinValue expiry date means "no expiry"; a date earlier than today yields 520, the
            // same code as a forced password change.
            if ( ! ( DateTime.MinValue == A667WFUsrPwdExpDate ) && ( A667WFUsrPwdExpDate < Gx_date ) )
            {
               AV18WFError = 520;
               S121( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return ;
               }
            }
            // A plain ordinal comparison of the supplied password against the decrypted one.
            if ( StringUtil.StrCmp(AV23WFUsrPwd, A529WFUsrPwd) == 0 )
            {
               AV8authenticated = true;
            }
            else
            {
               AV8authenticated = false;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // An unknown user code ends as not authenticated, with no separate error code at this
         // point.
         if ( AV31GXLvl25 == 0 )
         {
            AV8authenticated = false;
         }
      }
      else
      {
         // Windows mode ignores the password; only a wrklogin value of 1 authenticates.
         if ( StringUtil.StrCmp(AV9authentication, "WINDOWS") == 0 )
         {
            AV8authenticated = (bool)(AV26wrklogin==1);
         }
         else
         {
            if ( StringUtil.StrCmp(AV9authentication, "EXTERNAL") == 0 )
            {
               // The external procedure's error code is kept in AV18WFError; 0 means
               // authenticated. A nonzero code survives into the failure path, because 9998 is
               // only set when the error is still 0.
               GXt_int2 = AV18WFError;
               new pwfexternalauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
               AV18WFError = GXt_int2;
               if ( AV18WFError == 0 )
               {
                  AV8authenticated = true;
               }
               else
               {
                  AV8authenticated = false;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
               {
                  AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
                  GXt_boolean3 = AV8authenticated;
                  new pwfgamauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_boolean3) ;
                  AV8authenticated = GXt_boolean3;
               }
               else
               {
                  // Portal mode authenticates without checking the password.
                  if ( StringUtil.StrCmp(AV9authentication, "GXPORTAL") == 0 )
                  {
                     AV8authenticated = true;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV9authentication, "ACTIVEDIRECTORY") == 0 )
                     {
                        // GXt_int2 is reset first; Convert.ToBoolean treats any nonzero result as
                        // true, so 1 authenticates and 0 does not.
                        GXt_int2 = 0;
                        new pwfactivedirauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
                        AV8authenticated = Convert.ToBoolean(GXt_int2);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV9authentication, "LDAP") == 0 )
                        {
                           GXt_int2 = 0;
                           new pwfldapauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
                           AV8authenticated = Convert.ToBoolean(GXt_int2);
                        }
                     }
                  }
               }
            }
         }
      }
      new SdtLog(context).debug("Authenticated: "+StringUtil.BoolToStr( AV8authenticated), "GXFLOW.CONNECTION_MANAGER");
      // The code is upper-cased for every mode here, so the lookups below match the stored form.
      if ( AV8authenticated )
      {
         AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
         if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
         {
            // For GAM, a user not yet known to the workflow is nominated only if GAM grants
            // workflow access; otherwise the error is 9996. The user is then synchronized from GAM
            // every time.
            if ( ! new pwfin(context).executeUdp( AV20WFUsrCod,  true) )
            {
               if ( new pwfcheckgamuserhaswfaccess(context).executeUdp( AV20WFUsrCod) )
               {
                  GXt_int2 = AV18WFError;
                  new pwfinternalnominateuser(context ).execute(  AV20WFUsrCod, out  GXt_int2) ;
                  AV18WFError = GXt_int2;
               }
               else
               {
                  AV18WFError = 9996;
               }
               if ( AV18WFError > 0 )
               {
                  S121( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return ;
                  }
               }
            }
            new pwfsynchronizegamuser(context ).execute(  AV20WFUsrCod) ;
         }
         // Stays 0 when P00463 finds no row, which leads to error 508.
         AV33GXLvl113 = 0;
         /* Using cursor P00463 */
         pr_default.execute(1, new Object[] {AV20WFUsrCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A80WFUsrCod = P00463_A80WFUsrCod[0];
            A628WFUsrAccLev = P00463_A628WFUsrAccLev[0];
            A473WFUsrAccType = P00463_A473WFUsrAccType[0];
            A669WFUsrLstCon = P00463_A669WFUsrLstCon[0];
            A82WFUsrSH = P00463_A82WFUsrSH[0];
            A501WFUsrOut = P00463_A501WFUsrOut[0];
            A670WFUsrAutBck = P00463_A670WFUsrAutBck[0];
            A666WFUsrRblReq = P00463_A666WFUsrRblReq[0];
            AV33GXLvl113 = 1;
            // A requested access level of 0 means "use the stored level". Otherwise the request
            // must not exceed the stored level: for example, requesting 3 against a stored 2 gives
            // 9995.
            if ( AV17UsrAccLev == 0 )
            {
               AV17UsrAccLev = A628WFUsrAccLev;
            }
            if ( AV17UsrAccLev <= A628WFUsrAccLev )
            {
               // Type "A" accounts and the administrator keep one session handle per day. The
               // stored handle is reused when the last connection falls on today; an earlier date
               // makes S111 issue a new one. Example: a last connection yesterday at 23:00 resets
               // to yesterday's date, which is earlier than today, so a new handle is issued.
               if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
               {
                  AV21WFUsrLstConDate = DateTimeUtil.ResetTime(A669WFUsrLstCon);
                  if ( AV21WFUsrLstConDate < Gx_date )
                  {
                     S111( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return ;
                     }
                  }
                  else
                  {
                     AV25WFUsrSH = StringUtil.Trim( A82WFUsrSH);
                  }
               }
               else
               {
                  // Other account types always get a new handle, after S141 deletes their session
                  // rows older than yesterday.
                  S141( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return ;
                  }
                  S111( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return ;
                  }
               }
               // Out-of-office and related flags are copied only when the access-level check
               // passed.
               AV22WFUsrOut = A501WFUsrOut;
               AV19WFUsrAutBck = A670WFUsrAutBck;
               AV24WFUsrRblReq = A666WFUsrRblReq;
            }
            else
            {
               AV18WFError = 9995;
               S121( ) ;
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return ;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( AV33GXLvl113 == 0 )
         {
            AV18WFError = 508;
            S121( ) ;
            if ( returnInSub )
            {
               cleanup();
               return ;
            }
         }
         // Undoing out-of-office is queued with executeSubmit, and only when no error occurred and
         // both the out flag and the auto-back flag are 1.
         if ( AV18WFError == 0 )
         {
            if ( AV22WFUsrOut == 1 )
            {
               if ( AV19WFUsrAutBck == 1 )
               {
                  new SdtLog(context).debug("Undo Out Of Office Stuff", "GXFLOW.CONNECTION_MANAGER");
                  new pwfuoorprc(context ).executeSubmit(  AV20WFUsrCod) ;
               }
            }
         }
      }
      else
      {
         // Keeps any error already set by external authentication; otherwise the generic failure
         // code is 9998.
         if ( AV18WFError == 0 )
         {
            AV18WFError = 9998;
         }
         // Only GXflow mode can block: when pwfauthenticationfailed returns true, P00464 sets
         // WFUsrBloc to 1 and the WFUsers smart cache is marked updated, so later reads see the
         // block.
         if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
         {
            if ( new pwfauthenticationfailed(context).executeUdp( AV20WFUsrCod) )
            {
               new SdtLog(context).debug("Block the user", "GXFLOW.CONNECTION_MANAGER");
               /* Using cursor P00464 */
               pr_default.execute(2, new Object[] {AV20WFUsrCod});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            }
         }
         // The failure path always ends here: S121 fires the error event and sets returnInSub.
         S121( ) ;
         if ( returnInSub )
         {
            cleanup();
            return ;
         }
      }
      cleanup();
   }

   /// <summary>
   /// Gets a new handle and error from pwfgsh. On an error it reports through S121 and skips S131,
   /// so the stored handle and time stay unchanged; otherwise S131 saves them.
   /// </summary>
   protected void S111( )
   {
      /* 'NEW SESSION HANDLE' Routine */
      new pwfgsh(context ).execute(  AV20WFUsrCod, out  AV25WFUsrSH, out  AV18WFError) ;
      if ( AV18WFError > 0 )
      {
         S121( ) ;
         if (returnInSub) return ;
      }
      S131( ) ;
      if (returnInSub) return;
   }

   /// <summary>
   /// Locks the user row with P00465 (FOR UPDATE NOWAIT), then P00466 writes the new handle and the
   /// current time. If no row matches, nothing is written.
   /// </summary>
   protected void S131( )
   {
      /* 'UPDATE LAST CONNECTION TIME' Routine */
      new SdtLog(context).debug("Update last connection time", "GXFLOW.CONNECTION_MANAGER");
      /* Using cursor P00465 */
      pr_default.execute(3, new Object[] {AV20WFUsrCod});
      while ( (pr_default.getStatus(3) != 101) )
      {
         A80WFUsrCod = P00465_A80WFUsrCod[0];
         A82WFUsrSH = P00465_A82WFUsrSH[0];
         A669WFUsrLstCon = P00465_A669WFUsrLstCon[0];
         A82WFUsrSH = AV25WFUsrSH;
         A669WFUsrLstCon = DateTimeUtil.Now( context);
         /* Using cursor P00466 */
         pr_default.execute(4, new Object[] {A82WFUsrSH, A669WFUsrLstCon, A80WFUsrCod});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(3);
   }

   /// <summary>
   /// The cutoff is the start of yesterday: on the 10th it is the 9th at 00:00, so that user's
   /// sessions last used before then are deleted.
   /// </summary>
   protected void S141( )
   {
      /* 'DELETE OLD SESSION HANDLES' Routine */
      new SdtLog(context).debug("Delete old session handles", "GXFLOW.CONNECTION_MANAGER");
      AV27WFSHConTime = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( Gx_date, -(1)));
      /* Using cursor P00467 */
      pr_default.execute(5, new Object[] {AV20WFUsrCod, AV27WFSHConTime});
      pr_default.close(5);
      dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
   }

   /// <summary>
   /// Logs the error, fires the error event with source "Workflow Server" and 5, and sets
   /// returnInSub. Every caller checks that flag, closes any open cursor and returns through
   /// cleanup.
   /// </summary>
   protected void S121( )
   {
      /* 'ERROR MANAGEMENT' Routine */
      new SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
      new pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV18WFError,  AV20WFUsrCod) ;
      returnInSub = true;
      if (true) return;
   }

   /// <summary>
   /// Connections are closed only for an instance that owns its context (IsMain); exitApplication
   /// runs in both cases.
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
   /// Resets every working field and allocates the one-element arrays that pr_default fills as each
   /// cursor row is read.
   /// </summary>
   public override void initialize( )
   {
      AV30Pgmname = "";
      AV20WFUsrCod = "";
      AV9authentication = "";
      scmdbuf = "";
      P00462_A480WFUsrDel = new short[1] ;
      P00462_A479WFUsrInternal = new short[1] ;
      P00462_A583WFUsrBloc = new short[1] ;
      P00462_A668WFUsrPwdMustChg = new short[1] ;
      P00462_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
      P00462_A80WFUsrCod = new string[] {""} ;
      P00462_A530WFUsrEncPwd = new string[] {""} ;
      A667WFUsrPwdExpDate = DateTime.MinValue;
      A80WFUsrCod = "";
      A530WFUsrEncPwd = "";
      A529WFUsrPwd = "";
      GXt_char1 = "";
      Gx_date = DateTime.MinValue;
      P00463_A80WFUsrCod = new string[] {""} ;
      P00463_A628WFUsrAccLev = new short[1] ;
      P00463_A473WFUsrAccType = new string[] {""} ;
      P00463_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
      P00463_A82WFUsrSH = new string[] {""} ;
      P00463_A501WFUsrOut = new short[1] ;
      P00463_A670WFUsrAutBck = new short[1] ;
      P00463_A666WFUsrRblReq = new short[1] ;
      A473WFUsrAccType = "";
      A669WFUsrLstCon = DateTime.MinValue;
      A82WFUsrSH = "";
      AV21WFUsrLstConDate = DateTime.MinValue;
      P00465_A80WFUsrCod = new string[] {""} ;
      P00465_A82WFUsrSH = new string[] {""} ;
      P00465_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
      AV27WFSHConTime = DateTime.MinValue;
      // The outer array follows the cursor indices 0 to 5 used in pr_default.execute; the update
      // and delete cursors (2, 4, 5) return no rows, so their buffers are empty.
      pr_default = new DataStoreProvider(context, new pwfintconnect__default(),
         new Object[][] {
             new Object[] {
            P00462_A480WFUsrDel, P00462_A479WFUsrInternal, P00462_A583WFUsrBloc, P00462_A668WFUsrPwdMustChg, P00462_A667WFUsrPwdExpDate, P00462_A80WFUsrCod, P00462_A530WFUsrEncPwd
            }
            , new Object[] {
            P00463_A80WFUsrCod, P00463_A628WFUsrAccLev, P00463_A473WFUsrAccType, P00463_A669WFUsrLstCon, P00463_A82WFUsrSH, P00463_A501WFUsrOut, P00463_A670WFUsrAutBck, P00463_A666WFUsrRblReq
            }
            , new Object[] {
            }
            , new Object[] {
            P00465_A80WFUsrCod, P00465_A82WFUsrSH, P00465_A669WFUsrLstCon
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Gx_date is today's date from the context; the expiry, last-connection and session-cutoff
      // comparisons all use it.
      Gx_date = DateTimeUtil.Today( context);
      AV30Pgmname = "PWFIntConnect";
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      AV30Pgmname = "PWFIntConnect";
      context.Gx_err = 0;
   }

   private short AV15parmUsrAccLev ;
   private short AV26wrklogin ;
   private short AV18WFError ;
   private short AV17UsrAccLev ;
   private short AV31GXLvl25 ;
   private short A480WFUsrDel ;
   private short A479WFUsrInternal ;
   private short A583WFUsrBloc ;
   private short A668WFUsrPwdMustChg ;
   private short GXt_int2 ;
   private short AV33GXLvl113 ;
   private short A628WFUsrAccLev ;
   private short A501WFUsrOut ;
   private short A670WFUsrAutBck ;
   private short A666WFUsrRblReq ;
   private short AV22WFUsrOut ;
   private short AV19WFUsrAutBck ;
   private short AV24WFUsrRblReq ;
   private string AV16parmWFUsrCod ;
   private string AV23WFUsrPwd ;
   private string AV30Pgmname ;
   private string AV20WFUsrCod ;
   private string AV9authentication ;
   private string scmdbuf ;
   private string A80WFUsrCod ;
   private string A530WFUsrEncPwd ;
   private string A529WFUsrPwd ;
   private string GXt_char1 ;
   private string A473WFUsrAccType ;
   private string A82WFUsrSH ;
   private string AV25WFUsrSH ;
   private DateTime A667WFUsrPwdExpDate ;
   private DateTime A669WFUsrLstCon ;
   private DateTime AV27WFSHConTime ;
   private DateTime Gx_date ;
   private DateTime AV21WFUsrLstConDate ;
   private bool AV8authenticated ;
   private bool returnInSub ;
   private bool GXt_boolean3 ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private string aP4_WFUsrSH ;
   private short aP5_WFError ;
   private IDataStoreProvider pr_default ;
   private short[] P00462_A480WFUsrDel ;
   private short[] P00462_A479WFUsrInternal ;
   private short[] P00462_A583WFUsrBloc ;
   private short[] P00462_A668WFUsrPwdMustChg ;
   private DateTime[] P00462_A667WFUsrPwdExpDate ;
   private string[] P00462_A80WFUsrCod ;
   private string[] P00462_A530WFUsrEncPwd ;
   private string[] P00463_A80WFUsrCod ;
   private short[] P00463_A628WFUsrAccLev ;
   private string[] P00463_A473WFUsrAccType ;
   private DateTime[] P00463_A669WFUsrLstCon ;
   private string[] P00463_A82WFUsrSH ;
   private short[] P00463_A501WFUsrOut ;
   private short[] P00463_A670WFUsrAutBck ;
   private short[] P00463_A666WFUsrRblReq ;
   private string[] P00465_A80WFUsrCod ;
   private string[] P00465_A82WFUsrSH ;
   private DateTime[] P00465_A669WFUsrLstCon ;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

/// <summary>
/// Defines the six SQL statements used by pwfintconnect and copies each result column into the
/// matching buffer slot.
/// </summary>
public class pwfintconnect__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The position in this array is the cursor index used by pr_default.execute. Select cursors (0,
   /// 1, 3) are ForEachCursor; update and delete cursors (2, 4, 5) are UpdateCursor.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new UpdateCursor(def[4])
      ,new UpdateCursor(def[5])
     }
     ;
  }

  /// <summary>
  /// Static, so all instances share one set of definitions, built on the first call.
  /// </summary>
  private static CursorDef[] def;

  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        // Each "?" is bound in the order of the Object[] passed to execute; for example, P00466
        // receives the handle, the connection time and then the user code.
        def= new CursorDef[] {
            new CursorDef("P00462", "SELECT WFUsrDel, WFUsrInternal, WFUsrBloc, WFUsrPwdMustChg, WFUsrPwdExpDate, WFUsrCod, WFUsrEncPwd FROM WFUsers WHERE WFUsrCod = ( ?) ORDER BY WFUsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
           ,new CursorDef("P00463", "SELECT WFUsrCod, WFUsrAccLev, WFUsrAccType, WFUsrLstCon, WFUsrSH, WFUsrOut, WFUsrAutBck, WFUsrRblReq FROM WFUsers WHERE WFUsrCod = ( ?) ORDER BY WFUsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
           ,new CursorDef("P00464", "UPDATE WFUsers SET WFUsrBloc=1  WHERE WFUsrCod = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true,false)
           ,new CursorDef("P00465", "SELECT WFUsrCod, WFUsrSH, WFUsrLstCon FROM WFUsers WHERE WFUsrCod = ( ?) ORDER BY WFUsrCod  OPTION (FAST 1) FOR UPDATE NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
           ,new CursorDef("P00466", "UPDATE WFUsers SET WFUsrSH=?, WFUsrLstCon=?  WHERE WFUsrCod = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true,false)
           ,new CursorDef("P00467", "DELETE FROM WFSessions WHERE WFUsrCod = ( ?) AND WFSHLstConTime < ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true,false)
        };
     }
  }

  /// <summary>
  /// Result columns are numbered from 1 and written into buf in the same order as the arrays handed
  /// to DataStoreProvider. Cursor 1 reads the account type as a 1-character string and the handle
  /// as a 32-character string.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // P00462 columns: the delete flag, internal flag, block flag, must-change flag, expiry
           // date, code and encrypted password.
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
              ((string[]) buf[5])[0] = rslt.getVarchar(6);
              ((string[]) buf[6])[0] = rslt.getVarchar(7);
              break;
           // P00463 columns: the code, access level, type, last connection, handle, out flag,
           // auto-back flag and the flag copied to AV24WFUsrRblReq.
           case 1 :
              ((string[]) buf[0])[0] = rslt.getVarchar(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 1);
              ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
              ((string[]) buf[4])[0] = rslt.getString(5, 32);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((short[]) buf[6])[0] = rslt.getShort(7);
              ((short[]) buf[7])[0] = rslt.getShort(8);
              break;
           // P00465 columns: the code, handle and last connection, read before S131 overwrites the
           // handle and time.
           case 3 :
              ((string[]) buf[0])[0] = rslt.getVarchar(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 32);
              ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
              break;
     }
  }

}

}
