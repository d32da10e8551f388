/*
 * Copies one security application and all of its dependent rows, either inside its own repository
 * or into another one. It loads the source application, points it at the target repository with
 * the new name and GUID, and saves it through the silent transaction objects. It then copies,
 * table by table, the environments, permissions, permission token types, permission memberships,
 * menus, menu options and role links, each re-keyed to the target repository and the new
 * application id. Each failed save has its messages turned into ErrorSDT entries, and the caller
 * gets the new id, a success flag and the error list. The `__default` helper holds the SQL for
 * every cursor, indexed by the numbers that `ExecutePrivate` and its subroutines pass to
 * `pr_default`.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object that holds all state for one copy in fields; the `AV*` fields carry inputs,
   /// outputs and working objects between `ExecutePrivate` and the `S1xx` subroutines, and the
   /// `P00TU*` arrays receive cursor rows.
   /// </summary>
   public class applicationsaveasinternal : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds a private context and its data stores, so this instance owns the
      /// connections that `cleanup` closes.
      /// </summary>
      public applicationsaveasinternal( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before `GetDataStore` can look them up
         // on the next lines.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         // Marks this instance as owner of the context; `cleanup` closes connections only when
         // this is true.
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so the work runs inside the caller's
      /// connections and its connections stay open after `cleanup`.
      /// </summary>
      public applicationsaveasinternal( IGxContext context )
      {
         this.context = context;
         // Not the main owner, so `cleanup` leaves the shared connections open for the caller.
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point: stores the inputs in fields, runs the copy, then copies the
      /// results into the out parameters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_FromRepId ,
                           long aP2_FromAppId ,
                           int aP3_ToRepId ,
                           string aP4_ToAppName ,
                           string aP5_ToAppGUID ,
                           out long aP6_NewAppId ,
                           out bool aP7_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         this.AV18CacheRepository = aP0_CacheRepository;
         this.AV22FromRepId = aP1_FromRepId;
         this.AV21FromAppId = aP2_FromAppId;
         this.AV32ToRepId = aP3_ToRepId;
         this.AV31ToAppName = aP4_ToAppName;
         this.AV30ToAppGUID = aP5_ToAppGUID;
         // Outputs start at "no id, not OK, no errors", so a run that returns early still hands
         // back defined values.
         this.AV28NewAppId = 0 ;
         this.AV25isOK = false ;
         // A fresh error list per call, so errors from an earlier call on the same instance are
         // not carried over.
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // `initialize` runs after the inputs are stored; it rebuilds the working objects and
         // creates `AV20Errors` again as an empty list, which also clears the one set on the line
         // above.
         initialize();
         // All the copying happens here; the out parameters below read whatever `ExecutePrivate`
         // left in the fields.
         ExecutePrivate();
         aP6_NewAppId=this.AV28NewAppId;
         aP7_isOK=this.AV25isOK;
         aP8_Errors=this.AV20Errors;
      }

      /// <summary>
      /// Same as `execute`, but it also returns the error list, which is the same collection
      /// written to the out parameter `aP8_Errors` field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       int aP1_FromRepId ,
                                                       long aP2_FromAppId ,
                                                       int aP3_ToRepId ,
                                                       string aP4_ToAppName ,
                                                       string aP5_ToAppGUID ,
                                                       out long aP6_NewAppId ,
                                                       out bool aP7_isOK )
      {
         // The third out argument is the class's own `aP8_Errors` field, so the errors end up both
         // in that field and in the return value.
         execute(aP0_CacheRepository, aP1_FromRepId, aP2_FromAppId, aP3_ToRepId, aP4_ToAppName, aP5_ToAppGUID, out aP6_NewAppId, out aP7_isOK, out aP8_Errors);
         return AV20Errors ;
      }

      /// <summary>
      /// Fills the same input and output fields as `execute`, but hands the run to `SubmitImpl`
      /// instead of calling `initialize` and `ExecutePrivate` directly.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_FromRepId ,
                                 long aP2_FromAppId ,
                                 int aP3_ToRepId ,
                                 string aP4_ToAppName ,
                                 string aP5_ToAppGUID ,
                                 out long aP6_NewAppId ,
                                 out bool aP7_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         this.AV18CacheRepository = aP0_CacheRepository;
         this.AV22FromRepId = aP1_FromRepId;
         this.AV21FromAppId = aP2_FromAppId;
         this.AV32ToRepId = aP3_ToRepId;
         this.AV31ToAppName = aP4_ToAppName;
         this.AV30ToAppGUID = aP5_ToAppGUID;
         this.AV28NewAppId = 0 ;
         this.AV25isOK = false ;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The out values are copied from the fields right after `SubmitImpl` returns, so they
         // reflect only what has been set by that time.
         SubmitImpl();
         aP6_NewAppId=this.AV28NewAppId;
         aP7_isOK=this.AV25isOK;
         aP8_Errors=this.AV20Errors;
      }

      /// <summary>
      /// Main copy sequence. It decides the new id, saves the application, commits, then copies
      /// each child table in a fixed order, and finally sets `isOK` from the error count.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Reads the general settings first, because their tracing flag decides, together with the
         // caller's cache repository, whether the trace messages below are written.
         new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
         // Tracing is on if either source asks for it; the cache repository's flag is then
         // overwritten with the general setting's value. For example, cache 1 and general 0 still
         // logs here, but leaves the cache flag at 0 for the calls that follow.
         if ( ( AV18CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            AV18CacheRepository.gxTpr_Enabletracing = AV8GAMGeneralSettingSDT.gxTpr_Enabletracing;
            context.StatusMessage( "GAMTrace-==+++ApplicationSaveAsInternal ====== START ---");
            // Numbers go through `Str` with a fixed width and no decimals and are then trimmed;
            // for example, repository 7 becomes "        7" and then "7".
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV18CacheRepository.gxTpr_Id), 9, 0)));
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV22FromRepId), 9, 0)));
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV21FromAppId), 12, 0)));
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV32ToRepId), 9, 0)));
            context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.Trim( AV31ToAppName));
            context.StatusMessage( "GAMTrace-Parm6:"+StringUtil.Trim( AV30ToAppGUID));
         }
         // One timestamp is taken for the whole copy and passed by reference to the identifier and
         // token helpers, which may update it.
         AV29Now = DateTimeUtil.Now( context);
         // Across repositories no new id is requested here; `AV28NewAppId` stays 0 until it is
         // read back from the saved application.
         if ( ! ( AV22FromRepId == AV32ToRepId ) )
         {
            AV24IsDifferentRepId = true;
         }
         else
         {
            // The helper's `ref` and `out` arguments go through the temporaries `GXt_dtime2` and
            // `GXt_int1` and are then copied back, so the fields change only after the call
            // returns.
            GXt_int1 = AV28NewAppId;
            GXt_dtime2 = AV29Now;
            // Asks for the next "Application" identifier in the source repository, which is also
            // the target repository in this branch.
            new gamreturnidentificator(context ).execute( AV22FromRepId, "Application", ref  GXt_dtime2, out  GXt_int1) ;
            AV29Now = GXt_dtime2;
            AV28NewAppId = GXt_int1;
         }
         /* Using cursor P00TU2 */
         pr_default.execute(0, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 0 reads the source application row under an update lock. Status 101 means no
         // row, in which case the loop body is skipped and `AV10Application` stays as `initialize`
         // created it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A131AppId = P00TU2_A131AppId[0];
            A1RepId = P00TU2_A1RepId[0];
            // The whole source application is loaded into the transaction object; the lines that
            // follow change only what must differ in the copy.
            AV10Application.Load(A1RepId, A131AppId);
            AV10Application.gxTpr_Repid = AV32ToRepId;
            AV10Application.gxTpr_Appguid = AV30ToAppGUID;
            AV10Application.gxTpr_Appname = AV31ToAppName;
            // The copy starts with no current environment. The update through cursor 2 further
            // down writes that column again.
            AV10Application.gxTv_SdtApplication_Appcurenvid_SetNull();
            // Inside one repository, the copy gets the newly issued id and freshly generated
            // client credentials. Across repositories, the loaded id and credentials are kept.
            if ( ! AV24IsDifferentRepId )
            {
               AV10Application.gxTpr_Appid = AV28NewAppId;
               GXt_char3 = "";
               // The token helper is called with 40 for the client id and then with 80 for the
               // secret. `GXt_char3` is cleared before each call so a stale value is never reused.
               new gamgeneratetoken(context ).execute( AV18CacheRepository, 40, ref  AV29Now, out  GXt_char3) ;
               AV10Application.gxTpr_Appcliid = GXt_char3;
               GXt_char3 = "";
               new gamgeneratetoken(context ).execute( AV18CacheRepository, 80, ref  AV29Now, out  GXt_char3) ;
               AV10Application.gxTpr_Appclisecret = GXt_char3;
            }
            ((GeneXus.Utils.GxSilentTrnSdt)(AV10Application)).Save();
            // The empty success branch leaves the row saved; only a failure does any work, turning
            // the transaction messages into errors through `S111`.
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV10Application)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV10Application)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            // The loop leaves after the first row; the cursor filters on one repository and
            // application id, so at most one application is copied.
            break;
         }
         pr_default.close(0);
         // The application row is committed before the child tables are copied, so it stays saved
         // even if a later child save fails.
         context.CommitDataStores( "applicationsaveasinternal", pr_default);
         // From here on, every child row is re-keyed to this id. In the cross-repository case it
         // is whatever `Appid` the saved object holds, not the 0 set earlier.
         AV28NewAppId = AV10Application.gxTpr_Appid;
         /* Optimized group. */
         /* Using cursor P00TU3 */
         pr_default.execute(1, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 1 walks the source application's environments in `AppEnvId` order, and each is
         // copied under the same environment id.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A131AppId = P00TU3_A131AppId[0];
            A1RepId = P00TU3_A1RepId[0];
            A576AppEnvId = P00TU3_A576AppEnvId[0];
            // `AV23Id` is the input to `S121`, which prepares the target's "AppEnv" numbering
            // before the environment is saved.
            AV23Id = A576AppEnvId;
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               return;
            }
            // Reloads the source environment by its full key, then only the repository and
            // application id are changed before saving it as the copy.
            AV9AppEnvironment.Load(A1RepId, A131AppId, A576AppEnvId);
            AV9AppEnvironment.gxTpr_Repid = AV32ToRepId;
            AV9AppEnvironment.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV9AppEnvironment)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV9AppEnvironment)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV9AppEnvironment)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* End optimized group. */
         if ( StringUtil.StringSearch( AV31ToAppName, "%1", 1) > 0 )
         {
            // A `%1` in the requested name is replaced by the new id; for example, "Copy %1" with
            // new id 37 becomes "Copy 37". This runs after the application was saved, so only the
            // update on cursor 2 writes the formatted name.
            AV31ToAppName = StringUtil.Format( AV31ToAppName, StringUtil.Trim( StringUtil.Str( (decimal)(AV28NewAppId), 12, 0)), "", "", "", "", "", "", "", "");
         }
         // These null indicators are passed with the update so the nullable `AppName` parameter is
         // sent as a value rather than as NULL.
         n641AppCurEnvId = false;
         n310AppName = false;
         /* Using cursor P00TU4 */
         pr_default.execute(2, new Object[] {(int)(AV28NewAppId), n310AppName, AV31ToAppName, AV32ToRepId, AV28NewAppId});
         pr_default.close(2);
         // Marks the "Application" table as changed in the smart cache, so cached reads of it are
         // refreshed after this direct update.
         pr_default.SmartCacheProvider.SetUpdated( "Application");
         /* Optimized group. */
         /* Using cursor P00TU5 */
         pr_default.execute(3, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 3 copies permissions. Each row is keyed by its GUID, so the copies keep the same
         // GUIDs under the new repository and application.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A131AppId = P00TU5_A131AppId[0];
            A1RepId = P00TU5_A1RepId[0];
            A596AppPrmGUID = P00TU5_A596AppPrmGUID[0];
            AV14AppPermission.Load(A1RepId, A131AppId, A596AppPrmGUID);
            AV14AppPermission.gxTpr_Repid = AV32ToRepId;
            AV14AppPermission.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV14AppPermission)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV14AppPermission)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV14AppPermission)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* End optimized group. */
         /* Optimized group. */
         /* Using cursor P00TU6 */
         pr_default.execute(4, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 4 copies the permission token type rows, again keeping their GUID keys and
         // changing only the repository and application id.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A131AppId = P00TU6_A131AppId[0];
            A1RepId = P00TU6_A1RepId[0];
            A880AppPrmTokenTypeGUID = P00TU6_A880AppPrmTokenTypeGUID[0];
            AV16AppPrmTokenType.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
            AV16AppPrmTokenType.gxTpr_Repid = AV32ToRepId;
            AV16AppPrmTokenType.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV16AppPrmTokenType)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV16AppPrmTokenType)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV16AppPrmTokenType)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* End optimized group. */
         /* Optimized group. */
         /* Using cursor P00TU7 */
         pr_default.execute(5, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 5 copies the parent and child membership pairs between permissions. Both keys
         // are GUID strings that the copy keeps.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A131AppId = P00TU7_A131AppId[0];
            A1RepId = P00TU7_A1RepId[0];
            A672AppPrmMemPrmChild = P00TU7_A672AppPrmMemPrmChild[0];
            A671AppPrmMemPrmParent = P00TU7_A671AppPrmMemPrmParent[0];
            // `Load` takes the parent before the child, while the cursor reads the child column
            // first; the values are passed by name, so the order of columns in the SELECT does not
            // matter here.
            AV15AppPrmMemPrm.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
            AV15AppPrmMemPrm.gxTpr_Repid = AV32ToRepId;
            AV15AppPrmMemPrm.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV15AppPrmMemPrm)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV15AppPrmMemPrm)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV15AppPrmMemPrm)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         /* End optimized group. */
         /* Optimized group. */
         /* Using cursor P00TU8 */
         pr_default.execute(6, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 6 copies menus. Each menu id first goes through `S131` so the target's "AppMenu"
         // numbering is prepared before the save.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A131AppId = P00TU8_A131AppId[0];
            A1RepId = P00TU8_A1RepId[0];
            A604AppMnuId = P00TU8_A604AppMnuId[0];
            AV23Id = A604AppMnuId;
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               cleanup();
               return;
            }
            AV11AppMenu.Load(A1RepId, A131AppId, A604AppMnuId);
            AV11AppMenu.gxTpr_Repid = AV32ToRepId;
            AV11AppMenu.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV11AppMenu)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV11AppMenu)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV11AppMenu)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         /* End optimized group. */
         /* Optimized group. */
         /* Using cursor P00TU9 */
         pr_default.execute(7, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 7 copies menu options in menu order and then option order. Each one first runs
         // `S141` with the option id and its menu id.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A131AppId = P00TU9_A131AppId[0];
            A1RepId = P00TU9_A1RepId[0];
            A614AppMnuOptId = P00TU9_A614AppMnuOptId[0];
            A604AppMnuId = P00TU9_A604AppMnuId[0];
            AV23Id = A614AppMnuOptId;
            // The menu id is narrowed to `short` to match the `Int16` parameter of the update in
            // `S141`.
            AV12AppMenuId = (short)(A604AppMnuId);
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               cleanup();
               return;
            }
            AV13AppMenuOption.Load(A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId);
            AV13AppMenuOption.gxTpr_Repid = AV32ToRepId;
            AV13AppMenuOption.gxTpr_Appid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV13AppMenuOption)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV13AppMenuOption)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV13AppMenuOption)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* End optimized group. */
         /* Optimized group. */
         /* Using cursor P00TU10 */
         pr_default.execute(8, new Object[] {AV22FromRepId, AV21FromAppId});
         // Cursor 8 copies the role links. This table names its application column `AppRoleAppId`,
         // so the new id is set through `Approleappid` instead of `Appid`.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A487AppRoleAppId = P00TU10_A487AppRoleAppId[0];
            A1RepId = P00TU10_A1RepId[0];
            A488AppRoleRoleId = P00TU10_A488AppRoleRoleId[0];
            AV17AppRole.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
            AV17AppRole.gxTpr_Repid = AV32ToRepId;
            AV17AppRole.gxTpr_Approleappid = AV28NewAppId;
            ((GeneXus.Utils.GxSilentTrnSdt)(AV17AppRole)).Save();
            if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV17AppRole)).Success() )
            {
            }
            else
            {
               AV27Messages = ((GeneXus.Utils.GxSilentTrnSdt)(AV17AppRole)).GetMessages();
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(8);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
         /* End optimized group. */
         if ( AV20Errors.Count == 0 )
         {
            // The result is OK only if no save failed along the way; any entry added by `S111`
            // leaves `isOK` false.
            AV25isOK = true;
         }
         // The same tracing test as at the start; the closing trace shows the new id, the flag and
         // the errors serialized as JSON.
         if ( ( AV18CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-&NewAppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV28NewAppId), 12, 0)));
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV25isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV20Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-ApplicationSaveAsInternal ====== END !!!");
         }
         // Closes the cursors, and the connections too when this instance owns the context.
         cleanup();
      }

      /// <summary>
      /// Turns every message in `AV27Messages` into an `ErrorSDT` and appends it to `AV20Errors`,
      /// so errors from several failed saves pile up in the order they happened.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADERRORS' Routine */
         returnInSub = false;
         // Index counting from 1, because `Item` on this collection is 1-based; an empty message
         // list adds nothing.
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV27Messages.Count )
         {
            AV26Message = ((GeneXus.Utils.SdtMessages_Message)AV27Messages.Item(AV42GXV1));
            AV19Error = new SdtErrorSDT(context);
            // Each copied message gets code 42, whatever the underlying transaction message was.
            AV19Error.gxTpr_Code = 42;
            // Builds the text as trimmed id, " - ", trimmed description; for example, id "Dup"
            // with description "exists" gives "Dup - exists".
            AV19Error.gxTpr_Message = StringUtil.Trim( AV26Message.gxTpr_Id) + " - " + StringUtil.Trim( AV26Message.gxTpr_Description);
            AV20Errors.Add(AV19Error, 0);
            AV42GXV1 = (int)(AV42GXV1+1);
         }
      }

      /// <summary>
      /// Before an environment is copied: if the target application has no environment with id
      /// `AV23Id` yet, sets the target's "AppEnv" counter row to `AV23Id` minus 1, then commits.
      /// </summary>
      protected void S121( )
      {
         /* 'GETNEWAPPENVID' Routine */
         returnInSub = false;
         // Found flag for the existence check: 0 means not found and stays 0 when cursor 9 returns
         // status 101.
         AV43GXLvl190 = 0;
         /* Using cursor P00TU11 */
         pr_default.execute(9, new Object[] {AV23Id, AV32ToRepId, AV28NewAppId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            AV43GXLvl190 = 1;
         }
         pr_default.close(9);
         // Marks "ApplicationNum" as changed in the smart cache after the read, as the other
         // branch does after its write.
         pr_default.SmartCacheProvider.SetUpdated( "ApplicationNum");
         if ( AV43GXLvl190 == 0 )
         {
            A1RepId = AV32ToRepId;
            A131AppId = AV28NewAppId;
            A677AppNumId = "AppEnv";
            // The counter is written as one less than the source id; for example, an environment
            // with id 5 stores 4.
            A678AppNumLast = (long)(AV23Id-1);
            // The stored date keeps only the day of the run's timestamp.
            A679AppNumDate = DateTimeUtil.ResetTime(AV29Now);
            /* Using cursor P00TU12 */
            pr_default.execute(10, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated( "ApplicationNum");
            // Status 1 from the update sets the context error and the "GXM_noupdate" message; any
            // other status clears both.
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Commits even when the environment already existed, so each environment's counter change
         // is its own transaction.
         context.CommitDataStores( "applicationsaveasinternal", pr_default);
      }

      /// <summary>
      /// Same pattern as `S121`, but for menus: it checks the target `GAMAppMenu` through cursor 11
      /// and writes the "AppMenu" counter through cursor 12.
      /// </summary>
      protected void S131( )
      {
         /* 'GETNEWAPPMENUID' Routine */
         returnInSub = false;
         // 0 means the menu id is not yet in the target application, so the counter must be
         // written.
         AV44GXLvl208 = 0;
         /* Using cursor P00TU13 */
         pr_default.execute(11, new Object[] {AV23Id, AV32ToRepId, AV28NewAppId});
         if ( (pr_default.getStatus(11) != 101) )
         {
            AV44GXLvl208 = 1;
         }
         pr_default.close(11);
         pr_default.SmartCacheProvider.SetUpdated( "ApplicationNum");
         if ( AV44GXLvl208 == 0 )
         {
            A1RepId = AV32ToRepId;
            A131AppId = AV28NewAppId;
            A677AppNumId = "AppMenu";
            // The counter again stores one less than the source id; for example, menu 3 stores 2.
            A678AppNumLast = (long)(AV23Id-1);
            A679AppNumDate = DateTimeUtil.ResetTime(AV29Now);
            /* Using cursor P00TU14 */
            pr_default.execute(12, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated( "ApplicationNum");
            if ( (pr_default.getStatus(12) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Commits the counter change before the menu itself is saved by the caller's loop.
         context.CommitDataStores( "applicationsaveasinternal", pr_default);
      }

      /// <summary>
      /// Runs before each menu option is copied: updates the target's option rows for the given
      /// menu through cursor 13. It does no existence check and makes no commit of its own.
      /// </summary>
      protected void S141( )
      {
         /* 'GETNEWAPPMENUOPTIONID' Routine */
         returnInSub = false;
         /* Using cursor P00TU15 */
         pr_default.execute(13, new Object[] {AV23Id, AV32ToRepId, AV28NewAppId, AV12AppMenuId});
         pr_default.close(13);
         // The `AppMenu` entry in the smart cache is marked as changed after the update.
         pr_default.SmartCacheProvider.SetUpdated( "AppMenu");
      }

      /// <summary>
      /// Shared exit for the normal end and every early return. Cursors are always closed, but the
      /// connections are closed only by the instance that created the context.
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
      /// Creates empty working objects and the one-element row buffers, then wires those buffers to
      /// the cursors. It must run before `ExecutePrivate`, since the cursor loops read from these
      /// arrays.
      /// </summary>
      public override void initialize( )
      {
         AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV29Now = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // Every `P00TU*` array has exactly one slot; each fetch overwrites slot 0, and the loops
         // copy it into the `A*` fields straight away.
         P00TU2_A131AppId = new long[1] ;
         P00TU2_A1RepId = new int[1] ;
         AV10Application = new SdtApplication(context);
         GXt_char3 = "";
         AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         P00TU3_A131AppId = new long[1] ;
         P00TU3_A1RepId = new int[1] ;
         P00TU3_A576AppEnvId = new long[1] ;
         AV9AppEnvironment = new SdtAppEnvironment(context);
         A310AppName = "";
         P00TU5_A131AppId = new long[1] ;
         P00TU5_A1RepId = new int[1] ;
         P00TU5_A596AppPrmGUID = new string[] {""} ;
         A596AppPrmGUID = "";
         AV14AppPermission = new SdtAppPermission(context);
         P00TU6_A131AppId = new long[1] ;
         P00TU6_A1RepId = new int[1] ;
         P00TU6_A880AppPrmTokenTypeGUID = new string[] {""} ;
         A880AppPrmTokenTypeGUID = "";
         AV16AppPrmTokenType = new SdtAppPrmTokenType(context);
         P00TU7_A131AppId = new long[1] ;
         P00TU7_A1RepId = new int[1] ;
         P00TU7_A672AppPrmMemPrmChild = new string[] {""} ;
         P00TU7_A671AppPrmMemPrmParent = new string[] {""} ;
         A672AppPrmMemPrmChild = "";
         A671AppPrmMemPrmParent = "";
         AV15AppPrmMemPrm = new SdtAppPrmMemPrm(context);
         P00TU8_A131AppId = new long[1] ;
         P00TU8_A1RepId = new int[1] ;
         P00TU8_A604AppMnuId = new long[1] ;
         AV11AppMenu = new SdtAppMenu(context);
         P00TU9_A131AppId = new long[1] ;
         P00TU9_A1RepId = new int[1] ;
         P00TU9_A614AppMnuOptId = new long[1] ;
         P00TU9_A604AppMnuId = new long[1] ;
         AV13AppMenuOption = new SdtAppMenuOption(context);
         P00TU10_A487AppRoleAppId = new long[1] ;
         P00TU10_A1RepId = new int[1] ;
         P00TU10_A488AppRoleRoleId = new long[1] ;
         AV17AppRole = new SdtAppRole(context);
         AV26Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV19Error = new SdtErrorSDT(context);
         A677AppNumId = "";
         A679AppNumDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // The GAM store has no cursors, so this provider is given an empty buffer list.
         pr_gam = new DataStoreProvider(context, new applicationsaveasinternal__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number and must keep the order of `getCursors`;
         // the empty entries belong to the update cursors and to the TOP 1 existence checks, which
         // return no buffered columns.
         pr_default = new DataStoreProvider(context, new applicationsaveasinternal__default(),
            new Object[][] {
                new Object[] {
               P00TU2_A131AppId, P00TU2_A1RepId
               }
               , new Object[] {
               P00TU3_A131AppId, P00TU3_A1RepId, P00TU3_A576AppEnvId
               }
               , new Object[] {
               }
               , new Object[] {
               P00TU5_A131AppId, P00TU5_A1RepId, P00TU5_A596AppPrmGUID
               }
               , new Object[] {
               P00TU6_A131AppId, P00TU6_A1RepId, P00TU6_A880AppPrmTokenTypeGUID
               }
               , new Object[] {
               P00TU7_A131AppId, P00TU7_A1RepId, P00TU7_A672AppPrmMemPrmChild, P00TU7_A671AppPrmMemPrmParent
               }
               , new Object[] {
               P00TU8_A131AppId, P00TU8_A1RepId, P00TU8_A604AppMnuId
               }
               , new Object[] {
               P00TU9_A131AppId, P00TU9_A1RepId, P00TU9_A614AppMnuOptId, P00TU9_A604AppMnuId
               }
               , new Object[] {
               P00TU10_A487AppRoleAppId, P00TU10_A1RepId, P00TU10_A488AppRoleRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Menu id narrowed to `short`, set per menu option and passed to `S141`.
      /// </summary>
      private short AV12AppMenuId ;
      /// <summary>
      /// Found flags for the existence checks in `S121` (this one) and `S131` (the next one); 1
      /// means the id already exists in the target.
      /// </summary>
      private short AV43GXLvl190 ;
      private short AV44GXLvl208 ;
      private int AV22FromRepId ;
      private int AV32ToRepId ;
      private int A1RepId ;
      private int A573AppOrder ;
      private int AV42GXV1 ;
      private int GX_INS123 ;
      private long AV21FromAppId ;
      /// <summary>
      /// Id of the copy, the key given to every child row from the application save onward.
      /// </summary>
      private long AV28NewAppId ;
      private long GXt_int1 ;
      private long A131AppId ;
      private long A576AppEnvId ;
      /// <summary>
      /// Id of the current environment, menu or option, shared with the subroutine that the loop
      /// calls.
      /// </summary>
      private long AV23Id ;
      private long A604AppMnuId ;
      private long A614AppMnuOptId ;
      private long A487AppRoleAppId ;
      private long A488AppRoleRoleId ;
      private long A678AppNumLast ;
      private string AV31ToAppName ;
      private string AV30ToAppGUID ;
      private string GXt_char3 ;
      private string A310AppName ;
      private string A596AppPrmGUID ;
      private string A880AppPrmTokenTypeGUID ;
      private string A672AppPrmMemPrmChild ;
      private string A671AppPrmMemPrmParent ;
      private string A677AppNumId ;
      private string Gx_emsg ;
      /// <summary>
      /// Timestamp of the run, passed by reference to the helpers and used for the counter dates.
      /// </summary>
      private DateTime AV29Now ;
      private DateTime GXt_dtime2 ;
      private DateTime A679AppNumDate ;
      private bool AV25isOK ;
      /// <summary>
      /// True when the source and target repositories differ; this skips the new id and the new
      /// client credentials.
      /// </summary>
      private bool AV24IsDifferentRepId ;
      /// <summary>
      /// Reset to false at the start of each subroutine and checked by the loops after each
      /// subroutine call to decide on an early exit.
      /// </summary>
      private bool returnInSub ;
      private bool n641AppCurEnvId ;
      private bool n310AppName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV18CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV20Errors ;
      private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
      /// <summary>
      /// Provider for the default store; every cursor number used in this class refers to its
      /// `__default` helper.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00TU2_A131AppId ;
      private int[] P00TU2_A1RepId ;
      private SdtApplication AV10Application ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV27Messages ;
      private long[] P00TU3_A131AppId ;
      private int[] P00TU3_A1RepId ;
      private long[] P00TU3_A576AppEnvId ;
      private SdtAppEnvironment AV9AppEnvironment ;
      private long[] P00TU5_A131AppId ;
      private int[] P00TU5_A1RepId ;
      private string[] P00TU5_A596AppPrmGUID ;
      private SdtAppPermission AV14AppPermission ;
      private long[] P00TU6_A131AppId ;
      private int[] P00TU6_A1RepId ;
      private string[] P00TU6_A880AppPrmTokenTypeGUID ;
      private SdtAppPrmTokenType AV16AppPrmTokenType ;
      private long[] P00TU7_A131AppId ;
      private int[] P00TU7_A1RepId ;
      private string[] P00TU7_A672AppPrmMemPrmChild ;
      private string[] P00TU7_A671AppPrmMemPrmParent ;
      private SdtAppPrmMemPrm AV15AppPrmMemPrm ;
      private long[] P00TU8_A131AppId ;
      private int[] P00TU8_A1RepId ;
      private long[] P00TU8_A604AppMnuId ;
      private SdtAppMenu AV11AppMenu ;
      private long[] P00TU9_A131AppId ;
      private int[] P00TU9_A1RepId ;
      private long[] P00TU9_A614AppMnuOptId ;
      private long[] P00TU9_A604AppMnuId ;
      private SdtAppMenuOption AV13AppMenuOption ;
      private long[] P00TU10_A487AppRoleAppId ;
      private int[] P00TU10_A1RepId ;
      private long[] P00TU10_A488AppRoleRoleId ;
      private SdtAppRole AV17AppRole ;
      private GeneXus.Utils.SdtMessages_Message AV26Message ;
      private SdtErrorSDT AV19Error ;
      private long aP6_NewAppId ;
      private bool aP7_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store; it defines no cursors, so `getResults` has nothing to fill.
   /// </summary>
   public class applicationsaveasinternal__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// SQL and result mapping for every default-store cursor used by `applicationsaveasinternal`.
   /// </summary>
   public class applicationsaveasinternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number used in `pr_default.execute`;
      /// `ForEachCursor` entries read rows, and `UpdateCursor` entries only run statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy set-up: only the first call builds the definitions; later calls reuse them.
       if ( def == null )
       {
          Object[] prmP00TU2;
          // Each `ParDef` gives a parameter name, type, length and decimals; values are bound by
          // position from the `Object[]` passed to `execute`.
          prmP00TU2 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU3;
          prmP00TU3 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          // The name parameter is nullable, which is why `ExecutePrivate` passes the null
          // indicator `n310AppName` just before the name value.
          Object[] prmP00TU4;
          prmP00TU4 = new Object[] {
          new ParDef("@AppCurEnvId",GXType.Int64,12,0) ,
          new ParDef("@AppName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@AV32ToRepId",GXType.Int32,9,0) ,
          new ParDef("@AV28NewAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU5;
          prmP00TU5 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU6;
          prmP00TU6 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU7;
          prmP00TU7 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU8;
          prmP00TU8 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU9;
          prmP00TU9 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU10;
          prmP00TU10 = new Object[] {
          new ParDef("@AV22FromRepId",GXType.Int32,9,0) ,
          new ParDef("@AV21FromAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU11;
          prmP00TU11 = new Object[] {
          new ParDef("@AV23Id",GXType.Int64,12,0) ,
          new ParDef("@AV32ToRepId",GXType.Int32,9,0) ,
          new ParDef("@AV28NewAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU12;
          prmP00TU12 = new Object[] {
          new ParDef("@A1RepId",GXType.Int32,9,0) ,
          new ParDef("@A131AppId",GXType.Int64,12,0) ,
          new ParDef("@A677AppNumId",GXType.VarChar,40,0) ,
          new ParDef("@A678AppNumLast",GXType.Int64,12,0) ,
          new ParDef("@A679AppNumDate",GXType.Date,8,0)
          };
          Object[] prmP00TU13;
          prmP00TU13 = new Object[] {
          new ParDef("@AV23Id",GXType.Int64,12,0) ,
          new ParDef("@AV32ToRepId",GXType.Int32,9,0) ,
          new ParDef("@AV28NewAppId",GXType.Int64,12,0)
          };
          Object[] prmP00TU14;
          prmP00TU14 = new Object[] {
          new ParDef("@A1RepId",GXType.Int32,9,0) ,
          new ParDef("@A131AppId",GXType.Int64,12,0) ,
          new ParDef("@A677AppNumId",GXType.VarChar,40,0) ,
          new ParDef("@A678AppNumLast",GXType.Int64,12,0) ,
          new ParDef("@A679AppNumDate",GXType.Date,8,0)
          };
          Object[] prmP00TU15;
          prmP00TU15 = new Object[] {
          new ParDef("@AV23Id",GXType.Int64,12,0) ,
          new ParDef("@AV32ToRepId",GXType.Int32,9,0) ,
          new ParDef("@AV28NewAppId",GXType.Int64,12,0) ,
          new ParDef("@AV12AppMenuId",GXType.Int16,4,0)
          };
          // Each child SELECT filters by source repository and application and uses UPDLOCK with
          // HOLDLOCK, which in SQL Server keeps the rows it reads locked for the rest of the
          // transaction while the copy runs.
          def= new CursorDef[] {
              new CursorDef("P00TU2", "SELECT [AppId], [RepId] FROM [GAMApplication] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU3", "SELECT [AppId], [RepId], [AppEnvId] FROM [GAMAppEnvironment] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU4", "UPDATE [GAMApplication] SET [RepId]=@AV32ToRepId, [AppCurEnvId]=@AppCurEnvId, [AppName]=@AppName  WHERE [AppId] = @AV28NewAppId", GxErrorMask.GX_NOMASK,prmP00TU4)
             ,new CursorDef("P00TU5", "SELECT [AppId], [RepId], [AppPrmGUID] FROM [GAMAppPermission] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU6", "SELECT [AppId], [RepId], [AppPrmTokenTypeGUID] FROM [GAMAppPrmTokenType] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppPrmTokenTypeGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU7", "SELECT [AppId], [RepId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] FROM [GAMAppPrmMemPrm] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU7,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU8", "SELECT [AppId], [RepId], [AppMnuId] FROM [GAMAppMenu] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU8,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU9", "SELECT [AppId], [RepId], [AppMnuOptId], [AppMnuId] FROM [GAMAppMenuOption] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppId] = @AV21FromAppId ORDER BY [AppId], [AppMnuId], [AppMnuOptId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU9,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU10", "SELECT [AppRoleAppId], [RepId], [AppRoleRoleId] FROM [GAMAppRole] WITH (UPDLOCK, HOLDLOCK) WHERE [RepId] = @AV22FromRepId and [AppRoleAppId] = @AV21FromAppId ORDER BY [AppRoleAppId], [AppRoleRoleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU10,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00TU11", "SELECT TOP 1 [RepId] FROM [GAMAppEnvironment] WHERE [RepId] = @AV32ToRepId and [AppId] = @AV28NewAppId and [AppEnvId] = @AV23Id ORDER BY [RepId], [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU11,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00TU12", "UPDATE [GAMApplicationNum] SET [AppNumLast]=@A678AppNumLast, [AppNumDate]=@A679AppNumDate  WHERE [RepId] = @A1RepId and [AppId] = @A131AppId and [AppNumId] = @A677AppNumId", GxErrorMask.GX_NOMASK,prmP00TU12)
             ,new CursorDef("P00TU13", "SELECT TOP 1 [RepId] FROM [GAMAppMenu] WHERE [RepId] = @AV32ToRepId and [AppId] = @AV28NewAppId and [AppMnuId] = @AV23Id ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TU13,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00TU14", "UPDATE [GAMApplicationNum] SET [AppNumLast]=@A678AppNumLast, [AppNumDate]=@A679AppNumDate  WHERE [RepId] = @A1RepId and [AppId] = @A131AppId and [AppNumId] = @A677AppNumId", GxErrorMask.GX_NOMASK,prmP00TU14)
             ,new CursorDef("P00TU15", "UPDATE [GAMAppMenuOption] SET [AppMnuOptMnuId]=@AV23Id  WHERE [RepId] = @AV32ToRepId and [AppId] = @AV28NewAppId and [AppMnuId] = @AV12AppMenuId", GxErrorMask.GX_NOMASK,prmP00TU15)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in `initialize` for that cursor. Column
    /// ordinals start at 1 and follow the SELECT order, and any cursor number without a case writes
    /// nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: application id, then repository id, matching P00TU2's SELECT list.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // Cursor 5 reads child before parent, so buffer 2 holds the child GUID and buffer 3
             // the parent.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Cursor 7: buffer 2 is the option id and buffer 3 the menu id, in SELECT order
             // rather than ORDER BY order.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             // Cursor 8: the application column here is `AppRoleAppId`, and the third column is
             // the role id.
             case 8 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
