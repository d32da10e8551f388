/*
 * Reads the current user's identity from the web session and adds token elements to the GAM
 * repository, through two procedures built on GXProcedure. getuserguidloged loads the session and
 * returns the user GUID, but only when the session token is not blank. tokenaddelement gets the
 * repository from gamgetrepositoryconnection and looks for an AppPrmTokenTypeEle row with the same
 * repository, application, token GUID and element name. It adds error 124 when such a row exists
 * and inserts a new row otherwise. Each execute entry sets its inputs, calls initialize and then
 * ExecutePrivate, and copies the fields to its out parameters. tokenaddelement__default supplies
 * the select and insert cursors and fills the select's result buffers.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Application;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Yields the GUID of the logged-in session user, or an empty string when the session has no
   /// token.
   /// </summary>
   public class getuserguidloged : GXProcedure
   {
      /// <summary>
      /// Clears the output first, so a caller gets "" whenever the session holds no token.
      /// </summary>
      public void execute( out string aP0_UserLogin )
      {
         this.AV8UserLogin = "" ;
         initialize();
         ExecutePrivate();
         aP0_UserLogin=this.AV8UserLogin;
      }

      /// <summary>
      /// Uses the field aP0_UserLogin only as a throwaway out target; the returned AV8UserLogin
      /// holds the same value.
      /// </summary>
      public string executeUdp( )
      {
         execute( out aP0_UserLogin);
         return AV8UserLogin ;
      }

      /// <summary>
      /// Goes through SubmitImpl rather than calling initialize and ExecutePrivate itself; the
      /// output is copied from the field once that call returns.
      /// </summary>
      public void executeSubmit( out string aP0_UserLogin )
      {
         this.AV8UserLogin = "" ;
         SubmitImpl();
         aP0_UserLogin=this.AV8UserLogin;
      }

      protected override void ExecutePrivate( )
      {
         AV8UserLogin = "";
         // The session is read into the temporary GXt_SdtSessionSDT1 and then copied back into
         // AV13Session.
         GXt_SdtSessionSDT1 = AV13Session;
         new GeneXus.Security.API.gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
         AV13Session = GXt_SdtSessionSDT1;
         // RTrim makes a token of only spaces count as empty, so such a session yields no GUID.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_Token)) )
         {
            AV8UserLogin = AV13Session.gxTpr_User.gxTpr_Guid;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, meaning this instance created its own
      /// context; a shared context stays open for its owner.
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

      /// <summary>
      /// Fresh SDT instances ensure the fields are never null before the session read replaces
      /// them.
      /// </summary>
      public override void initialize( )
      {
         AV8UserLogin = "";
         AV13Session = new SdtSessionSDT(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup will not close its connections.
      /// </summary>
      public getuserguidloged( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Builds a standalone context, loads its data stores and marks the instance as main.
      /// </summary>
      public getuserguidloged( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      private string AV8UserLogin ;
      private SdtSessionSDT AV13Session ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
      private string aP0_UserLogin ;
   }

   /// <summary>
   /// Inserts one element into an application token's element table and reports success through
   /// isOk and an error collection.
   /// </summary>
   public class tokenaddelement : GXProcedure
   {
      public void execute( SdtApplicationTokenSDT aP0_Token ,
                           SdtApplicationTokenElementSDT aP1_Element ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13Token = aP0_Token;
         this.AV10Element = aP1_Element;
         this.AV12isOk = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOk=this.AV12isOk;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error collection and passes isOk through its out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
                                                       SdtApplicationTokenElementSDT aP1_Element ,
                                                       out bool aP2_isOk )
      {
         execute(aP0_Token, aP1_Element, out aP2_isOk, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
                                 SdtApplicationTokenElementSDT aP1_Element ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13Token = aP0_Token;
         this.AV10Element = aP1_Element;
         this.AV12isOk = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOk=this.AV12isOk;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Any error from fetching the repository ends the run early with isOk false, before any
         // query runs.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            AV12isOk = false;
            cleanup();
            return  ;
         }
         // This flag stays 0 only when the duplicate check finds no row, and that case alone leads
         // to the insert.
         AV15GXLvl7 = 0;
         /* Using cursor P009R2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
         // A status of 101 means the cursor has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A894AppPrmTokenEleName = P009R2_A894AppPrmTokenEleName[0];
            A880AppPrmTokenTypeGUID = P009R2_A880AppPrmTokenTypeGUID[0];
            A131AppId = P009R2_A131AppId[0];
            A1RepId = P009R2_A1RepId[0];
            // A matching row means the element already exists, so error 124 is recorded with its
            // description from the GAM error-message domain. The break stops the loop after the
            // first row, so at most one error is added.
            AV15GXLvl7 = 1;
            AV12isOk = false;
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 124;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
            AV11Errors.Add(AV14Error, 0);
            if (true) break;
         }
         pr_default.close(0);
         if ( AV15GXLvl7 == 0 )
         {
            AV12isOk = true;
            // The key columns come from the repository id, the token's application id and GUID,
            // and the element name. The other columns copy the element's description, web-service
            // host and name, and order.
            A1RepId = AV9CacheRepository.gxTpr_Id;
            A131AppId = AV13Token.gxTpr_Applicationid;
            A880AppPrmTokenTypeGUID = AV13Token.gxTpr_Guid;
            A894AppPrmTokenEleName = AV10Element.gxTpr_Name;
            A895AppPrmTokenEleDsc = AV10Element.gxTpr_Description;
            A887AppPrmTokenEleWSHost = AV10Element.gxTpr_Webservicehost;
            A888AppPrmTokenELWSName = AV10Element.gxTpr_Webservicename;
            A1000AppPrmTokenEleOrder = AV10Element.gxTpr_Order;
            /* Using cursor P009R3 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName, A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1000AppPrmTokenEleOrder});
            pr_default.close(1);
            // Marks the table as updated for the smart cache provider after the insert.
            pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle") ;
            // Insert status 1 sets context error 1 with the localized "GXM_noupdate" message; any
            // other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Each P009R2 array holds a single slot that getResults overwrites on every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         P009R2_A894AppPrmTokenEleName = new string[] {""} ;
         P009R2_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P009R2_A131AppId = new long[1] ;
         P009R2_A1RepId = new int[1] ;
         A894AppPrmTokenEleName = "";
         A880AppPrmTokenTypeGUID = "";
         AV14Error = new SdtErrorSDT(context);
         A895AppPrmTokenEleDsc = "";
         A887AppPrmTokenEleWSHost = "";
         A888AppPrmTokenELWSName = "";
         Gx_emsg = "";
         // The first inner array binds the select's result buffers in column order. The second is
         // empty because the insert returns no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.tokenaddelement__default(),
            new Object[][] {
                new Object[] {
               P009R2_A894AppPrmTokenEleName, P009R2_A880AppPrmTokenTypeGUID, P009R2_A131AppId, P009R2_A1RepId
               }
               , new Object[] {
               }
            }
         );
      }

      public tokenaddelement( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both data stores are looked up by name here, in either constructor.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public tokenaddelement( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Acts as the found flag set inside the duplicate-check loop.
      /// </summary>
      private short AV15GXLvl7 ;
      private int A1RepId ;
      private int GX_INS171 ;
      private int A1000AppPrmTokenEleOrder ;
      private long A131AppId ;
      private string A894AppPrmTokenEleName ;
      private string A880AppPrmTokenTypeGUID ;
      private string A895AppPrmTokenEleDsc ;
      private string A887AppPrmTokenEleWSHost ;
      private string A888AppPrmTokenELWSName ;
      private string Gx_emsg ;
      private bool AV12isOk ;
      private SdtErrorSDT AV14Error ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtApplicationTokenSDT AV13Token ;
      private SdtApplicationTokenElementSDT AV10Element ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P009R2_A894AppPrmTokenEleName ;
      private string[] P009R2_A880AppPrmTokenTypeGUID ;
      private long[] P009R2_A131AppId ;
      private int[] P009R2_A1RepId ;
   }

   /// <summary>
   /// Defines the SQL for tokenaddelement and maps query columns into its buffers; all cursors run
   /// against the "GAM" data store.
   /// </summary>
   public class tokenaddelement__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions match the indices ExecutePrivate passes to pr_default: 0 is the select
      /// loop and 1 is the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance builds the definitions once and then shares them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP009R2;
          // The token GUID and element name lengths, 40 and 60, match the lengths that getResults
          // reads back.
          prmP009R2 = new Object[] {
          new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0) ,
          new ParDef("AV13Token__Applicationid", GXType.Int64, 12, 0) ,
          new ParDef("AV13Token__Guid", GXType.NVarChar, 40, 0){ChkEmpty=true} ,
          new ParDef("AV10Element__Name", GXType.NVarChar, 60, 0){ChkEmpty=true}
          } ;
          Object[] prmP009R3;
          // Parameter order must match the VALUES list in the P009R3 insert and the object array
          // built in ExecutePrivate.
          prmP009R3 = new Object[] {
          new ParDef("RepId", GXType.Int32, 9, 0) ,
          new ParDef("AppId", GXType.Int64, 12, 0) ,
          new ParDef("AppPrmTokenTypeGUID", GXType.NChar, 40, 0){ChkEmpty=true} ,
          new ParDef("AppPrmTokenEleName", GXType.NChar, 60, 0){ChkEmpty=true} ,
          new ParDef("AppPrmTokenEleDsc", GXType.NChar, 254, 0){ChkEmpty=true} ,
          new ParDef("AppPrmTokenEleWSHost", GXType.NChar, 254, 0){ChkEmpty=true} ,
          new ParDef("AppPrmTokenELWSName", GXType.NChar, 254, 0){ChkEmpty=true} ,
          new ParDef("AppPrmTokenEleOrder", GXType.Int32, 9, 0)
          } ;
          // The select filters on all four key columns, so it can return at most the rows sharing
          // that exact key.
          def= new CursorDef[] {
              new CursorDef("P009R2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId FROM AppPrmTokenTypeEle WHERE RepId = :AV9CacheRepository__Id and AppId = :AV13Token__Applicationid and AppPrmTokenTypeGUID = :AV13Token__Guid and AppPrmTokenEleName = :AV10Element__Name ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009R2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009R3", "INSERT INTO AppPrmTokenTypeEle(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder) VALUES(:RepId, :AppId, :AppPrmTokenTypeGUID, :AppPrmTokenEleName, :AppPrmTokenEleDsc, :AppPrmTokenEleWSHost, :AppPrmTokenELWSName, :AppPrmTokenEleOrder)", GxErrorMask.GX_NOMASK, prmP009R3)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows; each column goes into slot 0 of the matching buffer, in the
    /// order given in its SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                return;
       }
    }

    /// <summary>
    /// Names the data store that these cursors run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
