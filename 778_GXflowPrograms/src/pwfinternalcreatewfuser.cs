/*
 * Creates a workflow user from a user structure passed by the caller, or revives one that was
 * logically deleted, and then records its password history and role links. executePrivate
 * upper-cases and trims the id and rejects an empty one. Unless GAM authentication is on, it
 * validates the password, then encrypts it and looks the id up with cursor 0. A deleted row is
 * overwritten and undeleted, a live row ends with error 502, and a missing row is inserted. A
 * password-history row and role 0 follow, plus role 9998 or 9999 for access level 2 or 3; S111
 * reports errors and sets returnInSub so executePrivate stops.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using DateTimeUtil = GeneXus.Utils.DateTimeUtil;
namespace GXflow.Programs {
   /// <summary>
   /// Each run keeps its working state in instance fields, so an instance handles one call at a
   /// time; initialize rebuilds the buffers and the data store provider before every run.
   /// </summary>
   public class pwfinternalcreatewfuser : GXProcedure
   {
      /// <summary>
      /// Error code handed back to the caller, with 0 meaning success; it becomes 504 for an empty
      /// id, 502 for an existing live user, or any nonzero code returned by password validation.
      /// </summary>
      private short AV14WFError ;
      private short GXt_int1 ;
      private short AV21GXLvl21 ;
      private short A480WFUsrDel ;
      private short A668WFUsrPwdMustChg ;
      private short A628WFUsrAccLev ;
      private short A666WFUsrRblReq ;
      private short A479WFUsrInternal ;
      private short A501WFUsrOut ;
      private short A583WFUsrBloc ;
      private int GX_INS161 ;
      private int GX_INS124 ;
      private int GX_INS159 ;
      /// <summary>
      /// Role code written by each role-link insert: 0 for every user, then 9998 or 9999 depending
      /// on the access level.
      /// </summary>
      private int A86WFRolCod ;
      private string AV15WFUsrCod ;
      private string AV20Pgmname ;
      private string AV17parmWFUsrCod ;
      private string AV8WFUsrEncPwd ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A530WFUsrEncPwd ;
      private string A240WFUsrName ;
      private string A536WFUsrEmail ;
      private string A237WFLngId ;
      private string A473WFUsrAccType ;
      private string A1029WFUsrUID ;
      private string GXt_char2 ;
      private string Gx_emsg ;
      private string A671WFUsrOldEncPwd ;
      private DateTime A667WFUsrPwdExpDate ;
      private DateTime GXt_date3 ;
      private DateTime A672WFUsrPwdDate ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set to true by S111; executePrivate checks it after every S111 call and then cleans up and
      /// returns early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the language id; it is passed to the cursors beside A237WFLngId and set
      /// to false before each write so the language is stored as a value.
      /// </summary>
      private bool n237WFLngId ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills on each fetch; initialize must allocate them
      /// before pr_default is built, because the provider receives these same arrays.
      /// </summary>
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
      private string[] P008N2_A1029WFUsrUID ;
      /// <summary>
      /// Out target used only by executeUdp; the value it reports comes from AV14WFError.
      /// </summary>
      private short aP1_WFError ;
      private SdtWFSDTUsers_WFSDTUser AV13user ;
      /// <summary>
      /// The setting is cached in a static field shared by all instances, so later reads reuse the
      /// first result; if the key is absent, the data store name falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
	   private string GXflowDataStore {
		   get {
			   if (_GXflowDataStore == null) {
				   if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					   _GXflowDataStore = "Default";
			   }
			   return _GXflowDataStore;
		   }
	   }
	   private static string _GXflowDBSchema=null;
	   /// <summary>
	   /// Schema name from configuration, cached the same way, with an empty string when the key is
	   /// absent.
	   /// </summary>
	   private string GXflowDBSchema {
		   get {
			   if (_GXflowDBSchema == null) {
				   if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					   _GXflowDBSchema = "";
			   }
			   return _GXflowDBSchema;
		   }
	   }
	   private static string _GXFlowDeclareRI=null;
	   /// <summary>
	   /// Cached the same way as the other settings, with an empty string as the fallback.
	   /// </summary>
	   private string GXFlowDeclareRI {
		   get {
			   if (_GXFlowDeclareRI == null) {
				   if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					   _GXFlowDeclareRI = "";
			   }
			   return _GXFlowDeclareRI;
		   }
	   }
	   /// <summary>
	   /// Gives the schema with a trailing dot, such as "wf" becoming "wf.", or an empty string
	   /// when no schema is configured.
	   /// </summary>
	   private string GXflowDBSchemaPrefix {
		   get {
			   if (GXflowDBSchema!=string.Empty)
				   return GXflowDBSchema+".";
			   return string.Empty;
		   }
	   }
      /// <summary>
      /// Standalone entry that builds its own context and loads the data stores; IsMain is true, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternalcreatewfuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry that shares the caller's context; IsMain is false, so the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public pwfinternalcreatewfuser( IGxContext context )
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
      /// initialize must run before executePrivate, because it resets the fields and creates
      /// pr_default and the cursor buffers.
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
      /// Runs execute and returns the error code directly, with 0 meaning success.
      /// </summary>
      public short executeUdp( SdtWFSDTUsers_WFSDTUser aP0_user )
      {
         execute(aP0_user, out aP1_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// The work runs on a thread-pool thread in a new instance whose context copies this one's
      /// submit settings. aP1_WFError receives this instance's AV14WFError, which the queued run
      /// does not write.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalcreatewfuser);
         aP1_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalcreatewfuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Normalises the id, so " jdoe " becomes "JDOE"; this normalised code is the key for
         // every lookup and insert below.
         AV15WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV13user.gxTpr_Id)) ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV17parmWFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15WFUsrCod), "") == 0 )
         {
            AV14WFError = 504;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         // The password policy check applies only when GAM authentication is not in use; with GAM,
         // the password goes straight to encryption.
         if ( ! new pwfisgamauthentication(context).executeUdp( ) )
         {
            GXt_int1 = AV14WFError;
            // GXt_int1 carries the current error code in and the validation result out.
            new pwfvalidatepassword(context ).execute(  AV15WFUsrCod,  AV13user.gxTpr_Password, out  GXt_int1) ;
            AV14WFError = GXt_int1;
            if ( AV14WFError > 0 )
            {
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         // The same encrypted value is written to the user row and to the password-history row.
         GXt_char2 = AV8WFUsrEncPwd;
         new pwfencstr(context ).execute(  AV13user.gxTpr_Password, out  GXt_char2) ;
         AV8WFUsrEncPwd = GXt_char2;
         // Flags whether cursor 0 found a row; it stays 0 when no user has this code, and that
         // selects the insert path below.
         AV21GXLvl21 = 0;
         /* Using cursor P008N2 */
         pr_default.execute(0, new Object[] {AV15WFUsrCod});
         // The unconditional break at the end means the loop body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P008N2_A80WFUsrCod[0];
            A480WFUsrDel = P008N2_A480WFUsrDel[0];
            A530WFUsrEncPwd = P008N2_A530WFUsrEncPwd[0];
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
            AV21GXLvl21 = 1;
            // A deleted user is revived: every column is overwritten from the input, and RblReq
            // becomes 1 while Internal, Bloc and Del become 0, the same values the insert path
            // uses.
            if ( A480WFUsrDel == 1 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "The user already exists but is logically deleted", "GXFLOW.RESOURCE_MANAGER");
               A530WFUsrEncPwd = AV8WFUsrEncPwd;
               // GXt_date3 is only seeded here; the out parameter replaces it, and ResetTime drops
               // the time part.
               GXt_date3 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
               new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
               A667WFUsrPwdExpDate = DateTimeUtil.ResetTime( GXt_date3);
               A668WFUsrPwdMustChg = AV13user.gxTpr_Mustchangepassword;
               A240WFUsrName = AV13user.gxTpr_Name;
               A536WFUsrEmail = AV13user.gxTpr_Email;
               A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
               A666WFUsrRblReq = 1;
               GXt_char2 = A237WFLngId;
               // The language comes from the configured setting, not from the input structure.
               new pwfgetsettinglanguage(context ).execute( out  GXt_char2) ;
               A237WFLngId = GXt_char2;
               n237WFLngId = false;
               A479WFUsrInternal = 0;
               A501WFUsrOut = AV13user.gxTpr_Outofoffice;
               A583WFUsrBloc = 0;
               A473WFUsrAccType = AV13user.gxTpr_Accesstype;
               A480WFUsrDel = 0;
               // A null, empty or all-blank input UID, such as "   ", gets a new GUID; any other
               // value is kept as given.
               A1029WFUsrUID = (string.IsNullOrEmpty(StringUtil.RTrim( AV13user.gxTpr_Uid)) ? Guid.NewGuid().ToString() : AV13user.gxTpr_Uid);
            }
            else
            {
               // A live user with this code already exists. S111 always sets returnInSub, so this
               // path closes cursor 0 and returns before the update below.
               AV14WFError = 502;
               S111 ();
               if (returnInSub)
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            /* Using cursor P008N3 */
            pr_default.execute(1, new Object[] {A480WFUsrDel, A530WFUsrEncPwd, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A240WFUsrName, A536WFUsrEmail, A628WFUsrAccLev, A666WFUsrRblReq, n237WFLngId, A237WFLngId, A479WFUsrInternal, A501WFUsrOut, A583WFUsrBloc, A473WFUsrAccType, A1029WFUsrUID, A80WFUsrCod});
            pr_default.close(1);
            // Marks the WFUsers table as changed so that cached query results are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row was found, so a new user is built from the input with the same defaults as the
         // revive path and inserted with cursor 2.
         if ( AV21GXLvl21 == 0 )
         {
            A80WFUsrCod = AV15WFUsrCod;
            A530WFUsrEncPwd = AV8WFUsrEncPwd;
            GXt_date3 = DateTimeUtil.ResetTime(A667WFUsrPwdExpDate) ;
            new pwfcalculatepasswordexpirationdate(context ).execute( out  GXt_date3) ;
            A667WFUsrPwdExpDate = DateTimeUtil.ResetTime( GXt_date3);
            A668WFUsrPwdMustChg = AV13user.gxTpr_Mustchangepassword;
            A240WFUsrName = AV13user.gxTpr_Name;
            A536WFUsrEmail = AV13user.gxTpr_Email;
            A628WFUsrAccLev = AV13user.gxTpr_Accesslevel;
            A666WFUsrRblReq = 1;
            GXt_char2 = A237WFLngId;
            new pwfgetsettinglanguage(context ).execute( out  GXt_char2) ;
            A237WFLngId = GXt_char2;
            n237WFLngId = false;
            A479WFUsrInternal = 0;
            A501WFUsrOut = AV13user.gxTpr_Outofoffice;
            A583WFUsrBloc = 0;
            A473WFUsrAccType = AV13user.gxTpr_Accesstype;
            A480WFUsrDel = 0;
            A1029WFUsrUID = (string.IsNullOrEmpty(StringUtil.RTrim( AV13user.gxTpr_Uid)) ? Guid.NewGuid().ToString() : AV13user.gxTpr_Uid);
            /* Using cursor P008N4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod, A240WFUsrName, A536WFUsrEmail, A530WFUsrEncPwd, A628WFUsrAccLev, A473WFUsrAccType, A501WFUsrOut, A583WFUsrBloc, n237WFLngId, A237WFLngId, A666WFUsrRblReq, A479WFUsrInternal, A480WFUsrDel, A667WFUsrPwdExpDate, A668WFUsrPwdMustChg, A1029WFUsrUID});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
            // A status of 1 after the insert sets Gx_err to 1 and loads the GXM_noupdate message;
            // any other status clears both.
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
         // Adds a password-history row holding the code, the encrypted password and today's date,
         // which initialize set from the context.
         A80WFUsrCod = AV15WFUsrCod;
         A671WFUsrOldEncPwd = AV8WFUsrEncPwd;
         A672WFUsrPwdDate = Gx_date;
         /* Using cursor P008N5 */
         pr_default.execute(3, new Object[] {A80WFUsrCod, A671WFUsrOldEncPwd, A672WFUsrPwdDate});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("WFPasswords");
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
         // Every created or revived user gets a link to role 0, whatever its access level.
         A86WFRolCod = 0;
         A80WFUsrCod = AV15WFUsrCod;
         /* Using cursor P008N6 */
         pr_default.execute(4, new Object[] {A86WFRolCod, A80WFUsrCod});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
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
         // Access level 2 adds role 9998 and level 3 adds role 9999; any other level keeps role 0
         // alone.
         if ( AV13user.gxTpr_Accesslevel == 2 )
         {
            A86WFRolCod = 9998;
            A80WFUsrCod = AV15WFUsrCod;
            /* Using cursor P008N7 */
            pr_default.execute(5, new Object[] {A86WFRolCod, A80WFUsrCod});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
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
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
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
         // When setting 1122 is true and pwfnu returns false for this code, an event with code
         // 9996 is fired. The code is then reset to 0, so the caller still sees success.
         if ( new pwfgetsettingboolean(context).executeUdp(  1122))
         {
            if ( ! new pwfnu(context).executeUdp(  AV15WFUsrCod) )
            {
               AV14WFError = 9996;
               new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV14WFError,  AV15WFUsrCod) ;
               AV14WFError = 0;
            }
         }
         // Clears the database cache after all writes and then releases resources.
         CacheAPI.Database.Clear();
         cleanup();
      }

      /// <summary>
      /// Logs the current error code, fires an error event for "Workflow Server" with the code and
      /// the user id, and sets returnInSub for the caller's early exit.
      /// </summary>
      protected void S111( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( AV14WFError, 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         new pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV14WFError,  AV15WFUsrCod) ;
         returnInSub = true;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; a nested call leaves them to the
      /// context's owner.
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
      /// Resets every field and builds pr_default: cursor 0 gets the sixteen fetch buffers, and the
      /// other six cursors get empty arrays because they return no columns.
      /// </summary>
      public override void initialize( )
      {
         AV15WFUsrCod = "";
         AV20Pgmname = "";
         AV17parmWFUsrCod = "";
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
         P008N2_A1029WFUsrUID = new string[] {""} ;
         A80WFUsrCod = "";
         A530WFUsrEncPwd = "";
         A667WFUsrPwdExpDate = DateTime.MinValue;
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A237WFLngId = "";
         A473WFUsrAccType = "";
         A1029WFUsrUID = "";
         GXt_date3 = DateTime.MinValue;
         GXt_char2 = "";
         Gx_emsg = "";
         A671WFUsrOldEncPwd = "";
         A672WFUsrPwdDate = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pwfinternalcreatewfuser__default(),
            new Object[][] {
                new Object[] {
               P008N2_A80WFUsrCod, P008N2_A480WFUsrDel, P008N2_A530WFUsrEncPwd, P008N2_A667WFUsrPwdExpDate, P008N2_A668WFUsrPwdMustChg, P008N2_A240WFUsrName, P008N2_A536WFUsrEmail, P008N2_A628WFUsrAccLev, P008N2_A666WFUsrRblReq, P008N2_A237WFLngId,
               P008N2_n237WFLngId, P008N2_A479WFUsrInternal, P008N2_A501WFUsrOut, P008N2_A583WFUsrBloc, P008N2_A473WFUsrAccType, P008N2_A1029WFUsrUID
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
         // Gx_date holds today's date for the password-history row, and AV20Pgmname is the name
         // used in the debug log.
         Gx_date = DateTimeUtil.Today( context);
         AV20Pgmname = "PWFInternalCreateWFUser";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV20Pgmname = "PWFInternalCreateWFUser";
         // Gx_err starts each run at 0.
         context.Gx_err = 0;
      }
   }

}
