/*
 * Lists the role ids a user holds under one restriction code and value, returning them as a
 * WFSDTRole collection together with a short error code. Three default-store cursors run nested.
 * The first confirms that the user exists. The second confirms that the user carries the given
 * restriction in WFUsers1. The third walks the matching WFURR rows and adds one role per row. A
 * missing user sets error 108 and a missing restriction sets error 122; in either case the
 * collection comes back empty. Cursor results flow through single-slot arrays that initialize
 * registers with the provider and the helper class fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
  /// <summary>
  /// The procedure object holds every cursor buffer and loop flag as instance state, so one
  /// instance serves one run at a time.
  /// </summary>
  public class pwflistusrrstroles : GXProcedure
  {
    /// <summary>
    /// Standalone construction creates and owns its context, so cleanup closes the connections.
    /// </summary>
    public pwflistusrrstroles( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Nested construction borrows the caller's context; cleanup then leaves the connections open.
    /// </summary>
    public pwflistusrrstroles( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// The collection created here is replaced when initialize runs, so the list handed back in
    /// aP4_roles is the one built during ExecutePrivate.
    /// </summary>
    public void execute( string aP0_WFUsrSH ,
                         string aP1_UsrCod ,
                         string aP2_WFRstCod ,
                         string aP3_WFRstValue ,
                         out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP4_roles ,
                         out short aP5_WFError )
    {
      this.AV21WFUsrSH = aP0_WFUsrSH;
      this.AV14UsrCod = aP1_UsrCod;
      this.AV23WFRstCod = aP2_WFRstCod;
      this.AV22WFRstValue = aP3_WFRstValue;
      this.AV25roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
      this.AV15WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP4_roles=this.AV25roles;
      aP5_WFError=this.AV15WFError;
    }

    public short executeUdp( string aP0_WFUsrSH ,
                             string aP1_UsrCod ,
                             string aP2_WFRstCod ,
                             string aP3_WFRstValue ,
                             out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP4_roles )
    {
      // Returns the error as the function result, with the role list still delivered through the
      // out argument.
      execute(aP0_WFUsrSH, aP1_UsrCod, aP2_WFRstCod, aP3_WFRstValue, out aP4_roles, out aP5_WFError);
      return AV15WFError ;
    }

    /// <summary>
    /// Submit path: the role list and error copied out are whatever the fields hold when SubmitImpl
    /// returns.
    /// </summary>
    public void executeSubmit( string aP0_WFUsrSH ,
                               string aP1_UsrCod ,
                               string aP2_WFRstCod ,
                               string aP3_WFRstValue ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP4_roles ,
                               out short aP5_WFError )
    {
      this.AV21WFUsrSH = aP0_WFUsrSH;
      this.AV14UsrCod = aP1_UsrCod;
      this.AV23WFRstCod = aP2_WFRstCod;
      this.AV22WFRstValue = aP3_WFRstValue;
      this.AV25roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
      this.AV15WFError = 0 ;
      SubmitImpl();
      aP4_roles=this.AV25roles;
      aP5_WFError=this.AV15WFError;
    }

    /// <summary>
    /// AV26GXLvl6 and AV27GXLvl9 record whether the user lookup and the restriction lookup found a
    /// row, and the error code is chosen from them after each loop.
    /// </summary>
    protected override void ExecutePrivate( )
    {
      /* GeneXus formulas. */
      /* Using cursors, execute statements or copy records that don't pertain to a standard NormeTra Program */
      AV26GXLvl6 = 0;
      /* Using cursor P005I2 */
      pr_default.execute(0, new Object[] {AV14UsrCod});
      // Reads until getStatus returns 101; since the query filters on the user code, at most the
      // first row is used because of the break at the end of the body.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // The user code is taken from the row just read so that the inner queries filter on the
         // stored value.
         A80WFUsrCod = P005I2_A80WFUsrCod[0];
         AV26GXLvl6 = 1;
         AV27GXLvl9 = 0;
         /* Using cursor P005I3 */
         pr_default.execute(1, new Object[] {A80WFUsrCod, AV23WFRstCod, AV22WFRstValue});
         // Runs only for an existing user and matches the given restriction code and value for
         // that user.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A443WFRstValue = P005I3_A443WFRstValue[0];
            A442WFRstCod = P005I3_A442WFRstCod[0];
            AV27GXLvl9 = 1;
            /* Using cursor P005I4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod, A442WFRstCod, A443WFRstValue});
            // Role rows are keyed by the user, restriction code and restriction value read from
            // the outer cursors, and each row adds one role.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A474WFURRolCod = P005I4_A474WFURRolCod[0];
               // AV24role is reused for every row, so only its Id changes between iterations.
               AV24role.gxTpr_Id = A474WFURRolCod;
               // Cloning gives each collection entry its own object; for example, rows with role
               // codes 3 and 7 add two entries with Id 3 and Id 7.
               AV25roles.Add((SdtWFSDTRoles_WFSDTRole)AV24role.Clone(), 0);
               pr_default.readNext(2);
            }
            // Closing cursor 2 before leaving the restriction loop frees it for the next use.
            pr_default.close(2);
            // Only the first matching restriction row is processed.
            if ( true ) break;
         }
         pr_default.close(1);
         // A user without the restriction gets error 122, but the code still falls through to
         // close cursors and clean up, returning an empty list.
         if ( AV27GXLvl9 == 0 )
         {
            AV15WFError = 122;
         }
         // Only the first user row is processed; cursor 0 is closed right after.
         if ( true ) break;
      }
      pr_default.close(0);
      // An unknown user code sets error 108 and ends the run here, after cleanup, so the
      // restriction check never runs.
      if ( AV26GXLvl6 == 0 )
      {
         AV15WFError = 108;
         cleanup();
         if (true) return;
      }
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
      // Collection and result buffers are recreated on each run, so no roles or codes carry over
      // from an earlier call.
      AV25roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
      P005I2_A80WFUsrCod = new string[] {""} ;
      A80WFUsrCod = "";
      P005I3_A80WFUsrCod = new string[] {""} ;
      P005I3_A443WFRstValue = new string[] {""} ;
      P005I3_A442WFRstCod = new string[] {""} ;
      A443WFRstValue = "";
      A442WFRstCod = "";
      P005I4_A80WFUsrCod = new string[] {""} ;
      P005I4_A442WFRstCod = new string[] {""} ;
      P005I4_A443WFRstValue = new string[] {""} ;
      P005I4_A474WFURRolCod = new int[1] ;
      AV24role = new SdtWFSDTRoles_WFSDTRole(context);
      // Each inner array is the buffer list for the cursor at the same index, and the helper's
      // getResults writes into those arrays by position.
      pr_default = new DataStoreProvider(context, new pwflistusrrstroles__default(),
         new Object[][] {
             new Object[] {
            P005I2_A80WFUsrCod
            }
            , new Object[] {
            P005I3_A80WFUsrCod, P005I3_A443WFRstValue, P005I3_A442WFRstCod
            }
            , new Object[] {
            P005I4_A80WFUsrCod, P005I4_A442WFRstCod, P005I4_A443WFRstValue, P005I4_A474WFURRolCod
            }
         }
      );
      /* GeneXus formulas. */
   }

    private int A474WFURRolCod ;
    private short AV15WFError ;
    private short AV26GXLvl6 ;
    private short AV27GXLvl9 ;
    private string AV21WFUsrSH ;
    private string AV14UsrCod ;
    private string AV23WFRstCod ;
    private string AV22WFRstValue ;
    private string A80WFUsrCod ;
    private string A443WFRstValue ;
    private string A442WFRstCod ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV25roles ;
    private IDataStoreProvider pr_default ;
    private string[] P005I2_A80WFUsrCod ;
    private string[] P005I3_A80WFUsrCod ;
    private string[] P005I3_A443WFRstValue ;
    private string[] P005I3_A442WFRstCod ;
    private string[] P005I4_A80WFUsrCod ;
    private string[] P005I4_A442WFRstCod ;
    private string[] P005I4_A443WFRstValue ;
    private int[] P005I4_A474WFURRolCod ;
    private SdtWFSDTRoles_WFSDTRole AV24role ;
    private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP4_roles ;
    private short aP5_WFError ;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
          }
       return _GXflowDataStore ; }
    }

    private string GXflowDBSchema
    {
      get
      {
          if (_GXflowDBSchema==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
      }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
          }
       return _GXFlowDeclareRI ; }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
         return  (GXflowDBSchema!=string.Empty ? GXflowDBSchema + "." : string.Empty) ;
       }
    }

    private static string _GXflowDataStore =null ;
    private static string _GXflowDBSchema =null ;
    private static string _GXFlowDeclareRI =null ;
  }

  /// <summary>
  /// Holds the SQL text, parameter lists and column mapping for the three read cursors used by
  /// pwflistusrrstroles.
  /// </summary>
  public class pwflistusrrstroles__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Shared static definitions, built on first use of getCursors.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
          }
       return _GXflowDataStore ; }
    }

    private string GXflowDBSchema
    {
      get
      {
          if (_GXflowDBSchema==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
      }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
          }
       return _GXFlowDeclareRI ; }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
         return  (GXflowDBSchema!=string.Empty ? GXflowDBSchema + "." : string.Empty) ;
       }
    }

    private static string _GXflowDataStore =null ;
    private static string _GXflowDBSchema =null ;
    private static string _GXFlowDeclareRI =null ;

    public override String getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// Positions 0, 1 and 2 are the user lookup, the restriction lookup and the role listing,
    /// matching the cursor numbers used in ExecutePrivate.
    /// </summary>
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
        cursorDefinitions();
        return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// The parameter names in each list line up, in order, with the placeholders of the matching
    /// SQL statement.
    /// </summary>
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP005I2;
         prmP005I2 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV14UsrCod",GXType.NChar,100,40)
         };
         Object[] prmP005I3;
         prmP005I3 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@WFUsrCod",GXType.NChar,100,40) ,
         new GeneXus.Data.NTier.ParDef("@AV23WFRstCod",GXType.NChar,50,0) ,
         new GeneXus.Data.NTier.ParDef("@AV22WFRstValue",GXType.NChar,50,0)
         };
         Object[] prmP005I4;
         prmP005I4 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@WFUsrCod",GXType.NChar,100,40) ,
         new GeneXus.Data.NTier.ParDef("@WFRstCod",GXType.NChar,50,0) ,
         new GeneXus.Data.NTier.ParDef("@WFRstValue",GXType.NChar,50,0)
         };
         // All three reads use NOLOCK and filter on equality of their key columns. The role cursor
         // asks for 100 rows per fetch, while the two existence checks ask for 1.
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P005I2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV14UsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005I2,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P005I3", "SELECT [WFUsrCod], [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRstCod] = @AV23WFRstCod and [WFRstValue] = @AV22WFRstValue ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005I3,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P005I4", "SELECT [WFUsrCod], [WFRstCod], [WFRstValue], [WFURRolCod] FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRstCod] = @WFRstCod and [WFRstValue] = @WFRstValue ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue], [WFURRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005I4,100, GxCacheFrequency.TIME_TO_TIME ,false,false )
         };
      }
    }

    /// <summary>
    /// The buffer positions follow the SELECT column order. For cursor 1 that means user code, then
    /// restriction value, then restriction code, which matches the buffers registered in
    /// initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                break;
             // The restriction lookup selects value before code, so buf[1] receives the value and
             // buf[2] the code.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                break;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                break;
       }
    }

    /// <summary>
    /// Binding is left to the base helper, which uses the ParDef lists declared for each cursor.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

 }

}
