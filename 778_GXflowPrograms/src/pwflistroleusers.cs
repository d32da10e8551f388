/*
 * Lists every user assigned to a role as a collection of WFSDTUser items, together with an error
 * code. executePrivate first runs cursor P004X2 to check that the role code exists in WFRoles, and
 * it sets error 109 when it does not. It then always runs cursor P004X3, which joins the role's
 * member rows to WFUsers and to the substitute user's name, and turns each row into a collection
 * item with a resolved password. The helper class pwflistroleusers__default supplies the SQL,
 * binds the role code and copies each fetched row into single-element buffer arrays that
 * initialize registers with the DataStoreProvider.
 */
using GeneXus.Application ;
using GeneXus.Configuration ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using System ;
using System.Data ;
using System.Threading ;

namespace GXflow.Programs {
   public class pwflistroleusers : GXProcedure {
      /// <summary>
      /// Standalone construction creates its own context and looks up both data stores, with the
      /// default store named by the GXflowDataStore setting, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pwflistroleusers( )
      {
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore );
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context, and with IsMain false, closing connections is left to the
      /// caller.
      /// </summary>
      public pwflistroleusers( IGxContext context )
      {
         this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore );
      }

      public void release( )
      {
      }

      /// <summary>
      /// Seeds the inputs and a fresh empty collection, then runs synchronously, and the error
      /// stays 0 unless the role lookup finds nothing.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFRolCod ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                           out short aP3_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFRolCod = aP1_WFRolCod;
         this.AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV15users;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Same run as execute, but the error code is the return value and only the user list goes
      /// through an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFRolCod ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFRolCod = aP1_WFRolCod;
         this.AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV15users;
         aP3_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Prepares a separate instance with the same inputs and queues its run on the thread pool,
      /// and the out values are copied from this instance's own fields, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFRolCod ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                                 out short aP3_WFError )
      {
         pwflistroleusers objpwflistroleusers;
         objpwflistroleusers = new pwflistroleusers();
         objpwflistroleusers.AV11WFUsrSH = aP0_WFUsrSH;
         objpwflistroleusers.AV8WFRolCod = aP1_WFRolCod;
         objpwflistroleusers.AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         objpwflistroleusers.AV10WFError = 0 ;
         objpwflistroleusers.context.SetSubmitInitialConfig(context);
         objpwflistroleusers.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistroleusers);
         aP2_users=this.AV15users;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Thread-pool callback that logs any exception from the run to the event log and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistroleusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Records whether the role lookup returned a row, and it stays 0 when none does.
         AV24GXLvl12 = 0 ;
         /* Using cursor P004X2 */
         pr_default.execute(0, new Object[] {AV8WFRolCod});
         // The loop runs until the cursor reports status 101, and the break after the first row
         // makes this only a check that the role exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P004X2_A86WFRolCod[0] ;
            A693WFRolUID = P004X2_A693WFRolUID[0] ;
            AV24GXLvl12 = 1 ;
            AV21WFRolUID = A693WFRolUID ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: role code 7 with no row in WFRoles leaves the flag at 0 and sets error 109,
         // yet the user query below still runs with the same code.
         if ( AV24GXLvl12 == 0 )
         {
            AV10WFError = 109 ;
         }
         /* Using cursor P004X3 */
         pr_default.execute(1, new Object[] {AV8WFRolCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // getResults fills element 0 of each buffer array for the current row, and these lines
            // copy that row into scalar fields.
            A86WFRolCod = P004X3_A86WFRolCod[0] ;
            A240WFUsrName = P004X3_A240WFUsrName[0] ;
            A536WFUsrEmail = P004X3_A536WFUsrEmail[0] ;
            A628WFUsrAccLev = P004X3_A628WFUsrAccLev[0] ;
            A501WFUsrOut = P004X3_A501WFUsrOut[0] ;
            A688WFUsrOutStart = P004X3_A688WFUsrOutStart[0] ;
            A690WFUsrOutReturn = P004X3_A690WFUsrOutReturn[0] ;
            A689WFUsrOutMsg = P004X3_A689WFUsrOutMsg[0] ;
            A583WFUsrBloc = P004X3_A583WFUsrBloc[0] ;
            A473WFUsrAccType = P004X3_A473WFUsrAccType[0] ;
            A369WFUsrUSub = P004X3_A369WFUsrUSub[0] ;
            A697WFUsrUSubName = P004X3_A697WFUsrUSubName[0] ;
            n697WFUsrUSubName = P004X3_n697WFUsrUSubName[0] ;
            A80WFUsrCod = P004X3_A80WFUsrCod[0] ;
            A530WFUsrEncPwd = P004X3_A530WFUsrEncPwd[0] ;
            A240WFUsrName = P004X3_A240WFUsrName[0] ;
            A536WFUsrEmail = P004X3_A536WFUsrEmail[0] ;
            A628WFUsrAccLev = P004X3_A628WFUsrAccLev[0] ;
            A501WFUsrOut = P004X3_A501WFUsrOut[0] ;
            A688WFUsrOutStart = P004X3_A688WFUsrOutStart[0] ;
            A690WFUsrOutReturn = P004X3_A690WFUsrOutReturn[0] ;
            A689WFUsrOutMsg = P004X3_A689WFUsrOutMsg[0] ;
            A583WFUsrBloc = P004X3_A583WFUsrBloc[0] ;
            A473WFUsrAccType = P004X3_A473WFUsrAccType[0] ;
            A369WFUsrUSub = P004X3_A369WFUsrUSub[0] ;
            A530WFUsrEncPwd = P004X3_A530WFUsrEncPwd[0] ;
            A697WFUsrUSubName = P004X3_A697WFUsrUSubName[0] ;
            n697WFUsrUSubName = P004X3_n697WFUsrUSubName[0] ;
            // When the stored encrypted value differs from the text context.GetMessage returns for
            // WFADMINISTRATOR, it is decrypted with pwfdecstr. When it equals that text, the
            // password becomes that text only for the user whose code is also that text, and it is
            // empty for every other user.
            if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
            {
               GXt_char1 = A529WFUsrPwd;
               new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
               A529WFUsrPwd = GXt_char1;
            }
            else
            {
               if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 )
               {
                  if ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
                  {
                     A529WFUsrPwd = "";
                  }
                  else
                  {
                     A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
                  }
               }
            }
            // A new item is created for each row, and code, name and email are trimmed before
            // being stored.
            AV14user = new SdtWFSDTUsers_WFSDTUser(context);
            AV14user.gxTpr_Id = StringUtil.Trim( A80WFUsrCod);
            AV14user.gxTpr_Name = StringUtil.Trim( A240WFUsrName);
            AV14user.gxTpr_Email = StringUtil.Trim( A536WFUsrEmail);
            AV14user.gxTpr_Password = A529WFUsrPwd;
            AV14user.gxTpr_Accesslevel = A628WFUsrAccLev;
            AV14user.gxTpr_Outofoffice = A501WFUsrOut;
            AV14user.gxTpr_Outofofficestart = A688WFUsrOutStart;
            AV14user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
            AV14user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
            AV14user.gxTpr_Blocked = A583WFUsrBloc;
            AV14user.gxTpr_Accesstype = A473WFUsrAccType;
            AV14user.gxTpr_Substitute = A369WFUsrUSub;
            // The substitute name comes from the left join and is an empty string when the user
            // has no substitute, because the query applies COALESCE to it.
            AV14user.gxTpr_Substitutename = A697WFUsrUSubName;
            AV15users.Add(AV14user, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the fields and builds the DataStoreProvider. The order of arrays in each inner
      /// Object[] must match the buffer indexes that getResults writes; for example,
      /// P004X3_n697WFUsrUSubName is index 12 of cursor 1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P004X2_A86WFRolCod = new int[1] ;
         P004X2_A693WFRolUID = new string[] {""} ;
         A693WFRolUID = "" ;
         AV21WFRolUID = "" ;
         P004X3_A86WFRolCod = new int[1] ;
         P004X3_A240WFUsrName = new string[] {""} ;
         P004X3_A536WFUsrEmail = new string[] {""} ;
         P004X3_A628WFUsrAccLev = new short[1] ;
         P004X3_A501WFUsrOut = new short[1] ;
         P004X3_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
         P004X3_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         P004X3_A689WFUsrOutMsg = new string[] {""} ;
         P004X3_A583WFUsrBloc = new short[1] ;
         P004X3_A473WFUsrAccType = new string[] {""} ;
         P004X3_A369WFUsrUSub = new string[] {""} ;
         P004X3_A697WFUsrUSubName = new string[] {""} ;
         P004X3_n697WFUsrUSubName = new bool[] {false} ;
         P004X3_A80WFUsrCod = new string[] {""} ;
         P004X3_A530WFUsrEncPwd = new string[] {""} ;
         A240WFUsrName = "" ;
         A536WFUsrEmail = "" ;
         A688WFUsrOutStart = (DateTime)(DateTime.MinValue) ;
         A690WFUsrOutReturn = (DateTime)(DateTime.MinValue) ;
         A689WFUsrOutMsg = "" ;
         A473WFUsrAccType = "" ;
         A369WFUsrUSub = "" ;
         A697WFUsrUSubName = "" ;
         A80WFUsrCod = "" ;
         A530WFUsrEncPwd = "" ;
         A529WFUsrPwd = "" ;
         GXt_char1 = "" ;
         AV14user = new SdtWFSDTUsers_WFSDTUser(context);
         pr_default = new DataStoreProvider(context, new pwflistroleusers__default(),
            new Object[][] {
                new Object[] {
               P004X2_A86WFRolCod, P004X2_A693WFRolUID
               }
               , new Object[] {
               P004X3_A86WFRolCod, P004X3_A240WFUsrName, P004X3_A536WFUsrEmail, P004X3_A628WFUsrAccLev, P004X3_A501WFUsrOut, P004X3_A688WFUsrOutStart,
               P004X3_A690WFUsrOutReturn, P004X3_A689WFUsrOutMsg, P004X3_A583WFUsrBloc, P004X3_A473WFUsrAccType, P004X3_A369WFUsrUSub, P004X3_A697WFUsrUSubName,
               P004X3_n697WFUsrUSubName, P004X3_A80WFUsrCod, P004X3_A530WFUsrEncPwd
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10WFError ;
      private short AV24GXLvl12 ;
      private short A628WFUsrAccLev ;
      private short A501WFUsrOut ;
      private short A583WFUsrBloc ;
      private int AV8WFRolCod ;
      private int A86WFRolCod ;
      private string AV11WFUsrSH ;
      private string scmdbuf ;
      /// <summary>
      /// Each config value is read once and cached in a static field for this class, and the data
      /// store name defaults to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }; return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }; return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }; return _GXFlowDeclareRI; }
      }

      /// <summary>
      /// Example: schema "wf" yields "wf.", which prefixes every table name in the cursor SQL, and
      /// no schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string A693WFRolUID ;
      private string AV21WFRolUID ;
      private string A240WFUsrName ;
      private string A536WFUsrEmail ;
      private string A473WFUsrAccType ;
      private string A369WFUsrUSub ;
      private string A697WFUsrUSubName ;
      private string A80WFUsrCod ;
      private string A530WFUsrEncPwd ;
      private string A529WFUsrPwd ;
      private string GXt_char1 ;
      private DateTime A688WFUsrOutStart ;
      private DateTime A690WFUsrOutReturn ;
      private bool n697WFUsrUSubName ;
      private string A689WFUsrOutMsg ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P004X2_A86WFRolCod ;
      private string[] P004X2_A693WFRolUID ;
      private int[] P004X3_A86WFRolCod ;
      private string[] P004X3_A240WFUsrName ;
      private string[] P004X3_A536WFUsrEmail ;
      private short[] P004X3_A628WFUsrAccLev ;
      private short[] P004X3_A501WFUsrOut ;
      private DateTime[] P004X3_A688WFUsrOutStart ;
      private DateTime[] P004X3_A690WFUsrOutReturn ;
      private string[] P004X3_A689WFUsrOutMsg ;
      private short[] P004X3_A583WFUsrBloc ;
      private string[] P004X3_A473WFUsrAccType ;
      private string[] P004X3_A369WFUsrUSub ;
      private string[] P004X3_A697WFUsrUSubName ;
      private bool[] P004X3_n697WFUsrUSubName ;
      private string[] P004X3_A80WFUsrCod ;
      private string[] P004X3_A530WFUsrEncPwd ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ;
      private short aP3_WFError ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV15users ;
      private SdtWFSDTUsers_WFSDTUser AV14user ;
   }

   /// <summary>
   /// Cursor helper for pwflistroleusers, where cursor 0 is the role check P004X2 and cursor 1 is
   /// the member list P004X3, both filtered by role code.
   /// </summary>
   public class pwflistroleusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the static cursor definitions on the first call and wraps each one as a
      /// ForEachCursor, in the index order that executePrivate uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }; return _GXflowDataStore; }
    }

    private string GXflowDBSchema
    {
       get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }; return _GXflowDBSchema; }
    }

