/*
 * Makes a given role the main role of a user in the current repository, first adding the user to
 * that role if needed. ExecutePrivate resolves the repository, rejects auto-registered users, and
 * checks membership with cursor 0, calling useraddrolebyid when no membership row is found. Once
 * membership holds, it locks the user's repository row with cursor 1 and writes the new main role
 * with cursor 2. The usersetmainrolebyid__default class defines those three statements for the GAM
 * data store and copies fetched columns into the P00BK buffer arrays that initialize registers.
 * isOK reports whether the update ran, and errors are collected in the returned list.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class usersetmainrolebyid : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor owns a new context, so IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public usersetmainrolebyid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context, and IsMain stays false so the
      /// caller's connections stay open.
      /// </summary>
      public usersetmainrolebyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           long aP1_MainRoleId ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15User = aP0_User;
         this.AV13MainRoleId = aP1_MainRoleId;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       long aP1_MainRoleId ,
                                                       out bool aP2_isOK )
      {
         // The error list is the return value, and isOK comes back through the out parameter.
         execute(aP0_User, aP1_MainRoleId, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 long aP1_MainRoleId ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15User = aP0_User;
         this.AV13MainRoleId = aP1_MainRoleId;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Reset at the start, so every early return reports failure.
         AV12isOK = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
         // A repository lookup error stops the run before any user or role row is read.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Auto-registered users are refused. The error text for code 185 is looked up from the
         // code itself.
         if ( AV15User.gxTpr_Isautoregistereduser )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 185;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
            cleanup();
            return  ;
         }
         AV14RoleOK = false;
         // AV16GXLvl14 stays 0 unless the membership query returns a row.
         AV16GXLvl14 = 0;
         /* Using cursor P00BK2 */
         pr_default.execute(0, new Object[] {AV15User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV13MainRoleId});
         // The loop body runs at most once, because it breaks after the first row. Only the
         // existence of that row matters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A78UserMemRoleRoleId = P00BK2_A78UserMemRoleRoleId[0];
            A286UserGUID = P00BK2_A286UserGUID[0];
            A1RepId = P00BK2_A1RepId[0];
            AV16GXLvl14 = 1;
            AV14RoleOK = true;
            break;
         }
         pr_default.close(0);
         // When the user is not yet a member, useraddrolebyid sets AV14RoleOK and replaces
         // AV11Errors with its own list. If that call does not succeed, AV14RoleOK stays false and
         // no update is attempted.
         if ( AV16GXLvl14 == 0 )
         {
            new useraddrolebyid(context ).execute(  AV15User,  AV13MainRoleId, out  AV14RoleOK, out  AV11Errors) ;
         }
         if ( AV14RoleOK )
         {
            AV17GXLvl25 = 0;
            /* Using cursor P00BK3 */
            pr_default.execute(1, new Object[] {AV15User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1RepId = P00BK3_A1RepId[0];
               A286UserGUID = P00BK3_A286UserGUID[0];
               A503UserRepMainRoleId = P00BK3_A503UserRepMainRoleId[0];
               n503UserRepMainRoleId = P00BK3_n503UserRepMainRoleId[0];
               AV17GXLvl25 = 1;
               // The new role id is stored and its null flag is cleared, so the update writes a
               // real value and not NULL.
               A503UserRepMainRoleId = AV13MainRoleId;
               n503UserRepMainRoleId = false;
               AV12isOK = true;
               /* Using cursor P00BK4 */
               pr_default.execute(2, new Object[] {n503UserRepMainRoleId, A503UserRepMainRoleId, A286UserGUID, A1RepId});
               pr_default.close(2);
               // This marks the UserRepository table as changed for the smart cache provider after
               // the write.
               pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
               break;
            }
            pr_default.close(1);
            // No UserRepository row for this user and repository means nothing was updated. Error
            // 132 is added and isOK stays false.
            if ( AV17GXLvl25 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 132;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         // Each single-element array is a one-row buffer that getResults fills at index 0.
         P00BK2_A78UserMemRoleRoleId = new long[1] ;
         P00BK2_A286UserGUID = new string[] {""} ;
         P00BK2_A1RepId = new int[1] ;
         A286UserGUID = "";
         P00BK3_A1RepId = new int[1] ;
         P00BK3_A286UserGUID = new string[] {""} ;
         P00BK3_A503UserRepMainRoleId = new long[1] ;
         P00BK3_n503UserRepMainRoleId = new bool[] {false} ;
         // The buffer groups follow the cursor indexes 0, 1 and 2. The third group is empty
         // because the update cursor returns no columns.
         pr_default = new DataStoreProvider(context, new usersetmainrolebyid__default(),
            new Object[][] {
                new Object[] {
               P00BK2_A78UserMemRoleRoleId, P00BK2_A286UserGUID, P00BK2_A1RepId
               }
               , new Object[] {
               P00BK3_A1RepId, P00BK3_A286UserGUID, P00BK3_A503UserRepMainRoleId, P00BK3_n503UserRepMainRoleId
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV16GXLvl14 ;
      private short AV17GXLvl25 ;
      private int A1RepId ;
      private long AV13MainRoleId ;
      private long A78UserMemRoleRoleId ;
      private long A503UserRepMainRoleId ;
      private string A286UserGUID ;
      private bool AV12isOK ;
      private bool AV14RoleOK ;
      private bool n503UserRepMainRoleId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV15User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      private IDataStoreProvider pr_default ;
      private long[] P00BK2_A78UserMemRoleRoleId ;
      private string[] P00BK2_A286UserGUID ;
      private int[] P00BK2_A1RepId ;
      private int[] P00BK3_A1RepId ;
      private string[] P00BK3_A286UserGUID ;
      private long[] P00BK3_A503UserRepMainRoleId ;
      private bool[] P00BK3_n503UserRepMainRoleId ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Supplies the cursor definitions and column readers that pr_default uses for the three
   /// statements in usersetmainrolebyid.
   /// </summary>
   public class usersetmainrolebyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The cursor array positions must match the indexes passed to pr_default: two query
         // cursors followed by one update cursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// This static field is built on the first call and then reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP00BK2;
          prmP00BK2 = new Object[] {
          new ParDef("AV15User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV13MainRoleId",GXType.Number,12,0)
          };
          Object[] prmP00BK3;
          prmP00BK3 = new Object[] {
          new ParDef("AV15User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00BK4;
          prmP00BK4 = new Object[] {
          new ParDef("UserRepMainRoleId",GXType.Number,12,0){Nullable=true} ,
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0)
          };
          // P00BK2 tests membership in a single role, P00BK3 fetches and locks the user's
          // repository row, and P00BK4 writes the main role for that row.
          def = new CursorDef[] {
              new CursorDef("P00BK2", "SELECT UserMemRoleRoleId, UserGUID, RepId FROM UserMemRole WHERE UserGUID = :AV15User__Guid and RepId = :AV9CacheRepository__Id and UserMemRoleRoleId = :AV13MainRoleId ORDER BY UserGUID, RepId, UserMemRoleRoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BK2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BK3", "SELECT RepId, UserGUID, UserRepMainRoleId FROM UserRepository WHERE UserGUID = :AV15User__Guid and RepId = :AV9CacheRepository__Id ORDER BY UserGUID, RepId  FOR UPDATE OF UserRepMainRoleId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BK3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00BK4", "UPDATE UserRepository SET UserRepMainRoleId=:UserRepMainRoleId  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BK4)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffer arrays registered in initialize, in column order,
    /// based on the cursor index.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // The main role column can be NULL, so the reader also records its null flag in the
             // fourth buffer.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       // This is the same data store name that the procedure fetches as dsGAM.
       return "GAM";
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }
 }

}
