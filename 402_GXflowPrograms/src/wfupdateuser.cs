/*
 * Updates one workflow user record from a user structure and reports a short error code. The first
 * argument goes to pwfcsh, which returns a user code and an error; any error above zero stops the
 * update. The code then takes the user code from the structure's Id. If pwfisgamauthentication
 * reports true, the whole update goes to pwfinternalupdategamuser. Otherwise the code optionally
 * validates and encrypts a new password, locks and rewrites the WFUsers row, may insert a
 * WFPasswords row, may refresh the substitute worklist, and commits. The two helper classes hold
 * the SQL cursors for the GAM store (none) and the default store.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure whose execute entry points copy their arguments into fields, run ExecutePrivate,
   /// and hand the error field back; the fields carry all state between steps.
   /// </summary>
   public class pwfupdateuser : GXProcedure
   {
      /// <summary>
      /// Reads the store name once per process from configuration key GXflowDataStore, caching it
      /// in a static field and falling back to "Default" when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the schema qualifier put before table names: schema "wf" gives "wf.", so a table
      /// reads "wf.[WFUsers]"; an empty schema gives "" and the table stays unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
         }
      }

      /// <summary>
      /// Standalone constructor: makes its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pwfupdateuser( )
		{
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls inside an existing context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfupdateuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Resets the error to 0 and calls initialize before ExecutePrivate, so the cursor buffers
      /// and providers exist before any cursor runs.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTUsers_WFSDTUser aP1_user ,
                           out short aP2_WFError )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV10user = aP1_user;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Returns the error code instead of using an out parameter; the out value lands in a field
      /// and is then read from AV11WFError.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTUsers_WFSDTUser aP1_user )
      {
         execute(aP0_WFUsrSH, aP1_user, out aP2_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Sets the inputs and hands the run to SubmitImpl without calling initialize here; the
      /// returned error is whatever AV11WFError holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTUsers_WFSDTUser aP1_user ,
                                 out short aP2_WFError )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV10user = aP1_user;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Every exit path calls cleanup; only the success path commits the default store before
      /// doing so.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Any error above zero from pwfcsh ends the procedure at once with that code and writes
         // nothing.
         new pwfcsh(context ).execute(  AV13WFUsrSH, out  AV12WFUsrCod, out  AV11WFError) ;
         if ( AV11WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // The code from pwfcsh is replaced by the structure's Id, so the row updated is the one
         // the structure names.
         AV12WFUsrCod = AV10user.gxTpr_Id;
         // With GAM authentication on, none of the local table work below runs, and execution goes
         // straight to the commit.
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            GXt_int1 = AV11WFError;
            new pwfinternalupdategamuser(context ).execute(  AV10user, out  GXt_int1) ;
            AV11WFError = GXt_int1;
         }
         else
         {
            // A new password counts only when non-blank after trimming and not equal to the
            // literal of asterisks. In that case it is validated before any row is read, and a
            // positive error returns without writes.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10user.gxTpr_Password)) && ( StringUtil.StrCmp(AV10user.gxTpr_Password, "********************") != 0 ) )
            {
               GXt_int1 = AV11WFError;
               new pwfvalidatepassword(context ).execute(  AV12WFUsrCod,  AV10user.gxTpr_Password, out  GXt_int1) ;
               AV11WFError = GXt_int1;
               if ( AV11WFError > 0 )
               {
                  cleanup();
                  return  ;
               }
            }
            // Flag set to 1 once a WFUsers row is found; it stays 0 when the code matches no row.
            AV19GXLvl21 = 0;
            /* Using cursor P00C52 */
            pr_default.execute(0, new Object[] {AV12WFUsrCod});
            // Status 101 marks the end of the cursor. The SELECT filters by the code and takes an
            // update lock, so at most the first row is used (see the break below).
            while ( (pr_default.getStatus(0) != 101) )
            {
               A530WFUsrEncPwd = P00C52_A530WFUsrEncPwd[0];
               A80WFUsrCod = P00C52_A80WFUsrCod[0];
               A1029WFUsrUID = P00C52_A1029WFUsrUID[0];
               A667WFUsrPwdExpDate = P00C52_A667WFUsrPwdExpDate[0];
               A668WFUsrPwdMustChg = P00C52_A668WFUsrPwdMustChg[0];
               A240WFUsrName = P00C52_A240WFUsrName[0];
               A536WFUsrEmail = P00C52_A536WFUsrEmail[0];
               A393WFUsrSubAct = P00C52_A393WFUsrSubAct[0];
               A501WFUsrOut = P00C52_A501WFUsrOut[0];
               A369WFUsrUSub = P00C52_A369WFUsrUSub[0];
               A471WFUsrRSub = P00C52_A471WFUsrRSub[0];
               A473WFUsrAccType = P00C52_A473WFUsrAccType[0];
               // Marks that the row exists, so the not-found branch after the loop is skipped.
               AV19GXLvl21 = 1;
               // Same password test as above: only a real new password is encrypted and recorded.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10user.gxTpr_Password)) && ( StringUtil.StrCmp(AV10user.gxTpr_Password, "********************") != 0 ) )
               {
                  GXt_char2 = A530WFUsrEncPwd;
                  new pwfencryptuserpassword(context ).execute(  A1029WFUsrUID,  AV10user.gxTpr_Password, out  GXt_char2) ;
                  A530WFUsrEncPwd = GXt_char2;
                  // The date fed in is immediately replaced, because the expiration procedure
                  // writes an out parameter; only its result, with the time stripped, is kept.
                  GXt_date3 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
                  new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
                  A667WFUsrPwdExpDate = DateTimeUtil.ResetTime(GXt_date3) ;
                  // The history row gets the freshly encrypted value from the line above, together
                  // with today's date from initialize.
                  A671WFUsrOldEncPwd = A530WFUsrEncPwd;
                  A672WFUsrPwdDate = Gx_date;
                  /* Using cursor P00C53 */
                  pr_default.execute(1, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("WFPasswords");
                  // After the insert, status 1 sets Gx_err to 1 and loads the GXM_noupdate
                  // message; otherwise both are reset. The procedure's own error code is not
                  // changed either way.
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
               // The boolean flag is stored as a short, 1 for true and 0 for false, as the
               // WFUsrPwdMustChg parameter expects.
               A668WFUsrPwdMustChg = (short)(AV10user.gxTpr_Mustchangepassword ? 1 : 0);
               // A blank name keeps the stored name, but the email is always overwritten, even
               // with an empty value.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10user.gxTpr_Name)) )
               {
                  A240WFUsrName = AV10user.gxTpr_Name;
               }
               A536WFUsrEmail = AV10user.gxTpr_Email;
               // The substitute worklist is refreshed only when the row was out of office, the
               // request clears out of office, and WFUsrSubAct is 1. The row's substitute values
               // are saved first for the call after the loop.
               if ( ( A501WFUsrOut == 1 ) && ! AV10user.gxTpr_Outofoffice && ( A393WFUsrSubAct == 1 ) )
               {
                  AV15updateSubWorklist = true;
                  AV16WFUsrUSub = A369WFUsrUSub;
                  AV17WFUsrRSub = A471WFUsrRSub;
               }
               // Out of office is written back from the structure every time, after the test above
               // has read the stored value.
               A501WFUsrOut = (short)(AV10user.gxTpr_Outofoffice ? 1 : 0);
               // A blank access type keeps the stored one; the column is one character wide
               // (NChar,1).
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10user.gxTpr_Accesstype)) )
               {
                  A473WFUsrAccType = AV10user.gxTpr_Accesstype;
               }
               /* Using cursor P00C54 */
               pr_default.execute(2, new Object[] {A530WFUsrEncPwd, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A240WFUsrName, A536WFUsrEmail, A501WFUsrOut, A473WFUsrAccType, A80WFUsrCod});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("WFUsers");
               // Always leaves after the first row, so the update and history insert happen at
               // most once per run.
               if (true) break;
            }
            pr_default.close(0);
            // No matching row gives error 108 and returns before the commit, so nothing is
            // committed.
            if ( AV19GXLvl21 == 0 )
            {
               AV11WFError = 108;
               cleanup();
               return  ;
            }
            // Clears the database cache so later reads do not use values cached before this
            // update.
            CacheAPI.Database.Clear() ;
            // The substitute worklist is refreshed with the saved substitute values and 0 before
            // the commit, so its changes commit in the same transaction.
            if ( AV15updateSubWorklist )
            {
               new pwfupdatesubstituteworklist(context ).execute(  AV12WFUsrCod,  0,  AV16WFUsrUSub,  AV17WFUsrRSub) ;
            }
         }
         // Commits the default store; the GAM branch also reaches this line.
         context.CommitDataStores("pwfupdateuser", pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance owns the context, then ends
      /// through ExitApp.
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
      /// Allocates one-element buffers that cursor 0 fills, resets the working fields, and builds
      /// the data store providers. Gx_date is set to today so the password history row gets the
      /// current date.
      /// </summary>
      public override void initialize( )
      {
         AV12WFUsrCod = "";
         P00C52_A530WFUsrEncPwd = new string[] {""} ;
         P00C52_A80WFUsrCod = new string[] {""} ;
         P00C52_A1029WFUsrUID = new string[] {""} ;
         P00C52_A667WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P00C52_A668WFUsrPwdMustChg = new short[1] ;
         P00C52_A240WFUsrName = new string[] {""} ;
         P00C52_A536WFUsrEmail = new string[] {""} ;
         P00C52_A393WFUsrSubAct = new short[1] ;
         P00C52_A501WFUsrOut = new short[1] ;
         P00C52_A369WFUsrUSub = new string[] {""} ;
         P00C52_A471WFUsrRSub = new int[1] ;
         P00C52_A473WFUsrAccType = new string[] {""} ;
         A530WFUsrEncPwd = "";
         A80WFUsrCod = "";
         A1029WFUsrUID = "";
         A667WFUsrPwdExpDate = (DateTime)(DateTime.MinValue);
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A369WFUsrUSub = "";
         A473WFUsrAccType = "";
         GXt_char2 = "";
         GXt_date3 = DateTime.MinValue;
         A671WFUsrOldEncPwd = "";
         A672WFUsrPwdDate = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         Gx_emsg = "";
         AV16WFUsrUSub = "";
         // The GAM provider gets no cursor buffers because its helper defines no cursors.
         pr_gam = new DataStoreProvider(context, new pwfupdateuser__gam(),
            new Object[][] {
            }
         );
         // The buffer arrays are given to the provider in the same order that getResults fills
         // buf[0] through buf[11] for cursor 0. The update cursors take no result buffers.
         pr_default = new DataStoreProvider(context, new pwfupdateuser__default(),
            new Object[][] {
                new Object[] {
               P00C52_A530WFUsrEncPwd, P00C52_A80WFUsrCod, P00C52_A1029WFUsrUID, P00C52_A667WFUsrPwdExpDate, P00C52_A668WFUsrPwdMustChg, P00C52_A240WFUsrName, P00C52_A536WFUsrEmail, P00C52_A393WFUsrSubAct, P00C52_A501WFUsrOut, P00C52_A369WFUsrUSub,
               P00C52_A471WFUsrRSub, P00C52_A473WFUsrAccType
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

      /// <summary>
      /// Working fields shared by ExecutePrivate and initialize: names starting with A hold column
      /// values, P00C52_ arrays receive cursor 0's row, and GXt_ fields are temporaries for out
      /// parameters.
      /// </summary>
      private short GXt_int1 ;
      private short AV19GXLvl21 ;
      private short A668WFUsrPwdMustChg ;
      private short A393WFUsrSubAct ;
      private short A501WFUsrOut ;
      private short AV11WFError ;
      private int A471WFUsrRSub ;
      private int GX_INS124 ;
      private int AV17WFUsrRSub ;
      private string AV12WFUsrCod ;
      private string A80WFUsrCod ;
      private string A530WFUsrEncPwd ;
      private string A1029WFUsrUID ;
      private string A240WFUsrName ;
      private string A536WFUsrEmail ;
      private string A369WFUsrUSub ;
      private string A473WFUsrAccType ;
      private string GXt_char2 ;
      private string A671WFUsrOldEncPwd ;
      private string Gx_emsg ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date3 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      private bool AV15updateSubWorklist ;
      private string AV16WFUsrUSub ;
      private string AV13WFUsrSH ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private string[] P00C52_A530WFUsrEncPwd ;
      private string[] P00C52_A80WFUsrCod ;
      private string[] P00C52_A1029WFUsrUID ;
      private DateTime[] P00C52_A667WFUsrPwdExpDate ;
      private short[] P00C52_A668WFUsrPwdMustChg ;
      private string[] P00C52_A240WFUsrName ;
      private string[] P00C52_A536WFUsrEmail ;
      private short[] P00C52_A393WFUsrSubAct ;
      private short[] P00C52_A501WFUsrOut ;
      private string[] P00C52_A369WFUsrUSub ;
      private int[] P00C52_A471WFUsrRSub ;
      private string[] P00C52_A473WFUsrAccType ;
      private short aP2_WFError ;
      private SdtWFSDTUsers_WFSDTUser AV10user ;
      /// <summary>
      /// Static caches behind the configuration properties; null means the key has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Cursor helper for the GAM data store; it defines no cursors and reports the store name "GAM".
   /// </summary>
   public class pwfupdateuser__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fills the shared definitions if needed and returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     string GXflowDataStore
     {
        get {
            if ( _GXflowDataStore == null )
            {
                if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
                {
                    _GXflowDataStore = "Default";
                }
            }
            return _GXflowDataStore;
        }
     }
     string GXflowDBSchema
     {
        get {
            if ( _GXflowDBSchema == null )
            {
                if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
                {
                    _GXflowDBSchema = "";
                }
            }
            return _GXflowDBSchema;
        }
     }
     string GXFlowDeclareRI
     {
        get {
            if ( _GXFlowDeclareRI == null )
            {
                if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
                {
                    _GXFlowDeclareRI = "";
                }
            }
            return _GXFlowDeclareRI;
        }
     }
     string GXflowDBSchemaPrefix
     {
        get {
			if ( GXflowDBSchema != string.Empty )
			{
				return GXflowDBSchema + ".";
			}
			else
			{
				return string.Empty;
			}
        }
     }

		private static CursorDef[] def;
		/// <summary>
		/// Sets the static definition array once, to an empty array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if(def == null)
			 def = new CursorDef[] {
			 };
		}
		/// <summary>
		/// Has no cases, so a call reads no columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		/// <summary>
		/// Fixed store name, matching the store the procedure fetches from the context.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

   /// <summary>
   /// Cursor helper for the configured default store, holding the SELECT, INSERT and UPDATE that
   /// ExecutePrivate runs by index 0, 1 and 2.
   /// </summary>
   public class pwfupdateuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The store name comes from configuration, so it matches the store the procedure opens.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order fixes the cursor numbers: 0 reads with a loop, 1 and 2 are updates,
      /// matching pr_default.execute(0/1/2).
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

    string GXflowDataStore
    {
       get {
           if ( _GXflowDataStore == null )
           {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                   _GXflowDataStore = "Default";
               }
           }
           return _GXflowDataStore;
       }
    }
    string GXflowDBSchema
    {
       get {
           if ( _GXflowDBSchema == null )
           {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                   _GXflowDBSchema = "";
               }
           }
           return _GXflowDBSchema;
       }
    }
    string GXFlowDeclareRI
    {
       get {
           if ( _GXFlowDeclareRI == null )
           {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                   _GXFlowDeclareRI = "";
               }
           }
           return _GXFlowDeclareRI;
       }
    }
    string GXflowDBSchemaPrefix
    {
       get {
			if ( GXflowDBSchema != string.Empty )
			{
				return GXflowDBSchema + ".";
			}
			else
			{
				return string.Empty;
			}
       }
    }

 private static CursorDef[] def;

   /// <summary>
   /// Builds the parameter lists and SQL once into a static array. The schema prefix is read at
   /// that moment, so a later configuration change does not reach these statements.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00C52;
         prmP00C52 = new Object[] {
         new ParDef("@AV12WFUsrCod",GXType.NVarChar,100,40)
         };
         Object[] prmP00C53;
         prmP00C53 = new Object[] {
         new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
         new ParDef("@WFUsrOldEncPwd",GXType.NChar,100,0) ,
         new ParDef("@WFUsrPwdDate",GXType.Date,8,0)
         };
         Object[] prmP00C54;
         prmP00C54 = new Object[] {
         new ParDef("@WFUsrEncPwd",GXType.NChar,100,0) ,
         new ParDef("@WFUsrPwdExpDate",GXType.DateTime,8,5) ,
         new ParDef("@WFUsrPwdMustChg",GXType.Int16,1,0) ,
         new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,
         new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,
         new ParDef("@WFUsrOut",GXType.Int16,1,0) ,
         new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
         new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
         };
         // The SELECT locks the matching WFUsers row with UPDLOCK until commit; the UPDATE changes
         // seven columns of the row matched by WFUsrCod.
         def= new CursorDef[] {
             new CursorDef("P00C52", "SELECT [WFUsrEncPwd], [WFUsrCod], [WFUsrUID], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrName], [WFUsrEmail], [WFUsrSubAct], [WFUsrOut], [WFUsrUSub], [WFUsrRSub], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV12WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C52,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
            ,new CursorDef("P00C53", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPasswords]([WFUsrCod], [WFUsrOldEncPwd], [WFUsrPwdDate]) VALUES(@WFUsrCod, @WFUsrOldEncPwd, @WFUsrPwdDate)", GxErrorMask.GX_NOMASK,prmP00C53)
            ,new CursorDef("P00C54", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrEncPwd]=@WFUsrEncPwd, [WFUsrPwdExpDate]=@WFUsrPwdExpDate, [WFUsrPwdMustChg]=@WFUsrPwdMustChg, [WFUsrName]=@WFUsrName, [WFUsrEmail]=@WFUsrEmail, [WFUsrOut]=@WFUsrOut, [WFUsrAccType]=@WFUsrAccType  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C54)
         };
      }
   }

		/// <summary>
		/// Copies the current row of cursor 0 into element 0 of each buffer array, with the column
		/// order matching the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fixed-width columns are read with their declared lengths (100, 40, 100, 1);
					// the others are read as varchar, dates and numbers.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getString(7, 100);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((int[]) buf[10])[0] = rslt.getInt(11);
					((string[]) buf[11])[0] = rslt.getString(12, 1);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Procedure that returns a product id by reading numeric setting 1099 through
	/// pwfgetsettingnumeric.
	/// </summary>
	public class pwfgetlicenseauthorizedproduct : GXProcedure
	{
		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Standalone constructor that creates and owns its context; cleanup closes the
		/// connections.
		/// </summary>
		public pwfgetlicenseauthorizedproduct()
            : base()
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

            /// <summary>
            /// Uses the caller's context and leaves its connections open at cleanup.
            /// </summary>
            public pwfgetlicenseauthorizedproduct( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Starts the result at 0, runs the lookup and returns the value in the out parameter.
		/// </summary>
		public void execute( out int aP0_productId )
		{
			this.AV9productId = 0 ;
			initialize();
			ExecutePrivate();
			aP0_productId=this.AV9productId;
		}

		/// <summary>
		/// Returns the product id directly; the out value goes to a field.
		/// </summary>
		public int executeUdp( )
		{
			execute(out aP0_productId);
			return AV9productId ;
		}

		public void executeSubmit( out int aP0_productId )
		{
			this.AV9productId = 0 ;
			SubmitImpl();
			aP0_productId=this.AV9productId;
		}

		/// <summary>
		/// The setting arrives as a long in a temporary and is cast to int, so only values that fit
		/// in an int survive unchanged.
		/// </summary>
		protected override void ExecutePrivate( )
		{
         GXt_int1 = AV9productId;
         // Setting number 1099 is passed as is; the value is whatever the setting procedure
         // returns.
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         AV9productId = (int)(GXt_int1);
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

      /// <summary>
      /// Nothing to set up; the procedure has no cursors or buffers.
      /// </summary>
      public override void initialize( )
      {
      }

      private long GXt_int1 ;
      private int AV9productId ;
      private int aP0_productId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