    private string GXFlowDeclareRI
    {
       get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }; return _GXFlowDeclareRI; }
    }

    private string GXflowDBSchemaPrefix
    {
       get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; }
    }

    /// <summary>
    /// The data store name comes from the GXflowDataStore setting and falls back to "Default".
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore ;
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

    /// <summary>
    /// Copies the current row into element 0 of the buffer arrays. The case number is the cursor
    /// index, and the column numbers are 1-based positions in the SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                break;
             // Buffer 12 holds the null flag of column 12, the substitute name, read right after
             // its value, and the user code and encrypted password are columns 13 and 14.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 40);
                ((string[]) buf[11])[0] = rslt.getString(12, 100);
                ((bool[]) buf[12])[0] = rslt.wasNull(12);
                ((string[]) buf[13])[0] = rslt.getString(13, 40);
                ((string[]) buf[14])[0] = rslt.getString(14, 60);
                break;
       }
    }

    /// <summary>
    /// Both cursors take a single parameter, the role code, bound at position 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
       }
    }

    /// <summary>
    /// def is static and built only while it is still null, so the SQL text, including the schema
    /// prefix, is fixed on first use and shared by all instances.
    /// </summary>
    protected void cursorDefinitions( )
    {
          if ( def == null )
          {
             Object[] prmP004X2;
             prmP004X2 = new Object[] {
             new Object[] {"@AV8WFRolCod",SqlDbType.Int,6,0}
             };
             Object[] prmP004X3;
             prmP004X3 = new Object[] {
             new Object[] {"@AV8WFRolCod",SqlDbType.Int,6,0}
             };
             // P004X3 inner-joins role members to WFUsers for each user's details and left-joins
             // WFUsers again on the substitute code to fetch the substitute's name.
             def = new CursorDef[] {
                 new CursorDef("P004X2", "SELECT [WFRolCod], [WFRolUID] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV8WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2,1,2,false,true )
                ,new CursorDef("P004X3", "SELECT T1.[WFRolCod], T2.[WFUsrName], T2.[WFUsrEmail], T2.[WFUsrAccLev], T2.[WFUsrOut], T2.[WFUsrOutStart], T2.[WFUsrOutReturn], T2.[WFUsrOutMsg], T2.[WFUsrBloc], T2.[WFUsrAccType], T2.[WFUsrUSub], COALESCE( T3.[WFUsrName], '') AS WFUsrUSubName, T1.[WFUsrCod], T2.[WFUsrEncPwd] FROM (("
                + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix
                + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) LEFT JOIN " + GXflowDBSchemaPrefix
                + "[WFUsers] T3 WITH (NOLOCK) ON T3.[WFUsrCod] = T2.[WFUsrUSub]) WHERE T1.[WFRolCod] = @AV8WFRolCod ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X3,100,1,true,false )
             };
          }
    }

 }

}
