/*
 * Applies one user-permission request to a security repository in Insert, Update, Delete or
 * Display mode, and reports problems as a list of error records. Every run first loads the cached
 * repository and its connection; when the repository enables tracing, status messages bracket the
 * run. Insert and Delete hand the work to the add and delete helpers. Update and Display read the
 * stored record through the userappprmbc business component, and Update may then rewrite,
 * re-inherit or remove it. After a change that leaves no errors, the UPDATECACHE routine drops the
 * user's permission entries from two caches. initialize must run before executePrivate, because it
 * creates the database cursors and working objects that all modes share.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// All working state lives in fields, so one instance serves one run at a time; executeSubmit
   /// builds a separate instance for its background run.
   /// </summary>
   public class userappprmapi : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the GAM and Default data stores. IsMain
      /// is set so that cleanup also closes this context's connections.
      /// </summary>
      public userappprmapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public userappprmapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It creates a fresh error collection, builds the cursors through
      /// initialize, and hands back whatever collection executePrivate leaves in AV17Errors. The
      /// request object is shared with the caller, and Display and UPDATECACHE write results into
      /// it.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV24UserAppPrm = aP1_UserAppPrm;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV17Errors;
      }

      /// <summary>
      /// Same run as execute, but the error list comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtUserApplicationPermissionSDT aP1_UserAppPrm )
      {
         execute(aP0_APIMode, aP1_UserAppPrm, out aP2_Errors);
         return AV17Errors ;
      }

      /// <summary>
      /// Runs the request in the background. A new instance with its own context, seeded from this
      /// one by SetSubmitInitialConfig, is initialized and queued on the thread pool with the
      /// current culture. The method returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         userappprmapi objuserappprmapi;
         objuserappprmapi = new userappprmapi();
         objuserappprmapi.AV8APIMode = aP0_APIMode;
         objuserappprmapi.AV24UserAppPrm = aP1_UserAppPrm;
         objuserappprmapi.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserappprmapi.context.SetSubmitInitialConfig(context);
         objuserappprmapi.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserappprmapi);
         aP2_Errors=this.AV17Errors;
      }

      /// <summary>
      /// Thread-pool callback: it writes any exception from the run to the event log and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userappprmapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Loads the repository settings and cache connection. This call replaces the Errors
         // collection, and any error here ends the run before the mode is examined or tracing
         // starts.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV10CacheConnectionCli, out  AV17Errors) ;
         if ( AV17Errors.Count > 0 )
         {
            this.cleanup();
            if (true) return;
         }
         // StatusBC decides at the end whether the business component's messages are merged into
         // Errors. Each mode sets it to true only on success.
         AV26StatusBC = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserAppPrmAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:"+AV24UserAppPrm.ToJSonString(false));
         }
         // Insert delegates to the add helper with Inherited false. The cache is refreshed only if
         // no error came back; otherwise StatusBC stays false and the message list is merged
         // below.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            AV19Inherited = false;
            new gamuseraddpermissionsandtheirchildren(context ).execute(  AV13CacheRepository.gxTpr_Id, ref  AV24UserAppPrm, ref  AV19Inherited, ref  AV17Errors) ;
            if ( AV17Errors.Count == 0 )
            {
               AV26StatusBC = true;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // Update first loads the stored record by repository, user, application and permission
            // GUID with a Display call, so the current type and inherited flag can be compared
            // with the request.
            AV25UserAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
            AV25UserAppPrmBC.gxTpr_Userguid = AV24UserAppPrm.gxTpr_Userguid;
            AV25UserAppPrmBC.gxTpr_Appid = AV24UserAppPrm.gxTpr_Applicationid;
            AV25UserAppPrmBC.gxTpr_Appprmguid = AV24UserAppPrm.gxTpr_Permissionguid;
            // A blank token becomes "*" before the lookup. For example, a token of "   " trims to
            // empty and is replaced, and the request itself also keeps "*".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UserAppPrm.gxTpr_Permissiontoken)) )
            {
               AV24UserAppPrm.gxTpr_Permissiontoken = "*";
            }
            AV25UserAppPrmBC.gxTpr_Userappprmtoken = AV24UserAppPrm.gxTpr_Permissiontoken;
            GXt_char1 = "Display";
            new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV20Messages, out  AV26StatusBC) ;
            // If the record cannot be read, nothing is changed, and StatusBC false causes the
            // component's messages to be reported.
            if ( AV26StatusBC )
            {
               // ChangeAccType is true when the requested type differs from the stored one. The
               // stored type is then overwritten with the request's type in either case.
               AV14ChangeAccType = false;
               if ( StringUtil.StrCmp(AV25UserAppPrmBC.gxTpr_Userappprmtype, AV24UserAppPrm.gxTpr_Permissiontype) != 0 )
               {
                  AV14ChangeAccType = true;
               }
               AV25UserAppPrmBC.gxTpr_Userappprmtype = AV24UserAppPrm.gxTpr_Permissiontype;
               AV15DeleteUserPrm = false;
               // An inherited record stops being inherited once its type is changed directly; with
               // the type unchanged it stays inherited.
               if ( AV25UserAppPrmBC.gxTpr_Userappprminh )
               {
                  if ( AV14ChangeAccType )
                  {
                     AV25UserAppPrmBC.gxTpr_Userappprminh = false;
                  }
               }
               else
               {
                  // A non-inherited record whose type is unchanged, and which the request marks as
                  // inheriting, is re-derived from rows found by the two nested cursors.
                  if ( ! AV14ChangeAccType && AV24UserAppPrm.gxTpr_Permissioninherit )
                  {
                     /* Using cursor P00D92 */
                     pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV24UserAppPrm.gxTpr_Applicationid, AV24UserAppPrm.gxTpr_Permissionguid});
                     // Outer cursor 0 reads rows until its status becomes 101. For each row,
                     // cursor 1 is opened with that row's repository, application, parent value
                     // and permission name.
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
                        // Per-row flag that stays 0 if cursor 1 returns nothing for this outer
                        // row.
                        AV30GXLvl58 = 0;
                        /* Using cursor P00D93 */
                        pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, n599AppPrmName, A599AppPrmName});
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A596AppPrmGUID = P00D93_A596AppPrmGUID[0];
                           A1005UserAppPrmToken = P00D93_A1005UserAppPrmToken[0];
                           A1006UserAppPrmType = P00D93_A1006UserAppPrmType[0];
                           A286UserGUID = P00D93_A286UserGUID[0];
                           AV30GXLvl58 = 1;
                           // Every matching row overwrites the type and marks the record
                           // inherited, so with several matches the last row read wins.
                           AV25UserAppPrmBC.gxTpr_Userappprmtype = A1006UserAppPrmType;
                           AV25UserAppPrmBC.gxTpr_Userappprminh = true;
                           pr_default.readNext(1);
                        }
                        pr_default.close(1);
                        // One outer row without a match is enough to mark the record for deletion;
                        // later rows cannot reset the flag.
                        if ( AV30GXLvl58 == 0 )
                        {
                           AV15DeleteUserPrm = true;
                        }
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                  }
               }
               // The property list is rebuilt from the request, replacing what was stored. A
               // request with two properties leaves exactly those two, and an empty list clears
               // them. The counter starts at 1 because Item is read from 1 to Count.
               AV25UserAppPrmBC.gxTpr_Prop.Clear();
               AV31GXV1 = 1;
               while ( AV31GXV1 <= AV24UserAppPrm.gxTpr_Properties.Count )
               {
                  AV22Property = ((SdtPropertySDT)AV24UserAppPrm.gxTpr_Properties.Item(AV31GXV1));
                  AV23PropertyBC = new SdtUserAppPrm_Property(context);
                  AV23PropertyBC.gxTpr_Userappprmpropid = AV22Property.gxTpr_Id;
                  AV23PropertyBC.gxTpr_Userappprmproptoken = AV22Property.gxTpr_Token;
                  AV23PropertyBC.gxTpr_Userappprmpropvalue = AV22Property.gxTpr_Value;
                  AV25UserAppPrmBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
                  AV31GXV1 = (int)(AV31GXV1+1);
               }
               // Without the delete mark, the modified record is saved with an Update call. A
               // successful save with a changed type also calls updateuserpermissionaccesstype
               // with the repository and the request.
               if ( ! AV15DeleteUserPrm )
               {
                  GXt_char1 = "Update";
                  new userappprmbc(context ).execute( ref  AV25UserAppPrmBC, ref  GXt_char1, ref  AV20Messages, out  AV26StatusBC) ;
                  if ( AV26StatusBC && AV14ChangeAccType )
                  {
                     new updateuserpermissionaccesstype(context ).execute(  AV13CacheRepository,  AV24UserAppPrm,  AV24UserAppPrm.gxTpr_Permissionguid) ;
                  }
               }
               else
               {
                  // A record marked for deletion is removed through the delete helper, which
                  // replaces Errors with its own result.
                  new gamuserdeletepermissionsandtheirchildren(context ).execute(  AV13CacheRepository.gxTpr_Id,  true,  true, ref  AV24UserAppPrm, out  AV17Errors) ;
               }
               // The caches are cleared whenever Errors is still empty. StatusBC from the save
               // separately decides whether messages are merged below.
               if ( AV17Errors.Count == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // Delete passes false and true to the delete helper, whereas Update's removal path
            // passes true and true. Success sets StatusBC and refreshes the caches.
            new gamuserdeletepermissionsandtheirchildren(context ).execute(  AV13CacheRepository.gxTpr_Id,  false,  true, ref  AV24UserAppPrm, out  AV17Errors) ;
            if ( AV17Errors.Count == 0 )
            {
               AV26StatusBC = true;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Display looks up the record the same way as Update, including the "*" default token.
            // On success it copies the type, inherited flag, properties, audit dates and users,
            // and permission name back into the request.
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
            if ( AV26StatusBC )
            {
               AV24UserAppPrm.gxTpr_Permissiontype = AV25UserAppPrmBC.gxTpr_Userappprmtype;
               AV24UserAppPrm.gxTpr_Permissioninherit = AV25UserAppPrmBC.gxTpr_Userappprminh;
               // Stored properties are added to the request's existing property list, one per
               // stored entry.
               AV32GXV2 = 1;
               while ( AV32GXV2 <= AV25UserAppPrmBC.gxTpr_Prop.Count )
               {
                  AV23PropertyBC = ((SdtUserAppPrm_Property)AV25UserAppPrmBC.gxTpr_Prop.Item(AV32GXV2));
                  AV22Property = new SdtPropertySDT(context);
                  AV22Property.gxTpr_Id = AV23PropertyBC.gxTpr_Userappprmpropid;
                  AV22Property.gxTpr_Token = AV23PropertyBC.gxTpr_Userappprmproptoken;
                  AV22Property.gxTpr_Value = AV23PropertyBC.gxTpr_Userappprmpropvalue;
                  AV24UserAppPrm.gxTpr_Properties.Add(AV22Property, 0);
                  AV32GXV2 = (int)(AV32GXV2+1);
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
            // Any other mode string, including an empty one, produces error code 48, with its text
            // taken from the error-message domain. StatusBC stays false.
            AV16Error = new SdtErrorSDT(context);
            AV16Error.gxTpr_Code = 48;
            AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
            AV17Errors.Add(AV16Error, 0);
         }
         // When StatusBC is false, the business component's messages are folded into Errors. After
         // an Insert, Delete or unknown-mode failure, no component call has filled that list.
         if ( ! AV26StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV17Errors,  AV20Messages) ;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserAppPrmBC:"+AV25UserAppPrmBC.ToJSonString(true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV17Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-UserAppPrmAPI ====== END !!!");
         }
         // Each path through executePrivate reaches cleanup exactly once, either here or just
         // before an early return.
         this.cleanup();
      }

      /// <summary>
      /// Clears the user's cached permission data after a change. If the request has no permission
      /// name, the first row of cursor 2 for the repository, application and permission GUID
      /// supplies it, because the name is part of the first key.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATECACHE' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UserAppPrm.gxTpr_Permissionname)) )
         {
            /* Using cursor P00D94 */
            pr_default.execute(2, new Object[] {AV13CacheRepository.gxTpr_Id, AV24UserAppPrm.gxTpr_Applicationid, AV24UserAppPrm.gxTpr_Permissionguid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A596AppPrmGUID = P00D94_A596AppPrmGUID[0];
               A131AppId = P00D94_A131AppId[0];
               A1RepId = P00D94_A1RepId[0];
               A599AppPrmName = P00D94_A599AppPrmName[0];
               n599AppPrmName = P00D94_n599AppPrmName[0];
               AV24UserAppPrm.gxTpr_Permissionname = A599AppPrmName;
               if (true) break;
            }
            pr_default.close(2);
         }
         // Builds the per-permission key. Numbers are formatted with no decimals and trimmed of
         // padding, so repository 3, application 42, permission "Edit" and user "u1" give
         // "RepId:3-AppId:42-Prm:Edit-Usr:u1".
         AV11CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24UserAppPrm.gxTpr_Applicationid), 12, 0)) + "-Prm:" + StringUtil.Trim( AV24UserAppPrm.gxTpr_Permissionname) + "-Usr:" + StringUtil.Trim( AV24UserAppPrm.gxTpr_Userguid);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-PermissionByUser &CacheKey: "+AV11CacheKey);
         }
         // gamgetcachename resolves the PermissionByUser cache name, and the key is passed with it
         // to removecachepattern.
         GXt_char1 = AV12CacheName;
         new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
         AV12CacheName = GXt_char1;
         AV18GAMCache.removecachepattern(AV12CacheName, AV11CacheKey);
         // The second key omits the permission part, for example "RepId:3-AppId:42-Usr:u1", and is
         // passed with the PermissionAppByUser cache name.
         AV11CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24UserAppPrm.gxTpr_Applicationid), 12, 0)) + "-Usr:" + StringUtil.Trim( AV24UserAppPrm.gxTpr_Userguid);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-PermissionAppByUser &CacheKey: "+AV11CacheKey);
         }
         GXt_char1 = AV12CacheName;
         new gamgetcachename(context ).execute( "PermissionAppByUser", out  GXt_char1) ;
         AV12CacheName = GXt_char1;
         AV18GAMCache.removecachepattern(AV12CacheName, AV11CacheKey);
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through exitApplication.
      /// </summary>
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

      /// <summary>
      /// Creates the working objects and the one-element buffers that each cursor fills per row.
      /// The three buffer groups are registered in order, so cursor indexes 0, 1 and 2 fill the
      /// P00D92, P00D93 and P00D94 arrays.
      /// </summary>
      public override void initialize( )
      {
         AV13CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV25UserAppPrmBC = new SdtUserAppPrm(context);
         AV20Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         scmdbuf = "";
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
         AV16Error = new SdtErrorSDT(context);
         P00D94_A596AppPrmGUID = new string[] {""} ;
         P00D94_A131AppId = new long[1] ;
         P00D94_A1RepId = new int[1] ;
         P00D94_A599AppPrmName = new string[] {""} ;
         P00D94_n599AppPrmName = new bool[] {false} ;
         AV11CacheKey = "";
         AV12CacheName = "";
         AV18GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new userappprmapi__default(),
            new Object[][] {
                new Object[] {
               P00D92_A599AppPrmName, P00D92_n599AppPrmName, P00D92_A131AppId, P00D92_A1RepId, P00D92_A671AppPrmMemPrmParent, P00D92_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P00D93_A1RepId, P00D93_A131AppId, P00D93_A599AppPrmName, P00D93_A596AppPrmGUID, P00D93_A1005UserAppPrmToken, P00D93_A1006UserAppPrmType, P00D93_A286UserGUID
               }
               , new Object[] {
               P00D94_A596AppPrmGUID, P00D94_A131AppId, P00D94_A1RepId, P00D94_A599AppPrmName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Match flag for the current outer cursor row in the Update inheritance lookup.
      /// </summary>
      private short AV30GXLvl58 ;
      private int A1RepId ;
      /// <summary>
      /// Loop counters over property collections, running from 1 to Count.
      /// </summary>
      private int AV31GXV1 ;
      private int AV32GXV2 ;
      private long A131AppId ;
      private string AV8APIMode ;
      private string scmdbuf ;
      private string A599AppPrmName ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A596AppPrmGUID ;
      private string A1005UserAppPrmToken ;
      private string A1006UserAppPrmType ;
      private string A286UserGUID ;
      private string AV11CacheKey ;
      private string AV12CacheName ;
      /// <summary>
      /// Reused buffer for the mode passed by reference to userappprmbc and for the cache name
      /// returned by gamgetcachename.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Outcome of the last business-component step; false at the end makes the run merge
      /// AV20Messages into Errors.
      /// </summary>
      private bool AV26StatusBC ;
      private bool AV19Inherited ;
      private bool returnInSub ;
      private bool AV14ChangeAccType ;
      private bool AV15DeleteUserPrm ;
      /// <summary>
      /// Indicator read alongside the permission name and passed with it to cursor 1.
      /// </summary>
      private bool n599AppPrmName ;
      private IDataStoreProvider pr_default ;
      private string[] P00D92_A599AppPrmName ;
      private bool[] P00D92_n599AppPrmName ;
      private long[] P00D92_A131AppId ;
      private int[] P00D92_A1RepId ;
      private string[] P00D92_A671AppPrmMemPrmParent ;
      private string[] P00D92_A672AppPrmMemPrmChild ;
      private int[] P00D93_A1RepId ;
      private long[] P00D93_A131AppId ;
      private string[] P00D93_A599AppPrmName ;
      private bool[] P00D93_n599AppPrmName ;
      private string[] P00D93_A596AppPrmGUID ;
      private string[] P00D93_A1005UserAppPrmToken ;
      private string[] P00D93_A1006UserAppPrmType ;
      private string[] P00D93_A286UserGUID ;
      private string[] P00D94_A596AppPrmGUID ;
      private long[] P00D94_A131AppId ;
      private int[] P00D94_A1RepId ;
      private string[] P00D94_A599AppPrmName ;
      private bool[] P00D94_n599AppPrmName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV20Messages ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtPropertySDT AV22Property ;
      private SdtErrorSDT AV16Error ;
      private SdtGAMCache AV18GAMCache ;
      private SdtUserAppPrm AV25UserAppPrmBC ;
      private SdtUserAppPrm_Property AV23PropertyBC ;
      private SdtUserApplicationPermissionSDT AV24UserAppPrm ;
   }

}
