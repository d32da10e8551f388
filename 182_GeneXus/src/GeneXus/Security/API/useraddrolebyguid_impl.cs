/*
 * Adds a role, identified by its GUID within the current repository, to a user. After fetching the
 * repository via gamgetrepositoryconnection, ExecutePrivate rejects a user with a blank GUID
 * (error code 8) or an auto-registered user (error code 185). Otherwise it reads the role's
 * numeric id through cursor P00Q72 and asks userroleapi to insert a user-role membership. The
 * helper class useraddrolebyguid__default defines that cursor's SQL and parameters and copies each
 * fetched row into the three single-element arrays that initialize registers with the data store
 * provider. isOK becomes true only when the insert call returns no errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class useraddrolebyguid : GXProcedure
   {
      private int A1RepId ;
      private long A2RoleId ;
      private long AV11RoleId ;
      private String AV19RoleGUID ;
      private String A13RoleGUID ;
      private bool AV10isOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV12User ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private SdtErrorSDT AV8Error ;
      private IDataStoreProvider pr_default ;
      private String[] P00Q72_A13RoleGUID ;
      private int[] P00Q72_A1RepId ;
      private long[] P00Q72_A2RoleId ;
      private SdtUserMemberRoleSDT AV14UserRole ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   
		/// <summary>
		/// Builds its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public useraddrolebyguid( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

      /// <summary>
      /// Reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public useraddrolebyguid( IGxContext context )
		{
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           String aP1_RoleGUID ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
         this.AV12User = aP0_User;
         this.AV19RoleGUID = aP1_RoleGUID;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Returns the error collection rather than the flag; the flag still comes back through
      /// aP2_isOK.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       String aP1_RoleGUID ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_RoleGUID, out aP2_isOK, out aP3_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 String aP1_RoleGUID ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12User = aP0_User;
         this.AV19RoleGUID = aP1_RoleGUID;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The error collection is replaced by the one returned here, and the later error entries
         // are added to that collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV9Errors) ;
         AV10isOK = false;
         // Because of RTrim, a GUID made only of spaces counts as blank and leads to error code 8.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) )
         {
            if ( AV12User.gxTpr_Isautoregistereduser )
            {
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 185;
               // The message text is looked up by error code in gxdomaingamerrormessages.
               AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
               AV9Errors.Add(AV8Error, 0);
            }
            else
            {
               /* Using cursor P00Q72 */
               pr_default.execute(0, new Object[] {AV16CacheRepository.gxTpr_Id, AV19RoleGUID});
               // At most one row is read: the loop body breaks after copying the first result, and
               // the cursor is closed right after.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A13RoleGUID = P00Q72_A13RoleGUID[0];
                  A1RepId = P00Q72_A1RepId[0];
                  A2RoleId = P00Q72_A2RoleId[0];
                  AV11RoleId = A2RoleId;
                  break;
               }
               pr_default.close(0);
               // The membership carries the user's GUID and the role id found by the cursor above.
               AV14UserRole = new SdtUserMemberRoleSDT(context);
               AV14UserRole.gxTpr_Userguid = AV12User.gxTpr_Guid;
               AV14UserRole.gxTpr_Roleid = AV11RoleId;
               // userroleapi replaces AV9Errors with its own result, so isOK depends only on
               // whether the insert reported errors.
               new userroleapi(context ).execute(  "Insert",  AV14UserRole, out  AV9Errors) ;
               if ( AV9Errors.Count == 0 )
               {
                  AV10isOK = true;
               }
            }
         }
         else
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 8;
            AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
            AV9Errors.Add(AV8Error, 0);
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
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV16CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV8Error = new SdtErrorSDT(context);
         P00Q72_A13RoleGUID = new String[] {""} ;
         P00Q72_A1RepId = new int[1] ;
         P00Q72_A2RoleId = new long[1] ;
         A13RoleGUID = "";
         AV14UserRole = new SdtUserMemberRoleSDT(context);
         // Registers the three P00Q72 arrays as the result buffers of cursor 0; getResults fills
         // index 0 of each on every fetch.
         pr_default = new DataStoreProvider(context, new useraddrolebyguid__default(),
            new Object[][] {
                new Object[] {
               P00Q72_A13RoleGUID, P00Q72_A1RepId, P00Q72_A2RoleId
               }
            }
         );
      }
   }

   /// <summary>
   /// Supplies the cursor definition and row mapping that pr_default uses for the GAM data store.
   /// </summary>
   public class useraddrolebyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00Q72;
            // The repository id goes in as a 9-digit integer and the role GUID as a 40-character
            // fixed string, in the order the SQL placeholders appear.
            prmP00Q72 = new Object[] {
            new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV19RoleGUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            def= new CursorDef[] {
               new CursorDef("P00Q72", "SELECT RoleGUID, RepId, RoleId FROM Role WHERE RepId = :AV16CacheRepository__Id and RoleGUID = :AV19RoleGUID ORDER BY RepId, RoleGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q72, 1, GxCacheFrequency.TIME_TO_TIME, false,true )
            };
         }
      }

      /// <summary>
      /// Column positions are 1-based: 1 is RoleGUID (40 characters), 2 is RepId and 3 is RoleId,
      /// matching the SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[])buf[1])[0] = rslt.getInt(2);
                  ((long[])buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
