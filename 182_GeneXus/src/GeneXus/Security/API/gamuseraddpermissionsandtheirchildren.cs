/*
 * Grants a permission to a user in an application, then recursively grants each child permission
 * linked to it in table AppPrmMemPrm, marked as inherited. For each permission it drops the cached
 * user-application-permission entry, then inserts a UserAppPrm record with its properties through
 * userappprmbc. Insert messages other than a duplicate key become errors with code 42, so an
 * existing grant still lets the walk reach its children. Child rows come from cursor P00D62,
 * defined in the __default helper class. Every recursive call shares one error collection by ref,
 * and any error in it stops further work.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Objects;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GxWebStd=GeneXus.Web.Security;
   using GeneXus.Security;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.Exceptions;
   using Jalnora.Security.API;
   public class gamuseraddpermissionsandtheirchildren : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone form: creates the context, loads data stores and looks up the "GAM" and "Gam"
      /// stores; IsMain lets cleanup close connections.
      /// </summary>
      public gamuseraddpermissionsandtheirchildren( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used by the recursive calls below: shares the caller's context, whose connections cleanup
      /// leaves open.
      /// </summary>
      public gamuseraddpermissionsandtheirchildren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Permission, inherited flag and error list are ref parameters. The caller's error
      /// collection is extended in place, the permission object may get its token set to "*", and
      /// the flag comes back true if any child row was processed.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           ref bool aP2_Inherited ,
                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV27CacheRepository = aP0_CacheRepository;
         this.AV25UserAppPrm = aP1_UserAppPrm;
         this.AV13Inherited = aP2_Inherited;
         this.AV12Errors = aP3_Errors;
         initialize();
         ExecutePrivate();
         aP1_UserAppPrm=this.AV25UserAppPrm;
         aP2_Inherited=this.AV13Inherited;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the error collection after the run, passing this instance's own aP3_Errors field
      /// as the ref list.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                                       ref bool aP2_Inherited )
      {
         execute(aP0_CacheRepository, ref aP1_UserAppPrm, ref aP2_Inherited, ref aP3_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 ref bool aP2_Inherited ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV27CacheRepository = aP0_CacheRepository;
         this.AV25UserAppPrm = aP1_UserAppPrm;
         this.AV13Inherited = aP2_Inherited;
         this.AV12Errors = aP3_Errors;
         SubmitImpl();
         aP1_UserAppPrm=this.AV25UserAppPrm;
         aP2_Inherited=this.AV13Inherited;
         aP3_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Errors already present, from the caller or from an earlier sibling in the recursion,
         // end the call before any cache or database change.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The cached entry for this user, application and permission is removed before the
         // insert; the false argument is passed as is.
         new gamdeleteuserapppermissioncache(context ).execute( AV27CacheRepository, AV25UserAppPrm.gxTpr_Userguid, AV25UserAppPrm.gxTpr_Applicationid, AV25UserAppPrm.gxTpr_Permissionguid, false) ;
         AV23UserAppPrmBC = new SdtUserAppPrm(context);
         AV23UserAppPrmBC.gxTpr_Repid = AV27CacheRepository.gxTpr_Id;
         AV23UserAppPrmBC.gxTpr_Userguid = AV25UserAppPrm.gxTpr_Userguid;
         AV23UserAppPrmBC.gxTpr_Appid = AV25UserAppPrm.gxTpr_Applicationid;
         AV23UserAppPrmBC.gxTpr_Appprmguid = AV25UserAppPrm.gxTpr_Permissionguid;
         // A blank token is stored as "*". The value is written onto the caller's object, so
         // children built later copy "*" too.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25UserAppPrm.gxTpr_Permissiontoken)) )
         {
            AV25UserAppPrm.gxTpr_Permissiontoken = "*";
         }
         AV23UserAppPrmBC.gxTpr_Userappprmtoken = AV25UserAppPrm.gxTpr_Permissiontoken;
         AV23UserAppPrmBC.gxTpr_Userappprmtype = AV25UserAppPrm.gxTpr_Permissiontype;
         AV23UserAppPrmBC.gxTpr_Userappprminh = AV13Inherited;
         // The collection is read from index 1 to Count. Each PropertySDT becomes a
         // UserAppPrm_Property row carrying its id, token and value.
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV25UserAppPrm.gxTpr_Properties.Count )
         {
            AV19Property = ((SdtPropertySDT)AV25UserAppPrm.gxTpr_Properties.Item(AV29GXV1));
            AV20PropertyBC = new SdtUserAppPrm_Property(context);
            AV20PropertyBC.gxTpr_Userappprmpropid = AV19Property.gxTpr_Id;
            AV20PropertyBC.gxTpr_Userappprmproptoken = AV19Property.gxTpr_Token;
            AV20PropertyBC.gxTpr_Userappprmpropvalue = AV19Property.gxTpr_Value;
            AV23UserAppPrmBC.gxTpr_Prop.Add(AV20PropertyBC, 0);
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // Mode "Insert" goes through a temporary variable because the business component takes it
         // by ref.
         GXt_char1 = "Insert";
         new userappprmbc(context ).execute( ref  AV23UserAppPrmBC, ref  GXt_char1, ref  AV16Messages, out  AV22StatusBC) ;
         // When the insert fails, each message is checked, and only ids that differ from
         // "duplicateprimarykey" after trimming and lowercasing become errors. Example: messages
         // with ids "DuplicatePrimaryKey" and "X" give one error, code 42, with message "X - "
         // followed by that message's description.
         if ( ! AV22StatusBC )
         {
            AV30GXV2 = 1;
            while ( AV30GXV2 <= AV16Messages.Count )
            {
               AV15Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(AV30GXV2));
               if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV15Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 42;
                  AV11Error.gxTpr_Message = StringUtil.Trim( AV15Message.gxTpr_Id) + " - " + StringUtil.Trim( AV15Message.gxTpr_Description);
                  AV12Errors.Add(AV11Error, 0);
               }
               AV30GXV2 = (int)(AV30GXV2+1);
            }
         }
         // Children are processed only when no error exists so far, including any from the insert
         // above.
         if ( AV12Errors.Count == 0 )
         {
            /* Using cursor P00D62 */
            pr_default.execute(0, new Object[] {AV27CacheRepository.gxTpr_Id, AV25UserAppPrm.gxTpr_Applicationid, AV25UserAppPrm.gxTpr_Permissionguid});
            // Reads rows until the cursor reports status 101, which ends the loop. Each row's
            // columns arrive through the P00D62 buffers filled by getResults.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A671AppPrmMemPrmParent = P00D62_A671AppPrmMemPrmParent[0];
               A131AppId = P00D62_A131AppId[0];
               A1RepId = P00D62_A1RepId[0];
               A672AppPrmMemPrmChild = P00D62_A672AppPrmMemPrmChild[0];
               // One child object is reused for every row. It takes the parent's user,
               // application, token and type, and only the permission guid changes.
               AV26UserAppPrmChild.gxTpr_Userguid = AV25UserAppPrm.gxTpr_Userguid;
               AV26UserAppPrmChild.gxTpr_Applicationid = AV25UserAppPrm.gxTpr_Applicationid;
               AV26UserAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
               AV26UserAppPrmChild.gxTpr_Permissiontoken = AV25UserAppPrm.gxTpr_Permissiontoken;
               AV26UserAppPrmChild.gxTpr_Permissiontype = AV25UserAppPrm.gxTpr_Permissiontype;
               // Children are always stored as inherited, whatever flag this call received.
               AV13Inherited = true;
               // A new instance per level opens its own DataStoreProvider in initialize, separate
               // from this level's open cursor. The shared error list lets a failure deep in the
               // tree stop the remaining siblings through the check at the start.
               new gamuseraddpermissionsandtheirchildren(context ).execute( AV27CacheRepository, ref  AV26UserAppPrmChild, ref  AV13Inherited, ref  AV12Errors) ;
               pr_default.readNext(0);
            }
            // Closes the cursor after the last row.
            pr_default.close(0);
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

      /// <summary>
      /// Builds the working objects and the cursor provider. The buffer arrays are registered in
      /// the same order as the SELECT columns, so getResults can fill them by position.
      /// </summary>
      public override void initialize( )
      {
         AV23UserAppPrmBC = new SdtUserAppPrm(context);
         AV19Property = new SdtPropertySDT(context);
         AV20PropertyBC = new SdtUserAppPrm_Property(context);
         GXt_char1 = "";
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV11Error = new SdtErrorSDT(context);
         P00D62_A671AppPrmMemPrmParent = new string[] {""} ;
         P00D62_A131AppId = new long[1] ;
         P00D62_A1RepId = new int[1] ;
         P00D62_A672AppPrmMemPrmChild = new string[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         AV26UserAppPrmChild = new SdtUserApplicationPermissionSDT(context);
         pr_default = new DataStoreProvider(context, new gamuseraddpermissionsandtheirchildren__default(),
            new Object[][] {
                new Object[] {
               P00D62_A671AppPrmMemPrmParent, P00D62_A131AppId, P00D62_A1RepId, P00D62_A672AppPrmMemPrmChild
               }
            }
         );
      }

      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private int A1RepId ;
      private long A131AppId ;
      private String GXt_char1 ;
      private String A671AppPrmMemPrmParent ;
      private String A672AppPrmMemPrmChild ;
      private bool AV13Inherited ;
      private bool AV22StatusBC ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCacheRepository AV27CacheRepository ;
      private SdtUserApplicationPermissionSDT AV25UserAppPrm ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtUserAppPrm AV23UserAppPrmBC ;
      private SdtPropertySDT AV19Property ;
      private SdtUserAppPrm_Property AV20PropertyBC ;
      [ObjectCollection(ItemType=typeof( GeneXus.Utils.SdtMessages_Message ))]
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
      private SdtErrorSDT AV11Error ;
      private IDataStoreProvider pr_default ;
      private String[] P00D62_A671AppPrmMemPrmParent ;
      private long[] P00D62_A131AppId ;
      private int[] P00D62_A1RepId ;
      private String[] P00D62_A672AppPrmMemPrmChild ;
      private SdtUserApplicationPermissionSDT AV26UserAppPrmChild ;
      private SdtUserApplicationPermissionSDT aP1_UserAppPrm ;
      private bool aP2_Inherited ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Cursor metadata for the child-permission query, run against the "GAM" data store.
   /// </summary>
   public class gamuseraddpermissionsandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static and built only when still null, so all instances share one set of cursor
      /// definitions. The parameters are repository id, application id and parent permission guid,
      /// matched against RepId, AppId and AppPrmMemPrmParent.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00D62;
          prmP00D62 = new Object[] {
          new ParDef("AV27CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV25UserAppPrm__Applicationid",GXType.Number,12,0) ,
          new ParDef("AV25User_1Permissionguid",GXType.Char,40,0){ChkEmpty=true}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00D62", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = :AV27CacheRepository__Id and AppId = :AV25UserAppPrm__Applicationid and AppPrmMemPrmParent = :AV25User_1Permissionguid ORDER BY RepId, AppId, AppPrmMemPrmParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D62,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies one row into the buffers. Column 1 (parent guid) and column 4 (child guid) are read
      /// as 40-character strings, column 2 (application id) as long, and column 3 (repository id)
      /// as int.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def ;
   }

}
