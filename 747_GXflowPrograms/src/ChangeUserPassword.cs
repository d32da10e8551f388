/*
 * Changes a workflow user's password by one of two routes chosen at run time. When
 * pwfisgamauthentication reports GAM authentication, the user is found in the GAM repository by
 * lowercased login and GAM changes the password. Otherwise the new password goes through
 * pwfvalidatepassword, the stored hash is compared with the current password, and the WFUsers row
 * and a password-history row are written through cursors of pwfdtusrchgpwd__default. The outcome
 * is a short error code, 0 on success, and pwfcommit runs at the end unless a lookup failure,
 * validation failure or password mismatch returns first.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public class ChangeUserPassword : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, so IsMain is true and
      /// cleanup later closes the connections it opened.
      /// </summary>
      public ChangeUserPassword( )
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
      public ChangeUserPassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           string aP1_currPwd ,
                           string aP2_newPwd ,
                           out short aP3_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV11currPwd = aP1_currPwd;
         this.AV12newPwd = aP2_newPwd;
         // The error code is reset before each run, so a reused instance does not report an
         // earlier result.
         this.AV10WFError = 0 ;
         // initialize must run before ExecutePrivate, because it allocates the GAM objects, the
         // fetch buffers and the data-store provider the database route needs.
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV10WFError;
      }

      public short executeUdp( string aP0_WFUsrCod ,
                               string aP1_currPwd ,
                               string aP2_newPwd )
      {
         // The out argument lands in the aP3_WFError field, which only serves as a sink; the
         // return value is read from AV10WFError.
         execute(aP0_WFUsrCod, aP1_currPwd, aP2_newPwd, out aP3_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_currPwd ,
                                 string aP2_newPwd ,
                                 out short aP3_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV11currPwd = aP1_currPwd;
         this.AV12newPwd = aP2_newPwd;
         this.AV10WFError = 0 ;
         // SubmitImpl takes over here without the initialize call that execute makes; the out
         // value is copied from AV10WFError as soon as SubmitImpl returns.
         SubmitImpl();
         aP3_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         // True sends the change through GAM, false through the WFUsers table.
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The login is lowercased before the lookup, so "JDoe" and "jdoe" are looked up the
            // same way.
            AV14GAMUser = AV16GAMRepository.getuserbylogin("", StringUtil.Lower( AV9WFUsrCod), out  AV15GAMErrors);
            // Any reported error counts as a failed lookup, whatever user object came back.
            if ( AV15GAMErrors.Count == 0 )
            {
               if ( AV14GAMUser.changepassword(AV11currPwd, AV12newPwd, out  AV15GAMErrors) )
               {
                  AV10WFError = 0;
               }
               else
               {
                  GXt_int1 = AV10WFError;
                  // pwfmapgamerror turns the GAM error list into this procedure's short code;
                  // execution then falls through to pwfcommit.
                  new pwfmapgamerror(context ).execute( AV15GAMErrors, out  GXt_int1) ;
                  AV10WFError = GXt_int1;
               }
            }
            else
            {
               // A failed lookup returns 108 at once and skips pwfcommit.
               AV10WFError = 108;
               cleanup();
               return  ;
            }
         }
         else
         {
            GXt_int1 = AV10WFError;
            // The new password is validated for this user before any database read; a positive
            // code ends the run with that code and no commit.
            new pwfvalidatepassword(context ).execute( AV9WFUsrCod, AV12newPwd, out  GXt_int1) ;
            AV10WFError = GXt_int1;
            if ( AV10WFError > 0 )
            {
               cleanup();
               return  ;
            }
            /* Using cursor P005R2 */
            pr_default.execute(0, new Object[] {AV9WFUsrCod});
            // Status 101 ends the fetch, and the break at the bottom limits this to one row; if no
            // row comes back nothing is updated and the code keeps the validator's result.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A530WFUsrEncPwd = P005R2_A530WFUsrEncPwd[0];
               A80WFUsrCod = P005R2_A80WFUsrCod[0];
               A1029WFUsrUID = P005R2_A1029WFUsrUID[0];
               A667WFUsrPwdExpDate = P005R2_A667WFUsrPwdExpDate[0];
               A668WFUsrPwdMustChg = P005R2_A668WFUsrPwdMustChg[0];
               // The stored hash is checked against the current password using the user's UID.
               if ( new pwfcompareuserpassword(context).executeUdp( A1029WFUsrUID, AV11currPwd, A530WFUsrEncPwd) )
               {
                  GXt_char2 = A530WFUsrEncPwd;
                  // The new password is encrypted with the same UID and replaces the hash held in
                  // A530WFUsrEncPwd, which the WFUsers update writes later.
                  new pwfencryptuserpassword(context ).execute(  A1029WFUsrUID,  AV12newPwd, out  GXt_char2) ;
                  A530WFUsrEncPwd = GXt_char2;
                  // ResetTime strips the time part; the out call supplies a new expiry date, which
                  // is again reduced to a date.
                  GXt_date3 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate);
                  new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
                  A667WFUsrPwdExpDate = DateTimeUtil.ResetTime(GXt_date3);
                  // Clearing the must-change flag means a successful change satisfies any pending
                  // forced change.
                  A668WFUsrPwdMustChg = 0;
                  // The history row gets the freshly encrypted hash and today's date, which
                  // Gx_date holds from initialize.
                  A671WFUsrOldEncPwd = A530WFUsrEncPwd;
                  A672WFUsrPwdDate = Gx_date;
                  /* Using cursor P005R3 */
                  pr_default.execute(1, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("WFPasswords") ;
                  // A status of 1 is treated as a failed write: Gx_err is set and the GXM_noupdate
                  // message stored, while AV10WFError is left as it is.
                  if ( (pr_default.getStatus(1) == 1) )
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
               else
               {
                  // A wrong current password gives 505; cursor 0 is closed here because the normal
                  // close after the loop is skipped.
                  AV10WFError = 505;
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               /* Using cursor P005R4 */
               pr_default.execute(2, new Object[] {A530WFUsrEncPwd, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A80WFUsrCod});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Clearing the database cache keeps later reads from serving the old user row.
            CacheAPI.Database.Clear();
         }
         new pwfcommit(context).execute( 0) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV16GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         P005R2_A530WFUsrEncPwd = new string[] {""} ;
         P005R2_A80WFUsrCod = new string[] {""} ;
         P005R2_A1029WFUsrUID = new string[] {""} ;
         P005R2_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P005R2_A668WFUsrPwdMustChg = new short[1] ;
         A530WFUsrEncPwd = "" ;
         A80WFUsrCod = "" ;
         A1029WFUsrUID = "" ;
         A667WFUsrPwdExpDate = (DateTime)(DateTime.MinValue);
         GXt_char2 = "" ;
         GXt_date3 = DateTime.MinValue;
         A671WFUsrOldEncPwd = "" ;
         A672WFUsrPwdDate = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         Gx_emsg = "" ;
         // Each cursor index is paired with a buffer list: cursor 0 fills the five P005R2 arrays
         // in this order, and cursors 1 and 2 return nothing.
         pr_default = new DataStoreProvider(context, new pwfdtusrchgpwd__default(),
            new Object[][] {
                new Object[] {
               P005R2_A530WFUsrEncPwd, P005R2_A80WFUsrCod, P005R2_A1029WFUsrUID, P005R2_A667WFUsrPwdExpDate, P005R2_A668WFUsrPwdMustChg
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV10WFError ;
      private short GXt_int1 ;
      private short A668WFUsrPwdMustChg ;
      private int GX_INS124 ;
      private string AV11currPwd ;
      private string AV12newPwd ;
      private string A530WFUsrEncPwd ;
      private string A1029WFUsrUID ;
      private string GXt_char2 ;
      private string A671WFUsrOldEncPwd ;
      private string Gx_emsg ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date3 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      private string AV9WFUsrCod ;
      private string A80WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV14GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV16GAMRepository ;
      private IDataStoreProvider pr_default ;
      private string[] P005R2_A530WFUsrEncPwd ;
      private string[] P005R2_A80WFUsrCod ;
      private string[] P005R2_A1029WFUsrUID ;
      private DateTime[] P005R2_A667WFUsrPwdExpDate ;
      private short[] P005R2_A668WFUsrPwdMustChg ;
      private short aP3_WFError ;
      /// <summary>
      /// Data-store name read once from the GXflowDataStore setting and kept in a static field
      /// shared by every instance; "Default" when the setting is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name plus a dot, for example "wf" gives "wf.", or empty when no schema is
      /// configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
