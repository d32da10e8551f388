/*
 * Makes a given role the user's main role in the current repository. After getting the repository
 * connection, it rejects auto-registered users with error 185. Otherwise cursor P00BK2 checks
 * gam.UserMemRole for the user already holding the role, and useraddrolebyid adds it when no row
 * is found. Once the user holds the role, cursor P00BK3 locks the user's gam.UserRepository row
 * and update cursor P00BK4 writes the new main role id, after which the UserRepository entry of
 * the smart cache is marked updated. A missing repository row adds error 132, and isOK becomes
 * true only on the update path.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class usersetmainrolebyid : GXProcedure
   {
      /// <summary>
      /// Set to 1 when P00BK2 returns a row; 0 after the loop means the user has no membership row
      /// for the role.
      /// </summary>
      private short AV18GXLvl14 ;
      /// <summary>
      /// Set to 1 when P00BK3 returns the user's repository row; 0 after the loop triggers error
      /// 132.
      /// </summary>
      private short AV19GXLvl25 ;
      private int A1RepId ;
      private long AV13MainRoleId ;
      private long A78UserMemRoleRoleId ;
      private long A503UserRepMainRoleId ;
      private bool AV12isOK ;
      /// <summary>
      /// True once the user is known to hold the role, either from an existing row or from
      /// useraddrolebyid.
      /// </summary>
      private bool AV14RoleOK ;
      /// <summary>
      /// Null indicator for UserRepMainRoleId; true means the column is SQL NULL.
      /// </summary>
      private bool n503UserRepMainRoleId ;
      private String scmdbuf ;
      private String A286UserGUID ;
      private IDataStoreProvider pr_default ;
      private long[] P00BK2_A78UserMemRoleRoleId ;
      private String[] P00BK2_A286UserGUID ;
      private int[] P00BK2_A1RepId ;
      private int[] P00BK3_A1RepId ;
      private String[] P00BK3_A286UserGUID ;
      private long[] P00BK3_A503UserRepMainRoleId ;
      private bool[] P00BK3_n503UserRepMainRoleId ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtUserSDT AV15User ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;

      public usersetmainrolebyid( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Data stores are found by name; the smart cache update later goes through dsDefault.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public usersetmainrolebyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           long aP1_MainRoleId ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15User = aP0_User;
         this.AV13MainRoleId = aP1_MainRoleId;
         this.AV12isOK = false ;
         // A new error list per call; gamgetrepositoryconnection's out parameter replaces it at
         // the start of executePrivate.
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       long aP1_MainRoleId ,
                                                       out bool aP2_isOK )
      {
         // Same work as execute, but the error list is returned as the result.
         execute(aP0_User, aP1_MainRoleId, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 long aP1_MainRoleId ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         usersetmainrolebyid objusersetmainrolebyid;
         objusersetmainrolebyid = new usersetmainrolebyid();
         objusersetmainrolebyid.AV15User = aP0_User;
         objusersetmainrolebyid.AV13MainRoleId = aP1_MainRoleId;
         objusersetmainrolebyid.AV12isOK = false ;
         objusersetmainrolebyid.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objusersetmainrolebyid.context.SetSubmitInitialConfig(context);
         objusersetmainrolebyid.initialize();
         // The update runs on a pool thread for objusersetmainrolebyid; the values copied out next
         // come from this instance.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusersetmainrolebyid);
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((usersetmainrolebyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV12isOK = false ;
         // A non-empty error list here means no repository is available, so the procedure ends
         // before touching any data.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // An auto-registered user only gets error 185, and no role or main role is changed.
         if ( AV15User.gxTpr_Isautoregistereduser )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 185;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         else
         {
            // Both flags are reset before the membership lookup so stale values cannot pass the
            // checks below.
            AV14RoleOK = false ;
            AV18GXLvl14 = 0;
            /* Using cursor P00BK2 */
            pr_default.execute(0, new Object[] {AV15User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV13MainRoleId});
            // Cursor 0 is bound to user GUID, repository id and role id; the break keeps the loop
            // to at most one row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A78UserMemRoleRoleId = P00BK2_A78UserMemRoleRoleId[0];
               A286UserGUID = P00BK2_A286UserGUID[0];
               A1RepId = P00BK2_A1RepId[0];
               AV18GXLvl14 = 1;
               AV14RoleOK = true ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No membership row: useraddrolebyid adds the role and sets AV14RoleOK. Its out
            // parameter replaces AV11Errors, which is still empty at this point.
            if ( AV18GXLvl14 == 0 )
            {
               new useraddrolebyid(context ).execute(  AV15User,  AV13MainRoleId, out  AV14RoleOK, out  AV11Errors) ;
            }
            // Example: a user without the role whose add fails leaves RoleOK false, so the main
            // role is not touched and isOK stays false.
            if ( AV14RoleOK )
            {
               AV19GXLvl25 = 0;
               /* Using cursor P00BK3 */
               pr_default.execute(1, new Object[] {AV15User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV15User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
               // P00BK3 receives the same GUID and repository id twice because its WHERE clause
               // repeats the condition, and FOR UPDATE OF locks the row's main-role column.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1RepId = P00BK3_A1RepId[0];
                  A286UserGUID = P00BK3_A286UserGUID[0];
                  A503UserRepMainRoleId = P00BK3_A503UserRepMainRoleId[0];
                  // The null flag read from the row is overwritten just below.
                  n503UserRepMainRoleId = P00BK3_n503UserRepMainRoleId[0];
                  AV19GXLvl25 = 1;
                  // The new id is set and the null flag cleared, so P00BK4 writes a real value
                  // rather than NULL.
                  A503UserRepMainRoleId = AV13MainRoleId;
                  n503UserRepMainRoleId = false ;
                  // isOK is set as soon as the repository row is found, before the update
                  // statement runs.
                  AV12isOK = true ;
                  /* Using cursor P00BK4 */
                  pr_default.execute(2, new Object[] {n503UserRepMainRoleId, A503UserRepMainRoleId, A286UserGUID, A1RepId});
                  // The call above runs the UPDATE with null flag, value, GUID and RepId, matching
                  // setParameters case 2; the cursor is closed straight after.
                  pr_default.close(2);
                  // Marks the UserRepository table as changed in the Default store's smart cache
                  // provider.
                  dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // The user has the role but no UserRepository row in this repository, so error 132
               // is added and isOK stays false.
               if ( AV19GXLvl25 == 0 )
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 132;
                  AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
               }
            }
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         // initialize creates the repository objects and the one-element buffers that the two
         // SELECT cursors fill.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P00BK2_A78UserMemRoleRoleId = new long[1] ;
         P00BK2_A286UserGUID = new String[] {""} ;
         P00BK2_A1RepId = new int[1] ;
         A286UserGUID = "";
         P00BK3_A1RepId = new int[1] ;
         P00BK3_A286UserGUID = new String[] {""} ;
         P00BK3_A503UserRepMainRoleId = new long[1] ;
         P00BK3_n503UserRepMainRoleId = new bool[] {false} ;
         // There is one buffer set per cursor index: membership read, repository read, and an
         // empty set for the update, which returns no columns.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

   /// <summary>
   /// Supplies the three cursor definitions, parameter binding and result reading used by
   /// usersetmainrolebyid, all on the GAM store.
   /// </summary>
   public class usersetmainrolebyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here fixes the indices used in executePrivate: 0 and 1 are reading cursors
         // and 2 is the update.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once on the first getCursors call and shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00BK2;
         // The GUID is NChar 40, the repository id a 9-digit Int32 and the role id a 12-digit
         // Int64.
         prmP00BK2 = new Object[] {
         new Object[] {"AV15User__Guid",GXType.NChar,40,0} ,
         new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
         new Object[] {"AV13MainRoleId",GXType.Int64,12,0}
         };
         Object[] prmP00BK3;
         prmP00BK3 = new Object[] {
         new Object[] {"AV15User__Guid",GXType.NChar,40,0} ,
         new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
         new Object[] {"AV15User__Guid",GXType.NChar,40,0} ,
         new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0}
         };
         Object[] prmP00BK4;
         // There are three parameters for P00BK4, but setParameters reads four slots from parms
         // because the first slot carries the null flag.
         prmP00BK4 = new Object[] {
         new Object[] {"UserRepMainRoleId",GXType.Int64,12,0} ,
         new Object[] {"UserGUID",GXType.NChar,40,0} ,
         new Object[] {"RepId",GXType.Int32,9,0}
         };
         // P00BK2 is a read-only membership check; P00BK3 selects the repository row FOR UPDATE;
         // P00BK4 writes the new main role id to that row. The two SELECTs run with cache
         // frequency OFF.
         def= new CursorDef[] {
             new CursorDef("P00BK2", "SELECT UserMemRoleRoleId, UserGUID, RepId FROM gam.UserMemRole WHERE UserGUID = ? and RepId = ? and UserMemRoleRoleId = ? ORDER BY UserGUID, RepId, UserMemRoleRoleId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BK2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00BK3", "SELECT RepId, UserGUID, UserRepMainRoleId FROM gam.UserRepository WHERE (UserGUID = ? AND RepId = ?) AND (UserGUID = ? and RepId = ?)  FOR UPDATE OF UserRepMainRoleId",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BK3,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00BK4", "UPDATE gam.UserRepository SET UserRepMainRoleId=?  WHERE UserGUID = ? AND RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BK4)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
         {
            switch ( cursor )
            {
                  case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 40);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     break;
                  // Besides the three columns, case 1 records through wasNull whether the stored
                  // main role id is NULL.
                  case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 40);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     break;
            }
         }

         public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
         {
            switch ( cursor )
            {
                  case 0 :
                     stmt.SetParameter(1, (String)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     stmt.SetParameter(3, (long)parms[2]);
                     break;
                  case 1 :
                     stmt.SetParameter(1, (String)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     stmt.SetParameter(3, (String)parms[2]);
                     stmt.SetParameter(4, (int)parms[3]);
                     break;
                  case 2 :
                     // A true null flag binds column 1 as SQL NULL of Decimal type; executePrivate
                     // clears the flag just before this call, so the id value is bound.
                     if ( (bool)parms[0] )
                     {
                        stmt.setNull( 1 , SqlDbType.Decimal );
                     }
                     else
                     {
                        stmt.SetParameter(1, (long)parms[1]);
                     }
                     stmt.SetParameter(2, (String)parms[2]);
                     stmt.SetParameter(3, (int)parms[3]);
                     break;
            }
         }

         public String getDataStoreName( )
         {
            // The cursors of this helper run against the GAM data store.
            return "GAM";
         }

   }

}
