/*
 * Signs a workflow user in, returning a session handle and a numeric error code where 0 means
 * success. execute and executeSubmit copy the arguments into fields, and ExecutePrivate reads the
 * configured authentication type. It checks the credentials with the matching method, then reads
 * the user row to check the requested access level and to reuse or create a session handle. S111
 * creates a handle and S131 stores it with the connection time. Every failure goes through S121,
 * which logs it, fires an error event and makes the caller close cursors and leave through
 * cleanup. initialize must run before ExecutePrivate, since it builds pr_default with the buffers
 * for cursors 0 to 4.
 */
using System;
using System.Net.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.XMLSerializer;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXusUnanimo;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GXflow.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure; the result is carried back only through AV25WFUsrSH and
   /// AV18WFError.
   /// </summary>
   public class pwfintconnect : GXProcedure
   {
      /// <summary>
      /// Name of the data store that holds the workflow tables, read once from the
      /// "GXflowDataStore" configuration key and falling back to "Default" when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
      get
      {
   	if ( _GXflowDataStore == null )
   		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
   			_GXflowDataStore = "Default";
   	return _GXflowDataStore;
      }
      }
      /// <summary>
      /// Schema name from the "GXflowDBSchema" key, or empty when the key is absent; the static
      /// cache means the configuration is read at most once per process.
      /// </summary>
      string GXflowDBSchema
      {
      get
      {
   	if ( _GXflowDBSchema == null )
   		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
   			_GXflowDBSchema = "";
   	return _GXflowDBSchema;
      }
      }
      /// <summary>
      /// Read from the "GXflowDeclareRI" key with an empty fallback, cached the same way as the
      /// other settings.
      /// </summary>
      string GXFlowDeclareRI
      {
      get
      {
   	if ( _GXFlowDeclareRI == null )
   		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
   			_GXFlowDeclareRI = "";
   	return _GXFlowDeclareRI;
      }
      }
      /// <summary>
      /// Schema qualifier for table names: a schema "WF" gives "WF.", and no schema gives an empty
      /// prefix.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
      get
      {
   	if ( GXflowDBSchema != string.Empty )
   		return GXflowDBSchema + ".";
   	else return string.Empty;
      }
      }
      /// <summary>
      /// Standalone entry: creates its own context and loads every data store; IsMain is true so
      /// cleanup also closes the connections it opened.
      /// </summary>
      public pwfintconnect( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public pwfintconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call: aP4_WFUsrSH receives the session handle, which stays empty on failure,
      /// and aP5_WFError receives 0 or the error code.
      /// </summary>
      public void execute( string aP0_parmWFUsrCod ,
                           string aP1_WFUsrPwd ,
                           short aP2_parmUsrAccLev ,
                           bool aP3_wrklogin ,
                           out string aP4_WFUsrSH ,
                           out short aP5_WFError )
      {
         this.AV16parmWFUsrCod = aP0_parmWFUsrCod;
         this.AV23WFUsrPwd = aP1_WFUsrPwd;
         this.AV15parmUsrAccLev = aP2_parmUsrAccLev;
         this.AV26wrklogin = aP3_wrklogin;
         // The outputs are reset before each run so values from an earlier call on the same
         // instance never leak into this one.
         this.AV25WFUsrSH = "" ;
         this.AV18WFError = 0 ;
         // initialize must come first: it creates pr_default and sets Gx_date and AV29Pgmname,
         // which ExecutePrivate uses from its first line on.
         initialize();
         ExecutePrivate();
         aP4_WFUsrSH=this.AV25WFUsrSH;
         aP5_WFError=this.AV18WFError;
      }

      /// <summary>
      /// Returns the error code directly; the field aP5_WFError only receives the duplicate out
      /// value and is otherwise unused.
      /// </summary>
      public short executeUdp( string aP0_parmWFUsrCod ,
                               string aP1_WFUsrPwd ,
                               short aP2_parmUsrAccLev ,
                               bool aP3_wrklogin ,
                               out string aP4_WFUsrSH )
      {
         execute(aP0_parmWFUsrCod, aP1_WFUsrPwd, aP2_parmUsrAccLev, aP3_wrklogin, out aP4_WFUsrSH, out aP5_WFError);
         return AV18WFError ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the run is handed to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_parmWFUsrCod ,
                                 string aP1_WFUsrPwd ,
                                 short aP2_parmUsrAccLev ,
                                 bool aP3_wrklogin ,
                                 out string aP4_WFUsrSH ,
                                 out short aP5_WFError )
      {
         this.AV16parmWFUsrCod = aP0_parmWFUsrCod;
         this.AV23WFUsrPwd = aP1_WFUsrPwd;
         this.AV15parmUsrAccLev = aP2_parmUsrAccLev;
         this.AV26wrklogin = aP3_wrklogin;
         this.AV25WFUsrSH = "" ;
         this.AV18WFError = 0 ;
         SubmitImpl();
         aP4_WFUsrSH=this.AV25WFUsrSH;
         aP5_WFError=this.AV18WFError;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV29Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV16parmWFUsrCod)+")", "GXFLOW.CONNECTION_MANAGER");
         AV18WFError = 0 ;
         AV20WFUsrCod = AV16parmWFUsrCod;
         AV17UsrAccLev = AV15parmUsrAccLev;
         // The cache must be initialised before pwfgetsetting and the session lookups below read
         // from it.
         new pwfinitializecache(context ).execute(  ) ;
         GXt_char1 = AV9authentication;
         // Setting 1070 supplies the authentication type that selects one of the branches below.
         new pwfgetsetting(context ).execute(  1070, out  GXt_char1) ;
         AV9authentication = GXt_char1;
         // WFADMINISTRATOR is always checked against the workflow's own user table unless the
         // installation uses GAM.
         if ( ( StringUtil.StrCmp(AV20WFUsrCod, "WFADMINISTRATOR") == 0 ) && ( StringUtil.StrCmp(AV9authentication, "GAM") != 0 ) )
         {
            AV9authentication = "GXFLOW";
         }
         AV8authenticated = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Authentication Type: "+StringUtil.Trim( AV9authentication), "GXFLOW.CONNECTION_MANAGER");
         if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
         {
            // The code is upper-cased before the lookup, so "jdoe" and "JDOE" find the same row.
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            // Row-found flag: it stays 0 if cursor 0 returns nothing, which later forces
            // authenticated to false.
            AV30GXLvl27 = 0;
            /* Using cursor P00462 */
            pr_default.execute(0, new Object[] {AV20WFUsrCod});
            // Status 101 marks the end of the result set; the break at the bottom means at most
            // the first matching row is examined.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A80WFUsrCod = P00462_A80WFUsrCod[0];
               A480WFUsrDel = P00462_A480WFUsrDel[0];
               A479WFUsrInternal = P00462_A479WFUsrInternal[0];
               A583WFUsrBloc = P00462_A583WFUsrBloc[0];
               A668WFUsrPwdMustChg = P00462_A668WFUsrPwdMustChg[0];
               A667WFUsrPwdExpDate = P00462_A667WFUsrPwdExpDate[0];
               A1029WFUsrUID = P00462_A1029WFUsrUID[0];
               A530WFUsrEncPwd = P00462_A530WFUsrEncPwd[0];
               AV30GXLvl27 = 1;
               // A blocked account fails with 507 before the password is checked. S121 always sets
               // returnInSub, so each of these checks ends the procedure.
               if ( A583WFUsrBloc == 1 )
               {
                  AV18WFError = 507;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
               }
               // A password flagged for mandatory change fails with 520, the same code as an
               // expired one.
               if ( A668WFUsrPwdMustChg == 1 )
               {
                  AV18WFError = 520;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
               }
               // A minimum date means no expiry. Otherwise a password expiring yesterday against
               // Gx_date set to today fails with 520, while one expiring today still passes.
               if ( ! ( DateTime.MinValue == A667WFUsrPwdExpDate ) && ( A667WFUsrPwdExpDate < Gx_date ) )
               {
                  AV18WFError = 520;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
               }
               GXt_boolean2 = AV8authenticated;
               // Compares the supplied password with the stored encrypted one, using the user's
               // UID as an input; only this result sets authenticated in this branch.
               new pwfcompareuserpassword(context ).execute(  A1029WFUsrUID, AV23WFUsrPwd, A530WFUsrEncPwd, out  GXt_boolean2) ;
               AV8authenticated = GXt_boolean2;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV30GXLvl27 == 0 )
            {
               AV8authenticated = false;
            }
         }
         else if ( StringUtil.StrCmp(AV9authentication, "WINDOWS") == 0 )
         {
            // Windows mode performs no check here and takes the caller's wrklogin flag as the
            // result.
            AV8authenticated = AV26wrklogin;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "EXTERNAL") == 0 )
         {
            GXt_int3 = AV18WFError;
            // External mode keeps the returned error code, so a non-zero code survives into the
            // failure path instead of being replaced by 9998.
            new pwfexternalauthentication(context ).execute(  AV20WFUsrCod, AV23WFUsrPwd, out  GXt_int3) ;
            AV18WFError = GXt_int3;
            if ( AV18WFError == 0 )
            {
               AV8authenticated = true;
            }
            else
            {
               AV8authenticated = false;
            }
         }
         else if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
         {
            // GAM user codes are also upper-cased before being passed on, matching the GXFLOW
            // branch.
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            GXt_boolean2 = AV8authenticated;
            new pwfgamauthentication(context ).execute(  AV20WFUsrCod, AV23WFUsrPwd, out  GXt_boolean2) ;
            AV8authenticated = GXt_boolean2;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "GXPORTAL") == 0 )
         {
            // GXPORTAL mode marks the user as authenticated without checking the password in this
            // procedure.
            AV8authenticated = true;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "ACTIVEDIRECTORY") == 0 )
         {
            GXt_int3 = 0;
            new pwfactivedirauthentication(context ).execute(  AV20WFUsrCod, AV23WFUsrPwd, out  GXt_int3) ;
            // Any non-zero integer result converts to true, and 0 to false; the LDAP branch below
            // maps its result the same way.
            AV8authenticated = Convert.ToBoolean(GXt_int3);
         }
         else if ( StringUtil.StrCmp(AV9authentication, "LDAP") == 0 )
         {
            GXt_int3 = 0;
            new pwfldapauthentication(context ).execute(  AV20WFUsrCod, AV23WFUsrPwd, out  GXt_int3) ;
            AV8authenticated = Convert.ToBoolean(GXt_int3);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Authenticated: "+StringUtil.BoolToStr( AV8authenticated), "GXFLOW.CONNECTION_MANAGER");
         // An unrecognised authentication type matches no branch, leaves authenticated false and
         // therefore ends with 9998.
         if ( AV8authenticated )
         {
            // Upper-cased again because the Windows, external and directory branches passed the
            // code through unchanged.
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
            {
               // GAM users must be valid in GAM (otherwise error 9996). When pwfin returns false
               // the user is nominated, and the user is then synchronised; a positive error from
               // either step aborts.
               if ( new pwfisvalidgamuser(context).executeUdp(  AV20WFUsrCod) )
               {
                  if ( ! new pwfin(context).executeUdp(  AV20WFUsrCod, true) )
                  {
                     GXt_int3 = AV18WFError;
                     new pwfinternalnominateuser(context ).execute(  AV20WFUsrCod, out  GXt_int3) ;
                     AV18WFError = GXt_int3;
                     if ( AV18WFError > 0 )
                     {
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  GXt_int3 = AV18WFError;
                  new pwfsynchronizegamuser(context ).execute(  AV20WFUsrCod, out  GXt_int3) ;
                  AV18WFError = GXt_int3;
                  if ( AV18WFError > 0 )
                  {
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  AV18WFError = 9996;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            // Row-found flag for cursor 1; 0 after the loop means no workflow user row exists and
            // the procedure fails with 508.
            AV32GXLvl116 = 0;
            /* Using cursor P00463 */
            pr_default.execute(1, new Object[] {AV20WFUsrCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A80WFUsrCod = P00463_A80WFUsrCod[0];
               A628WFUsrAccLev = P00463_A628WFUsrAccLev[0];
               A473WFUsrAccType = P00463_A473WFUsrAccType[0];
               A82WFUsrSH = P00463_A82WFUsrSH[0];
               A501WFUsrOut = P00463_A501WFUsrOut[0];
               A670WFUsrAutBck = P00463_A670WFUsrAutBck[0];
               A666WFUsrRblReq = P00463_A666WFUsrRblReq[0];
               AV32GXLvl116 = 1;
               // A requested access level of 0 means "use the user's own level", so the check
               // below then always passes.
               if ( AV17UsrAccLev == 0 )
               {
                  AV17UsrAccLev = A628WFUsrAccLev;
               }
               // The requested level may not exceed the stored one: a request of 3 for a user with
               // level 2 fails with 9995, while a request of 2 or lower passes.
               if ( ! ( AV17UsrAccLev > A628WFUsrAccLev ) )
               {
                  // For account type "A" or the administrator, the stored session handle is reused
                  // if still valid; every other user gets a new handle on each login.
                  if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
                  {
                     AV25WFUsrSH = StringUtil.Trim( A82WFUsrSH);
                     GXt_SdtWFSDTSessionCacheItem4 = AV28sessionCacheItem;
                     new pwfgetsession(context ).execute(  AV25WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem4) ;
                     AV28sessionCacheItem = GXt_SdtWFSDTSessionCacheItem4;
                     // The handle is replaced when the session cache has no user for it or its
                     // timestamp date is before today; a session stamped yesterday is replaced,
                     // one stamped today is kept.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28sessionCacheItem.gxTpr_User)) || ( DateTimeUtil.ResetTime(DateTimeUtil.ResetTime( AV28sessionCacheItem.gxTpr_Timestamp )) < DateTimeUtil.ResetTime(Gx_date) ) )
                     {
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        // The cache is cleared after the user row was rewritten, so later reads do
                        // not see the old handle.
                        CacheAPI.Database.Clear();
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return;
                     }
                  }
                  // Out-of-office flags are copied so they can be used after cursor 1 is closed.
                  AV22WFUsrOut = A501WFUsrOut;
                  AV19WFUsrAutBck = A670WFUsrAutBck;
                  AV24WFUsrRblReq = A666WFUsrRblReq;
               }
               else
               {
                  AV18WFError = 9995;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            if ( AV32GXLvl116 == 0 )
            {
               AV18WFError = 508;
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // Out-of-office handling is undone only on a clean login and only when both the out
            // flag and the automatic-back flag equal 1.
            if ( AV18WFError == 0 )
            {
               if ( AV22WFUsrOut == 1 && AV19WFUsrAutBck == 1 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Undo Out Of Office Stuff", "GXFLOW.CONNECTION_MANAGER");
                  new pwfuoorprc(context ).execute(  AV20WFUsrCod) ;
               }
            }
         }
         else
         {
            // 9998 is the generic failure code, used only when no branch has already set a more
            // specific one.
            if ( AV18WFError == 0 )
            {
               AV18WFError = 9998;
            }
            if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
            {
               // When pwfauthenticationfailed returns true, cursor 2 runs for the user (logged as
               // blocking them), and the table is marked updated in the smart cache and the cache
               // is cleared.
               if ( new pwfauthenticationfailed(context).executeUdp(  AV20WFUsrCod) )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Block the user", "GXFLOW.CONNECTION_MANAGER");
                  pr_default.execute(2, new Object[] {AV20WFUsrCod});
                  pr_default.close(2);
                  pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
                  CacheAPI.Database.Clear();
               }
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Reached only on success; every failure path has already called cleanup and returned.
         cleanup();
      }

      /// <summary>
      /// Gets a new session handle from pwfgsh. On error it reports through S121; otherwise S131
      /// stores the handle. returnInSub tells ExecutePrivate to stop.
      /// </summary>
      protected void S111( )
      {
         /* 'SETSESSION' Routine */
         returnInSub = false ;
         // pwfgsh writes straight into the output handle and the error field, so a failure here
         // becomes the procedure's result.
         new pwfgsh(context ).execute(  AV20WFUsrCod, out  AV25WFUsrSH, out  AV18WFError) ;
         if ( AV18WFError > 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Stores the new session handle and the current time on the user's row: cursor 3 reads the
      /// first matching row and cursor 4 writes the two values back.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATE LASTCONNECTIONUPDATE' Routine */
         returnInSub = false ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Update last connection time", "GXFLOW.CONNECTION_MANAGER");
         /* Using cursor P00465 */
         pr_default.execute(3, new Object[] {AV20WFUsrCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A80WFUsrCod = P00465_A80WFUsrCod[0];
            A82WFUsrSH = P00465_A82WFUsrSH[0];
            A669WFUsrLstCon = P00465_A669WFUsrLstCon[0];
            // The new values are assigned to the row fields first because cursor 4 takes them from
            // A82WFUsrSH and A669WFUsrLstCon.
            A82WFUsrSH = AV25WFUsrSH;
            A669WFUsrLstCon = DateTimeUtil.Now( context);
            // Parameter order is handle, connection time, then user code, matching the buffer
            // passed to cursor 4.
            pr_default.execute(4, new Object[] {A82WFUsrSH, A669WFUsrLstCon, A80WFUsrCod});
            pr_default.close(4);
            // Marks WFUsers as changed so cached reads of the table are not served stale.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Logs the current error code, fires an error event for the user with source "Workflow
      /// Server" and the value 5, and always sets returnInSub so every caller returns at once.
      /// </summary>
      protected void S121( )
      {
         /* 'HANDLE ERROR' Routine */
         returnInSub = false ;
         // Str with width 10 and no decimals then Trim turns error 507 into "507" in the log line.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
         new pwffireerrorevent(context ).execute(  "Workflow Server", 5, AV18WFError, AV20WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this instance created its own
      /// context.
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
      /// Each cursor writes into one-element arrays, and the outer array passes them in cursor
      /// order 0 to 4; cursors 2 and 4 return no columns, so their entries are empty.
      /// </summary>
      public override void initialize( )
      {
         AV25WFUsrSH = "";
         AV29Pgmname = "";
         AV20WFUsrCod = "";
         AV9authentication = "";
         GXt_char1 = "";
         P00462_A80WFUsrCod = new string[] {""} ;
         P00462_A480WFUsrDel = new short[1] ;
         P00462_A479WFUsrInternal = new short[1] ;
         P00462_A583WFUsrBloc = new short[1] ;
         P00462_A668WFUsrPwdMustChg = new short[1] ;
         P00462_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P00462_A1029WFUsrUID = new string[] {""} ;
         P00462_A530WFUsrEncPwd = new string[] {""} ;
         A80WFUsrCod = "";
         A667WFUsrPwdExpDate = DateTime.MinValue;
         A1029WFUsrUID = "";
         A530WFUsrEncPwd = "";
         Gx_date = DateTime.MinValue;
         P00463_A80WFUsrCod = new string[] {""} ;
         P00463_A628WFUsrAccLev = new short[1] ;
         P00463_A473WFUsrAccType = new string[] {""} ;
         P00463_A82WFUsrSH = new string[] {""} ;
         P00463_A501WFUsrOut = new short[1] ;
         P00463_A670WFUsrAutBck = new short[1] ;
         P00463_A666WFUsrRblReq = new short[1] ;
         A473WFUsrAccType = "";
         A82WFUsrSH = "";
         AV28sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem4 = new SdtWFSDTSessionCacheItem(context);
         P00465_A80WFUsrCod = new string[] {""} ;
         P00465_A82WFUsrSH = new string[] {""} ;
         P00465_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         A669WFUsrLstCon = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pwfintconnect__default(),
            new Object[][] {
                new Object[] {
               P00462_A80WFUsrCod, P00462_A480WFUsrDel, P00462_A479WFUsrInternal, P00462_A583WFUsrBloc, P00462_A668WFUsrPwdMustChg, P00462_A667WFUsrPwdExpDate, P00462_A1029WFUsrUID, P00462_A530WFUsrEncPwd
               }
               , new Object[] {
               P00463_A80WFUsrCod, P00463_A628WFUsrAccLev, P00463_A473WFUsrAccType, P00463_A82WFUsrSH, P00463_A501WFUsrOut, P00463_A670WFUsrAutBck, P00463_A666WFUsrRblReq
               }
               , new Object[] {
               }
               , new Object[] {
               P00465_A80WFUsrCod, P00465_A82WFUsrSH, P00465_A669WFUsrLstCon
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // Name used as the prefix of the first debug log line.
         AV29Pgmname = "PWFIntConnect";
      }

      /// <summary>
      /// Static caches shared by all instances; they are filled on first use by the properties
      /// above.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private short AV15parmUsrAccLev ;
      /// <summary>
      /// Result code: 0 means success; the values set in ExecutePrivate are 507, 508, 520, 9995,
      /// 9996 and 9998, plus codes returned by called procedures.
      /// </summary>
      private short AV18WFError ;
      /// <summary>
      /// Effective access level: the caller's requested level, or the user's stored level when the
      /// request is 0.
      /// </summary>
      private short AV17UsrAccLev ;
      private short AV30GXLvl27 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short A583WFUsrBloc ;
      private short A668WFUsrPwdMustChg ;
      private short GXt_int3 ;
      private short AV32GXLvl116 ;
      private short A628WFUsrAccLev ;
      private short A501WFUsrOut ;
      private short A670WFUsrAutBck ;
      private short A666WFUsrRblReq ;
      private short AV22WFUsrOut ;
      private short AV19WFUsrAutBck ;
      private short AV24WFUsrRblReq ;
      private string AV23WFUsrPwd ;
      private string AV29Pgmname ;
      private string GXt_char1 ;
      private string A1029WFUsrUID ;
      private string A530WFUsrEncPwd ;
      private string A473WFUsrAccType ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime A669WFUsrLstCon ;
      private DateTime Gx_date ;
      private bool AV26wrklogin ;
      private bool AV8authenticated ;
      /// <summary>
      /// Set by S121 and passed up through S111 and S131 to tell ExecutePrivate to close its
      /// cursor, clean up and return.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      private string AV16parmWFUsrCod ;
      private string AV25WFUsrSH ;
      private string AV20WFUsrCod ;
      private string AV9authentication ;
      private string A80WFUsrCod ;
      private string A82WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00462_A80WFUsrCod ;
      private short[] P00462_A480WFUsrDel ;
      private short[] P00462_A479WFUsrInternal ;
      private short[] P00462_A583WFUsrBloc ;
      private short[] P00462_A668WFUsrPwdMustChg ;
      private DateTime[] P00462_A667WFUsrPwdExpDate ;
      private string[] P00462_A1029WFUsrUID ;
      private string[] P00462_A530WFUsrEncPwd ;
      private string[] P00463_A80WFUsrCod ;
      private short[] P00463_A628WFUsrAccLev ;
      private string[] P00463_A473WFUsrAccType ;
      private string[] P00463_A82WFUsrSH ;
      private short[] P00463_A501WFUsrOut ;
      private short[] P00463_A670WFUsrAutBck ;
      private short[] P00463_A666WFUsrRblReq ;
      private SdtWFSDTSessionCacheItem AV28sessionCacheItem ;
      private SdtWFSDTSessionCacheItem GXt_SdtWFSDTSessionCacheItem4 ;
      private string[] P00465_A80WFUsrCod ;
      private string[] P00465_A82WFUsrSH ;
      private DateTime[] P00465_A669WFUsrLstCon ;
      /// <summary>
      /// Only used as the out target for the error code when executeUdp calls execute.
      /// </summary>
      private string aP4_WFUsrSH ;
      private short aP5_WFError ;
   }

}
