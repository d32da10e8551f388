/*
 * Deletes a named connection from the current repository's connection file, but only after
 * checking that the name exists in the database. ExecutePrivate first loads the cached repository
 * and client connection through gamgetrepositoryconnection. It then runs cursor P00OR2 on the
 * default data store to look for a RepositoryConnection row with that repository id and name. If
 * no row is found it adds an error. Otherwise deletesysconnectionconfig removes the entry, and on
 * success the data stores are committed and the connection cache is cleared. The two helper
 * classes supply cursor definitions: the GAM one defines none, and the default one defines the
 * lookup query.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
  public class gamdeleteconnectionfromcurrentfilekey : GeneXus.Procedure.GXProcedure
  {

    /// <summary>
    /// Found flag for the lookup: set to 1 when cursor P00OR2 returns at least one row and left at
    /// 0 otherwise, which triggers the not-found error.
    /// </summary>
    private short AV14GXLvl8;
    private int A1RepId;
    private string AV10ConnectionName;
    private string A261RepConName;
    private bool AV13isOK;
    private GeneXus.Data.IGxDataStore dsGAM;
    private GeneXus.Data.IGxDataStore dsDefault;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
    /// <summary>
    /// One-element buffers that the default helper's getResults fills with the current row;
    /// initialize registers them as the result slots of pr_default.
    /// </summary>
    private string[] P00OR2_A261RepConName;
    private int[] P00OR2_A1RepId;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV12Errors;
    private SdtCacheRepository AV9CacheRepository;
    private SdtCacheConnectionCli AV8CacheConnectionCli;
    private SdtErrorSDT AV11Error;
    private bool aP1_isOK ;
    private IDataStoreProvider pr_default;
    private IDataStoreProvider pr_gam;
    public gamdeleteconnectionfromcurrentfilekey()
    {
      // Standalone entry: builds its own context and loads the data stores, and because IsMain is
      // true, cleanup also closes the connections.
      this.context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      this.dsGAM = this.context.GetDataStore("GAM");
      this.dsDefault = this.context.GetDataStore("Gam");
      DisconnectAtCleanup = true;
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    public gamdeleteconnectionfromcurrentfilekey( GeneXus.Application.IGxContext context )
    {
      // Nested entry: works on a clone of the caller's context, and with IsMain false, cleanup
      // leaves connection closing to the caller.
      this.context = context.UtlClone() ;
      DisconnectAtCleanup = true;
      IsMain = false;
      this.dsGAM = this.context.GetDataStore("GAM");
      this.dsDefault = this.context.GetDataStore("Gam");
    }

    public void execute( string aP0_ConnectionName ,
                         out bool aP1_isOK ,
                         out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
    {
      this.AV10ConnectionName = aP0_ConnectionName;
      this.AV13isOK = false ;
      // isOK starts false so every early exit reports failure; initialize then recreates the error
      // list and the cursor providers before the run.
      this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      ExecutePrivate();
      aP1_isOK=this.AV13isOK;
      aP2_Errors=this.AV12Errors;
   }

    public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnectionName ,
                                                                   out bool aP1_isOK )
    {
      // The error list is also captured into the aP2_Errors field, and that same list is returned.
      execute(aP0_ConnectionName, out aP1_isOK, out aP2_Errors);
      return AV12Errors ;
    }

    public void executeSubmit( string aP0_ConnectionName ,
                               out bool aP1_isOK ,
                               out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
    {
      this.AV10ConnectionName = aP0_ConnectionName;
      this.AV13isOK = false ;
      this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      aP1_isOK=this.AV13isOK;
      aP2_Errors=this.AV12Errors;
    }

    protected override void ExecutePrivate( )
    {
      // A non-empty error list here means the cached repository could not be read, so the method
      // returns before the database lookup with isOK still false.
      new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV12Errors) ;
      if ( AV12Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      AV14GXLvl8 = 0;
      /* Using cursor P00OR2 */
      pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV10ConnectionName});
      // Status 101 marks the end of the cursor, and every row read sets the found flag.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A261RepConName = P00OR2_A261RepConName[0] ;
         A1RepId = P00OR2_A1RepId[0] ;
         AV14GXLvl8 = 1;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      if ( AV14GXLvl8 == 0 )
      {
         AV11Error = new SdtErrorSDT(context);
         // Error code 30, with its message text taken from the GAM error-message domain.
         AV11Error.gxTpr_Code = 30;
         AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
         AV12Errors.Add(AV11Error, 0);
      }
      // The list is empty here only when the repository load succeeded and the connection row was
      // found.
      if ( AV12Errors.Count == 0 )
      {
         // The client key and the name are trimmed before the call, and the delete reports its
         // outcome through isOK.
         new deletesysconnectionconfig(context ).execute(  StringUtil.Trim( AV8CacheConnectionCli.gxTpr_Key),  AV9CacheRepository.gxTpr_Guid,  StringUtil.Trim( AV10ConnectionName), out  AV13isOK) ;
         if ( AV13isOK )
         {
            // The commit and the cache clear run only after a successful delete, so a failed
            // delete leaves both the transaction and the cache untouched.
            context.CommitDataStores("gamdeleteconnectionfromcurrentfilekey",pr_default);
            new clearconnectioncache(context ).execute( ) ;
         }
      }
      cleanup();
   }

    public override void cleanup( )
    {
      this.CloseCursors();
      // Only a standalone run closes connections; nested runs keep sharing the caller's.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    public override void initialize( )
    {
      AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      P00OR2_A261RepConName = new string[] {""} ;
      P00OR2_A1RepId = new int[1] ;
      A261RepConName = "";
      AV11Error = new SdtErrorSDT(context);
      // The GAM provider gets no cursors; the default provider gets one cursor whose result
      // buffers are the P00OR2 arrays.
      this.pr_gam = new DataStoreProvider(context, new gamdeleteconnectionfromcurrentfilekey__gam(),
         new Object[][] {
         }
      );
      this.pr_default = new DataStoreProvider(context, new gamdeleteconnectionfromcurrentfilekey__default(),
         new Object[][] {
             new Object[] {
            P00OR2_A261RepConName, P00OR2_A1RepId
            }
         }
      );
   }

  }

  public class gamdeleteconnectionfromcurrentfilekey__gam : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Static, so the definitions are built once on the first getCursors call and then shared by
    /// all instances.
    /// </summary>
    private static CursorDef[] def;
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[0];
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def= new CursorDef[0];
      }
    }

    public void getResults( int cursor ,
           IFieldGetter rslt ,
           Object[] buf )
    {
   }

    public override string getDataStoreName( )
    {
      return "GAM";
    }

    void IDataStoreHelper.setParameters( int cursor ,
           IFieldSetter stmt ,
           Object[] parms )
    {
      base.setParameters(cursor, stmt, parms);
    }
  }

  public class gamdeleteconnectionfromcurrentfilekey__default : DataStoreHelperBase, IDataStoreHelper
  {
    private static CursorDef[] def;
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      // Index 0 is P00OR2, which matches pr_default.execute(0, ...) in the procedure.
      return new Cursor[]{
       new ForEachCursor(def[0])
      };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00OR2 ;
         // The id is bound as a 9-digit Int32 and the name as NChar(120) with ChkEmpty set.
         prmP00OR2 = new Object[] {
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV10ConnectionName",GXType.NChar,120,0){ChkEmpty=true}
         } ;
         def= new CursorDef[] {
             new CursorDef("P00OR2", "SELECT RepConName, RepId FROM RepositoryConnection WHERE (RepId = :AV9CacheRepository__Id) AND (RepConName = RTRIM(LTRIM(:AV10ConnectionName))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OR2,100, GxCacheFrequency.OFF,false,false )
         };
      }
    }

    public void getResults( int cursor ,
           IFieldGetter rslt ,
           Object[] buf )
    {
      switch ( cursor )
      {
            // Column 1 (RepConName, up to 120 characters) goes into buf[0] and column 2 (RepId)
            // into buf[1].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 120);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
      }
   }

    public override string getDataStoreName( )
    {
      // Both helper classes report the GAM data store name.
      return "GAM";
    }

    void IDataStoreHelper.setParameters( int cursor ,
           IFieldSetter stmt ,
           Object[] parms )
    {
      base.setParameters(cursor, stmt, parms);
    }
  }

}
