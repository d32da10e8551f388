/*
 * Applies one role-permission API request (Insert, Update, Delete or Display) against the GAM
 * repository and returns the errors it collected. Every entry point stores the mode and the
 * permission SDT in fields, calls initialize to allocate working objects and cursor buffers, and
 * then runs executePrivate. executePrivate first loads the cached repository and then branches on
 * the mode. Insert and Delete delegate to other procedures. Update and Display load the stored row
 * through the roleappprmbc business component. After each successful change, S111 evicts the
 * matching entries from the permission caches, and cleanup closes connections only when this
 * instance owns its context.
 */
using System;
  using System2 = System.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data.NTier;
using GeneXus.Programs;
  using System.Threading;
   using GeneXus.Data;
   using GeneXus.Data.NTier.ADO;
   using System.Xml.Serialization;
   using System.Web.Services;
   using System.Security;
namespace Jalnora.Security.API {
   public class roleappprmapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup will also close this context's connections.
      /// </summary>
      public roleappprmapi( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context and leaves IsMain false, so
      /// cleanup does not close connections that belong to the caller.
      /// </summary>
      public roleappprmapi( IGxContext context )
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
      /// Synchronous entry point. A fresh error collection is made on every call. initialize must
      /// run before executePrivate because it creates the repository, business-component and cursor
      /// objects that executePrivate uses.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14RoleAppPrm = aP1_RoleAppPrm;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is returned as the result instead of
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtRoleApplicationPermissionSDT aP1_RoleAppPrm )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14RoleAppPrm = aP1_RoleAppPrm;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV16Errors;
         return AV16Errors ;
      }

      /// <summary>
      /// Asynchronous entry point. A separate instance with its own context, seeded from this
      /// context's submit configuration, is queued on the thread pool with the current culture
      /// propagated, so the method returns before the work has run.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         roleappprmapi objroleappprmapi;
         objroleappprmapi = new roleappprmapi();
         objroleappprmapi.AV8APIMode = aP0_APIMode;
         objroleappprmapi.AV14RoleAppPrm = aP1_RoleAppPrm;
         objroleappprmapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objroleappprmapi.context.SetSubmitInitialConfig(context);
         objroleappprmapi.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroleappprmapi);
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Thread-pool callback: it runs the queued instance, logs any exception to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleappprmapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The call assigns AV16Errors through an out parameter, which replaces the collection
         // created by the entry point; any error it reports ends the request before the mode is
         // examined.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository,  out  AV9CacheConnectionCli,  out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The status flag starts false, and each branch sets it to true only on success. A false
         // value at the end causes the business-component messages to be merged into the errors.
         AV13StatusBC = false;
         // Tracing output is written only when the repository's tracing level is greater than
         // zero; the request parameters are logged as JSON.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace" + "-==+" + "UserAppPrmAPI" + " ====== START ---");
            context.StatusMessage( "GAMTrace" + "-" + "Parm1:" + AV8APIMode);
            context.StatusMessage( "GAMTrace" + "-" + "Parm2:" + AV14RoleAppPrm.ToJSonString(false));
         }
         // Mode names are compared exactly, so a differently cased value such as "insert" falls
         // through to the unknown-mode error.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // The inherited flag is passed by reference as false, so the added permission is
            // recorded as explicit rather than inherited.
            AV25Inherited = false;
            new gamroleaddpermissionsandtheirchildren(context ).execute(  AV10CacheRepository.gxTpr_Id,  ref  AV14RoleAppPrm,  ref  AV25Inherited,  ref  AV16Errors) ;
            if ( AV16Errors.Count == 0 )
            {
               AV13StatusBC = true;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // The stored row is addressed by repository, role, application, permission GUID and
            // token; an empty token becomes "*" before the lookup.
            AV15RoleAppPrmBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RoleAppPrmBC.gxTpr_Roleid = AV14RoleAppPrm.gxTpr_Roleid;
            AV15RoleAppPrmBC.gxTpr_Appid = AV14RoleAppPrm.gxTpr_Applicationid;
            AV15RoleAppPrmBC.gxTpr_Appprmguid = AV14RoleAppPrm.gxTpr_Permissionguid;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14RoleAppPrm.gxTpr_Permissiontoken)) )
            {
               AV14RoleAppPrm.gxTpr_Permissiontoken = "*";
            }
            AV15RoleAppPrmBC.gxTpr_Roleappprmtoken = AV14RoleAppPrm.gxTpr_Permissiontoken;
            GXt_char1 = "Display";
            // The Display call loads the current row into AV15RoleAppPrmBC. If the row is missing,
            // the status stays false and the Update branch is skipped, and its messages become
            // errors at the end.
            new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // A type change is detected by comparing the stored type with the requested one
               // before the requested type overwrites it.
               AV23ChangeAccType = false;
               if ( StringUtil.StrCmp(AV15RoleAppPrmBC.gxTpr_Roleappprmtype, AV14RoleAppPrm.gxTpr_Permissiontype) != 0 )
               {
                  AV23ChangeAccType = true;
               }
               AV15RoleAppPrmBC.gxTpr_Roleappprmtype = AV14RoleAppPrm.gxTpr_Permissiontype;
               AV27DeleteRolePrm = false;
               // An inherited row whose type changes stops being inherited. A non-inherited row
               // that keeps its type but asks to inherit looks up the type to inherit through the
               // cursors below.
               if ( AV15RoleAppPrmBC.gxTpr_Roleappprminh )
               {
                  if ( AV23ChangeAccType )
                  {
                     AV15RoleAppPrmBC.gxTpr_Roleappprminh = false;
                  }
               }
               else
               {
                  if ( ! AV23ChangeAccType && AV14RoleAppPrm.gxTpr_Permissioninherit )
                  {
                     /* Using cursor P003A2 */
                     pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14RoleAppPrm.gxTpr_Applicationid, AV14RoleAppPrm.gxTpr_Permissionguid});
                     // Cursor 0 reads the permission rows for repository, application and GUID.
                     // Only the first row is used, because the loop always breaks after one pass.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A599AppPrmName = P003A2_A599AppPrmName[0];
                        n599AppPrmName = P003A2_n599AppPrmName[0];
                        A131AppId = P003A2_A131AppId[0];
                        A1RepId = P003A2_A1RepId[0];
                        A671AppPrmMemPrmParent = P003A2_A671AppPrmMemPrmParent[0];
                        A672AppPrmMemPrmChild = P003A2_A672AppPrmMemPrmChild[0];
                        A599AppPrmName = P003A2_A599AppPrmName[0];
                        n599AppPrmName = P003A2_n599AppPrmName[0];
                        // The flag records whether cursor 1 returned a row. It stays 0 when no row
                        // matches, and that case marks the role permission for deletion.
                        AV32GXLvl57 = 0;
                        /* Using cursor P003A3 */
                        pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, n599AppPrmName, A599AppPrmName});
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A596AppPrmGUID = P003A3_A596AppPrmGUID[0];
                           A889RoleAppPrmToken = P003A3_A889RoleAppPrmToken[0];
                           A315RoleAppPrmType = P003A3_A315RoleAppPrmType[0];
                           A2RoleId = P003A3_A2RoleId[0];
                           AV32GXLvl57 = 1;
                           AV14RoleAppPrm.gxTpr_Permissiontype = A315RoleAppPrmType;
                           AV15RoleAppPrmBC.gxTpr_Roleappprmtype = A315RoleAppPrmType;
                           AV15RoleAppPrmBC.gxTpr_Roleappprminh = true;
                           if (true) break;
                        }
                        pr_default.close(1);
                        if ( AV32GXLvl57 == 0 )
                        {
                           AV27DeleteRolePrm = true;
                        }
                        if (true) break;
                     }
                     pr_default.close(0);
                  }
               }
               // The stored properties are replaced, not merged. The list is cleared and rebuilt
               // from the request's 1-based Properties collection, so an empty request list
               // removes all properties.
               AV15RoleAppPrmBC.gxTpr_Prop.Clear();
               AV33GXV1 = 1;
               while ( AV33GXV1 <= AV14RoleAppPrm.gxTpr_Properties.Count )
               {
                  AV17Property = ((SdtPropertySDT)AV14RoleAppPrm.gxTpr_Properties.Item(AV33GXV1));
                  AV18PropertyBC = new SdtRoleAppPrm_Property(context);
                  AV18PropertyBC.gxTpr_Roleappprmpropid = AV17Property.gxTpr_Id;
                  AV18PropertyBC.gxTpr_Roleappprmproptoken = AV17Property.gxTpr_Token;
                  AV18PropertyBC.gxTpr_Roleappprmpropvalue = AV17Property.gxTpr_Value;
                  AV15RoleAppPrmBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
                  AV33GXV1 = (int)(AV33GXV1+1);
               }
               // Normally the business component saves the row, and on success the access-type
               // change is passed on to related permissions. When no inheritable row was found,
               // the permission and its children are deleted instead.
               if ( ! AV27DeleteRolePrm )
               {
                  GXt_char1 = "Update";
                  new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     new updaterolepermissionaccesstype(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
                  }
               }
               else
               {
                  // This call also replaces AV16Errors through its out parameter, so the check
                  // that follows reads the errors from the deletion.
                  new gamroledeletepermissionsandtheirchildren(context ).execute(  AV10CacheRepository.gxTpr_Id,  true,  true,  ref  AV14RoleAppPrm,  out  AV16Errors) ;
               }
               if ( AV16Errors.Count == 0 )
               {
                  // The caches are cleared only when no errors were reported, whichever of the
                  // save or delete paths ran.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // Delete mode hands the permission and its children to the deletion procedure. Its
            // first flag is false here, whereas Update passes true.
            new gamroledeletepermissionsandtheirchildren(context ).execute(  AV10CacheRepository.gxTpr_Id,  false,  true,  ref  AV14RoleAppPrm,  out  AV16Errors) ;
            if ( AV16Errors.Count == 0 )
            {
               AV13StatusBC = true;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Display builds the same key as Update, including the "*" default for an empty token,
            // and then copies the stored values back into the caller's SDT.
            AV15RoleAppPrmBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RoleAppPrmBC.gxTpr_Roleid = AV14RoleAppPrm.gxTpr_Roleid;
            AV15RoleAppPrmBC.gxTpr_Appid = AV14RoleAppPrm.gxTpr_Applicationid;
            AV15RoleAppPrmBC.gxTpr_Appprmguid = AV14RoleAppPrm.gxTpr_Permissionguid;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14RoleAppPrm.gxTpr_Permissiontoken)) )
            {
               AV14RoleAppPrm.gxTpr_Permissiontoken = "*";
            }
            AV15RoleAppPrmBC.gxTpr_Roleappprmtoken = AV14RoleAppPrm.gxTpr_Permissiontoken;
            GXt_char1 = "Display";
            new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               AV14RoleAppPrm.gxTpr_Permissiontype = AV15RoleAppPrmBC.gxTpr_Roleappprmtype;
               AV14RoleAppPrm.gxTpr_Permissioninherit = AV15RoleAppPrmBC.gxTpr_Roleappprminh;
               // Stored properties are appended to the request's existing Properties collection,
               // which is not cleared first.
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV15RoleAppPrmBC.gxTpr_Prop.Count )
               {
                  AV18PropertyBC = ((SdtRoleAppPrm_Property)AV15RoleAppPrmBC.gxTpr_Prop.Item(AV34GXV2));
                  AV17Property = new SdtPropertySDT(context);
                  AV17Property.gxTpr_Id = AV18PropertyBC.gxTpr_Roleappprmpropid;
                  AV17Property.gxTpr_Token = AV18PropertyBC.gxTpr_Roleappprmproptoken;
                  AV17Property.gxTpr_Value = AV18PropertyBC.gxTpr_Roleappprmpropvalue;
                  AV14RoleAppPrm.gxTpr_Properties.Add(AV17Property, 0);
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
               // The audit fields and the permission name come from the business component, so the
               // caller receives them without a separate query.
               AV14RoleAppPrm.gxTpr_Datecreated = AV15RoleAppPrmBC.gxTpr_Roleappprmcredate;
               AV14RoleAppPrm.gxTpr_Usercreated = AV15RoleAppPrmBC.gxTpr_Roleappprmcreuser;
               AV14RoleAppPrm.gxTpr_Dateupdated = AV15RoleAppPrmBC.gxTpr_Roleappprmupddate;
               AV14RoleAppPrm.gxTpr_Userupdated = AV15RoleAppPrmBC.gxTpr_Roleappprmupduser;
               AV14RoleAppPrm.gxTpr_Permissionname = AV15RoleAppPrmBC.gxTpr_Appprmname;
            }
         }
         else
         {
            // An unknown mode adds error 48 with its text taken from the GAM error-message domain.
            // Because the status flag remains false, the business-component messages are merged in
            // as well.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV16Errors.Add(AV11Error, 0);
         }
         // The messages from roleappprmbc are converted into entries of AV16Errors whenever a
         // branch did not report success.
         if ( ! AV13StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute(  ref  AV16Errors,  AV12Messages) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The closing trace logs the business component and the final errors as JSON.
            context.StatusMessage( "GAMTrace" + "-" + "&RoleAppPrmBC:" + AV15RoleAppPrmBC.ToJSonString(true));
            context.StatusMessage( "GAMTrace" + "-" + "&Errors:" + AV16Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace" + "-==-" + "RoleAppPrmAPI" + " ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Cache eviction routine. It builds a key from the repository id, the application id and the
      /// permission name, then removes entries matching that pattern from both the PermissionByRole
      /// and PermissionByUser caches. Example: repository 3, application 12 and name "Edit" give
      /// "RepId:3-AppId:12-Prm:Edit".
      /// </summary>
      protected void S111( )
      {
         /* 'CLEAR CACHE' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14RoleAppPrm.gxTpr_Permissionname)) )
         {
            /* Using cursor P003A4 */
            pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Id, AV14RoleAppPrm.gxTpr_Applicationid, AV14RoleAppPrm.gxTpr_Permissionguid});
            // The name is filled only when the request lacks one: cursor 2 reads it from the first
            // permission row matching repository, application and GUID. Without a name, the key
            // would end in "Prm:" and would not address the permission's entries.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A596AppPrmGUID = P003A4_A596AppPrmGUID[0];
               A131AppId = P003A4_A131AppId[0];
               A1RepId = P003A4_A1RepId[0];
               A599AppPrmName = P003A4_A599AppPrmName[0];
               n599AppPrmName = P003A4_n599AppPrmName[0];
               AV14RoleAppPrm.gxTpr_Permissionname = A599AppPrmName;
               if (true) break;
            }
            pr_default.close(2);
         }
         // Str formats the ids into fixed widths of 9 and 12 characters, and Trim removes the
         // padding so the key holds only the digits.
         AV19CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)) + "-" + "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14RoleAppPrm.gxTpr_Applicationid), 12, 0)) + "-" + "Prm:" + StringUtil.Trim( AV14RoleAppPrm.gxTpr_Permissionname);
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace" + "-" + "PermissionByRole &CacheKey: " + AV19CacheKey);
         }
         // Each cache name is resolved through gamgetcachename, and the same key is then used as a
         // removal pattern in both caches.
         GXt_char1 = AV20CacheName;
         new gamgetcachename(context ).execute("PermissionByRole", out  GXt_char1) ;
         AV20CacheName = GXt_char1;
         AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace" + "-" + "PermissionByUser &CacheKey: " + AV19CacheKey);
         }
         GXt_char1 = AV20CacheName;
         new gamgetcachename(context ).execute("PermissionByUser", out  GXt_char1) ;
         AV20CacheName = GXt_char1;
         AV21GAMCache.removecachepattern(AV20CacheName, AV19CacheKey);
      }

      /// <summary>
      /// Ends every path: open cursors are closed, connections are closed only when this instance
      /// created its own context, and the procedure exits.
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
      /// Allocates the working objects and the one-element buffers that receive cursor columns.
      /// Each inner array in the DataStoreProvider lists the output buffers for cursor 0, 1 and 2,
      /// which match the indexes passed to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15RoleAppPrmBC = new SdtRoleAppPrm(context);
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         scmdbuf = "";
         P003A2_A599AppPrmName = new string[] {""} ;
         P003A2_n599AppPrmName = new bool[] {false} ;
         P003A2_A131AppId = new long[1] ;
         P003A2_A1RepId = new int[1] ;
         P003A2_A671AppPrmMemPrmParent = new string[] {""} ;
         P003A2_A672AppPrmMemPrmChild = new string[] {""} ;
         A599AppPrmName = "";
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         P003A3_A1RepId = new int[1] ;
         P003A3_A131AppId = new long[1] ;
         P003A3_A599AppPrmName = new string[] {""} ;
         P003A3_n599AppPrmName = new bool[] {false} ;
         P003A3_A596AppPrmGUID = new string[] {""} ;
         P003A3_A889RoleAppPrmToken = new string[] {""} ;
         P003A3_A315RoleAppPrmType = new string[] {""} ;
         P003A3_A2RoleId = new long[1] ;
         A596AppPrmGUID = "";
         A889RoleAppPrmToken = "";
         A315RoleAppPrmType = "";
         AV17Property = new SdtPropertySDT(context);
         AV18PropertyBC = new SdtRoleAppPrm_Property(context);
         AV11Error = new SdtErrorSDT(context);
         P003A4_A596AppPrmGUID = new string[] {""} ;
         P003A4_A131AppId = new long[1] ;
         P003A4_A1RepId = new int[1] ;
         P003A4_A599AppPrmName = new string[] {""} ;
         P003A4_n599AppPrmName = new bool[] {false} ;
         AV19CacheKey = "";
         AV20CacheName = "";
         AV21GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new roleappprmapi__default(),
            new Object[][] {
                new Object[] {
               P003A2_A599AppPrmName, P003A2_n599AppPrmName, P003A2_A131AppId, P003A2_A1RepId, P003A2_A671AppPrmMemPrmParent, P003A2_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P003A3_A1RepId, P003A3_A131AppId, P003A3_A599AppPrmName, P003A3_A596AppPrmGUID, P003A3_A889RoleAppPrmToken, P003A3_A315RoleAppPrmType, P003A3_A2RoleId
               }
               , new Object[] {
               P003A4_A596AppPrmGUID, P003A4_A131AppId, P003A4_A1RepId, P003A4_A599AppPrmName
               }
            }
         );
         // The context error code is reset so that a value left by an earlier call is not carried
         // into this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when cursor 1 yields a row during Update; 0 after the loop means there is no
      /// inheritable source.
      /// </summary>
      private short AV32GXLvl57 ;
      private int A1RepId ;
      private int AV33GXV1 ;
      private int AV34GXV2 ;
      private long A131AppId ;
      private long A2RoleId ;
      private string AV8APIMode ;
      private string scmdbuf ;
      private string A599AppPrmName ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A596AppPrmGUID ;
      private string A889RoleAppPrmToken ;
      private string A315RoleAppPrmType ;
      private string AV19CacheKey ;
      private string AV20CacheName ;
      private string GXt_char1 ;
      /// <summary>
      /// Success flag of the last business-component or delegated operation; when false,
      /// executePrivate merges the messages into the errors.
      /// </summary>
      private bool AV13StatusBC ;
      private bool AV25Inherited ;
      private bool returnInSub ;
      private bool AV23ChangeAccType ;
      /// <summary>
      /// Set during Update when an inherited permission has no source row, which switches the save
      /// into a deletion.
      /// </summary>
      private bool AV27DeleteRolePrm ;
      private bool n599AppPrmName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize; cursors 0 and 1 serve the Update inheritance lookup
      /// and cursor 2 serves the name lookup in S111.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P003A2_A599AppPrmName ;
      private bool[] P003A2_n599AppPrmName ;
      private long[] P003A2_A131AppId ;
      private int[] P003A2_A1RepId ;
      private string[] P003A2_A671AppPrmMemPrmParent ;
      private string[] P003A2_A672AppPrmMemPrmChild ;
      private int[] P003A3_A1RepId ;
      private long[] P003A3_A131AppId ;
      private string[] P003A3_A599AppPrmName ;
      private bool[] P003A3_n599AppPrmName ;
      private string[] P003A3_A596AppPrmGUID ;
      private string[] P003A3_A889RoleAppPrmToken ;
      private string[] P003A3_A315RoleAppPrmType ;
      private long[] P003A3_A2RoleId ;
      private string[] P003A4_A596AppPrmGUID ;
      private long[] P003A4_A131AppId ;
      private int[] P003A4_A1RepId ;
      private string[] P003A4_A599AppPrmName ;
      private bool[] P003A4_n599AppPrmName ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtPropertySDT AV17Property ;
      private SdtErrorSDT AV11Error ;
      private SdtGAMCache AV21GAMCache ;
      private SdtRoleAppPrm AV15RoleAppPrmBC ;
      private SdtRoleAppPrm_Property AV18PropertyBC ;
      private SdtRoleApplicationPermissionSDT AV14RoleAppPrm ;
   }

}
