/*
 * Brings the GXflow user record for one user code into line with the GAM security repository.
 * ExecutePrivate first asks pwfisvalidgamuser whether the code is a valid GAM user. If it is not,
 * the procedure deletes the workflow user, fires error event 108 and stops. Otherwise it loads the
 * GAM user and derives a name, an email and a blocked flag. It then reads the WFUsers row through
 * cursor 0 and either updates it through the locking cursors 1 and 2 or creates it, and finally
 * synchronizes roles. The helper class defines those three SQL cursors and copies result columns
 * into the one-element buffers that initialize allocates, so cursor indexes and buffer order must
 * stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// The error code in AV23WFError is threaded through each called procedure, so a later call
   /// receives, and may overwrite, the code left by an earlier one.
   /// </summary>
   public class pwfsynchronizegamuser : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections this run opened.
      /// </summary>
      public pwfsynchronizegamuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwfsynchronizegamuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Resets the error to 0 and allocates working objects in initialize before running, then
      /// copies the final code (0, 108 or whatever the called procedures return) to the out
      /// parameter.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV23WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV23WFError;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the error code; the out value is parked
      /// in the aP1_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_WFError);
         return AV23WFError ;
      }

      /// <summary>
      /// Same inputs as execute but runs through SubmitImpl; the out parameter is read right after
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV23WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV23WFError;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV8WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
         // Invalid GAM user branch: S121 only clears returnInSub, so its check falls through,
         // while S131 always sets it, so this branch always ends after cleanup and never reaches
         // the GAM lookup below.
         if ( ! new GXflow.Programs.pwfisvalidgamuser(context).executeUdp(  AV8WFUsrCod) )
         {
            // 108 is the code that S131 logs and reports through the error event.
            AV23WFError = 108;
            /* Execute user subroutine: 'DELETEWFUSER' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'FIREEVENT' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // GAM is searched by the lowercased code with an empty first argument, while the WFUsers
         // cursors below use the code exactly as passed; errors land in AV13GAMErrors and are not
         // inspected here.
         AV17GAMUser = AV26GAMRepository.getuserbylogin("", StringUtil.Lower( AV8WFUsrCod), out AV13GAMErrors);
         // If both first and last name are blank, the GAM Name is used; otherwise the result is
         // trimmed first name, a space, then trimmed last name. For example, Ana/Ruiz gives "Ana
         // Ruiz", blank/blank with Name aruiz gives "aruiz", and Ana/blank gives "Ana " with a
         // trailing space.
         AV25WFUsrName = ((String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Firstname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Lastname))) ? AV17GAMUser.gxTpr_Name : StringUtil.Trim( AV17GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV17GAMUser.gxTpr_Lastname));
         // Keeps at most the first 100 characters; Substring counts positions from 1.
         AV25WFUsrName = StringUtil.Substring( AV25WFUsrName, 1, 100);
         AV24WFUsrEmail = StringUtil.Trim( AV17GAMUser.gxTpr_Email);
         // Stored form of the blocked flag: 1 when GAM reports the user blocked, 0 otherwise.
         AV30WFUsrBloc = (short)(AV17GAMUser.gxTpr_Isblocked ? 1 : 0);
         // Found flag: it stays 0 unless cursor 0 returns a row, and it later decides between
         // leaving or updating the row and creating a new one.
         AV32GXLvl16 = 0;
         /* Using cursor P009H2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P009H2_A80WFUsrCod[0];
            A583WFUsrBloc = P009H2_A583WFUsrBloc[0];
            A536WFUsrEmail = P009H2_A536WFUsrEmail[0];
            A240WFUsrName = P009H2_A240WFUsrName[0];
            AV32GXLvl16 = 1;
            // Writes only when one of the three synchronized columns differs, so an unchanged user
            // causes no update and no cache invalidation.
            if ( ( StringUtil.StrCmp(A240WFUsrName, AV25WFUsrName) != 0 ) || ( StringUtil.StrCmp(A536WFUsrEmail, AV24WFUsrEmail) != 0 ) || ( A583WFUsrBloc != AV30WFUsrBloc ) )
            {
               /* Execute user subroutine: 'UPDATEWFUSER' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing after the loop releases cursor 0 both when a row was found and when none was.
         pr_default.close(0);
         // No WFUsers row exists for this code, so one is created with access type "U" and level
         // 1; the email passed here is GAM's untrimmed value, not AV24WFUsrEmail.
         if ( AV32GXLvl16 == 0 )
         {
            AV22user.gxTpr_Id = AV8WFUsrCod;
            AV22user.gxTpr_Name = AV25WFUsrName;
            AV22user.gxTpr_Email = AV17GAMUser.gxTpr_Email;
            AV22user.gxTpr_Accesstype = "U";
            AV22user.gxTpr_Accesslevel = 1;
            // GXt_int1 carries the current error code into the call and the callee's code back
            // into AV23WFError.
            GXt_int1 = AV23WFError;
            new GXflow.Programs.pwfinternalcreatewfuser(context ).execute(  AV22user, out  GXt_int1) ;
            AV23WFError = GXt_int1;
         }
         GXt_int1 = AV23WFError;
         // Roles are synchronized for every valid GAM user, whether the row was left alone,
         // updated or created; their result becomes the final error code.
         new GXflow.Programs.pwfsynchronizegamuserroles(context ).execute(  AV17GAMUser, out  GXt_int1) ;
         AV23WFError = GXt_int1;
         cleanup();
      }

      /// <summary>
      /// Re-reads the row through cursor 1 WITH (UPDLOCK), so the row stays locked between read and
      /// write. It then copies the values derived in ExecutePrivate into the row fields and runs
      /// cursor 2's UPDATE keyed on WFUsrCod. It leaves returnInSub false, so the caller continues.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEWFUSER' Routine */
         returnInSub = false;
         /* Using cursor P009H3 */
         pr_default.execute(1, new Object[] {AV8WFUsrCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A80WFUsrCod = P009H3_A80WFUsrCod[0];
            A240WFUsrName = P009H3_A240WFUsrName[0];
            A536WFUsrEmail = P009H3_A536WFUsrEmail[0];
            A583WFUsrBloc = P009H3_A583WFUsrBloc[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Synchronize user properties", "GXFLOW.RESOURCE_MANAGER");
            A240WFUsrName = AV25WFUsrName;
            A536WFUsrEmail = AV24WFUsrEmail;
            A583WFUsrBloc = AV30WFUsrBloc;
            /* Using cursor P009H4 */
            pr_default.execute(2, new Object[] {A240WFUsrName, A536WFUsrEmail, A583WFUsrBloc, A80WFUsrCod});
            pr_default.close(2);
            // Marks the WFUsers table as updated in the smart cache; both read cursors are defined
            // with TIME_TO_TIME caching.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Calls pwfinternaldeletewfuser with its own error variable, so AV23WFError keeps 108. A
      /// positive result from the delete fires a separate error event carrying that code.
      /// </summary>
      protected void S121( )
      {
         /* 'DELETEWFUSER' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "User does not exist in the GAM", "GXFLOW.RESOURCE_MANAGER");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check if the user exists in GXflow and in that case delete it and invalidate any active session", "GXFLOW.RESOURCE_MANAGER");
         GXt_int1 = AV29WFError_aux;
         new GXflow.Programs.pwfinternaldeletewfuser(context ).execute(  AV8WFUsrCod,  true, out  GXt_int1) ;
         AV29WFError_aux = GXt_int1;
         if ( AV29WFError_aux > 0 )
         {
            new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV29WFError_aux,  AV8WFUsrCod) ;
         }
      }

      /// <summary>
      /// Logs AV23WFError as text and fires the error event for it, then sets returnInSub so the
      /// caller cleans up and returns.
      /// </summary>
      protected void S131( )
      {
         /* 'FIREEVENT' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV23WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV23WFError,  AV8WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Configuration values are cached in static fields on first read and shared by all
      /// instances. A missing key falls back to "Default" for the data store and to an empty string
      /// for the schema and RI settings.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema qualifier for table names: schema "wf" yields "wf.", and an empty schema yields no
      /// prefix.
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

      /// <summary>
      /// Closes cursors on every call but connections only on a standalone run, then calls ExitApp;
      /// ExecutePrivate calls cleanup on each of its exit paths.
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
      /// Each inner array handed to DataStoreProvider matches a cursor index, and its entries
      /// follow that cursor's getResults column order. Cursor 1 puts name before the blocked flag,
      /// unlike cursor 0. The UPDATE cursor gets no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV31Pgmname = "";
         AV17GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV13GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV26GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV25WFUsrName = "";
         AV24WFUsrEmail = "";
         P009H2_A80WFUsrCod = new string[] {""} ;
         P009H2_A583WFUsrBloc = new short[1] ;
         P009H2_A536WFUsrEmail = new string[] {""} ;
         P009H2_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A536WFUsrEmail = "";
         A240WFUsrName = "";
         AV22user = new SdtWFSDTUsers_WFSDTUser(context);
         P009H3_A80WFUsrCod = new string[] {""} ;
         P009H3_A240WFUsrName = new string[] {""} ;
         P009H3_A536WFUsrEmail = new string[] {""} ;
         P009H3_A583WFUsrBloc = new short[1] ;
         pr_default = new DataStoreProvider(context, new pwfsynchronizegamuser__default(),
            new Object[][] {
                new Object[] {
               P009H2_A80WFUsrCod, P009H2_A583WFUsrBloc, P009H2_A536WFUsrEmail, P009H2_A240WFUsrName
               }
               , new Object[] {
               P009H3_A80WFUsrCod, P009H3_A240WFUsrName, P009H3_A536WFUsrEmail, P009H3_A583WFUsrBloc
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV31Pgmname = "PWFSynchronizeGAMUser";
         AV31Pgmname = "PWFSynchronizeGAMUser";
      }

      private short AV23WFError ;
      private short AV30WFUsrBloc ;
      private short AV32GXLvl16 ;
      private short A583WFUsrBloc ;
      private short AV29WFError_aux ;
      private short GXt_int1 ;
      private string AV31Pgmname ;
      private string AV24WFUsrEmail ;
      private string A536WFUsrEmail ;
      /// <summary>
      /// Set by a subroutine to ask ExecutePrivate to clean up and return at once.
      /// </summary>
      private bool returnInSub ;
      private string AV8WFUsrCod ;
      private string AV25WFUsrName ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV17GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV26GAMRepository ;
      private IDataStoreProvider pr_default ;
      private string[] P009H2_A80WFUsrCod ;
      private short[] P009H2_A583WFUsrBloc ;
      private string[] P009H2_A536WFUsrEmail ;
      private string[] P009H2_A240WFUsrName ;
      private SdtWFSDTUsers_WFSDTUser AV22user ;
      private string[] P009H3_A80WFUsrCod ;
      private string[] P009H3_A240WFUsrName ;
      private string[] P009H3_A536WFUsrEmail ;
      private short[] P009H3_A583WFUsrBloc ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Its cursor order (0 lock-free read, 1 locking read, 2 update) matches the indexes passed to
   /// pr_default.execute.
   /// </summary>
   public class pwfsynchronizegamuser__default : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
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
      /// Built once and kept static, so the schema prefix read at first use holds for the rest of
      /// the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009H2;
            prmP009H2 = new Object[] {
            new ParDef("@AV8WFUsrCod",GXType.NVarChar,100,40)
            };
            Object[] prmP009H3;
            prmP009H3 = new Object[] {
            new ParDef("@AV8WFUsrCod",GXType.NVarChar,100,40)
            };
            Object[] prmP009H4;
            prmP009H4 = new Object[] {
            new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,
            new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,
            new ParDef("@WFUsrBloc",GXType.Int16,1,0) ,
            new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
            };
            // The email update parameter is fixed-length NChar 100, the same width the read
            // cursors use for email through getString(3, 100).
            def= new CursorDef[] {
                new CursorDef("P009H2", "SELECT [WFUsrCod], [WFUsrBloc], [WFUsrEmail], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009H2,1,GxCacheFrequency.TIME_TO_TIME,true,true )
               ,new CursorDef("P009H3", "SELECT [WFUsrCod], [WFUsrName], [WFUsrEmail], [WFUsrBloc] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009H3,1,GxCacheFrequency.TIME_TO_TIME,true,true )
               ,new CursorDef("P009H4", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrName]=@WFUsrName, [WFUsrEmail]=@WFUsrEmail, [WFUsrBloc]=@WFUsrBloc  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009H4)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers by cursor index; column numbers are
      /// 1-based positions in each SELECT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
      }
   }

}
}
