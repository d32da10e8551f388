/*
 * Builds a list of the users linked to a role code and keeps only those that match a given process
 * instance. Each entry point copies its inputs into fields and calls initialize, which binds
 * one-element buffer arrays to three cursors. ExecutePrivate then runs the cursors in order:
 * cursor 0 checks that the role exists, and cursors 1 and 2 each feed user rows through a per-user
 * match procedure. Each matching row becomes a SdtWFSDTUsers_WFSDTUser with its password worked
 * out from the stored value, and the finished collection is sorted by name. cleanup closes the
 * cursors, and closes the connections only when this instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// Runs as a GXProcedure whose state is all instance fields, so one instance serves one call at
   /// a time.
   /// </summary>
   public class pwflistroleusersbyprocessinstance : GXProcedure
   {
      /// <summary>
      /// The three settings are static and shared by every instance; each is read from
      /// configuration once, on first use.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Picks the data store used for dsDefault. It falls back to "Default" when the configuration
      /// has no GXflowDataStore entry.
      /// </summary>
      private string GXflowDataStore
      { 
         get 
         { 
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      
      /// <summary>
      /// Reads the schema name from configuration, or uses an empty string when the GXflowDBSchema
      /// entry is absent.
      /// </summary>
      private string GXflowDBSchema
      { 
         get 
         { 
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      
      /// <summary>
      /// Reads the GXflowDeclareRI setting the same way and keeps an empty string when it is
      /// missing.
      /// </summary>
      private string GXFlowDeclareRI
      { 
         get 
         { 
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      
      /// <summary>
      /// Turns a non-empty schema into a qualifier, so a schema of "WF" gives "WF.". An empty
      /// schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (this.GXflowDBSchema != string.Empty)
            {
               return this.GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      
      /// <summary>
      /// Standalone entry point that creates its own context and loads its data stores. IsMain is
      /// true, so cleanup also closes the connections this instance opened.
      /// </summary>
      public pwflistroleusersbyprocessinstance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Entry point for callers that share their context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwflistroleusersbyprocessinstance(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call that returns the filtered user list and an error code (0 unless the role
      /// lookup finds nothing). aP0_WFUsrSH is stored but not read by ExecutePrivate.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFRolCod ,
                           long aP2_WFInsPrcId ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP3_users ,
                           out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV17WFRolCod = aP1_WFRolCod;
         this.AV14WFInsPrcId = aP2_WFInsPrcId;
         // initialize assigns AV12users a new collection again, so the output is whichever
         // collection ExecutePrivate fills after that.
         this.AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable") ;
         this.AV13WFError = 0 ;
         initialize();
         ExecutePrivate();
         // Outputs are copied back only after ExecutePrivate, and therefore cleanup, have
         // finished.
         aP3_users=this.AV12users;
         aP4_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Variant that returns the error code as its result, with the users still passed through the
      /// out parameter. The out error value goes into the aP4_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFRolCod ,
                               long aP2_WFInsPrcId ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP3_users )
      {
         execute(aP0_WFUsrSH, aP1_WFRolCod, aP2_WFInsPrcId, out aP3_users, out aP4_WFError);
         return AV13WFError ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP3_users ,
                                 out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV17WFRolCod = aP1_WFRolCod;
         this.AV14WFInsPrcId = aP2_WFInsPrcId;
         this.AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable") ;
         this.AV13WFError = 0 ;
         SubmitImpl();
         aP3_users=this.AV12users;
         aP4_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Order matters: the role check runs first, then the two user cursors, then the sort.
      /// cleanup runs last, inside this method.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Flag that records whether cursor 0 returned any row for the role code.
         AV21GXLvl11 = 0;
         pr_default.execute(0, new Object[] {AV17WFRolCod});
         // Status 101 ends the loop. Only the first row matters, because the loop breaks after
         // setting the flag.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00B82_A86WFRolCod[0];
            AV21GXLvl11 = 1;
            /* Exit For each command. */
            break;
         }
         pr_default.close(0);
         // A missing role sets error 109, but processing goes on and the two user cursors still
         // run.
         if ( AV21GXLvl11 == 0 )
         {
            AV13WFError = 109;
         }
         /* Using cursor P00B83 */
         pr_default.execute(1, new Object[] {AV17WFRolCod});
         // Cursor 1 walks the rows returned for the role code. Each readNext refills the index 0
         // buffers read at the top of the loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P00B83_A86WFRolCod[0];
            A240WFUsrName = P00B83_A240WFUsrName[0];
            A536WFUsrEmail = P00B83_A536WFUsrEmail[0];
            A628WFUsrAccLev = P00B83_A628WFUsrAccLev[0];
            A501WFUsrOut = P00B83_A501WFUsrOut[0];
            A688WFUsrOutStart = P00B83_A688WFUsrOutStart[0];
            A690WFUsrOutReturn = P00B83_A690WFUsrOutReturn[0];
            A689WFUsrOutMsg = P00B83_A689WFUsrOutMsg[0];
            A583WFUsrBloc = P00B83_A583WFUsrBloc[0];
            A473WFUsrAccType = P00B83_A473WFUsrAccType[0];
            A369WFUsrUSub = P00B83_A369WFUsrUSub[0];
            A697WFUsrUSubName = P00B83_A697WFUsrUSubName[0];
            // n697WFUsrUSubName is the null indicator for the substitute name column. A697 is
            // copied as it is either way.
            n697WFUsrUSubName = P00B83_n697WFUsrUSubName[0];
            A80WFUsrCod = P00B83_A80WFUsrCod[0];
            A530WFUsrEncPwd = P00B83_A530WFUsrEncPwd[0];
            A240WFUsrName = P00B83_A240WFUsrName[0];
            A536WFUsrEmail = P00B83_A536WFUsrEmail[0];
            A628WFUsrAccLev = P00B83_A628WFUsrAccLev[0];
            A501WFUsrOut = P00B83_A501WFUsrOut[0];
            A688WFUsrOutStart = P00B83_A688WFUsrOutStart[0];
            A690WFUsrOutReturn = P00B83_A690WFUsrOutReturn[0];
            A689WFUsrOutMsg = P00B83_A689WFUsrOutMsg[0];
            A583WFUsrBloc = P00B83_A583WFUsrBloc[0];
            A473WFUsrAccType = P00B83_A473WFUsrAccType[0];
            A369WFUsrUSub = P00B83_A369WFUsrUSub[0];
            A530WFUsrEncPwd = P00B83_A530WFUsrEncPwd[0];
            A697WFUsrUSubName = P00B83_A697WFUsrUSubName[0];
            n697WFUsrUSubName = P00B83_n697WFUsrUSubName[0];
            // Password rule keyed on the localized "WFADMINISTRATOR" message text. Any other
            // stored value is decrypted by pwfdecstr. A stored value equal to that text gives an
            // empty password, unless the user code is also that text, in which case the password
            // is that text. Example: code "X" with that stored value gives "", while code and
            // stored value both equal to it give the text itself.
            if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
            {
               // GXt_char1 is an out parameter of pwfdecstr, so the seed from A529WFUsrPwd is
               // overwritten by the call.
               GXt_char1 = A529WFUsrPwd;
               new GXflow.Programs.pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
               A529WFUsrPwd = GXt_char1;
            }
            else
            {
               if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 && StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
               {
                  A529WFUsrPwd = "";
               }
               else
               {
                  A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
               }
            }
            // A user is listed only when pwfusermatchprocessinstance returns true for the user
            // code and process instance. Rows that fail are skipped without an error.
            if ( new GXflow.Programs.pwfusermatchprocessinstance(context).executeUdp(  A80WFUsrCod,  AV14WFInsPrcId) )
            {
               // A new user object is created for every matching row and filled from the current
               // row values.
               AV11user = new SdtWFSDTUsers_WFSDTUser(context);
               AV11user.gxTpr_Id = A80WFUsrCod;
               AV11user.gxTpr_Name = A240WFUsrName;
               AV11user.gxTpr_Email = A536WFUsrEmail;
               AV11user.gxTpr_Password = A529WFUsrPwd;
               AV11user.gxTpr_Accesslevel = A628WFUsrAccLev;
               // The flags are stored as short. Convert.ToBoolean turns any non-zero value into
               // true, so 0 is false and 1 or 2 are true.
               AV11user.gxTpr_Outofoffice = (bool)(Convert.ToBoolean(A501WFUsrOut));
               AV11user.gxTpr_Outofofficestart = A688WFUsrOutStart;
               AV11user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
               AV11user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
               AV11user.gxTpr_Blocked = (bool)(Convert.ToBoolean(A583WFUsrBloc));
               AV11user.gxTpr_Accesstype = A473WFUsrAccType;
               AV11user.gxTpr_Substitute = A369WFUsrUSub;
               AV11user.gxTpr_Substitutename = A697WFUsrUSubName;
               AV12users.Add(AV11user, 0);
            }
            // Moves cursor 1 to the next row before the status is checked again.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P00B84 */
         pr_default.execute(2, new Object[] {AV17WFRolCod});
         // Cursor 2 reads rows keyed by the user-role code, each with a restriction code and
         // value. Its rows are added to the same collection, so a user accepted by both loops
         // appears twice.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A474WFURRolCod = P00B84_A474WFURRolCod[0];
            A240WFUsrName = P00B84_A240WFUsrName[0];
            A536WFUsrEmail = P00B84_A536WFUsrEmail[0];
            A628WFUsrAccLev = P00B84_A628WFUsrAccLev[0];
            A501WFUsrOut = P00B84_A501WFUsrOut[0];
            A688WFUsrOutStart = P00B84_A688WFUsrOutStart[0];
            A690WFUsrOutReturn = P00B84_A690WFUsrOutReturn[0];
            A689WFUsrOutMsg = P00B84_A689WFUsrOutMsg[0];
            A583WFUsrBloc = P00B84_A583WFUsrBloc[0];
            A473WFUsrAccType = P00B84_A473WFUsrAccType[0];
            A369WFUsrUSub = P00B84_A369WFUsrUSub[0];
            A697WFUsrUSubName = P00B84_A697WFUsrUSubName[0];
            n697WFUsrUSubName = P00B84_n697WFUsrUSubName[0];
            A80WFUsrCod = P00B84_A80WFUsrCod[0];
            A530WFUsrEncPwd = P00B84_A530WFUsrEncPwd[0];
            // Restriction code and value are read into fields but take no part in the match below.
            A442WFRstCod = P00B84_A442WFRstCod[0];
            A443WFRstValue = P00B84_A443WFRstValue[0];
            A240WFUsrName = P00B84_A240WFUsrName[0];
            A536WFUsrEmail = P00B84_A536WFUsrEmail[0];
            A628WFUsrAccLev = P00B84_A628WFUsrAccLev[0];
            A501WFUsrOut = P00B84_A501WFUsrOut[0];
            A688WFUsrOutStart = P00B84_A688WFUsrOutStart[0];
            A690WFUsrOutReturn = P00B84_A690WFUsrOutReturn[0];
            A689WFUsrOutMsg = P00B84_A689WFUsrOutMsg[0];
            A583WFUsrBloc = P00B84_A583WFUsrBloc[0];
            A473WFUsrAccType = P00B84_A473WFUsrAccType[0];
            A369WFUsrUSub = P00B84_A369WFUsrUSub[0];
            A530WFUsrEncPwd = P00B84_A530WFUsrEncPwd[0];
            A697WFUsrUSubName = P00B84_A697WFUsrUSubName[0];
            n697WFUsrUSubName = P00B84_n697WFUsrUSubName[0];
            // Same password rule as the first loop, applied to this cursor's stored value.
            if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
            {
               GXt_char1 = A529WFUsrPwd;
               new GXflow.Programs.pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
               A529WFUsrPwd = GXt_char1;
            }
            else
            {
               if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 && StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
               {
                  A529WFUsrPwd = "";
               }
               else
               {
                  A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
               }
            }
            // This loop uses pwfuserrolematchprocessinstance, which also receives the role code,
            // instead of the user-only match used for cursor 1.
            if ( new GXflow.Programs.pwfuserrolematchprocessinstance(context).executeUdp(  A80WFUsrCod,  AV17WFRolCod,  AV14WFInsPrcId) )
            {
               AV11user = new SdtWFSDTUsers_WFSDTUser(context);
               AV11user.gxTpr_Id = A80WFUsrCod;
               AV11user.gxTpr_Name = A240WFUsrName;
               AV11user.gxTpr_Email = A536WFUsrEmail;
               AV11user.gxTpr_Password = A529WFUsrPwd;
               AV11user.gxTpr_Accesslevel = A628WFUsrAccLev;
               AV11user.gxTpr_Outofoffice = (bool)(Convert.ToBoolean(A501WFUsrOut));
               AV11user.gxTpr_Outofofficestart = A688WFUsrOutStart;
               AV11user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
               AV11user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
               AV11user.gxTpr_Blocked = (bool)(Convert.ToBoolean(A583WFUsrBloc));
               AV11user.gxTpr_Accesstype = A473WFUsrAccType;
               AV11user.gxTpr_Substitute = A369WFUsrUSub;
               AV11user.gxTpr_Substitutename = A697WFUsrUSubName;
               AV12users.Add(AV11user, 0);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Sorting after both loops orders the output by the Name property, whichever cursor
         // produced each entry.
         AV12users.Sort("Name");
         cleanup();
      }

      /// <summary>
      /// Always closes the cursors and exits. The connections are closed only when this instance
      /// created the context itself.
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
      /// Resets every row field and allocates the one-element buffers that the DataStoreProvider
      /// fills on each fetch. It must run before ExecutePrivate, because pr_default is only created
      /// here.
      /// </summary>
      public override void initialize( )
      {
         AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
         // Each buffer holds exactly one row value at index 0, and ExecutePrivate always reads
         // that index.
         P00B82_A86WFRolCod = new int[1] ;
         P00B83_A86WFRolCod = new int[1] ;
         P00B83_A240WFUsrName = new string[] {""} ;
         P00B83_A536WFUsrEmail = new string[] {""} ;
         P00B83_A628WFUsrAccLev = new short[1] ;
         P00B83_A501WFUsrOut = new short[1] ;
         P00B83_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
         P00B83_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         P00B83_A689WFUsrOutMsg = new string[] {""} ;
         P00B83_A583WFUsrBloc = new short[1] ;
         P00B83_A473WFUsrAccType = new string[] {""} ;
         P00B83_A369WFUsrUSub = new string[] {""} ;
         P00B83_A697WFUsrUSubName = new string[] {""} ;
         P00B83_n697WFUsrUSubName = new bool[] {false} ;
         P00B83_A80WFUsrCod = new string[] {""} ;
         P00B83_A530WFUsrEncPwd = new string[] {""} ;
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A688WFUsrOutStart = (DateTime)(DateTime.MinValue);
         A690WFUsrOutReturn = (DateTime)(DateTime.MinValue);
         A689WFUsrOutMsg = "";
         A473WFUsrAccType = "";
         A369WFUsrUSub = "";
         A697WFUsrUSubName = "";
         A80WFUsrCod = "";
         A530WFUsrEncPwd = "";
         A529WFUsrPwd = "";
         AV11user = new SdtWFSDTUsers_WFSDTUser(context);
         P00B84_A474WFURRolCod = new int[1] ;
         P00B84_A240WFUsrName = new string[] {""} ;
         P00B84_A536WFUsrEmail = new string[] {""} ;
         P00B84_A628WFUsrAccLev = new short[1] ;
         P00B84_A501WFUsrOut = new short[1] ;
         P00B84_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
         P00B84_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         P00B84_A689WFUsrOutMsg = new string[] {""} ;
         P00B84_A583WFUsrBloc = new short[1] ;
         P00B84_A473WFUsrAccType = new string[] {""} ;
         P00B84_A369WFUsrUSub = new string[] {""} ;
         P00B84_A697WFUsrUSubName = new string[] {""} ;
         P00B84_n697WFUsrUSubName = new bool[] {false} ;
         P00B84_A80WFUsrCod = new string[] {""} ;
         P00B84_A530WFUsrEncPwd = new string[] {""} ;
         P00B84_A442WFRstCod = new string[] {""} ;
         P00B84_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         GXt_char1 = "";
         // The outer array order must match cursor numbers 0, 1 and 2 used in execute. The order
         // inside each inner array must match the columns the
         // pwflistroleusersbyprocessinstance__default class defines for that cursor.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwflistroleusersbyprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00B82_A86WFRolCod
               }
               , new Object[] {
               P00B83_A86WFRolCod, P00B83_A240WFUsrName, P00B83_A536WFUsrEmail, P00B83_A628WFUsrAccLev, P00B83_A501WFUsrOut, P00B83_A688WFUsrOutStart, P00B83_A690WFUsrOutReturn, P00B83_A689WFUsrOutMsg, P00B83_A583WFUsrBloc, P00B83_A473WFUsrAccType,
               P00B83_A369WFUsrUSub, P00B83_A697WFUsrUSubName, P00B83_n697WFUsrUSubName, P00B83_A80WFUsrCod, P00B83_A530WFUsrEncPwd
               }
               , new Object[] {
               P00B84_A474WFURRolCod, P00B84_A240WFUsrName, P00B84_A536WFUsrEmail, P00B84_A628WFUsrAccLev, P00B84_A501WFUsrOut, P00B84_A688WFUsrOutStart, P00B84_A690WFUsrOutReturn, P00B84_A689WFUsrOutMsg, P00B84_A583WFUsrBloc, P00B84_A473WFUsrAccType,
               P00B84_A369WFUsrUSub, P00B84_A697WFUsrUSubName, P00B84_n697WFUsrUSubName, P00B84_A80WFUsrCod, P00B84_A530WFUsrEncPwd, P00B84_A442WFRstCod, P00B84_A443WFRstValue
               }
            }
         );
      }

      /// <summary>
      /// Error code returned to callers: 0 by default, 109 when cursor 0 finds no role.
      /// </summary>
      private short AV13WFError ;
      /// <summary>
      /// 0 until cursor 0 yields a row, then 1.
      /// </summary>
      private short AV21GXLvl11 ;
      private short A628WFUsrAccLev ;
      private short A501WFUsrOut ;
      private short A583WFUsrBloc ;
      /// <summary>
      /// Role code input passed to all three cursors and to the role match procedure.
      /// </summary>
      private int AV17WFRolCod ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      /// <summary>
      /// Process instance identifier passed to both match procedures.
      /// </summary>
      private long AV14WFInsPrcId ;
      private string A536WFUsrEmail ;
      private string A473WFUsrAccType ;
      private string A530WFUsrEncPwd ;
      /// <summary>
      /// Password as computed for the current row, either decrypted, empty or the administrator
      /// text.
      /// </summary>
      private string A529WFUsrPwd ;
      /// <summary>
      /// Temporary holder for the pwfdecstr output.
      /// </summary>
      private string GXt_char1 ;
      private DateTime A688WFUsrOutStart ;
      private DateTime A690WFUsrOutReturn ;
      /// <summary>
      /// Null indicator for the substitute name on the current row.
      /// </summary>
      private bool n697WFUsrUSubName ;
      private string A689WFUsrOutMsg ;
      private string AV20WFUsrSH ;
      private string A240WFUsrName ;
      private string A369WFUsrUSub ;
      private string A697WFUsrUSubName ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Result collection, created by each entry point and again by initialize, then filled and
      /// sorted by ExecutePrivate.
      /// </summary>
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV12users ;
      /// <summary>
      /// Cursor provider created in initialize, used by ExecutePrivate and closed by cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffer for cursor 0. Only its role code column is read.
      /// </summary>
      private int[] P00B82_A86WFRolCod ;
      private int[] P00B83_A86WFRolCod ;
      private string[] P00B83_A240WFUsrName ;
      private string[] P00B83_A536WFUsrEmail ;
      private short[] P00B83_A628WFUsrAccLev ;
      private short[] P00B83_A501WFUsrOut ;
      private DateTime[] P00B83_A688WFUsrOutStart ;
      private DateTime[] P00B83_A690WFUsrOutReturn ;
      private string[] P00B83_A689WFUsrOutMsg ;
      private short[] P00B83_A583WFUsrBloc ;
      private string[] P00B83_A473WFUsrAccType ;
      private string[] P00B83_A369WFUsrUSub ;
      private string[] P00B83_A697WFUsrUSubName ;
      private bool[] P00B83_n697WFUsrUSubName ;
      private string[] P00B83_A80WFUsrCod ;
      private string[] P00B83_A530WFUsrEncPwd ;
      private SdtWFSDTUsers_WFSDTUser AV11user ;
      /// <summary>
      /// Cursor 2 buffers, holding the cursor 1 columns plus the user-role code and the restriction
      /// columns.
      /// </summary>
      private int[] P00B84_A474WFURRolCod ;
      private string[] P00B84_A240WFUsrName ;
      private string[] P00B84_A536WFUsrEmail ;
      private short[] P00B84_A628WFUsrAccLev ;
      private short[] P00B84_A501WFUsrOut ;
      private DateTime[] P00B84_A688WFUsrOutStart ;
      private DateTime[] P00B84_A690WFUsrOutReturn ;
      private string[] P00B84_A689WFUsrOutMsg ;
      private short[] P00B84_A583WFUsrBloc ;
      private string[] P00B84_A473WFUsrAccType ;
      private string[] P00B84_A369WFUsrUSub ;
      private string[] P00B84_A697WFUsrUSubName ;
      private bool[] P00B84_n697WFUsrUSubName ;
      private string[] P00B84_A80WFUsrCod ;
      private string[] P00B84_A530WFUsrEncPwd ;
      private string[] P00B84_A442WFRstCod ;
      private string[] P00B84_A443WFRstValue ;
      /// <summary>
      /// Fields named like the out parameters; executeUdp passes aP4_WFError as the out target for
      /// the error code.
      /// </summary>
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP3_users ;
      private short aP4_WFError ;
   }

}
