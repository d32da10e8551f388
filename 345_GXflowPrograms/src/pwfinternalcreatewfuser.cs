/*
 * Creates a workflow user record from a user structure, or reactivates a logically deleted one,
 * and returns a numeric error code to the caller. The execute entry points store the input, reset
 * the error to 0 and run ExecutePrivate. That method checks the user code and, when GAM
 * authentication is off, the email and password, then looks up and locks any WFUsers row with that
 * code. A deleted row is overwritten, a live row fails with 502, and a missing row is inserted;
 * after that a password-history row and role links are inserted and the user is nominated. The
 * second class defines the SQL cursors, and the procedure runs them by their index.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
   /// <summary>
   /// Procedure object whose A-prefixed fields hold the columns of the row being written and whose
   /// AV-prefixed fields hold working values, shared across ExecutePrivate, S111 and the cursor
   /// buffers.
   /// </summary>
   public class pwfinternalcreatewfuser : GXProcedure
   {
      /// <summary>
      /// Name of the data store used for workflow tables, read once from configuration and kept in
      /// a static field for all later instances; "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf returns false when the key is missing, and only then is the fallback
               // assigned.
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Database schema name from configuration, cached statically like the data store name, with
      /// an empty string when not configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Configuration value under the GXflowDeclareRI key, cached the same way, empty when absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Schema name with a trailing dot for qualifying table names, e.g. a schema of "wf" gives
      /// "wf."; with no schema the prefix is empty, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }
      /// <summary>
      /// Stand-alone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup later closes the connections it opened.
      /// </summary>
      public pwfinternalcreatewfuser( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context, and IsMain
      /// is false so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfinternalcreatewfuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( this.GXflowDataStore ) ;
      }

      /// <summary>
      /// Main entry point: the error is reset to 0 before initialize so that a success reports 0,
      /// and it is copied to the out parameter only after ExecutePrivate returns.
      /// </summary>
      public void execute( SdtWFSDTUsers_WFSDTUser aP0_user ,
                           out short aP1_WFError )
      {
         this.AV13user = aP0_user;
         this.AV14WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Function-style wrapper that passes the aP1_WFError field as the out slot and returns the
      /// resulting error code.
      /// </summary>
      public short executeUdp( SdtWFSDTUsers_WFSDTUser aP0_user )
      {
         execute(aP0_user, out aP1_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Submit variant: stores the same inputs and hands execution to SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtWFSDTUsers_WFSDTUser aP0_user ,
                                 out short aP1_WFError )
      {
         this.AV13user = aP0_user;
         this.AV14WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV14WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name and the input user serialized as JSON at debug level.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname+"(User: "+AV13user.ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
         // Normalizes the user code, so " jdoe " becomes "JDOE"; this value is the key used in
         // every later query and insert.
         AV15WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV13user.gxTpr_Id));
         // An empty or blank code stops with error 504 before any database access.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15WFUsrCod)) )
         {
            AV14WFError = 504;
            S111( ) ;
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         // The email and password checks run only when GAM authentication is not in use.
         if ( ! new pwfisgamauthentication(context).executeUdp( ) )
         {
            // Email uniqueness is checked only when an email is given, so users without an email
            // skip this check and 533 cannot occur for them.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13user.gxTpr_Email)) && ! new pwfcheckemailuniqueness(context).executeUdp( AV13user.gxTpr_Email) )
            {
               AV14WFError = 533;
               S111( ) ;
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            // The validator reports its result through GXt_int1, and any value above 0 is treated
            // as an error code and stops the procedure.
            GXt_int1 = AV14WFError;
            new pwfvalidatepassword(context ).execute(  AV15WFUsrCod,  AV13user.gxTpr_Password, out  GXt_int1) ;
            AV14WFError = GXt_int1;
            if ( AV14WFError > 0 )
            {
               S111( ) ;
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         // Flag set to 1 when the lookup finds a row; it decides below whether an insert is
         // needed.
         AV20GXLvl31 = 0;
         /* Using cursor P008N2 */
         pr_default.execute(0, new Object[] {AV15WFUsrCod});
         // Status 101 means no row was fetched, so the body runs at most once; the break at the
         // end stops after the first match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P008N2_A80WFUsrCod[0];
            A480WFUsrDel = P008N2_A480WFUsrDel[0];
            A667WFUsrPwdExpDate = P008N2_A667WFUsrPwdExpDate[0];
            A668WFUsrPwdMustChg = P008N2_A668WFUsrPwdMustChg[0];
            A240WFUsrName = P008N2_A240WFUsrName[0];
            A536WFUsrEmail = P008N2_A536WFUsrEmail[0];
            A628WFUsrAccLev = P008N2_A628WFUsrAccLev[0];
            A666WFUsrRblReq = P008N2_A666WFUsrRblReq[0];
            A237WFLngId = P008N2_A237WFLngId[0];
            n237WFLngId = P008N2_n237WFLngId[0];
            A479WFUsrInternal = P008N2_A479WFUsrInternal[0];
            A501WFUsrOut = P008N2_A501WFUsrOut[0];
            A583WFUsrBloc = P008N2_A583WFUsrBloc[0];
            A473WFUsrAccType = P008N2_A473WFUsrAccType[0];
            A1029WFUsrUID = P008N2_A1029WFUsrUID[0];
            A530WFUsrEncPwd = P008N2_A530WFUsrEncPwd[0];
            AV20GXLvl31 = 1;
            // Only a logically deleted row (WFUsrDel 1) may be reused; all of its writable columns
            // are replaced with the new user's data.
            if ( A480WFUsrDel == 1 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "The user already exists but is logically deleted", "GXFLOW.RESOURCE_MANAGER");
               // The current expiration date seeds the out parameter, but the called procedure
               // overwrites it with a freshly computed date.
               GXt_date2 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
               new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date2) ;
               A667WFUsrPwdExpDate = DateTimeUtil.ResetTime(GXt_date2) ;
               A668WFUsrPwdMustChg = (short)(AV13user.gxTpr_Mustchangepassword ? 1 : 0);
               A240WFUsrName = AV13user.gxTpr_Name;
               A536WFUsrEmail = AV13user.gxTpr_Email;
               A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
               A666WFUsrRblReq = 1;
               GXt_char3 = A237WFLngId;
               new pwfgetsettinglanguage(context ).execute( out  GXt_char3) ;
               A237WFLngId = GXt_char3;
               n237WFLngId = false;
               A479WFUsrInternal = 0;
               A501WFUsrOut = (short)(AV13user.gxTpr_Outofoffice ? 1 : 0);
               A583WFUsrBloc = 0;
               A473WFUsrAccType = AV13user.gxTpr_Accesstype;
               A480WFUsrDel = 0;
               // A blank input UID gets a new GUID; the UID must be set before encrypting because
               // it is passed to the encryption together with the password.
               A1029WFUsrUID = (String.IsNullOrEmpty(StringUtil.RTrim( AV13user.gxTpr_Uid)) ? Guid.NewGuid().ToString() : AV13user.gxTpr_Uid);
               GXt_char3 = A530WFUsrEncPwd;
               new pwfencryptuserpassword(context ).execute(  A1029WFUsrUID,  AV13user.gxTpr_Password, out  GXt_char3) ;
               A530WFUsrEncPwd = GXt_char3;
            }
            else
            {
               // A live user with the same code is a conflict: error 502, and the locked cursor is
               // closed before cleanup.
               AV14WFError = 502;
               S111( ) ;
               if (returnInSub)
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            /* Using cursor P008N3 */
            pr_default.execute(1, new Object[] {A480WFUsrDel, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A240WFUsrName, A536WFUsrEmail, A628WFUsrAccLev, A666WFUsrRblReq, n237WFLngId, A237WFLngId, A479WFUsrInternal, A501WFUsrOut, A583WFUsrBloc, A473WFUsrAccType, A1029WFUsrUID, A530WFUsrEncPwd, A80WFUsrCod});
            pr_default.close(1);
            // Marks WFUsers as changed so cached query results for that table are not reused.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row was found, so a new one is built with the same defaults as the reactivation path
         // and inserted.
         if ( AV20GXLvl31 == 0 )
         {
            A80WFUsrCod = AV15WFUsrCod;
            GXt_date2 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
            new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date2) ;
            A667WFUsrPwdExpDate = DateTimeUtil.ResetTime(GXt_date2) ;
            A668WFUsrPwdMustChg = (short)(AV13user.gxTpr_Mustchangepassword ? 1 : 0);
            A240WFUsrName = AV13user.gxTpr_Name;
            A536WFUsrEmail = AV13user.gxTpr_Email;
            A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
            A666WFUsrRblReq = 1;
            GXt_char3 = A237WFLngId;
            new pwfgetsettinglanguage(context ).execute( out  GXt_char3) ;
            A237WFLngId = GXt_char3;
            // Clearing the null flag makes the insert store the language value instead of NULL.
            n237WFLngId = false;
            A479WFUsrInternal = 0;
            A501WFUsrOut = (short)(AV13user.gxTpr_Outofoffice ? 1 : 0);
            A583WFUsrBloc = 0;
            A473WFUsrAccType = AV13user.gxTpr_Accesstype;
            A480WFUsrDel = 0;
            A1029WFUsrUID = (String.IsNullOrEmpty(StringUtil.RTrim( AV13user.gxTpr_Uid)) ? Guid.NewGuid().ToString() : AV13user.gxTpr_Uid);
            GXt_char3 = A530WFUsrEncPwd;
            new pwfencryptuserpassword(context ).execute(  A1029WFUsrUID,  AV13user.gxTpr_Password, out  GXt_char3) ;
            A530WFUsrEncPwd = GXt_char3;
            /* Using cursor P008N4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod, A240WFUsrName, A536WFUsrEmail, A530WFUsrEncPwd, A628WFUsrAccLev, A473WFUsrAccType, A501WFUsrOut, A583WFUsrBloc, n237WFLngId, A237WFLngId, A666WFUsrRblReq, A479WFUsrInternal, A480WFUsrDel, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A1029WFUsrUID});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("WFUsers");
            // A status of 1 from the insert is treated as not written and sets Gx_err with the
            // GXM_noupdate message; later writes overwrite Gx_err and Gx_emsg, so only the status
            // of the last write remains.
            if ( (pr_default.getStatus(2) == 1) )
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
         // Both the reactivation and insert paths reach here: a WFPasswords row is added for the
         // user, stamped with the date that initialize loaded into Gx_date.
         A80WFUsrCod = AV15WFUsrCod;
         A671WFUsrOldEncPwd = AV8WFUsrEncPwd;
         A672WFUsrPwdDate = Gx_date;
         /* Using cursor P008N5 */
         pr_default.execute(3, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("WFPasswords");
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Every user that reaches this point is linked to role 0.
         A86WFRolCod = 0;
         A80WFUsrCod = AV15WFUsrCod;
         /* Using cursor P008N6 */
         pr_default.execute(4, new Object[] {A86WFRolCod, A80WFUsrCod});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("WFRoles1");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Access level 2 adds role 9998; level 3 below adds role 9999; other levels get only role
         // 0.
         if ( AV13user.gxTpr_Accesslevel == 2 )
         {
            A86WFRolCod = 9998;
            A80WFUsrCod = AV15WFUsrCod;
            /* Using cursor P008N7 */
            pr_default.execute(5, new Object[] {A86WFRolCod, A80WFUsrCod});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("WFRoles1");
            if ( (pr_default.getStatus(5) == 1) )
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
         if ( AV13user.gxTpr_Accesslevel == 3 )
         {
            A86WFRolCod = 9999;
            A80WFUsrCod = AV15WFUsrCod;
            /* Using cursor P008N8 */
            pr_default.execute(6, new Object[] {A86WFRolCod, A80WFUsrCod});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("WFRoles1");
            if ( (pr_default.getStatus(6) == 1) )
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
         // The nomination's error code is kept in a separate field and is not copied into
         // AV14WFError, so it does not change the returned result.
         GXt_int1 = AV18WFError_ignore;
         new pwfinternalnominateuser(context ).execute(  AV15WFUsrCod, out  GXt_int1) ;
         AV18WFError_ignore = GXt_int1;
         // Clears the database cache after all writes.
         CacheAPI.Database.Clear();
         cleanup();
      }

      /// <summary>
      /// Error routine: logs the code, fires an error event with the code and user, and sets
      /// returnInSub to true, so each caller returns through cleanup right after calling it.
      /// </summary>
      protected void S111( )
      {
         /* 'ERROR' Routine */
         returnInSub = false ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         new pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV14WFError,  AV15WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Closes this procedure's cursors, closes connections only when this instance created its
      /// own context, then ends the program through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets working fields and creates one-element arrays that cursor 0 fills with each fetched
      /// row; the provider is then bound to the cursor definitions.
      /// </summary>
      public override void initialize( )
      {
         AV19Pgmname = "";
         AV15WFUsrCod = "";
         P008N2_A80WFUsrCod = new string[] {""} ;
         P008N2_A480WFUsrDel = new short[1] ;
         P008N2_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P008N2_A668WFUsrPwdMustChg = new short[1] ;
         P008N2_A240WFUsrName = new string[] {""} ;
         P008N2_A536WFUsrEmail = new string[] {""} ;
         P008N2_A628WFUsrAccLev = new short[1] ;
         P008N2_A666WFUsrRblReq = new short[1] ;
         P008N2_A237WFLngId = new string[] {""} ;
         P008N2_n237WFLngId = new bool[] {false} ;
         P008N2_A479WFUsrInternal = new short[1] ;
         P008N2_A501WFUsrOut = new short[1] ;
         P008N2_A583WFUsrBloc = new short[1] ;
         P008N2_A473WFUsrAccType = new string[] {""} ;
         P008N2_A1029WFUsrUID = new string[] {""} ;
         P008N2_A530WFUsrEncPwd = new string[] {""} ;
         A80WFUsrCod = "";
         A667WFUsrPwdExpDate = (DateTime)(DateTime.MinValue);
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A237WFLngId = "";
         A473WFUsrAccType = "";
         A1029WFUsrUID = "";
         A530WFUsrEncPwd = "";
         GXt_date2 = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         Gx_emsg = "";
         A671WFUsrOldEncPwd = "";
         AV8WFUsrEncPwd = "";
         A672WFUsrPwdDate = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         // One buffer group for each cursor in the order of getCursors; only the SELECT at index 0
         // returns columns, so the six write cursors have empty groups.
         pr_default = new DataStoreProvider(context, new pwfinternalcreatewfuser__default(),
            new Object[][] {
                new Object[] {
               P008N2_A80WFUsrCod, P008N2_A480WFUsrDel, P008N2_A667WFUsrPwdExpDate, P008N2_A668WFUsrPwdMustChg, P008N2_A240WFUsrName, P008N2_A536WFUsrEmail, P008N2_A628WFUsrAccLev, P008N2_A666WFUsrRblReq, P008N2_A237WFLngId, P008N2_n237WFLngId,
               P008N2_A479WFUsrInternal, P008N2_A501WFUsrOut, P008N2_A583WFUsrBloc, P008N2_A473WFUsrAccType, P008N2_A1029WFUsrUID, P008N2_A530WFUsrEncPwd
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Today's date from the context; it becomes the password date of the WFPasswords row.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV19Pgmname = "PWFInternalCreateWFUser";
         Gx_date = DateTimeUtil.Today( context);
         AV19Pgmname = "PWFInternalCreateWFUser";
      }

      /// <summary>
      /// Error code returned to the caller; 0 means success.
      /// </summary>
      private short AV14WFError ;
      private short AV20GXLvl31 ;
      private short A480WFUsrDel ;
      private short A668WFUsrPwdMustChg ;
      private short A628WFUsrAccLev ;
      private short A666WFUsrRblReq ;
      private short A479WFUsrInternal ;
      private short A501WFUsrOut ;
      private short A583WFUsrBloc ;
      private short AV18WFError_ignore ;
      private short GXt_int1 ;
      private int GX_INS161 ;
      private int GX_INS124 ;
      private int GX_INS159 ;
      private int A86WFRolCod ;
      private String AV19Pgmname ;
      private String A536WFUsrEmail ;
      private String A237WFLngId ;
      private String A473WFUsrAccType ;
      private String A1029WFUsrUID ;
      private String A530WFUsrEncPwd ;
      private String GXt_char3 ;
      private String Gx_emsg ;
      private String A671WFUsrOldEncPwd ;
      private String AV8WFUsrEncPwd ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date2 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set by S111 so that its callers know to stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the language column; true means the value is NULL.
      /// </summary>
      private bool n237WFLngId ;
      private String AV15WFUsrCod ;
      private String A80WFUsrCod ;
      private String A240WFUsrName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Input user structure holding the id, name, email, password, UID and flags that fill the
      /// row.
      /// </summary>
      private SdtWFSDTUsers_WFSDTUser AV13user ;
      /// <summary>
      /// Provider that runs the cursors by index and reports their status.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P008N2_A80WFUsrCod ;
      private short[] P008N2_A480WFUsrDel ;
      private DateTime[] P008N2_A667WFUsrPwdExpDate ;
      private short[] P008N2_A668WFUsrPwdMustChg ;
      private String[] P008N2_A240WFUsrName ;
      private String[] P008N2_A536WFUsrEmail ;
      private short[] P008N2_A628WFUsrAccLev ;
      private short[] P008N2_A666WFUsrRblReq ;
      private String[] P008N2_A237WFLngId ;
      private bool[] P008N2_n237WFLngId ;
      private short[] P008N2_A479WFUsrInternal ;
      private short[] P008N2_A501WFUsrOut ;
      private short[] P008N2_A583WFUsrBloc ;
      private String[] P008N2_A473WFUsrAccType ;
      private String[] P008N2_A1029WFUsrUID ;
      private String[] P008N2_A530WFUsrEncPwd ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Defines the seven cursors of the procedure; their array positions are the indices passed to
   /// pr_default.execute and getStatus.
   /// </summary>
   public class pwfinternalcreatewfuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position 0 is a reading cursor and positions 1 to 6 are write cursors, in the same order
      /// as the definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Copies the current row of a reading cursor into the one-element buffers created in
    /// initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fifteen columns fill sixteen buffers: buf[9] holds the null flag of column 9 (the
             // language), so every later column lands one buffer further on; the lengths passed to
             // getString are 20, 40, 2, 1, 50 and 100.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((String[]) buf[8])[0] = rslt.getString(9, 2);
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((String[]) buf[13])[0] = rslt.getString(13, 1);
                ((String[]) buf[14])[0] = rslt.getString(14, 50);
                ((String[]) buf[15])[0] = rslt.getString(15, 100);
                return;
       }
    }

    /// <summary>
    /// Cursor definitions stored in a static array that cursorDefinitions rebuilds on each call to
    /// getCursors.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the parameter lists and SQL for each cursor; each parameter list must match, in order
    /// and type, the value array the procedure passes to execute.
    /// </summary>
    protected void cursorDefinitions( )
    {
       Object[] prmP008N2;
       // The code is bound as a 20-character NChar, the same width used when it is inserted.
       prmP008N2 = new Object[] {
       new ParDef("@AV15WFUsrCod",GXType.NChar,20,0)
       };
       Object[] prmP008N3;
       // Parameters of the UPDATE, with the user code last for the WHERE clause.
       prmP008N3 = new Object[] {
       new ParDef("@WFUsrDel",GXType.Int16,4,0) ,
       new ParDef("@WFUsrPwdExpDate",GXType.Date,8,0) ,
       new ParDef("@WFUsrPwdMustChg",GXType.Int16,4,0) ,
       new ParDef("@WFUsrName",GXType.NChar,40,0) ,
       new ParDef("@WFUsrEmail",GXType.VarChar,100,100) ,
       new ParDef("@WFUsrAccLev",GXType.Int16,4,0) ,
       new ParDef("@WFUsrRblReq",GXType.Int16,4,0) ,
       new ParDef("@WFLngId",GXType.NChar,2,0) ,
       new ParDef("@WFUsrInternal",GXType.Int16,4,0) ,
       new ParDef("@WFUsrOut",GXType.Int16,4,0) ,
       new ParDef("@WFUsrBloc",GXType.Int16,4,0) ,
       new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
       new ParDef("@WFUsrUID",GXType.NChar,50,0) ,
       new ParDef("@WFUsrEncPwd",GXType.NChar,100,0) ,
       new ParDef("@WFUsrCod",GXType.NChar,20,0)
       };
       Object[] prmP008N4;
       // Parameters of the INSERT in the order of its column list, which differs from the order of
       // the UPDATE.
       prmP008N4 = new Object[] {
       new ParDef("@WFUsrCod",GXType.NChar,20,0) ,
       new ParDef("@WFUsrName",GXType.NChar,40,0) ,
       new ParDef("@WFUsrEmail",GXType.VarChar,100,100) ,
       new ParDef("@WFUsrEncPwd",GXType.NChar,100,0) ,
       new ParDef("@WFUsrAccLev",GXType.Int16,4,0) ,
       new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
       new ParDef("@WFUsrOut",GXType.Int16,4,0) ,
       new ParDef("@WFUsrBloc",GXType.Int16,4,0) ,
       new ParDef("@WFLngId",GXType.NChar,2,0) ,
       new ParDef("@WFUsrRblReq",GXType.Int16,4,0) ,
       new ParDef("@WFUsrInternal",GXType.Int16,4,0) ,
       new ParDef("@WFUsrDel",GXType.Int16,4,0) ,
       new ParDef("@WFUsrPwdExpDate",GXType.Date,8,0) ,
       new ParDef("@WFUsrPwdMustChg",GXType.Int16,4,0) ,
       new ParDef("@WFUsrUID",GXType.NChar,50,0)
       };
       Object[] prmP008N5;
       // Parameters of the password-history row: user code, old encrypted password and date.
       prmP008N5 = new Object[] {
       new ParDef("@WFUsrCod",GXType.NChar,20,0) ,
       new ParDef("@WFUsrOldEncPwd",GXType.NChar,100,0) ,
       new ParDef("@WFUsrPwdDate",GXType.Date,8,0)
       };
       Object[] prmP008N6;
       // Role link parameters; the three role cursors use the same SQL and differ only in which
       // role code the procedure binds.
       prmP008N6 = new Object[] {
       new ParDef("@WFRolCod",GXType.Int32,6,0) ,
       new ParDef("@WFUsrCod",GXType.NChar,20,0)
       };
       Object[] prmP008N7;
       prmP008N7 = new Object[] {
       new ParDef("@WFRolCod",GXType.Int32,6,0) ,
       new ParDef("@WFUsrCod",GXType.NChar,20,0)
       };
       Object[] prmP008N8;
       prmP008N8 = new Object[] {
       new ParDef("@WFRolCod",GXType.Int32,6,0) ,
       new ParDef("@WFUsrCod",GXType.NChar,20,0)
       };
       // UPDLOCK makes SQL Server hold an update lock on the selected user row, so the following
       // UPDATE works on the same locked row.
       def= new CursorDef[] {
           new CursorDef("P008N2", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrName], [WFUsrEmail], [WFUsrAccLev], [WFUsrRblReq], [WFLngId], [WFUsrInternal], [WFUsrOut], [WFUsrBloc], [WFUsrAccType], [WFUsrUID], [WFUsrEncPwd] FROM [WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV15WFUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008N2,0, GxCacheFrequency.OFF,true ,false )
          ,new CursorDef("P008N3", "UPDATE [WFUsers] SET [WFUsrDel]=@WFUsrDel, [WFUsrPwdExpDate]=@WFUsrPwdExpDate, [WFUsrPwdMustChg]=@WFUsrPwdMustChg, [WFUsrName]=@WFUsrName, [WFUsrEmail]=@WFUsrEmail, [WFUsrAccLev]=@WFUsrAccLev, [WFUsrRblReq]=@WFUsrRblReq, [WFLngId]=@WFLngId, [WFUsrInternal]=@WFUsrInternal, [WFUsrOut]=@WFUsrOut, [WFUsrBloc]=@WFUsrBloc, [WFUsrAccType]=@WFUsrAccType, [WFUsrUID]=@WFUsrUID, [WFUsrEncPwd]=@WFUsrEncPwd  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK,prmP008N3)
          ,new CursorDef("P008N4", "INSERT INTO [WFUsers]([WFUsrCod], [WFUsrName], [WFUsrEmail], [WFUsrEncPwd], [WFUsrAccLev], [WFUsrAccType], [WFUsrOut], [WFUsrBloc], [WFLngId], [WFUsrRblReq], [WFUsrInternal], [WFUsrDel], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrUID]) VALUES(@WFUsrCod, @WFUsrName, @WFUsrEmail, @WFUsrEncPwd, @WFUsrAccLev, @WFUsrAccType, @WFUsrOut, @WFUsrBloc, @WFLngId, @WFUsrRblReq, @WFUsrInternal, @WFUsrDel, @WFUsrPwdExpDate, @WFUsrPwdMustChg, @WFUsrUID)", GxErrorMask.GX_NOMASK,prmP008N4)
          ,new CursorDef("P008N5", "INSERT INTO [WFPasswords]([WFUsrCod], [WFUsrOldEncPwd], [WFUsrPwdDate]) VALUES(@WFUsrCod, @WFUsrOldEncPwd, @WFUsrPwdDate)", GxErrorMask.GX_NOMASK,prmP008N5)
          ,new CursorDef("P008N6", "INSERT INTO [WFRoles1]([WFRolCod], [WFUsrCod]) VALUES(@WFRolCod, @WFUsrCod)", GxErrorMask.GX_NOMASK,prmP008N6)
          ,new CursorDef("P008N7", "INSERT INTO [WFRoles1]([WFRolCod], [WFUsrCod]) VALUES(@WFRolCod, @WFUsrCod)", GxErrorMask.GX_NOMASK,prmP008N7)
          ,new CursorDef("P008N8", "INSERT INTO [WFRoles1]([WFRolCod], [WFUsrCod]) VALUES(@WFRolCod, @WFUsrCod)", GxErrorMask.GX_NOMASK,prmP008N8)
       };
    }
 }
}
