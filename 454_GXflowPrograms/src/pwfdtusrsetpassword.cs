/*
 * Sets a workflow user's password along one of two paths chosen by pwfisgamauthentication. On the
 * GAM path it looks the user up by lowercased login and calls setpassword, storing 108 or 505 in
 * the error field and returning before any commit. Otherwise it validates the password with
 * pwfvalidatepassword, then reads the WFUsers row under an update lock, encrypts the new password
 * with the user's UID, recomputes the expiry date, and clears the must-change flag. It then
 * inserts a WFPasswords row and updates WFUsers, so both writes sit in the same unit of work. Both
 * successful paths end in pwfcommit. The nested helper class defines the three SQL cursors that
 * pr_default runs by index.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GXflow.Programs {
   public class pwfdtusrsetpassword : GXProcedure
   {
      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      /// <summary>
      /// Stand-alone entry: builds its own context, opens the GAM and GXflow data stores, and marks
      /// the run as main so cleanup closes the connections.
      /// </summary>
      public pwfdtusrsetpassword( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its open data stores, so the caller keeps
      /// ownership of the connections.
      /// </summary>
      public pwfdtusrsetpassword( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the GAM objects, the cursor
      /// buffers and pr_default that the body uses.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_WFUsrPwd )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFUsrPwd = aP1_WFUsrPwd;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_WFUsrPwd )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFUsrPwd = aP1_WFUsrPwd;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The login is lowercased before the lookup, so "Admin" and "admin" find the same GAM
            // user; any reported error stops the run with code 108 before the password is touched.
            AV15GAMUser = AV13GAMRepository.getuserbylogin("", StringUtil.Lower( AV9WFUsrCod), out AV12GAMErrors);
            if ( AV12GAMErrors.Count > 0 )
            {
               AV11WFError = 108;
               cleanup();
               return  ;
            }
            // A false return from setpassword stops with 505 and skips the commit, leaving the
            // repository change uncommitted here.
            if ( ! AV15GAMUser.setpassword(AV10WFUsrPwd,  out  AV12GAMErrors) )
            {
               AV11WFError = 505;
               cleanup();
               return  ;
            }
         }
         else
         {
            GXt_int1 = AV11WFError;
            // A positive validation code ends the run before the user row is read, so a rejected
            // password never reaches the database.
            new pwfvalidatepassword(context ).execute(  AV9WFUsrCod,  AV10WFUsrPwd, out  GXt_int1) ;
            AV11WFError = GXt_int1;
            if ( AV11WFError > 0 )
            {
               cleanup();
               return  ;
            }
            /* Using cursor P00582 */
            pr_default.execute(0, new Object[] {AV9WFUsrCod});
            // Status 101 means no more rows; when no user matches, the loop body never runs,
            // nothing is written, and the commit still follows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A530WFUsrEncPwd = P00582_A530WFUsrEncPwd[0];
               A80WFUsrCod = P00582_A80WFUsrCod[0];
               A1029WFUsrUID = P00582_A1029WFUsrUID[0];
               A667WFUsrPwdExpDate = P00582_A667WFUsrPwdExpDate[0];
               A668WFUsrPwdMustChg = P00582_A668WFUsrPwdMustChg[0];
               GXt_char2 = A530WFUsrEncPwd;
               // Encryption is keyed on the row's UID, so the same password gives different stored
               // values for different users.
               new pwfencryptuserpassword(context ).execute(  A1029WFUsrUID,  AV10WFUsrPwd, out  GXt_char2) ;
               A530WFUsrEncPwd = GXt_char2;
               GXt_date3 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
               // The call writes the new expiry through its out parameter, replacing the preset
               // value; ResetTime then strips the time so only the date is stored.
               new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
               A667WFUsrPwdExpDate = DateTimeUtil.ResetTime(GXt_date3) ;
               A668WFUsrPwdMustChg = 0;
               // The history row gets the newly encrypted value and today's date, which initialize
               // set from the context.
               A671WFUsrOldEncPwd = A530WFUsrEncPwd;
               A672WFUsrPwdDate = Gx_date;
               /* Using cursor P00583 */
               pr_default.execute(1, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("WFPasswords") ;
               // Status 1 from the insert sets Gx_err and the no-update message, but the WFUsers
               // update below still runs.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* Using cursor P00584 */
               pr_default.execute(2, new Object[] {A530WFUsrEncPwd, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A80WFUsrCod});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
               // Only the first matching row is handled; the key lookup is expected to return at
               // most one.
               if (true) break;
            }
            pr_default.close(0);
            // Drops cached query results after both writes, since the select cursor is defined
            // with time-based caching.
            CacheAPI.Database.Clear();
         }
         new pwfcommit(context ).execute(  0) ;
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
         AV15GAMUser = new SdtGAMUser(context);
         // The error collection is filled through out parameters by the GAM calls, so its Count
         // shows whether the lookup failed.
         AV12GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV13GAMRepository = new SdtGAMRepository(context);
         // Each single-element array is the receive buffer for one column of cursor P00582;
         // getResults writes element 0 on every fetch.
         P00582_A530WFUsrEncPwd = new string[] {""} ;
         P00582_A80WFUsrCod = new string[] {""} ;
         P00582_A1029WFUsrUID = new string[] {""} ;
         P00582_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P00582_A668WFUsrPwdMustChg = new short[1] ;
         A530WFUsrEncPwd = "";
         A80WFUsrCod = "";
         A1029WFUsrUID = "";
         A667WFUsrPwdExpDate = DateTime.MinValue;
         GXt_char2 = "";
         GXt_date3 = DateTime.MinValue;
         A671WFUsrOldEncPwd = "";
         A672WFUsrPwdDate = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         Gx_emsg = "";
         // The outer array holds one buffer set per cursor in index order; cursors 1 and 2 return
         // no columns, so their sets are empty.
         pr_default = new DataStoreProvider(context, new pwfdtusrsetpassword__default(),
            new Object[][] {
                new Object[] {
               P00582_A530WFUsrEncPwd, P00582_A80WFUsrCod, P00582_A1029WFUsrUID, P00582_A667WFUsrPwdExpDate, P00582_A668WFUsrPwdMustChg
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      private string A530WFUsrEncPwd ;
      private string A80WFUsrCod ;
      private string A1029WFUsrUID ;
      private string GXt_char2 ;
      private string A671WFUsrOldEncPwd ;
      private string Gx_emsg ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date3 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      private short AV11WFError ;
      private short GXt_int1 ;
      private short A668WFUsrPwdMustChg ;
      private int GX_INS124 ;
      private String AV9WFUsrCod ;
      private String AV10WFUsrPwd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
      private IDataStoreProvider pr_default ;
      private string[] P00582_A530WFUsrEncPwd ;
      private string[] P00582_A80WFUsrCod ;
      private string[] P00582_A1029WFUsrUID ;
      private DateTime[] P00582_A667WFUsrPwdExpDate ;
      private short[] P00582_A668WFUsrPwdMustChg ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
   }

   public class pwfdtusrsetpassword__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process by cursorDefinitions and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order must match the indexes used in ExecutePrivate: 0 reads, 1 inserts history,
      /// 2 updates the user.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // The null check makes the definitions a one-time build; the schema prefix is read at that
       // moment and then kept for later runs.
       if ( def == null )
       {
          Object[] prmP00582;
          prmP00582 = new Object[] {
          new ParDef("@AV9WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP00583;
          prmP00583 = new Object[] {
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
          new ParDef("@WFUsrOldEncPwd",GXType.VarChar,100,0) ,
          new ParDef("@WFUsrPwdDate",GXType.Date,8,0)
          };
          Object[] prmP00584;
          prmP00584 = new Object[] {
          new ParDef("@WFUsrEncPwd",GXType.VarChar,100,0) ,
          new ParDef("@WFUsrPwdExpDate",GXType.DateTime,8,5) ,
          new ParDef("@WFUsrPwdMustChg",GXType.Byte,1,0) ,
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
          };
          // UPDLOCK locks the selected user row for update until the transaction ends, so the
          // later UPDATE in the same run is not blocked by another writer that read the row first.
          def= new CursorDef[] {
              new CursorDef("P00582", "SELECT [WFUsrEncPwd], [WFUsrCod], [WFUsrUID], [WFUsrPwdExpDate], [WFUsrPwdMustChg] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV9WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00582,1,GxCacheFrequency.TIME_TO_TIME,true,true )
             ,new CursorDef("P00583", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPasswords]([WFUsrCod], [WFUsrOldEncPwd], [WFUsrPwdDate]) VALUES(@WFUsrCod, @WFUsrOldEncPwd, @WFUsrPwdDate)", GxErrorMask.GX_NOMASK,prmP00583)
             ,new CursorDef("P00584", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrEncPwd]=@WFUsrEncPwd, [WFUsrPwdExpDate]=@WFUsrPwdExpDate, [WFUsrPwdMustChg]=@WFUsrPwdMustChg  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00584)
          };
       }
    }

    public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
    {
       // Only cursor 0 returns rows; buffer slot i takes result column i + 1 in the order the
       // SELECT lists them.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
       }
    }

 }

}
