 /*
  * Applies one of four modes, Insert, Update, Delete or Display, to a single user's permission on
  * an application, working against the repository that gamgetrepositoryconnection returns. The
  * execute entry points copy their arguments into fields, initialize rebuilds the working state,
  * and ExecutePrivate dispatches on the mode string, collecting problems in AV17Errors, which is
  * handed back to the caller. Update loads the stored record through userappprmbc, adjusts its
  * type and inheritance, and may run the two cursors from userappprmapi__default to look for
  * matching permissions on parent permissions. It then either saves the record or deletes it.
  * Insert and Delete clear a per-user cache entry through S111 when they succeed, and cleanup
  * always closes cursors at the end.
  */
 using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Reorg;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// All working state lives in instance fields, and initialize rebuilds them at the start of each
   /// execute call.
   /// </summary>
   public class userappprmapi : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it creates its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public userappprmapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public userappprmapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize replaces the error collection created just before it, so the caller always
      /// receives the collection that ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV24UserAppPrm = aP1_UserAppPrm;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV17Errors;
      }

      /// <summary>
      /// Returns the errors as a value; the out argument goes into the aP2_Errors field only to
      /// satisfy execute's signature.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtUserApplicationPermissionSDT aP1_UserAppPrm )
      {
         execute(aP0_APIMode, aP1_UserAppPrm, out aP2_Errors);
         return AV17Errors ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of running it inline, then returns whatever
      /// AV17Errors refers to once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV24UserAppPrm = aP1_UserAppPrm;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV17Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Any error while getting the repository stops the procedure before a mode is chosen, and
         // those errors go back to the caller as they are.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository,  out  AV10CacheConnectionCli,  out  AV17Errors) ;
         if ( AV17Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Only the Update and Display branches set this flag, from the BC calls. Insert, Delete
         // and any unknown mode leave it false, so the message merge near the end always runs for
         // them.
         AV26StatusBC = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserAppPrmAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:"+AV24UserAppPrm.ToJSonString(false, true));
         }
         // Any mode string that matches none of the four branches falls through to the error
         // branch at the bottom.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // Passed by ref, so the called procedure may change it. The added permission starts
            // out as not inherited.
            AV19Inherited = false;
            new gamuseraddpermissionsandtheirchildren(context ).execute(  AV13CacheRepository, ref  AV24UserAppPrm, ref  AV19Inherited, ref  AV17Errors) ;
            // The cache entry is cleared only when the insert reported no errors.
            if ( AV17Errors.Count == 0 )
            {
               /* Execute user subroutine: 'REMOVECACHE' */
               S111 ();
               // S111 resets returnInSub to false and never sets it to true, so control normally
               // carries on to the closing trace and cleanup.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // These four keys identify the stored record: repository id, user GUID, application id
            // and permission GUID.
            AV25UserAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
            AV25UserAppPrmBC.gxTpr_Userguid = AV24UserAppPrm.gxTpr_Userguid;
            AV25UserAppPrmBC.gxTpr_Appid = AV24UserAppPrm.gxTpr_Applicationid;
            AV25UserAppPrmBC.gxTpr_Appprmguid = AV24UserAppPrm.gxTpr_Permissionguid;
            // RTrim runs first, so a token made only of spaces also counts as empty. For example,
            // "  " trims to "" and is replaced by "*".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UserAppPrm.gxTpr_Permissiontoken)) )
            {
               AV24UserAppPrm.gxTpr_Permissiontoken = "*";
            }
            AV25UserAppPrmBC.gxTpr_Userappprmtoken = AV24UserAppPrm.gxTpr_Permissiontoken;
            // The mode travels by ref in GXt_char1, and the same field is reused for the later
            // "Update" call.
            GXt_char1 = "Display";
            // Loads the current stored record into AV25UserAppPrmBC. The whole update is skipped
            // if the load fails, and the merge step near the end then picks up the BC messages.
            new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV20Messages, out  AV26StatusBC) ;
            if ( AV26StatusBC )
            {
               AV14ChangeAccType = false;
               // The stored type is compared with the requested one before being overwritten on
               // the next line, so the change is detected first.
               if ( StringUtil.StrCmp(AV25UserAppPrmBC.gxTpr_Userappprmtype, AV24UserAppPrm.gxTpr_Permissiontype) != 0 )
               {
                  AV14ChangeAccType = true;
               }
               AV25UserAppPrmBC.gxTpr_Userappprmtype = AV24UserAppPrm.gxTpr_Permissiontype;
               AV15DeleteUserPrm = false;
               // A record that was inherited becomes an explicit one once its type changes. If the
               // type is unchanged, its inherited state stays as it is.
               if ( AV25UserAppPrmBC.gxTpr_Userappprminh )
               {
                  if ( AV14ChangeAccType )
                  {
                     AV25UserAppPrmBC.gxTpr_Userappprminh = false;
                  }
               }
               else
               {
                  // Only a record that is not inherited, keeps its type and is asked to inherit
                  // looks up its parent permissions to copy the type from.
                  if ( ! AV14ChangeAccType && AV24UserAppPrm.gxTpr_Permissioninherit )
                  {
                     /* Using cursor P00D92 */
                     pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV24UserAppPrm.gxTpr_Applicationid, AV24UserAppPrm.gxTpr_Permissionguid});
                     // Cursor 0 returns each parent in the membership table whose child is this
                     // permission. A status of 101 ends the loop.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A599AppPrmName = P00D92_A599AppPrmName[0];
                        n599AppPrmName = P00D92_n599AppPrmName[0];
                        A131AppId = P00D92_A131AppId[0];
                        A1RepId = P00D92_A1RepId[0];
                        A671AppPrmMemPrmParent = P00D92_A671AppPrmMemPrmParent[0];
                        A672AppPrmMemPrmChild = P00D92_A672AppPrmMemPrmChild[0];
                        A599AppPrmName = P00D92_A599AppPrmName[0];
                        n599AppPrmName = P00D92_n599AppPrmName[0];
                        // Reset for each parent row, so it shows whether this particular parent
                        // gave any matching row for the user.
                        AV34GXLvl56 = 0;
                        /* Using cursor P00D93 */
                        pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, n599AppPrmName, A599AppPrmName});
                        // Each user row on the parent that has the same permission name copies its
                        // type and marks the record inherited. With several matches, the last row
                        // read wins.
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A596AppPrmGUID = P00D93_A596AppPrmGUID[0];
                           A1005UserAppPrmToken = P00D93_A1005UserAppPrmToken[0];
                           A1006UserAppPrmType = P00D93_A1006UserAppPrmType[0];
                           A286UserGUID = P00D93_A286UserGUID[0];
                           AV34GXLvl56 = 1;
                           AV25UserAppPrmBC.gxTpr_Userappprmtype = A1006UserAppPrmType;
                           AV25UserAppPrmBC.gxTpr_Userappprminh = true;
                           pr_default.readNext(1);
                        }
                        pr_default.close(1);
                        // One parent without a match is enough to mark the record for deletion,
                        // even if other parents matched. For example, with parent A matched and
                        // parent B unmatched, the flag ends up true.
                        if ( AV34GXLvl56 == 0 )
                        {
                           AV15DeleteUserPrm = true;
                        }
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                  }
               }
               // Properties are replaced as a whole: the stored list is cleared and rebuilt from
               // the request, so any property left out of the request is removed.
               AV25UserAppPrmBC.gxTpr_Prop.Clear();
               AV35GXV1 = 1;
               // The collection is indexed from 1, so the loop runs from Item(1) through
               // Item(Count).
               while ( AV35GXV1 <= AV24UserAppPrm.gxTpr_Properties.Count )
               {
                  AV22Property = ((SdtPropertySDT)AV24UserAppPrm.gxTpr_Properties.Item(AV35GXV1));
                  AV23PropertyBC = new SdtUserAppPrm_Property(context);
                  AV23PropertyBC.gxTpr_Userappprmpropid = AV22Property.gxTpr_Id;
                  AV23PropertyBC.gxTpr_Userappprmproptoken = AV22Property.gxTpr_Token;
                  AV23PropertyBC.gxTpr_Userappprmpropvalue = AV22Property.gxTpr_Value;
                  AV25UserAppPrmBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
                  AV35GXV1 = (int)(AV35GXV1+1);
               }
               // Either saves the adjusted record, or deletes it when a parent had no match for
               // this user.
               if ( ! AV15DeleteUserPrm )
               {
                  GXt_char1 = "Update";
                  // The save overwrites AV26StatusBC. If it fails, the merge step near the end
                  // adds the BC messages to the errors.
                  new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV20Messages, out  AV26StatusBC) ;
                  if ( AV26StatusBC )
                  {
                     // A change of access type is passed on to the children only after the record
                     // itself saved successfully.
                     if ( AV14ChangeAccType )
                     {
                        new gamuserupdatepermissionaccesstypeandtheirchildren(context ).execute(  AV13CacheRepository,  AV24UserAppPrm,  AV24UserAppPrm.gxTpr_Permissionguid) ;
                     }
                  }
               }
               else
               {
                  // Here the errors come back as an out argument, so the callee's collection
                  // replaces AV17Errors. No cache entry is cleared on the Update paths.
                  new gamuserdeletepermissionsandtheirchildren(context ).execute(  AV13CacheRepository,  true,  true, ref  AV24UserAppPrm, out  AV17Errors) ;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // Unlike the Update branch, the first flag passed here is false. The cache is cleared
            // only when the delete left no errors.
            new gamuserdeletepermissionsandtheirchildren(context ).execute(  AV13CacheRepository,  false,  true, ref  AV24UserAppPrm, out  AV17Errors) ;
            if ( AV17Errors.Count == 0 )
            {
               /* Execute user subroutine: 'REMOVECACHE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Uses the same key setup and token default as Update, so Display finds the same
            // record that Update would load.
            AV25UserAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
            AV25UserAppPrmBC.gxTpr_Userguid = AV24UserAppPrm.gxTpr_Userguid;
            AV25UserAppPrmBC.gxTpr_Appid = AV24UserAppPrm.gxTpr_Applicationid;
            AV25UserAppPrmBC.gxTpr_Appprmguid = AV24UserAppPrm.gxTpr_Permissionguid;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UserAppPrm.gxTpr_Permissiontoken)) )
            {
               AV24UserAppPrm.gxTpr_Permissiontoken = "*";
            }
            AV25UserAppPrmBC.gxTpr_Userappprmtoken = AV24UserAppPrm.gxTpr_Permissiontoken;
            GXt_char1 = "Display";
            new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV20Messages, out  AV26StatusBC) ;
            // On a successful load, the stored values are copied back into the caller's object.
            if ( AV26StatusBC )
            {
               AV24UserAppPrm.gxTpr_Permissiontype = AV25UserAppPrmBC.gxTpr_Userappprmtype;
               AV24UserAppPrm.gxTpr_Permissioninherit = AV25UserAppPrmBC.gxTpr_Userappprminh;
               AV36GXV2 = 1;
               // Stored properties are appended without clearing first, so any properties already
               // in the caller's object are kept ahead of them.
               while ( AV36GXV2 <= AV25UserAppPrmBC.gxTpr_Prop.Count )
               {
                  AV23PropertyBC = ((SdtUserAppPrm_Property)AV25UserAppPrmBC.gxTpr_Prop.Item(AV36GXV2));
                  AV22Property = new SdtPropertySDT(context);
                  AV22Property.gxTpr_Id = AV23PropertyBC.gxTpr_Userappprmpropid;
                  AV22Property.gxTpr_Token = AV23PropertyBC.gxTpr_Userappprmproptoken;
                  AV22Property.gxTpr_Value = AV23PropertyBC.gxTpr_Userappprmpropvalue;
                  AV24UserAppPrm.gxTpr_Properties.Add(AV22Property, 0);
                  AV36GXV2 = (int)(AV36GXV2+1);
               }
               AV24UserAppPrm.gxTpr_Datecreated = AV25UserAppPrmBC.gxTpr_Userappprmcredate;
               AV24UserAppPrm.gxTpr_Usercreated = AV25UserAppPrmBC.gxTpr_Userappprmcreuser;
               AV24UserAppPrm.gxTpr_Dateupdated = AV25UserAppPrmBC.gxTpr_Userappprmupddate;
               AV24UserAppPrm.gxTpr_Userupdated = AV25UserAppPrmBC.gxTpr_Userappprmupduser;
               AV24UserAppPrm.gxTpr_Permissionname = AV25UserAppPrmBC.gxTpr_Appprmname;
            }
         }
         else
         {
            // Reports an unrecognized mode as error code 48, with the message taken from the GAM
            // error-message domain.
            AV16Error = new SdtErrorSDT(context);
            AV16Error.gxTpr_Code = 48;
            AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
            AV17Errors.Add(AV16Error, 0);
         }
         // Moves the BC messages into the error list whenever the BC status is false, and this
         // includes the modes that never call the BC.
         if ( ! AV26StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV17Errors,  AV20Messages) ;
         }
         // The closing trace shows the final BC state and the errors, mirroring the start trace.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserAppPrmBC:"+AV25UserAppPrmBC.ToJSonString(true, true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV17Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-UserAppPrmAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Builds the cache key from the application id and the user GUID. The id is formatted 12
      /// wide with no decimals and then trimmed, so id 15 and user "u1" give "AppId:15-Usr:u1". The
      /// entry is removed under the fixed name "com.genexus.gam.hasprmbyuser".
      /// </summary>
      protected void S111( )
      {
         /* 'REMOVECACHE' Routine */
         returnInSub = false;
         AV31GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24UserAppPrm.gxTpr_Applicationid), 12, 0)) + "-Usr:" + StringUtil.Trim( AV24UserAppPrm.gxTpr_Userguid);
         new gamremovecache(context ).execute(  AV13CacheRepository,  "com.genexus.gam.hasprmbyuser",  AV32GAMChacheAdditionalName,  AV31GAMCacheKey) ;
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only by an instance built with the
      /// stand-alone constructor.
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
      /// Resets every working field. The single-element arrays act as row buffers that the cursors
      /// refill on each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV25UserAppPrmBC = new SdtUserAppPrm(context);
         AV20Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         P00D92_A599AppPrmName = new string[] {""} ;
         P00D92_n599AppPrmName = new bool[] {false} ;
         P00D92_A131AppId = new long[1] ;
         P00D92_A1RepId = new int[1] ;
         P00D92_A671AppPrmMemPrmParent = new string[] {""} ;
         P00D92_A672AppPrmMemPrmChild = new string[] {""} ;
         A599AppPrmName = "";
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         P00D93_A1RepId = new int[1] ;
         P00D93_A131AppId = new long[1] ;
         P00D93_A599AppPrmName = new string[] {""} ;
         P00D93_n599AppPrmName = new bool[] {false} ;
         P00D93_A596AppPrmGUID = new string[] {""} ;
         P00D93_A1005UserAppPrmToken = new string[] {""} ;
         P00D93_A1006UserAppPrmType = new string[] {""} ;
         P00D93_A286UserGUID = new string[] {""} ;
         A596AppPrmGUID = "";
         A1005UserAppPrmToken = "";
         A1006UserAppPrmType = "";
         A286UserGUID = "";
         AV22Property = new SdtPropertySDT(context);
         AV23PropertyBC = new SdtUserAppPrm_Property(context);
         GXt_char1 = "";
         AV16Error = new SdtErrorSDT(context);
         AV31GAMCacheKey = "";
         AV32GAMChacheAdditionalName = "";
         // The order of each buffer list must match the indexes that getResults writes in the
         // helper, or columns land in the wrong fields.
         pr_default = new DataStoreProvider(context, new userappprmapi__default(),
            new Object[][] {
                new Object[] {
               P00D92_A599AppPrmName, P00D92_n599AppPrmName, P00D92_A131AppId, P00D92_A1RepId, P00D92_A671AppPrmMemPrmParent, P00D92_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P00D93_A1RepId, P00D93_A131AppId, P00D93_A599AppPrmName, P00D93_A596AppPrmGUID, P00D93_A1005UserAppPrmToken, P00D93_A1006UserAppPrmType, P00D93_A286UserGUID
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 when the inner cursor yields a row for the current parent, otherwise left at 0.
      /// </summary>
      private short AV34GXLvl56 ;
      private int A1RepId ;
      private int AV35GXV1 ;
      private int AV36GXV2 ;
      private long A131AppId ;
      private string AV8APIMode ;
      private string A599AppPrmName ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A596AppPrmGUID ;
      private string A1005UserAppPrmToken ;
      private string A1006UserAppPrmType ;
      private string A286UserGUID ;
      private string GXt_char1 ;
      private string AV31GAMCacheKey ;
      private bool AV26StatusBC ;
      private bool AV19Inherited ;
      /// <summary>
      /// Reset by S111 and checked after each call to it.
      /// </summary>
      private bool returnInSub ;
      private bool AV14ChangeAccType ;
      /// <summary>
      /// Set when a parent permission had no matching user row, which selects the delete path.
      /// </summary>
      private bool AV15DeleteUserPrm ;
      private bool n599AppPrmName ;
      private string AV32GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserApplicationPermissionSDT AV24UserAppPrm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0. n599AppPrmName records whether the permission name column was
      /// null.
      /// </summary>
      private string[] P00D92_A599AppPrmName ;
      private bool[] P00D92_n599AppPrmName ;
      private long[] P00D92_A131AppId ;
      private int[] P00D92_A1RepId ;
      private string[] P00D92_A671AppPrmMemPrmParent ;
      private string[] P00D92_A672AppPrmMemPrmChild ;
      /// <summary>
      /// Row buffers for cursor 1, in the order that cursor's getResults case fills them.
      /// </summary>
      private int[] P00D93_A1RepId ;
      private long[] P00D93_A131AppId ;
      private string[] P00D93_A599AppPrmName ;
      private bool[] P00D93_n599AppPrmName ;
      private string[] P00D93_A596AppPrmGUID ;
      private string[] P00D93_A1005UserAppPrmToken ;
      private string[] P00D93_A1006UserAppPrmType ;
      private string[] P00D93_A286UserGUID ;
      private SdtPropertySDT AV22Property ;
      private SdtUserAppPrm_Property AV23PropertyBC ;
      private SdtErrorSDT AV16Error ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtUserAppPrm AV25UserAppPrmBC ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV20Messages ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and result mapping for the two cursors used in the Update
   /// branch, against the GAM data store.
   /// </summary>
   public class userappprmapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions 0 and 1 are the cursor numbers that pr_default.execute, getStatus,
      /// readNext and close use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on the first call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D92;
          // Parameter order follows the placeholders in the matching SQL. ChkEmpty is set on the
          // GUID and name parameters.
          prmP00D92 = new Object[] {
          new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV24UserAppPrm__Applicationid",GXType.Number,12,0) ,
          new ParDef("AV24User_1Permissionguid",GXType.Char,40,0){ChkEmpty=true}
          };
          Object[] prmP00D93;
          prmP00D93 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("AppPrmName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true}
          };
          // P00D92 joins the membership table to the permission table to get each parent's name.
          // P00D93 finds this user's rows for that parent GUID with the same permission name.
          def= new CursorDef[] {
              new CursorDef("P00D92", "SELECT T2.AppPrmName, T1.AppId, T1.RepId, T1.AppPrmMemPrmParent AS AppPrmMemPrmParent, T1.AppPrmMemPrmChild FROM (AppPrmMemPrm T1 INNER JOIN AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmMemPrmParent) WHERE T1.RepId = :AV13CacheRepository__Id and T1.AppId = :AV24UserAppPrm__Applicationid and T1.AppPrmMemPrmChild = :AV24User_1Permissionguid ORDER BY T1.RepId, T1.AppId, T1.AppPrmMemPrmChild ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D92,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00D93", "SELECT RepId, AppId, AppPrmName, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserGUID FROM UserAppPrm WHERE (RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmMemPrmParent) AND (AppPrmName = :AppPrmName) ORDER BY RepId, AppId, AppPrmGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D93,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into slot 0 of the buffer arrays registered for that
    /// cursor. String lengths follow the column widths.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills six buffers, and the second holds the null flag of the name column.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 40);
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                break;
             // Cursor 1 fills seven buffers and reads no null flag.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 254);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                break;
       }
    }

    /// <summary>
    /// Both cursors run against the data store named "GAM".
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
