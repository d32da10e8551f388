/*
 * Creates or reactivates a workflow user from a user structure and returns a numeric error code,
 * where zero means success. The code uppercases the id, validates and encrypts the password, then
 * reads the first user row with that code. A row whose deleted flag is 1 is overwritten and
 * undeleted, any other existing row ends the call with 502, and no row leads to an insert. After
 * either write it adds a password-history row and role 0, plus one more role for access level 2 or
 * 3, and a server preference decides whether pwfnu runs for the user. The A-prefixed fields carry
 * column values into the numbered cursors of pr_default, and the P008N2 arrays receive the fetched
 * row, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfinternalcreatewfuser : GXProcedure {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is set so that cleanup closes the
      /// connections this instance opened. executeSubmit uses this constructor for its background
      /// worker.
      /// </summary>
      public pwfinternalcreatewfuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore(GXflowDataStore));
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfinternalcreatewfuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      public void release( )
      {
      }

      /// <summary>
      /// Reads the data store name from configuration on first use and falls back to "Default". The
      /// value sits in a static field, so after the first read every instance in the process reuses
      /// it.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";

            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Returns an empty string when the configuration key is absent. It is cached statically like
      /// the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";

            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";

            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Turns a schema into a qualifier, so a schema "WF" gives "WF." and an empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "."  ;
            else
               return string.Empty  ;
         }

      }

      /// <summary>
      /// The error code is reset to 0 before initialize runs. It is copied to the out parameter
      /// only after executePrivate returns, and this also covers its early returns.
      /// </summary>
      public void execute( SdtWFSDTUsers_WFSDTUser aP0_user ,
                           out short aP1_WFError )
      {
         this.AV13user = aP0_user;
         this.AV14WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Calls execute, which writes into the aP1_WFError field, and returns the same code as the
      /// function result.
      /// </summary>
      public short executeUdp( SdtWFSDTUsers_WFSDTUser aP0_user )
      {
         execute(aP0_user, out aP1_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Runs the work on a new instance with its own context, copying the submit configuration
      /// from this one. executePrivate is queued on the thread pool with the current culture
      /// carried over, and the method returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtWFSDTUsers_WFSDTUser aP0_user ,
                                 out short aP1_WFError )
      {
         pwfinternalcreatewfuser objpwfinternalcreatewfuser;
         objpwfinternalcreatewfuser = new pwfinternalcreatewfuser();
         objpwfinternalcreatewfuser.AV13user = aP0_user;
         objpwfinternalcreatewfuser.AV14WFError = 0 ;
         objpwfinternalcreatewfuser.context.SetSubmitInitialConfig(context);
         objpwfinternalcreatewfuser.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalcreatewfuser);
         aP1_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalcreatewfuser)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr",e);throw;
         }
      }

      private void executePrivate( )
      {
         // Only the letter case changes here, so " abc" becomes " ABC" and that uppercased code is
         // the key for every later read and write.
         AV15WFUsrCod = StringUtil.Upper( AV13user.gxTpr_Id);
         // The blank test trims trailing spaces first, so an id of three spaces gives error 504.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15WFUsrCod), "") == 0 )
         {
            AV14WFError = 504;
            cleanup();
            if (true) return;
         }
         GXt_int1 = AV14WFError;
         // The validator gets the uppercased code and the plain password. Any positive code it
         // returns is passed straight back to the caller.
         new pwfvalidatepassword(context ).execute(  AV15WFUsrCod,  AV13user.gxTpr_Password, out  GXt_int1) ;
         AV14WFError = GXt_int1;
         if ( AV14WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV8WFUsrEncPwd;
         // Encryption happens only after validation passes. The encrypted value is reused for the
         // user row and the password-history row.
         new pwfencstr(context ).execute(  AV13user.gxTpr_Password, out  GXt_char2) ;
         AV8WFUsrEncPwd = GXt_char2;
         // Stays 0 unless cursor 0 yields a row; a 0 here later selects the insert path.
         AV19GXLvl30 = 0;
         /* Using cursor P008N2 */
         pr_default.execute(0, new Object[] {AV15WFUsrCod});
         // Status 101 means cursor 0 has no more rows, and this loop also leaves after the first
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P008N2_A80WFUsrCod[0] ;
            A480WFUsrDel = P008N2_A480WFUsrDel[0] ;
            A530WFUsrEncPwd = P008N2_A530WFUsrEncPwd[0] ;
            A667WFUsrPwdExpDate = P008N2_A667WFUsrPwdExpDate[0] ;
            A668WFUsrPwdMustChg = P008N2_A668WFUsrPwdMustChg[0] ;
            A240WFUsrName = P008N2_A240WFUsrName[0] ;
            A536WFUsrEmail = P008N2_A536WFUsrEmail[0] ;
            A628WFUsrAccLev = P008N2_A628WFUsrAccLev[0] ;
            A666WFUsrRblReq = P008N2_A666WFUsrRblReq[0] ;
            A237WFLngId = P008N2_A237WFLngId[0] ;
            n237WFLngId = P008N2_n237WFLngId[0] ;
            A479WFUsrInternal = P008N2_A479WFUsrInternal[0] ;
            A501WFUsrOut = P008N2_A501WFUsrOut[0] ;
            A583WFUsrBloc = P008N2_A583WFUsrBloc[0] ;
            A473WFUsrAccType = P008N2_A473WFUsrAccType[0] ;
            AV19GXLvl30 = 1;
            // A deleted row is reused: every field comes from the input, the expiration date is
            // recalculated, and the language comes from pwfgetlng. The internal and blocked flags
            // are cleared, the reset flag is set to 1, and the deleted flag goes back to 0.
            if ( A480WFUsrDel == 1 )
            {
               A530WFUsrEncPwd = AV8WFUsrEncPwd;
               GXt_date3 = DateTimeUtil.ResetTime( A667WFUsrPwdExpDate);
               // Because the parameter is out, the value seeded into GXt_date3 is ignored.
               // ResetTime strips the time part from the returned date.
               new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
               A667WFUsrPwdExpDate = DateTimeUtil.ResetTime( GXt_date3);
               A668WFUsrPwdMustChg = AV13user.gxTpr_Mustchangepassword;
               A240WFUsrName = AV13user.gxTpr_Name;
               A536WFUsrEmail = AV13user.gxTpr_Email;
               A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
               A666WFUsrRblReq = 1;
               GXt_char2 = A237WFLngId;
               new pwfgetlng(context ).execute( out  GXt_char2) ;
               A237WFLngId = GXt_char2;
               n237WFLngId = false;
               A479WFUsrInternal = 0;
               A501WFUsrOut = AV13user.gxTpr_Outofoffice;
               A583WFUsrBloc = 0;
               A473WFUsrAccType = AV13user.gxTpr_Accesstype;
               A480WFUsrDel = 0;
            }
            else
            {
               // An existing row that is not deleted stops the procedure. Cursor 0 is closed
               // before cleanup.
               AV14WFError = 502;
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            /* Using cursor P008N3 */
            pr_default.execute(1, new Object[] {A480WFUsrDel, A530WFUsrEncPwd, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A240WFUsrName, A536WFUsrEmail, A628WFUsrAccLev, A666WFUsrRblReq, n237WFLngId, A237WFLngId, A479WFUsrInternal, A501WFUsrOut, A583WFUsrBloc, A473WFUsrAccType, A80WFUsrCod});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Reached only when no row matched. The new row gets the same field values as the
         // reactivation path, with the uppercased code as key.
         if ( AV19GXLvl30 == 0 )
         {
            A80WFUsrCod = AV15WFUsrCod;
            A530WFUsrEncPwd = AV8WFUsrEncPwd;
            GXt_date3 = DateTimeUtil.ResetTime( A667WFUsrPwdExpDate);
            new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
            A667WFUsrPwdExpDate = DateTimeUtil.ResetTime( GXt_date3);
            A668WFUsrPwdMustChg = AV13user.gxTpr_Mustchangepassword;
            A240WFUsrName = AV13user.gxTpr_Name;
            A536WFUsrEmail = AV13user.gxTpr_Email;
            A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
            A666WFUsrRblReq = 1;
            GXt_char2 = A237WFLngId;
            new pwfgetlng(context ).execute( out  GXt_char2) ;
            A237WFLngId = GXt_char2;
            n237WFLngId = false;
            A479WFUsrInternal = 0;
            A501WFUsrOut = AV13user.gxTpr_Outofoffice;
            A583WFUsrBloc = 0;
            A473WFUsrAccType = AV13user.gxTpr_Accesstype;
            A480WFUsrDel = 0;
            /*
               INSERT RECORD ON TABLE WFUSERS

            */
            /* Using cursor P008N4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod, A240WFUsrName, A536WFUsrEmail, A530WFUsrEncPwd, A628WFUsrAccLev, A473WFUsrAccType, A501WFUsrOut, A583WFUsrBloc, n237WFLngId, A237WFLngId, A666WFUsrRblReq, A479WFUsrInternal, A480WFUsrDel, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg});
            // After the insert, status 1 sets Gx_err and the no-update message. AV14WFError is
            // left unchanged, so the procedure carries on with the history and role rows.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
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
         /*
            INSERT RECORD ON TABLE WFPASSWORDS

         */
         A80WFUsrCod = AV15WFUsrCod;
         // Runs on both the insert and the reactivation path and records the encrypted password
         // with the date taken in initialize.
         A671WFUsrOldEncPwd = AV8WFUsrEncPwd;
         A672WFUsrPwdDate = Gx_date;
         /* Using cursor P008N5 */
         pr_default.execute(3, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("WFPasswords") ;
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
         // Every created or reactivated user is linked to role 0 before any access-level role is
         // added.
         A86WFRolCod = 0;
         A80WFUsrCod = AV15WFUsrCod;
         /* Using cursor P008N6 */
         pr_default.execute(4, new Object[] {A86WFRolCod, A80WFUsrCod});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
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
         // Access level 2 also adds role 9998 and level 3 adds role 9999. Both tests compare the
         // same value, so at most one of them runs; level 1 keeps only role 0.
         if ( AV13user.gxTpr_Accesslevel == 2 )
         {
            A86WFRolCod = 9998;
            A80WFUsrCod = AV15WFUsrCod;
            /* Using cursor P008N7 */
            pr_default.execute(5, new Object[] {A86WFRolCod, A80WFUsrCod});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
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
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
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
         // The preference value arrives as text and is parsed with "." as the decimal separator.
         // Only a result of exactly 1 triggers the call below.
         new pwfgetserverpreference(context ).execute(  "WFADMINNUAUTO",  1122, out  AV11prefValue) ;
         AV10nominate = (short)(NumberUtil.Val( AV11prefValue, "."));
         if ( AV10nominate == 1 )
         {
            GXt_int1 = AV14WFError;
            new pwfnu(context ).execute(  AV15WFUsrCod, out  GXt_int1) ;
            AV14WFError = GXt_int1;
            // A failure from pwfnu is raised as an error event with the user code and then reset
            // to 0. The caller therefore still sees success.
            if ( AV14WFError > 0 )
            {
               new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV14WFError,  AV15WFUsrCod) ;
               AV14WFError = 0;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Every return path of executePrivate ends here. Connections close only when IsMain is set,
      /// and exitApplication follows.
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
      /// Clears the working fields and creates one-element arrays that act as fetch buffers for
      /// cursor 0. It also builds the data store provider and takes today's date, which the
      /// password-history row uses.
      /// </summary>
      public override void initialize( )
      {
         AV15WFUsrCod = "";
         AV8WFUsrEncPwd = "";
         scmdbuf = "";
         P008N2_A80WFUsrCod = new string[] {""} ;
         P008N2_A480WFUsrDel = new short[1] ;
         P008N2_A530WFUsrEncPwd = new string[] {""} ;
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
         A80WFUsrCod = "";
         A530WFUsrEncPwd = "";
         A667WFUsrPwdExpDate = (DateTime)(DateTime.MinValue);
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A237WFLngId = "";
         A473WFUsrAccType = "";
         GXt_date3 = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         Gx_emsg = "";
         A671WFUsrOldEncPwd = "";
         A672WFUsrPwdDate = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV11prefValue = "";
         // The position of each buffer list matches the cursor index passed to pr_default.execute.
         // Only cursor 0 returns columns, so the other six lists are empty.
         pr_default = new DataStoreProvider(context, new pwfinternalcreatewfuser__default(),
            new Object[][] {
                new Object[] {
               P008N2_A80WFUsrCod, P008N2_A480WFUsrDel, P008N2_A530WFUsrEncPwd, P008N2_A667WFUsrPwdExpDate, P008N2_A668WFUsrPwdMustChg, P008N2_A240WFUsrName, P008N2_A536WFUsrEmail, P008N2_A628WFUsrAccLev, P008N2_A666WFUsrRblReq, P008N2_A237WFLngId,
               P008N2_n237WFLngId, P008N2_A479WFUsrInternal, P008N2_A501WFUsrOut, P008N2_A583WFUsrBloc, P008N2_A473WFUsrAccType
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
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the configuration lookups above; null means not yet read.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// 0 means success. Positive values come from the password validator, 504 for a blank id, or
      /// 502 for an existing user that is not deleted.
      /// </summary>
      private short AV14WFError ;
      private short AV19GXLvl30 ;
      private short A480WFUsrDel ;
      private short A668WFUsrPwdMustChg ;
      private short A628WFUsrAccLev ;
      private short A666WFUsrRblReq ;
      private short A479WFUsrInternal ;
      private short A501WFUsrOut ;
      private short A583WFUsrBloc ;
      private short AV10nominate ;
      private short GXt_int1 ;
      private int GX_INS161 ;
      private int GX_INS124 ;
      private int GX_INS159 ;
      /// <summary>
      /// Reused as the role code for cursors 4, 5 and 6 in turn.
      /// </summary>
      private int A86WFRolCod ;
      private string AV15WFUsrCod ;
      private string AV8WFUsrEncPwd ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A530WFUsrEncPwd ;
      private string A240WFUsrName ;
      private string A536WFUsrEmail ;
      private string A237WFLngId ;
      private string A473WFUsrAccType ;
      private string GXt_char2 ;
      private string Gx_emsg ;
      private string A671WFUsrOldEncPwd ;
      private string AV11prefValue ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date3 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicator for the language column. It is set to false before each write so the
      /// language is stored as a value.
      /// </summary>
      private bool n237WFLngId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008N2_A80WFUsrCod ;
      private short[] P008N2_A480WFUsrDel ;
      private string[] P008N2_A530WFUsrEncPwd ;
      private DateTime[] P008N2_A667WFUsrPwdExpDate ;
      private short[] P008N2_A668WFUsrPwdMustChg ;
      private string[] P008N2_A240WFUsrName ;
      private string[] P008N2_A536WFUsrEmail ;
      private short[] P008N2_A628WFUsrAccLev ;
      private short[] P008N2_A666WFUsrRblReq ;
      private string[] P008N2_A237WFLngId ;
      private bool[] P008N2_n237WFLngId ;
      private short[] P008N2_A479WFUsrInternal ;
      private short[] P008N2_A501WFUsrOut ;
      private short[] P008N2_A583WFUsrBloc ;
      private string[] P008N2_A473WFUsrAccType ;
      /// <summary>
      /// Scratch target for the out parameter when executeUdp calls execute.
      /// </summary>
      private short aP1_WFError ;
      private SdtWFSDTUsers_WFSDTUser AV13user ;
   }

}
