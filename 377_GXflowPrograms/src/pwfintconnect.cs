/*
 * Authenticates a workflow user and returns a session handle and an error code. An entry point
 * copies its arguments into fields, initialize builds the cursor buffers and today's date, and
 * executePrivate then runs three stages. It reads the authentication mode from the first
 * preference row, checks the credentials for that mode, and then reads the user row to check the
 * access level and to reuse or create a session. NEWSESSION (S111) gets a handle from pwfgsh and
 * then calls UPDUSRSH (S121) to store it, while INVALIDATEUSERSESSION (S131) runs a statement with
 * a cut-off time. These routines share their state through fields, returnInSub carries an early
 * stop out of a subroutine, and every return from executePrivate is preceded by cleanup.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
   public class pwfintconnect : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Data store name read from the GXflowDataStore configuration key and cached in a static
      /// field, so every instance in the process sees the first value read; when the key is absent
      /// it falls back to Default.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Read and cached the same way, but an absent key gives an empty schema.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Cached the same way as the two properties above; an absent key gives an empty string.
      /// </summary>
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefix for qualifying object names: a schema "sales" gives "sales.", and an empty schema
      /// gives an empty prefix so names stay unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }
      /// <summary>
      /// Static backing fields for the properties above, where null means the key has not been read
      /// yet.
      /// </summary>
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and it sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfintconnect( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor used from another procedure: it reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pwfintconnect( GeneXus.Application.IGxContext context )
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
      /// Synchronous entry point. aP3_wrklogin is read only in WINDOWS mode, where it becomes the
      /// authenticated flag directly.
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
         // The outputs are reset first because the handle is assigned only on a success path, so a
         // failed call returns an empty handle.
         this.AV25WFUsrSH = "" ;
         this.AV18WFError = 0 ;
         // initialize must run before executePrivate because it creates pr_default and the row
         // buffers and sets Gx_date.
         initialize();
         executePrivate();
         aP4_WFUsrSH=this.AV25WFUsrSH;
         aP5_WFError=this.AV18WFError;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the error code as its result instead of through
      /// an out parameter.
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
      /// Queues the flow on a thread-pool thread using a fresh standalone instance, and returns
      /// without waiting for it to finish.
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
         // Called with the caller's context before initialize, so the new instance is set up from
         // it before its cursors are built.
         objpwfintconnect.context.SetSubmitInitialConfig(context);
         objpwfintconnect.initialize();
         // PropagateCulture wraps the callback so the worker runs under the caller's culture. The
         // new instance is passed as the state, so executePrivateCatch runs that instance and not
         // this one.
         ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfintconnect);
         aP4_WFUsrSH=this.AV25WFUsrSH;
         aP5_WFError=this.AV18WFError;
      }

      /// <summary>
      /// Worker callback: any exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfintconnect)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Working copies: the user code may be upper-cased and the access level may be replaced
         // by the stored one, which leaves the parameters as given.
         AV18WFError = 0 ;
         AV20WFUsrCod = AV16parmWFUsrCod;
         AV17UsrAccLev = AV15parmUsrAccLev;
         /* Using cursor P00462 */
         pr_default.execute(0);
         // Only the first row of cursor 0 is read, and its value becomes the mode. With no row the
         // mode stays empty and no branch below matches, so the call ends with error 9998 unless
         // the user code is WFADMINISTRATOR.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00462_A85WFPrefId[0];
            A83WFPrefValue = P00462_A83WFPrefValue[0];
            AV9authentication = A83WFPrefValue;
            if (true) break;
         }
         pr_default.close(0);
         // WFADMINISTRATOR is checked against the stored password in every mode except GAM. For
         // example, with mode LDAP it still takes the GXFLOW branch.
         if ( ( StringUtil.StrCmp(AV20WFUsrCod, "WFADMINISTRATOR") == 0 ) && ( StringUtil.StrCmp(AV9authentication, "GAM") != 0 ) )
         {
            AV9authentication = "GXFLOW";
         }
         // Starts as not authenticated. Each listed mode sets the flag, and an unlisted mode
         // leaves it at 0.
         AV8authenticated = 0;
         if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
         {
            // The code is upper-cased before it is passed to cursor 1.
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            // Records whether cursor 1 returned a row; for an unknown user it stays 0, which
            // forces authentication to 0 after the loop.
            AV31GXLvl29 = 0;
            /* Using cursor P00463 */
            pr_default.execute(1, new Object[] {AV20WFUsrCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A480WFUsrDel = P00463_A480WFUsrDel[0];
               A479WFUsrInternal = P00463_A479WFUsrInternal[0];
               A583WFUsrBloc = P00463_A583WFUsrBloc[0];
               A668WFUsrPwdMustChg = P00463_A668WFUsrPwdMustChg[0];
               A667WFUsrPwdExpDate = P00463_A667WFUsrPwdExpDate[0];
               A80WFUsrCod = P00463_A80WFUsrCod[0];
               A530WFUsrEncPwd = P00463_A530WFUsrEncPwd[0];
               // Password resolution: a stored value that differs from the GetMessage text for
               // WFADMINISTRATOR is decoded through pwfdecstr. When the stored value equals that
               // text, only a user whose code also equals it gets that text as the password, and
               // any other user gets an empty one.
               if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
               {
                  GXt_char1 = A529WFUsrPwd;
                  new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
                  A529WFUsrPwd = GXt_char1;
               }
               else
               {
                  if ( ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 ) && ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 ) )
                  {
                     A529WFUsrPwd = "";
                  }
                  else
                  {
                     A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
                  }
               }
               AV31GXLvl29 = 1;
               // The checks run in order, and each one closes the cursor and ends the call.
               // Blocked gives 507, must-change gives 520, and an expiry date before today also
               // gives 520; an unset date (MinValue) never expires.
               if ( A583WFUsrBloc == 1 )
               {
                  AV18WFError = 507;
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               if ( A668WFUsrPwdMustChg == 1 )
               {
                  AV18WFError = 520;
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               if ( ! (DateTime.MinValue==A667WFUsrPwdExpDate) && ( A667WFUsrPwdExpDate < Gx_date ) )
               {
                  AV18WFError = 520;
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               // The given password is compared directly with the resolved one; the break means
               // only the first row counts.
               if ( StringUtil.StrCmp(AV23WFUsrPwd, A529WFUsrPwd) == 0 )
               {
                  AV8authenticated = 1;
               }
               else
               {
                  AV8authenticated = 0;
               }
               if (true) break;
            }
            pr_default.close(1);
            if ( AV31GXLvl29 == 0 )
            {
               AV8authenticated = 0;
            }
         }
         else if ( StringUtil.StrCmp(AV9authentication, "WINDOWS") == 0 )
         {
            // The caller's flag is taken as is, so only a wrklogin of 1 passes the success check
            // below.
            AV8authenticated = AV26wrklogin;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "EXTERNAL") == 0 )
         {
            // The called procedure reports an error code, where zero means success; a nonzero code
            // stays as the error that is returned.
            GXt_int2 = AV18WFError;
            new pwfexternalauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
            AV18WFError = GXt_int2;
            if ( AV18WFError == 0 )
            {
               AV8authenticated = 1;
            }
            else
            {
               AV8authenticated = 0;
            }
         }
         else if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
         {
            // The code is upper-cased before GAM authentication, as it is in GXFLOW mode.
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            GXt_int2 = AV8authenticated;
            new pwfgamauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
            AV8authenticated = GXt_int2;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "GXPORTAL") == 0 )
         {
            // GXPORTAL accepts the user without checking any password.
            AV8authenticated = 1;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "ACTIVEDIRECTORY") == 0 )
         {
            GXt_int2 = AV8authenticated;
            new pwfactivedirauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
            AV8authenticated = GXt_int2;
         }
         else if ( StringUtil.StrCmp(AV9authentication, "LDAP") == 0 )
         {
            GXt_int2 = AV8authenticated;
            new pwfldapauthentication(context ).execute(  AV20WFUsrCod,  AV23WFUsrPwd, out  GXt_int2) ;
            AV8authenticated = GXt_int2;
         }
         // Success path. The code is upper-cased for every mode before the user row is read with
         // cursor 2.
         if ( AV8authenticated == 1 )
         {
            AV20WFUsrCod = StringUtil.Upper( AV20WFUsrCod);
            // For GAM, a positive code from pwfin leads to nomination through
            // pwfinternalnominateuser if pwfcheckgamuserhaswfaccess returns true, and to 9996
            // otherwise. A code that is still positive ends the call; otherwise the user is
            // synchronized with pwfsynchronizegamuser.
            if ( StringUtil.StrCmp(AV9authentication, "GAM") == 0 )
            {
               GXt_int2 = AV18WFError;
               new pwfin(context ).execute(  AV20WFUsrCod, out  GXt_int2) ;
               AV18WFError = GXt_int2;
               if ( AV18WFError > 0 )
               {
                  if ( new pwfcheckgamuserhaswfaccess(context).executeUdp(  AV20WFUsrCod) )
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
                     cleanup();
                     if (true) return;
                  }
               }
               new pwfsynchronizegamuser(context ).execute(  AV20WFUsrCod) ;
            }
            // Stays 0 when cursor 2 finds no user row, which ends the call with 508 after the
            // loop.
            AV33GXLvl116 = 0;
            /* Using cursor P00464 */
            pr_default.execute(2, new Object[] {AV20WFUsrCod});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A80WFUsrCod = P00464_A80WFUsrCod[0];
               A628WFUsrAccLev = P00464_A628WFUsrAccLev[0];
               A473WFUsrAccType = P00464_A473WFUsrAccType[0];
               A669WFUsrLstCon = P00464_A669WFUsrLstCon[0];
               A82WFUsrSH = P00464_A82WFUsrSH[0];
               A501WFUsrOut = P00464_A501WFUsrOut[0];
               A670WFUsrAutBck = P00464_A670WFUsrAutBck[0];
               A666WFUsrRblReq = P00464_A666WFUsrRblReq[0];
               AV33GXLvl116 = 1;
               // A requested level of 0 means the stored level is used. Access is refused with
               // 9995 only when the requested level is above the stored one: requesting 3 against
               // a stored 2 fails, and requesting 2 against a stored 3 passes.
               if ( AV17UsrAccLev == 0 )
               {
                  AV17UsrAccLev = A628WFUsrAccLev;
               }
               if ( ! ( AV17UsrAccLev > A628WFUsrAccLev ) )
               {
                  // Type A users and WFADMINISTRATOR keep a session made today and get a new one
                  // only when the last connection date is before today. Every other user has
                  // cursor 6 run first and then always gets a new session.
                  if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
                  {
                     // ResetTime drops the time of day, so a connection at 09:30 today equals
                     // Gx_date and is not before today.
                     AV21WFUsrLstConDate = DateTimeUtil.ResetTime( A669WFUsrLstCon ) ;
                     if ( AV21WFUsrLstConDate < Gx_date )
                     {
                        /* Execute user subroutine: 'NEWSESSION' */
                        S111 ();
                        // returnInSub is set only when pwfgsh reported an error; the cursor is
                        // closed and the call ends with that error.
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           pr_default.close(2);
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV25WFUsrSH = A82WFUsrSH;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: 'INVALIDATEUSERSESSION' */
                     S131 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        pr_default.close(2);
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: 'NEWSESSION' */
                     S111 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        pr_default.close(2);
                        cleanup();
                        if (true) return;
                     }
                  }
                  // These flags are copied only when access was granted, and they decide below
                  // whether pwfuoorprc is started.
                  AV22WFUsrOut = A501WFUsrOut;
                  AV19WFUsrAutBck = A670WFUsrAutBck;
                  AV24WFUsrRblReq = A666WFUsrRblReq;
               }
               else
               {
                  AV18WFError = 9995;
               }
               if (true) break;
            }
            pr_default.close(2);
            if ( AV33GXLvl116 == 0 )
            {
               AV18WFError = 508;
               cleanup();
               if (true) return;
            }
            // pwfuoorprc is started with executeSubmit only when no error was set and both flags
            // are 1.
            if ( AV18WFError == 0 )
            {
               if ( ( AV22WFUsrOut == 1 ) && ( AV19WFUsrAutBck == 1 ) )
               {
                  new pwfuoorprc(context ).executeSubmit(  AV20WFUsrCod) ;
               }
            }
         }
         else
         {
            // A failed login keeps any error set by its mode, such as one from external
            // authentication, and otherwise gets 9998. Only GXFLOW mode records the failure: when
            // pwfauthenticationfailed returns a block flag of 1, cursor 3 runs for the user, the
            // WFUsers cache is marked updated, and an error event is fired with the current code.
            if ( AV18WFError == 0 )
            {
               AV18WFError = 9998;
            }
            if ( StringUtil.StrCmp(AV9authentication, "GXFLOW") == 0 )
            {
               GXt_int2 = AV10block;
               new pwfauthenticationfailed(context ).execute(  AV20WFUsrCod, out  GXt_int2) ;
               AV10block = GXt_int2;
               if ( AV10block == 1 )
               {
                  pr_default.execute(3, new Object[] {AV20WFUsrCod});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
                  dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
                  new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  5,  AV18WFError,  AV20WFUsrCod) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Gets a new handle and error from pwfgsh. On an error it sets returnInSub and stores
      /// nothing; otherwise S121 writes the handle to the user row.
      /// </summary>
      protected void S111( )
      {
         /* 'NEWSESSION' Routine */
         new pwfgsh(context ).execute(  AV20WFUsrCod, out  AV25WFUsrSH, out  AV18WFError) ;
         if ( AV18WFError > 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         else
         {
            /* Execute user subroutine: 'UPDUSRSH' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Reads the user's row through cursor 4, replaces the handle with AV25WFUsrSH and the last
      /// connection with the current time, and writes both through cursor 5. It then marks WFUsers
      /// updated so cached reads see the change; only the first row is written.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDUSRSH' Routine */
         /* Using cursor P00466 */
         pr_default.execute(4, new Object[] {AV20WFUsrCod});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A80WFUsrCod = P00466_A80WFUsrCod[0];
            A82WFUsrSH = P00466_A82WFUsrSH[0];
            A669WFUsrLstCon = P00466_A669WFUsrLstCon[0];
            A82WFUsrSH = AV25WFUsrSH;
            A669WFUsrLstCon = DateTimeUtil.Now(context);
            pr_default.execute(5, new Object[] {A82WFUsrSH, A669WFUsrLstCon, A80WFUsrCod});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// The cut-off is the start of the day before Gx_date, so for a day D it is D minus one at
      /// 00:00. Cursor 6 runs with the user code and this cut-off, and the WFSessions cache is
      /// marked updated.
      /// </summary>
      protected void S131( )
      {
         /* 'INVALIDATEUSERSESSION' Routine */
         AV27WFSHConTime = DateTimeUtil.ResetTime( DateTimeUtil.DAdd(Gx_date, -1) );
         pr_default.execute(6, new Object[] {AV20WFUsrCod, AV27WFSHConTime});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, so a shared caller context stays
      /// open, and then calls exitApplication.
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
      /// Resets the working fields and the one-element buffers, then builds pr_default with one
      /// buffer set per cursor index. Indexes 0, 1, 2 and 4 receive buffers, while 3, 5 and 6 get
      /// empty sets because they are only executed and never read.
      /// </summary>
      public override void initialize( )
      {
         AV20WFUsrCod = "";
         scmdbuf = "";
         P00462_A85WFPrefId = new short[1] ;
         P00462_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV9authentication = "";
         P00463_A480WFUsrDel = new short[1] ;
         P00463_A479WFUsrInternal = new short[1] ;
         P00463_A583WFUsrBloc = new short[1] ;
         P00463_A668WFUsrPwdMustChg = new short[1] ;
         P00463_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P00463_A80WFUsrCod = new string[] {""} ;
         P00463_A530WFUsrEncPwd = new string[] {""} ;
         A667WFUsrPwdExpDate = DateTime.MinValue;
         A80WFUsrCod = "";
         A530WFUsrEncPwd = "";
         A529WFUsrPwd = "";
         GXt_char1 = "";
         Gx_date = DateTime.MinValue;
         P00464_A80WFUsrCod = new string[] {""} ;
         P00464_A628WFUsrAccLev = new short[1] ;
         P00464_A473WFUsrAccType = new string[] {""} ;
         P00464_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         P00464_A82WFUsrSH = new string[] {""} ;
         P00464_A501WFUsrOut = new short[1] ;
         P00464_A670WFUsrAutBck = new short[1] ;
         P00464_A666WFUsrRblReq = new short[1] ;
         A473WFUsrAccType = "";
         A669WFUsrLstCon = DateTime.MinValue;
         A82WFUsrSH = "";
         AV21WFUsrLstConDate = DateTime.MinValue;
         P00466_A80WFUsrCod = new string[] {""} ;
         P00466_A82WFUsrSH = new string[] {""} ;
         P00466_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         AV27WFSHConTime = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pwfintconnect__default(),
            new Object[][] {
                new Object[] {
               P00462_A85WFPrefId, P00462_A83WFPrefValue
               }
               , new Object[] {
               P00463_A480WFUsrDel, P00463_A479WFUsrInternal, P00463_A583WFUsrBloc, P00463_A668WFUsrPwdMustChg, P00463_A667WFUsrPwdExpDate, P00463_A80WFUsrCod, P00463_A530WFUsrEncPwd
               }
               , new Object[] {
               P00464_A80WFUsrCod, P00464_A628WFUsrAccLev, P00464_A473WFUsrAccType, P00464_A669WFUsrLstCon, P00464_A82WFUsrSH, P00464_A501WFUsrOut, P00464_A670WFUsrAutBck, P00464_A666WFUsrRblReq
               }
               , new Object[] {
               }
               , new Object[] {
               P00466_A80WFUsrCod, P00466_A82WFUsrSH, P00466_A669WFUsrLstCon
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_date holds today's date from the context; the expiry check, the last-connection
         // check and the session cut-off all compare against it.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields copied from the P0046x buffers hold the current row. The others hold the parameters
      /// and the working state shared by executePrivate and its subroutines.
      /// </summary>
      private short AV15parmUsrAccLev ;
      private short AV26wrklogin ;
      private short AV18WFError ;
      private short AV17UsrAccLev ;
      private short A85WFPrefId ;
      private short AV8authenticated ;
      private short AV31GXLvl29 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short A583WFUsrBloc ;
      private short A668WFUsrPwdMustChg ;
      private short AV33GXLvl116 ;
      private short A628WFUsrAccLev ;
      private short A501WFUsrOut ;
      private short A670WFUsrAutBck ;
      private short A666WFUsrRblReq ;
      private short AV22WFUsrOut ;
      private short AV19WFUsrAutBck ;
      private short AV24WFUsrRblReq ;
      private short AV10block ;
      private short GXt_int2 ;
      private string AV16parmWFUsrCod ;
      private string AV23WFUsrPwd ;
      private string AV20WFUsrCod ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV9authentication ;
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
      /// <summary>
      /// Set by S111 when pwfgsh fails; each caller checks it after a subroutine call and stops.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by pr_default for each row read. Their order in initialize must
      /// match each cursor's column order.
      /// </summary>
      private short[] P00462_A85WFPrefId ;
      private string[] P00462_A83WFPrefValue ;
      private short[] P00463_A480WFUsrDel ;
      private short[] P00463_A479WFUsrInternal ;
      private short[] P00463_A583WFUsrBloc ;
      private short[] P00463_A668WFUsrPwdMustChg ;
      private DateTime[] P00463_A667WFUsrPwdExpDate ;
      private string[] P00463_A80WFUsrCod ;
      private string[] P00463_A530WFUsrEncPwd ;
      private string[] P00464_A80WFUsrCod ;
      private short[] P00464_A628WFUsrAccLev ;
      private string[] P00464_A473WFUsrAccType ;
      private DateTime[] P00464_A669WFUsrLstCon ;
      private string[] P00464_A82WFUsrSH ;
      private short[] P00464_A501WFUsrOut ;
      private short[] P00464_A670WFUsrAutBck ;
      private short[] P00464_A666WFUsrRblReq ;
      private string[] P00466_A80WFUsrCod ;
      private string[] P00466_A82WFUsrSH ;
      private DateTime[] P00466_A669WFUsrLstCon ;
      private string aP4_WFUsrSH ;
      private short aP5_WFError ;
   }

}
