/*
 * Handles one application permission within the repository returned by gamgetrepositoryconnection,
 * choosing among Insert, Update, Display and Delete by a mode string and reporting problems as
 * ErrorSDT items. A caller goes through execute or executeUdp, which copy the arguments into
 * fields, call initialize to build the working objects and the cursor provider, and then run
 * ExecutePrivate; cleanup closes cursors on every exit path. Insert, Display by GUID and Delete go
 * through the apppermissionbc procedure. Update, Display by name and the deeper Display reads
 * (token, environment, parent links) run numbered statements on pr_default directly. All steps
 * share state through instance fields, so the permission object, the error list and the cursor
 * buffers are changed in place from one step to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Holds all per-call state in instance fields: the mode, application id, permission object,
   /// error list, cursor provider and one read buffer per result column. ExecutePrivate, S111 and
   /// S121 pass information to each other only through these fields. execute rebuilds them through
   /// initialize on every call.
   /// </summary>
   public class applicationpermissionapi : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry. It creates its own context, loads the configured data stores into it
      /// and marks the instance as main. IsMain being true is what makes cleanup close the
      /// context's connections when the call ends.
      /// </summary>
      public applicationpermissionapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry for a caller that already owns a context. IsMain is false here, so cleanup
      /// closes this object's cursors but leaves the caller's connections open. Unlike the other
      /// constructor, it does not load data stores.
      /// </summary>
      public applicationpermissionapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. It copies the four inputs into fields, builds the working state,
      /// runs the mode dispatch and hands back the error list. An empty result list means the
      /// requested mode ran without reported errors. Display fills the permission object held in
      /// AV9ApplicationPermission, and Insert writes the GUID, access type and audit values into
      /// it.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           long aP1_ApplicationId ,
                           SdtApplicationPermissionSDT aP2_ApplicationPermission ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV23ApplicationId = aP1_ApplicationId;
         this.AV9ApplicationPermission = aP2_ApplicationPermission;
         // initialize, called next, assigns a new collection to AV10Errors again, and
         // gamgetrepositoryconnection then replaces it through its out parameter. The list handed
         // back is therefore whichever one AV10Errors holds when ExecutePrivate returns.
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before ExecutePrivate. It creates pr_default, the
         // business-component objects and the single-slot read buffers that every cursor statement
         // writes into; without it those fields would still be null when the statements run.
         initialize();
         ExecutePrivate();
         // This is read after ExecutePrivate and not before, because that method can swap the
         // collection instance through the out argument of gamgetrepositoryconnection.
         aP3_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Returns the errors instead of using an out parameter. It routes the out slot into the
      /// aP3_Errors field and then returns AV10Errors. Both refer to the same collection once
      /// execute finishes, because execute assigns its out parameter from AV10Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationPermissionSDT aP2_ApplicationPermission )
      {
         execute(aP0_APIMode, aP1_ApplicationId, aP2_ApplicationPermission, out aP3_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Stores the same inputs as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself. aP3_Errors receives whatever AV10Errors holds once
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationPermissionSDT aP2_ApplicationPermission ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV23ApplicationId = aP1_ApplicationId;
         this.AV9ApplicationPermission = aP2_ApplicationPermission;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Runs one API call in this order: load the repository, trace the inputs, branch on
      /// AV8APIMode, merge business-component messages when the call did not report success, trace
      /// the outputs and clean up. Each branch builds its key from three parts: the repository id
      /// in AV15CacheRepository, the application id in AV23ApplicationId, and the permission GUID
      /// or name in AV9ApplicationPermission.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV15CacheRepository and may replace AV10Errors with a list of connection errors.
         // The repository's Id becomes the first key part of every statement below, and its
         // tracing level gates the trace output.
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV16CacheConnectionCli, out  AV10Errors) ;
         // Any error from the repository lookup ends the call at once. No mode runs, no trace is
         // written and the errors are returned as they came.
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         else
         {
            // AV11StatusBC records whether the business-component call or the name lookup
            // succeeded. It starts false, and only the Insert, Display and Delete paths can set it
            // true. The check after the branches uses it to decide whether to append AV13Messages
            // to the errors.
            AV11StatusBC = false;
            // Tracing is on for any positive Enabletracing value, and each input is written as a
            // status message. StringUtil.Str(value, 12, 0) formats a number with no decimals in a
            // field of width 12. That is why the cache key code further down wraps the same call
            // in Trim.
            if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-==+++ApplicationPermissionAPI ====== START ---") ;
               context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode) ;
               context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0)) ;
               context.StatusMessage( "GAMTrace-Parm3:"+AV9ApplicationPermission.ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Str( (decimal)(AV15CacheRepository.gxTpr_Id), 9, 0)) ;
            }
            // Insert builds a new AppPermission record in AV14AppPermissionBC from the input
            // object, fills defaults and validates the name. Only then does it ask apppermissionbc
            // to store the record.
            if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
            {
               // The record is keyed by repository id, application id and permission GUID. The
               // first two come from the call context, not from the input object.
               AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
               // A name-only insert gets a GUID from gamgenerateguid. Right-trimming first means a
               // GUID made only of spaces also counts as blank. The new value is written into
               // AV9ApplicationPermission as well as into the record.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid)) )
               {
                  GXt_char1 = "" ;
                  new gamgenerateguid(context ).execute( out  GXt_char1) ;
                  AV9ApplicationPermission.gxTpr_Guid = GXt_char1;
               }
               // Access type defaults to "R" when blank; any non-blank value is passed on as
               // given.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Accesstype)) )
               {
                  AV9ApplicationPermission.gxTpr_Accesstype = "R";
               }
               // The name is trimmed before it is copied and before S111 checks it, so " Perm1 "
               // is stored and validated as "Perm1". A name of only spaces trims to empty, and
               // S111 then adds code 152.
               AV9ApplicationPermission.gxTpr_Name = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Name);
               AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
               // Environment id and token GUID are read from nested objects of the input. Resource
               // and resource parameters are trimmed, and the description is copied as given.
               AV14AppPermissionBC.gxTpr_Appprmcurenvid = AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appprmname = AV9ApplicationPermission.gxTpr_Name;
               AV14AppPermissionBC.gxTpr_Appprmdsc = AV9ApplicationPermission.gxTpr_Description;
               AV14AppPermissionBC.gxTpr_Appprmpgmname = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Resource);
               AV14AppPermissionBC.gxTpr_Appprmpgmpar = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Resourceparameters);
               AV14AppPermissionBC.gxTpr_Appprmdeftype = AV9ApplicationPermission.gxTpr_Accesstype;
               AV14AppPermissionBC.gxTpr_Appprmtokentypeguid = AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid;
               // Permissions created here are always marked as not automatic. The Update branch
               // reads this flag and changes the name and resource only for rows where it is
               // false.
               AV14AppPermissionBC.gxTpr_Appprmisgxauto = false;
               // Collection indexes start at 1, so the loop visits Item(1) through Item(Count) and
               // does nothing when Descriptions is empty. Each description becomes a new language
               // child with its language id, localized name and text.
               AV37GXV1 = 1;
               while ( AV37GXV1 <= AV9ApplicationPermission.gxTpr_Descriptions.Count )
               {
                  AV22Description = ((SdtDescriptionSDT)AV9ApplicationPermission.gxTpr_Descriptions.Item(AV37GXV1));
                  AV20AppPermissionLngBC = new SdtAppPermission_Language(context);
                  AV20AppPermissionLngBC.gxTpr_Appprmlngid = AV22Description.gxTpr_Language;
                  AV20AppPermissionLngBC.gxTpr_Appprmnamelng = AV22Description.gxTpr_Name;
                  AV20AppPermissionLngBC.gxTpr_Appprmdsclng = AV22Description.gxTpr_Text;
                  AV14AppPermissionBC.gxTpr_Lng.Add(AV20AppPermissionLngBC, 0);
                  AV37GXV1 = (int)(AV37GXV1+1);
               }
               AV38GXV2 = 1;
               // Properties use the same 1-based loop. A blank token is replaced by "*" in the
               // input item itself. An item whose Id is blank after right-trimming is skipped, so
               // three items with one unnamed entry yield two property rows.
               while ( AV38GXV2 <= AV9ApplicationPermission.gxTpr_Properties.Count )
               {
                  AV36Property = ((SdtPropertySDT)AV9ApplicationPermission.gxTpr_Properties.Item(AV38GXV2));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36Property.gxTpr_Token)) )
                  {
                     AV36Property.gxTpr_Token = "*";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36Property.gxTpr_Id)) )
                  {
                     AV17AppPermissionPropBC = new SdtAppPermission_Property(context);
                     AV17AppPermissionPropBC.gxTpr_Appprmpropid = AV36Property.gxTpr_Id;
                     AV17AppPermissionPropBC.gxTpr_Appprmproptoken = AV36Property.gxTpr_Token;
                     AV17AppPermissionPropBC.gxTpr_Appprmpropvalue = AV36Property.gxTpr_Value;
                     AV14AppPermissionBC.gxTpr_Prop.Add(AV17AppPermissionPropBC, 0);
                  }
                  AV38GXV2 = (int)(AV38GXV2+1);
               }
               /* Execute user subroutine: 'VALIDATENAME' */
               S111 ();
               // S111 always clears returnInSub and reports a bad name only by adding to
               // AV10Errors. The error count checked below is therefore what stops the insert.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The insert runs only when nothing has been reported yet. If S111 added error 152,
               // apppermissionbc is not called and AV11StatusBC stays false.
               if ( AV10Errors.Count == 0 )
               {
                  GXt_char1 = "Insert" ;
                  // GXt_char1 carries the mode by reference. apppermissionbc receives the record,
                  // fills AV13Messages and sets AV11StatusBC. On success the record comes back
                  // with its audit fields.
                  new apppermissionbc(context ).execute(  ref  AV14AppPermissionBC, ref  GXt_char1, ref  AV13Messages, out  AV11StatusBC) ;
                  if ( AV11StatusBC )
                  {
                     // Only on success are the creation and last-update dates and users copied
                     // into AV9ApplicationPermission.
                     AV9ApplicationPermission.gxTpr_Datecreated = AV14AppPermissionBC.gxTpr_Appprmcredate;
                     AV9ApplicationPermission.gxTpr_Usercreated = AV14AppPermissionBC.gxTpr_Appprmcreuser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = AV14AppPermissionBC.gxTpr_Appprmupddate;
                     AV9ApplicationPermission.gxTpr_Userupdated = AV14AppPermissionBC.gxTpr_Appprmupduser;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
            {
               // Update writes the AppPermission row directly through cursor statements instead of
               // through apppermissionbc. This flag is set later when the stored name differs from
               // the new one. It drives the follow-up writes of the new name to the role and user
               // rows.
               AV31UpdatePermissionNameRedundant = false;
               /* Execute user subroutine: 'LOADGUIDFROMNAME' */
               S121 ();
               // S121 has already tried to fill a blank GUID from the name. When it finds no row,
               // the GUID stays blank and is used as given in the statements below.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // Processing continues only when the repository lookup and S121 left no errors.
               if ( AV10Errors.Count == 0 )
               {
                  // The time is taken once, so the update-date column and the value echoed back
                  // into the input object are the same instant.
                  AV29Now = DateTimeUtil.Now( context);
                  AV9ApplicationPermission.gxTpr_Name = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Name);
                  /* Using cursor P007Y2 */
                  pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Cursor 0, opened with repository id, application id and GUID, is read into the
                  // P007Y2 buffers. The break at the end of the loop body means at most the first
                  // matching row is handled.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A596AppPrmGUID = P007Y2_A596AppPrmGUID[0];
                     A131AppId = P007Y2_A131AppId[0];
                     A1RepId = P007Y2_A1RepId[0];
                     A599AppPrmName = P007Y2_A599AppPrmName[0];
                     A877AppPrmDefType = P007Y2_A877AppPrmDefType[0];
                     A876AppPrmDsc = P007Y2_A876AppPrmDsc[0];
                     n876AppPrmDsc = P007Y2_n876AppPrmDsc[0];
                     A1026AppPrmIsGXAuto = P007Y2_A1026AppPrmIsGXAuto[0];
                     A875AppPrmPgmName = P007Y2_A875AppPrmPgmName[0];
                     n875AppPrmPgmName = P007Y2_n875AppPrmPgmName[0];
                     A896AppPrmPgmPar = P007Y2_A896AppPrmPgmPar[0];
                     n896AppPrmPgmPar = P007Y2_n896AppPrmPgmPar[0];
                     A880AppPrmTokenTypeGUID = P007Y2_A880AppPrmTokenTypeGUID[0];
                     n880AppPrmTokenTypeGUID = P007Y2_n880AppPrmTokenTypeGUID[0];
                     A415AppPrmUpdUser = P007Y2_A415AppPrmUpdUser[0];
                     n415AppPrmUpdUser = P007Y2_n415AppPrmUpdUser[0];
                     A414AppPrmUpdDate = P007Y2_A414AppPrmUpdDate[0];
                     n414AppPrmUpdDate = P007Y2_n414AppPrmUpdDate[0];
                     A412AppPrmCreDate = P007Y2_A412AppPrmCreDate[0];
                     n412AppPrmCreDate = P007Y2_n412AppPrmCreDate[0];
                     A413AppPrmCreUser = P007Y2_A413AppPrmCreUser[0];
                     n413AppPrmCreUser = P007Y2_n413AppPrmCreUser[0];
                     // The stored name is saved before it can change, because the cache entry
                     // removed after the update is keyed by the old name.
                     AV35OLD_AppPrmName = A599AppPrmName;
                     // Access type and description are overwritten on every update, for automatic
                     // and manual permissions alike. The matching n-flag is set false whenever a
                     // value is assigned to a nullable column.
                     A877AppPrmDefType = AV9ApplicationPermission.gxTpr_Accesstype;
                     A876AppPrmDsc = AV9ApplicationPermission.gxTpr_Description;
                     n876AppPrmDsc = false;
                     // Automatic permissions keep their stored name and resource: validation and
                     // those two assignments run only for rows whose automatic flag is false.
                     // Resource parameters, token and audit columns below are updated either way.
                     if ( ! A1026AppPrmIsGXAuto )
                     {
                        /* Execute user subroutine: 'VALIDATENAME' */
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           return  ;
                        }
                        // A changed name sets the redundant-name flag. Stored "Perm1" with input
                        // "Perm2" sets it, while identical names leave it false and skip the two
                        // dependent writes after the loop.
                        if ( StringUtil.StrCmp(A599AppPrmName, AV9ApplicationPermission.gxTpr_Name) != 0 )
                        {
                           AV31UpdatePermissionNameRedundant = true;
                        }
                        A599AppPrmName = AV9ApplicationPermission.gxTpr_Name;
                        A875AppPrmPgmName = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Resource);
                        n875AppPrmPgmName = false;
                     }
                     // Resource parameters are trimmed. The token GUID is taken from the nested
                     // token object and may be blank.
                     A896AppPrmPgmPar = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Resourceparameters);
                     n896AppPrmPgmPar = false;
                     A880AppPrmTokenTypeGUID = AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid;
                     n880AppPrmTokenTypeGUID = false;
                     // GXt_char1 is preloaded with the stored user, but getuserguidloged writes it
                     // through an out parameter. The updater therefore always becomes the GUID
                     // that call returns.
                     GXt_char1 = A415AppPrmUpdUser;
                     new getuserguidloged(context ).execute( out  GXt_char1) ;
                     A415AppPrmUpdUser = GXt_char1;
                     n415AppPrmUpdUser = false;
                     A414AppPrmUpdDate = AV29Now;
                     n414AppPrmUpdDate = false;
                     // The audit values, including the new update date and user, are echoed into
                     // the input object, so Update returns the same audit data as Insert.
                     AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
                     AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
                     AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
                     /* Executing update. */
                     context.Gx_err = 0;
                     /* Using cursor P007Y3 */
                     pr_default.execute(1, new Object[] {A599AppPrmName, A877AppPrmDefType, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
                     // Statement 1 writes the row keyed by repository, application and GUID. A
                     // status of 1 after the statement is treated as failure: Gx_err becomes 1 and
                     // error 154 is added, with its text looked up from gxdomaingamerrormessages.
                     if ( (pr_default.getStatus(1) == 1) )
                     {
                        context.Gx_err = 1;
                     }
                     pr_default.close(1);
                     // The smart cache is flagged for AppPermission after the write attempt,
                     // whatever its status.
                     pr_default.SmartCacheProvider.SetUpdated("AppPermission");
                     if ( context.Gx_err == 1 )
                     {
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 154;
                        AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                        AV10Errors.Add(AV12Error, 0);
                     }
                     /* End executing update. */
                     break;
                  }
                  // Cursor 0 is closed here on the normal path, and explicitly before the early
                  // return inside the loop. cleanup also calls CloseCursors.
                  pr_default.close(0);
                  // When the name changed, statements 2 and 3 write the new name with the
                  // repository, application and GUID key, and the RoleAppPrm and UserAppPrm caches
                  // are flagged.
                  if ( AV31UpdatePermissionNameRedundant )
                  {
                     /* Using cursor P007Y4 */
                     pr_default.execute(2, new Object[] {AV9ApplicationPermission.gxTpr_Name, AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
                     /* Using cursor P007Y5 */
                     pr_default.execute(3, new Object[] {AV9ApplicationPermission.gxTpr_Name, AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     pr_default.close(3);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
                  }
                  // Child rows run only without errors. Statement 4 runs against AppPermissionLng
                  // with just this permission's key, and then each input description is written
                  // through statement 5. Statements 6 and 7 follow the same pattern for
                  // properties.
                  if ( AV10Errors.Count == 0 )
                  {
                     /* Using cursor P007Y6 */
                     pr_default.execute(4, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
                     AV43GXV3 = 1;
                     while ( AV43GXV3 <= AV9ApplicationPermission.gxTpr_Descriptions.Count )
                     {
                        AV22Description = ((SdtDescriptionSDT)AV9ApplicationPermission.gxTpr_Descriptions.Item(AV43GXV3));
                        // Key columns are reassigned on every pass because the same A-fields were
                        // filled from cursor 0. Each pass writes one row from the current
                        // description's language, name and text.
                        A1RepId = AV15CacheRepository.gxTpr_Id;
                        A131AppId = AV23ApplicationId;
                        A596AppPrmGUID = AV9ApplicationPermission.gxTpr_Guid;
                        A878AppPrmLngId = AV22Description.gxTpr_Language;
                        A1024AppPrmNameLng = AV22Description.gxTpr_Name;
                        A879AppPrmDscLng = AV22Description.gxTpr_Text;
                        /* Using cursor P007Y7 */
                        pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId, A879AppPrmDscLng, A1024AppPrmNameLng});
                        // The status is read after close. A status of 1 sets Gx_err and the
                        // no-update message; any other status resets both. Both values are
                        // overwritten on every pass.
                        pr_default.close(5);
                        pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
                        if ( (pr_default.getStatus(5) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV43GXV3 = (int)(AV43GXV3+1);
                     }
                     /* Using cursor P007Y8 */
                     pr_default.execute(6, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     // Statement 6 runs against AppPermissionProp with this permission's key
                     // before each property is written through statement 7.
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
                     AV45GXV4 = 1;
                     while ( AV45GXV4 <= AV9ApplicationPermission.gxTpr_Properties.Count )
                     {
                        AV36Property = ((SdtPropertySDT)AV9ApplicationPermission.gxTpr_Properties.Item(AV45GXV4));
                        // Defaulting works as in Insert: a blank token becomes "*", and an item
                        // with a blank Id is not written.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36Property.gxTpr_Token)) )
                        {
                           AV36Property.gxTpr_Token = "*";
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36Property.gxTpr_Id)) )
                        {
                           A1RepId = AV15CacheRepository.gxTpr_Id;
                           A131AppId = AV23ApplicationId;
                           A596AppPrmGUID = AV9ApplicationPermission.gxTpr_Guid;
                           A708AppPrmPropId = AV36Property.gxTpr_Id;
                           A709AppPrmPropToken = AV36Property.gxTpr_Token;
                           A710AppPrmPropValue = AV36Property.gxTpr_Value;
                           /* Using cursor P007Y9 */
                           pr_default.execute(7, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken, A710AppPrmPropValue});
                           pr_default.close(7);
                           pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
                           if ( (pr_default.getStatus(7) == 1) )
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
                        AV45GXV4 = (int)(AV45GXV4+1);
                     }
                     // The key is built from the application id and the name saved before the
                     // update. With id 42 and old name "Perm1", Str gives 42 padded to width 12,
                     // Trim strips the padding, and the key is "AppId:42-Prm:Perm1".
                     AV32GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV35OLD_AppPrmName);
                     // Three cache removals follow the child writes: the name-keyed entry under
                     // "com.genexus.gam.apppermission", the application-permission entry for this
                     // GUID, and the user-permission entry. The last argument is true here and
                     // false in the Delete branch.
                     new gamremovecache(context ).execute(  AV15CacheRepository,  "com.genexus.gam.apppermission",  AV34GAMChacheAdditionalName,  AV32GAMCacheKey) ;
                     new gamdeleteapppermissioncache(context ).execute(  AV15CacheRepository,  AV23ApplicationId,  AV9ApplicationPermission.gxTpr_Guid) ;
                     new gamdeleteuserapppermissioncache(context ).execute(  AV15CacheRepository,  AV33UserGUID,  AV23ApplicationId,  AV9ApplicationPermission.gxTpr_Guid,  true) ;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
            {
               // Display has two lookups. With a GUID, apppermissionbc loads the record in
               // "Display" mode; without one, a non-blank name is looked up with cursor 9. If both
               // are blank, nothing is loaded, AV11StatusBC stays false and this branch adds no
               // error.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid)) )
               {
                  AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
                  AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
                  AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
                  GXt_char1 = "Display" ;
                  new apppermissionbc(context ).execute(  ref  AV14AppPermissionBC, ref  GXt_char1, ref  AV13Messages, out  AV11StatusBC) ;
                  if ( AV11StatusBC )
                  {
                     // Every field of the input object is overwritten from the loaded record,
                     // including the GUID. Resource and its parameters are trimmed.
                     AV9ApplicationPermission.gxTpr_Guid = AV14AppPermissionBC.gxTpr_Appprmguid;
                     AV9ApplicationPermission.gxTpr_Name = AV14AppPermissionBC.gxTpr_Appprmname;
                     AV9ApplicationPermission.gxTpr_Description = AV14AppPermissionBC.gxTpr_Appprmdsc;
                     AV9ApplicationPermission.gxTpr_Resource = StringUtil.Trim( AV14AppPermissionBC.gxTpr_Appprmpgmname);
                     AV9ApplicationPermission.gxTpr_Resourceparameters = StringUtil.Trim( AV14AppPermissionBC.gxTpr_Appprmpgmpar);
                     AV9ApplicationPermission.gxTpr_Accesstype = AV14AppPermissionBC.gxTpr_Appprmdeftype;
                     AV9ApplicationPermission.gxTpr_Isautomaticpermission = AV14AppPermissionBC.gxTpr_Appprmisgxauto;
                     AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = AV14AppPermissionBC.gxTpr_Appprmtokentypeguid;
                     AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = AV14AppPermissionBC.gxTpr_Appprmcurenvid;
                     AV9ApplicationPermission.gxTpr_Datecreated = AV14AppPermissionBC.gxTpr_Appprmcredate;
                     AV9ApplicationPermission.gxTpr_Usercreated = AV14AppPermissionBC.gxTpr_Appprmcreuser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = AV14AppPermissionBC.gxTpr_Appprmupddate;
                     AV9ApplicationPermission.gxTpr_Userupdated = AV14AppPermissionBC.gxTpr_Appprmupduser;
                     /* Using cursor P007Y10 */
                     pr_default.execute(8, new Object[] {AV14AppPermissionBC.gxTpr_Appprmguid});
                     // Statement 8 is keyed only by the GUID. If it yields any row, the permission
                     // is marked as parent, and the break stops after the first row.
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A671AppPrmMemPrmParent = P007Y10_A671AppPrmMemPrmParent[0];
                        A1RepId = P007Y10_A1RepId[0];
                        A131AppId = P007Y10_A131AppId[0];
                        A672AppPrmMemPrmChild = P007Y10_A672AppPrmMemPrmChild[0];
                        AV9ApplicationPermission.gxTpr_Isparent = true;
                        break;
                     }
                     pr_default.close(8);
                     // Descriptions and properties are cleared before being rebuilt from the
                     // record's child collections. Items supplied by the caller therefore never
                     // mix with stored ones.
                     AV9ApplicationPermission.gxTpr_Descriptions.Clear();
                     AV47GXV5 = 1;
                     while ( AV47GXV5 <= AV14AppPermissionBC.gxTpr_Lng.Count )
                     {
                        AV20AppPermissionLngBC = ((SdtAppPermission_Language)AV14AppPermissionBC.gxTpr_Lng.Item(AV47GXV5));
                        AV22Description = new SdtDescriptionSDT(context);
                        AV22Description.gxTpr_Language = AV20AppPermissionLngBC.gxTpr_Appprmlngid;
                        AV22Description.gxTpr_Name = AV20AppPermissionLngBC.gxTpr_Appprmnamelng;
                        AV22Description.gxTpr_Text = AV20AppPermissionLngBC.gxTpr_Appprmdsclng;
                        AV9ApplicationPermission.gxTpr_Descriptions.Add(AV22Description, 0);
                        AV47GXV5 = (int)(AV47GXV5+1);
                     }
                     AV9ApplicationPermission.gxTpr_Properties.Clear();
                     AV48GXV6 = 1;
                     while ( AV48GXV6 <= AV14AppPermissionBC.gxTpr_Prop.Count )
                     {
                        AV17AppPermissionPropBC = ((SdtAppPermission_Property)AV14AppPermissionBC.gxTpr_Prop.Item(AV48GXV6));
                        AV36Property = new SdtPropertySDT(context);
                        AV36Property.gxTpr_Id = AV17AppPermissionPropBC.gxTpr_Appprmpropid;
                        AV36Property.gxTpr_Token = AV17AppPermissionPropBC.gxTpr_Appprmproptoken;
                        AV36Property.gxTpr_Value = AV17AppPermissionPropBC.gxTpr_Appprmpropvalue;
                        AV9ApplicationPermission.gxTpr_Properties.Add(AV36Property, 0);
                        AV48GXV6 = (int)(AV48GXV6+1);
                     }
                  }
               }
               else
               {
                  // Lookup by name: cursor 9 takes the first row matching repository, application
                  // and name and copies its columns into the input object.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Name)) )
                  {
                     // AV49GXLvl223 is a found flag: 0 before the read, 1 once a row is seen. If
                     // it stays 0, error 153 is added and AV11StatusBC stays false, which skips
                     // the child loads and the enrichment below.
                     AV49GXLvl223 = 0;
                     /* Using cursor P007Y11 */
                     pr_default.execute(9, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Name});
                     while ( (pr_default.getStatus(9) != 101) )
                     {
                        A599AppPrmName = P007Y11_A599AppPrmName[0];
                        A131AppId = P007Y11_A131AppId[0];
                        A1RepId = P007Y11_A1RepId[0];
                        A596AppPrmGUID = P007Y11_A596AppPrmGUID[0];
                        A876AppPrmDsc = P007Y11_A876AppPrmDsc[0];
                        n876AppPrmDsc = P007Y11_n876AppPrmDsc[0];
                        A875AppPrmPgmName = P007Y11_A875AppPrmPgmName[0];
                        n875AppPrmPgmName = P007Y11_n875AppPrmPgmName[0];
                        A896AppPrmPgmPar = P007Y11_A896AppPrmPgmPar[0];
                        n896AppPrmPgmPar = P007Y11_n896AppPrmPgmPar[0];
                        A877AppPrmDefType = P007Y11_A877AppPrmDefType[0];
                        A1026AppPrmIsGXAuto = P007Y11_A1026AppPrmIsGXAuto[0];
                        A880AppPrmTokenTypeGUID = P007Y11_A880AppPrmTokenTypeGUID[0];
                        n880AppPrmTokenTypeGUID = P007Y11_n880AppPrmTokenTypeGUID[0];
                        A890AppPrmCurEnvId = P007Y11_A890AppPrmCurEnvId[0];
                        n890AppPrmCurEnvId = P007Y11_n890AppPrmCurEnvId[0];
                        A412AppPrmCreDate = P007Y11_A412AppPrmCreDate[0];
                        n412AppPrmCreDate = P007Y11_n412AppPrmCreDate[0];
                        A413AppPrmCreUser = P007Y11_A413AppPrmCreUser[0];
                        n413AppPrmCreUser = P007Y11_n413AppPrmCreUser[0];
                        A414AppPrmUpdDate = P007Y11_A414AppPrmUpdDate[0];
                        n414AppPrmUpdDate = P007Y11_n414AppPrmUpdDate[0];
                        A415AppPrmUpdUser = P007Y11_A415AppPrmUpdUser[0];
                        n415AppPrmUpdUser = P007Y11_n415AppPrmUpdUser[0];
                        AV49GXLvl223 = 1;
                        AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
                        AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
                        AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
                        AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
                        AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
                        AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
                        AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
                        AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
                        AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
                        AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
                        AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
                        // Marking success here lets the child loads, and the token, environment
                        // and parent steps after this branch, run for the name path too.
                        AV11StatusBC = true;
                        break;
                     }
                     pr_default.close(9);
                     if ( AV49GXLvl223 == 0 )
                     {
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 153;
                        AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                        AV10Errors.Add(AV12Error, 0);
                     }
                     if ( AV11StatusBC )
                     {
                        // Unlike the single-row reads, these loops call readNext and collect every
                        // property row and then every language row of the permission found by
                        // name.
                        AV9ApplicationPermission.gxTpr_Properties.Clear();
                        /* Using cursor P007Y12 */
                        pr_default.execute(10, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                        while ( (pr_default.getStatus(10) != 101) )
                        {
                           A596AppPrmGUID = P007Y12_A596AppPrmGUID[0];
                           A131AppId = P007Y12_A131AppId[0];
                           A1RepId = P007Y12_A1RepId[0];
                           A708AppPrmPropId = P007Y12_A708AppPrmPropId[0];
                           A709AppPrmPropToken = P007Y12_A709AppPrmPropToken[0];
                           A710AppPrmPropValue = P007Y12_A710AppPrmPropValue[0];
                           AV36Property = new SdtPropertySDT(context);
                           AV36Property.gxTpr_Id = A708AppPrmPropId;
                           AV36Property.gxTpr_Token = A709AppPrmPropToken;
                           AV36Property.gxTpr_Value = A710AppPrmPropValue;
                           AV9ApplicationPermission.gxTpr_Properties.Add(AV36Property, 0);
                           pr_default.readNext(10);
                        }
                        pr_default.close(10);
                        AV9ApplicationPermission.gxTpr_Descriptions.Clear();
                        /* Using cursor P007Y13 */
                        pr_default.execute(11, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                        while ( (pr_default.getStatus(11) != 101) )
                        {
                           A596AppPrmGUID = P007Y13_A596AppPrmGUID[0];
                           A131AppId = P007Y13_A131AppId[0];
                           A1RepId = P007Y13_A1RepId[0];
                           A878AppPrmLngId = P007Y13_A878AppPrmLngId[0];
                           A1024AppPrmNameLng = P007Y13_A1024AppPrmNameLng[0];
                           A879AppPrmDscLng = P007Y13_A879AppPrmDscLng[0];
                           AV22Description = new SdtDescriptionSDT(context);
                           AV22Description.gxTpr_Language = A878AppPrmLngId;
                           AV22Description.gxTpr_Name = A1024AppPrmNameLng;
                           AV22Description.gxTpr_Text = A879AppPrmDscLng;
                           AV9ApplicationPermission.gxTpr_Descriptions.Add(AV22Description, 0);
                           pr_default.readNext(11);
                        }
                        pr_default.close(11);
                     }
                  }
               }
               // Enrichment shared by both Display paths runs only after a successful load. It
               // adds token details, environment details and a second parent check.
               if ( AV11StatusBC )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid)) )
                  {
                     /* Using cursor P007Y14 */
                     pr_default.execute(12, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                     // Only the first token row is used, because of the break at the end. Its name
                     // and description are copied. Its elements and localized descriptions are
                     // then rebuilt from statements 13 and 14, which are both closed inside the
                     // body before the break.
                     while ( (pr_default.getStatus(12) != 101) )
                     {
                        A880AppPrmTokenTypeGUID = P007Y14_A880AppPrmTokenTypeGUID[0];
                        n880AppPrmTokenTypeGUID = P007Y14_n880AppPrmTokenTypeGUID[0];
                        A131AppId = P007Y14_A131AppId[0];
                        A1RepId = P007Y14_A1RepId[0];
                        A881AppPrmTokenTypeName = P007Y14_A881AppPrmTokenTypeName[0];
                        A882AppPrmTokenTypeDsc = P007Y14_A882AppPrmTokenTypeDsc[0];
                        n882AppPrmTokenTypeDsc = P007Y14_n882AppPrmTokenTypeDsc[0];
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Name = A881AppPrmTokenTypeName;
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Description = A882AppPrmTokenTypeDsc;
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Elements.Clear();
                        /* Using cursor P007Y15 */
                        pr_default.execute(13, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                        while ( (pr_default.getStatus(13) != 101) )
                        {
                           A880AppPrmTokenTypeGUID = P007Y15_A880AppPrmTokenTypeGUID[0];
                           n880AppPrmTokenTypeGUID = P007Y15_n880AppPrmTokenTypeGUID[0];
                           A131AppId = P007Y15_A131AppId[0];
                           A1RepId = P007Y15_A1RepId[0];
                           A894AppPrmTokenEleName = P007Y15_A894AppPrmTokenEleName[0];
                           A895AppPrmTokenEleDsc = P007Y15_A895AppPrmTokenEleDsc[0];
                           A887AppPrmTokenEleWSHost = P007Y15_A887AppPrmTokenEleWSHost[0];
                           A888AppPrmTokenELWSName = P007Y15_A888AppPrmTokenELWSName[0];
                           A1000AppPrmTokenEleOrder = P007Y15_A1000AppPrmTokenEleOrder[0];
                           AV21Element = new SdtApplicationTokenElementSDT(context);
                           AV21Element.gxTpr_Name = A894AppPrmTokenEleName;
                           AV21Element.gxTpr_Description = A895AppPrmTokenEleDsc;
                           // Element order is narrowed from int to short to fit the element
                           // object.
                           AV21Element.gxTpr_Order = (short)(A1000AppPrmTokenEleOrder);
                           AV21Element.gxTpr_Webservicehost = A887AppPrmTokenEleWSHost;
                           AV21Element.gxTpr_Webservicename = A888AppPrmTokenELWSName;
                           AV9ApplicationPermission.gxTpr_Token.gxTpr_Elements.Add(AV21Element, 0);
                           pr_default.readNext(13);
                        }
                        pr_default.close(13);
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Descriptions.Clear();
                        /* Using cursor P007Y16 */
                        pr_default.execute(14, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                        while ( (pr_default.getStatus(14) != 101) )
                        {
                           A880AppPrmTokenTypeGUID = P007Y16_A880AppPrmTokenTypeGUID[0];
                           n880AppPrmTokenTypeGUID = P007Y16_n880AppPrmTokenTypeGUID[0];
                           A131AppId = P007Y16_A131AppId[0];
                           A1RepId = P007Y16_A1RepId[0];
                           A884AppPrmTokenTypeNameLng = P007Y16_A884AppPrmTokenTypeNameLng[0];
                           A883AppPrmTokenTypeLngId = P007Y16_A883AppPrmTokenTypeLngId[0];
                           A885AppPrmTokenTypeDscLng = P007Y16_A885AppPrmTokenTypeDscLng[0];
                           n885AppPrmTokenTypeDscLng = P007Y16_n885AppPrmTokenTypeDscLng[0];
                           AV22Description = new SdtDescriptionSDT(context);
                           AV22Description.gxTpr_Name = A884AppPrmTokenTypeNameLng;
                           AV22Description.gxTpr_Language = A883AppPrmTokenTypeLngId;
                           AV22Description.gxTpr_Text = A885AppPrmTokenTypeDscLng;
                           AV9ApplicationPermission.gxTpr_Token.gxTpr_Descriptions.Add(AV22Description, 0);
                           pr_default.readNext(14);
                        }
                        pr_default.close(14);
                        break;
                     }
                     pr_default.close(12);
                     // An environment id of 0 skips this step. A non-zero id loads the first
                     // matching environment row and copies its host, port, protocol flag,
                     // directory, order and audit values. It then reads the environment's
                     // localized descriptions with statement 16, keyed by that row's repository,
                     // application and environment ids.
                     if ( 0 != AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id )
                     {
                        /* Using cursor P007Y17 */
                        pr_default.execute(15, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id});
                        while ( (pr_default.getStatus(15) != 101) )
                        {
                           A576AppEnvId = P007Y17_A576AppEnvId[0];
                           A131AppId = P007Y17_A131AppId[0];
                           A1RepId = P007Y17_A1RepId[0];
                           A577AppEnvGUID = P007Y17_A577AppEnvGUID[0];
                           A578AppEnvSrvHost = P007Y17_A578AppEnvSrvHost[0];
                           A715AppEnvName = P007Y17_A715AppEnvName[0];
                           n715AppEnvName = P007Y17_n715AppEnvName[0];
                           A584AppEnvOrder = P007Y17_A584AppEnvOrder[0];
                           A579AppEnvSrvPort = P007Y17_A579AppEnvSrvPort[0];
                           n579AppEnvSrvPort = P007Y17_n579AppEnvSrvPort[0];
                           A583AppEnvSrvPgmExt = P007Y17_A583AppEnvSrvPgmExt[0];
                           n583AppEnvSrvPgmExt = P007Y17_n583AppEnvSrvPgmExt[0];
                           A581AppEnvSrvHttps = P007Y17_A581AppEnvSrvHttps[0];
                           A580AppEnvSrvVirDir = P007Y17_A580AppEnvSrvVirDir[0];
                           n580AppEnvSrvVirDir = P007Y17_n580AppEnvSrvVirDir[0];
                           A623AppEnvCreUser = P007Y17_A623AppEnvCreUser[0];
                           n623AppEnvCreUser = P007Y17_n623AppEnvCreUser[0];
                           A625AppEnvUpdUser = P007Y17_A625AppEnvUpdUser[0];
                           n625AppEnvUpdUser = P007Y17_n625AppEnvUpdUser[0];
                           A622AppEnvCreDate = P007Y17_A622AppEnvCreDate[0];
                           n622AppEnvCreDate = P007Y17_n622AppEnvCreDate[0];
                           A624AppEnvUpdDate = P007Y17_A624AppEnvUpdDate[0];
                           n624AppEnvUpdDate = P007Y17_n624AppEnvUpdDate[0];
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A576AppEnvId;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Guid = A577AppEnvGUID;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Host = A578AppEnvSrvHost;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Applicationid = A131AppId;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Name = A715AppEnvName;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Order = A584AppEnvOrder;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Port = A579AppEnvSrvPort;
                           // Program extension and program package both receive the same column
                           // value.
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Programextension = A583AppEnvSrvPgmExt;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Programpackage = A583AppEnvSrvPgmExt;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Secureprotocol = A581AppEnvSrvHttps;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Virtualdirectory = A580AppEnvSrvVirDir;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Usercreated = A623AppEnvCreUser;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Userupdated = A625AppEnvUpdUser;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Datecreated = A622AppEnvCreDate;
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Dateupdated = A624AppEnvUpdDate;
                           /* Using cursor P007Y18 */
                           pr_default.execute(16, new Object[] {A1RepId, A131AppId, A576AppEnvId});
                           while ( (pr_default.getStatus(16) != 101) )
                           {
                              A716AppEnvLngId = P007Y18_A716AppEnvLngId[0];
                              A717AppEnvNameLng = P007Y18_A717AppEnvNameLng[0];
                              n717AppEnvNameLng = P007Y18_n717AppEnvNameLng[0];
                              A743AppEnvDscLng = P007Y18_A743AppEnvDscLng[0];
                              n743AppEnvDscLng = P007Y18_n743AppEnvDscLng[0];
                              AV22Description = new SdtDescriptionSDT(context);
                              AV22Description.gxTpr_Language = A716AppEnvLngId;
                              AV22Description.gxTpr_Name = A717AppEnvNameLng;
                              AV22Description.gxTpr_Text = A743AppEnvDscLng;
                              AV9ApplicationPermission.gxTpr_Environment.gxTpr_Descriptions.Add(AV22Description, 0);
                              pr_default.readNext(16);
                           }
                           pr_default.close(16);
                           break;
                        }
                        pr_default.close(15);
                     }
                     /* Using cursor P007Y19 */
                     pr_default.execute(17, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     // Statement 17 checks for a parent link again, this time keyed by repository,
                     // application and GUID. It sets Isparent when any row exists and never sets
                     // it false.
                     while ( (pr_default.getStatus(17) != 101) )
                     {
                        A671AppPrmMemPrmParent = P007Y19_A671AppPrmMemPrmParent[0];
                        A131AppId = P007Y19_A131AppId[0];
                        A1RepId = P007Y19_A1RepId[0];
                        A672AppPrmMemPrmChild = P007Y19_A672AppPrmMemPrmChild[0];
                        AV9ApplicationPermission.gxTpr_Isparent = true;
                        break;
                     }
                     pr_default.close(17);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
            {
               // Delete first loads the record with a "Display" call, and the dependent statements
               // run only when that load reports success. They run in a fixed order, children
               // before parents, and the record itself goes through apppermissionbc last.
               AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
               AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
               GXt_char1 = "Display" ;
               new apppermissionbc(context ).execute(  ref  AV14AppPermissionBC, ref  GXt_char1, ref  AV13Messages, out  AV11StatusBC) ;
               if ( AV11StatusBC )
               {
                  /* Using cursor P007Y20 */
                  pr_default.execute(18, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Statements 18 and 19 both run against AppPrmMemPrm with the same key values,
                  // and each flags that cache.
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
                  /* Using cursor P007Y21 */
                  pr_default.execute(19, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
                  /* Using cursor P007Y22 */
                  pr_default.execute(20, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // For each role assignment of this permission, listed by statement 20 and
                  // advanced with readNext, statements 21 and 22 run against RoleAppPrmProp and
                  // then RoleAppPrm. They use that row's repository, role, application, GUID and
                  // token, so property rows are handled before their parent row.
                  while ( (pr_default.getStatus(20) != 101) )
                  {
                     A889RoleAppPrmToken = P007Y22_A889RoleAppPrmToken[0];
                     A596AppPrmGUID = P007Y22_A596AppPrmGUID[0];
                     A131AppId = P007Y22_A131AppId[0];
                     A2RoleId = P007Y22_A2RoleId[0];
                     A1RepId = P007Y22_A1RepId[0];
                     /* Using cursor P007Y23 */
                     pr_default.execute(21, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                     pr_default.close(21);
                     pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
                     /* Using cursor P007Y24 */
                     pr_default.execute(22, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                     pr_default.close(22);
                     pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
                     pr_default.readNext(20);
                  }
                  pr_default.close(20);
                  /* Using cursor P007Y25 */
                  pr_default.execute(23, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // User assignments follow the same two-step pattern. Statement 23 lists them,
                  // and for each one statements 24 and 25 run against UserAppPrmProp and then
                  // UserAppPrm, keyed by the row's user GUID and token.
                  while ( (pr_default.getStatus(23) != 101) )
                  {
                     A1005UserAppPrmToken = P007Y25_A1005UserAppPrmToken[0];
                     A596AppPrmGUID = P007Y25_A596AppPrmGUID[0];
                     A131AppId = P007Y25_A131AppId[0];
                     A286UserGUID = P007Y25_A286UserGUID[0];
                     A1RepId = P007Y25_A1RepId[0];
                     /* Using cursor P007Y26 */
                     pr_default.execute(24, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
                     pr_default.close(24);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
                     /* Using cursor P007Y27 */
                     pr_default.execute(25, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
                     pr_default.close(25);
                     pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
                     pr_default.readNext(23);
                  }
                  pr_default.close(23);
                  /* Using cursor P007Y28 */
                  pr_default.execute(26, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Statements 26 and 27 run against OauthGrantUserApp and AppAuthReq with this
                  // permission's key and read no rows.
                  pr_default.close(26);
                  pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
                  /* Using cursor P007Y29 */
                  pr_default.execute(27, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(27);
                  pr_default.SmartCacheProvider.SetUpdated("AppAuthReq");
                  /* Using cursor P007Y30 */
                  pr_default.execute(28, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Statement 28 lists each menu option linked to this permission. For each
                  // option, statements 29 to 31 handle its language rows, then its property rows,
                  // then the option row itself, keyed by repository, application, menu and option
                  // id.
                  while ( (pr_default.getStatus(28) != 101) )
                  {
                     A614AppMnuOptId = P007Y30_A614AppMnuOptId[0];
                     A604AppMnuId = P007Y30_A604AppMnuId[0];
                     A131AppId = P007Y30_A131AppId[0];
                     A1RepId = P007Y30_A1RepId[0];
                     A939AppMnuOptRelPrmGUID = P007Y30_A939AppMnuOptRelPrmGUID[0];
                     n939AppMnuOptRelPrmGUID = P007Y30_n939AppMnuOptRelPrmGUID[0];
                     /* Using cursor P007Y31 */
                     pr_default.execute(29, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                     pr_default.close(29);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
                     /* Using cursor P007Y32 */
                     pr_default.execute(30, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                     pr_default.close(30);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
                     /* Using cursor P007Y33 */
                     pr_default.execute(31, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                     pr_default.close(31);
                     pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
                     pr_default.readNext(28);
                  }
                  pr_default.close(28);
                  // The record goes through apppermissionbc in "Delete" mode only after all
                  // dependent statements have run.
                  GXt_char1 = "Delete" ;
                  new apppermissionbc(context ).execute(  ref  AV14AppPermissionBC, ref  GXt_char1, ref  AV13Messages, out  AV11StatusBC) ;
                  if ( AV11StatusBC )
                  {
                     // The cache key uses the name from the input object, not from the record
                     // loaded above. With application 42 and input name "Perm1", the key is
                     // "AppId:42-Prm:Perm1".
                     AV32GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV9ApplicationPermission.gxTpr_Name);
                     new gamremovecache(context ).execute(  AV15CacheRepository,  "com.genexus.gam.apppermission",  AV34GAMChacheAdditionalName,  AV32GAMCacheKey) ;
                     new gamdeleteapppermissioncache(context ).execute(  AV15CacheRepository,  AV23ApplicationId,  AV9ApplicationPermission.gxTpr_Guid) ;
                     new gamdeleteuserapppermissioncache(context ).execute(  AV15CacheRepository,  AV33UserGUID,  AV23ApplicationId,  AV9ApplicationPermission.gxTpr_Guid,  false) ;
                  }
               }
            }
            else
            {
               // Any mode other than the four handled literals adds error 48 and runs no database
               // work.
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 48;
               AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV10Errors.Add(AV12Error, 0);
            }
            // When the call did not report success, gamconcaterrorsmessagesbc appends the messages
            // from apppermissionbc in AV13Messages to AV10Errors.
            if ( ! AV11StatusBC )
            {
               new gamconcaterrorsmessagesbc(context ).execute( ref  AV10Errors, AV13Messages) ;
            }
            // The closing trace writes the final permission object and the error list as JSON, so
            // a trace shows both the inputs and the outputs of one call.
            if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&ApplicationPermission:"+AV9ApplicationPermission.ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
               context.StatusMessage( "GAMTrace-==++-ApplicationPermissionAPI ====== END !!!") ;
            }
            // Normal exit. The early returns above call cleanup themselves.
            cleanup();
         }
      }

      /// <summary>
      /// Name rule used by Insert and Update: the name must start with an ASCII letter and continue
      /// with letters, digits or underscores. "Perm_1" passes, while "1Perm", "my-perm" and an
      /// empty or all-space name each add error 152. The name is not trimmed here; both callers
      /// trim it first.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDATENAME' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Name)) )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 152;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV10Errors.Add(AV12Error, 0);
         }
         else if ( ! GxRegex.IsMatch(AV9ApplicationPermission.gxTpr_Name,"^[a-zA-Z][a-zA-Z0-9_]*$") )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 152;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV10Errors.Add(AV12Error, 0);
         }
      }

      /// <summary>
      /// Fills a blank GUID from the first permission row matching repository, application and name
      /// (statement 32). A non-blank GUID is left alone, so the GUID wins when both are given. When
      /// no row matches, the GUID stays blank.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADGUIDFROMNAME' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid)) )
         {
            /* Using cursor P007Y34 */
            pr_default.execute(32, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Name});
            while ( (pr_default.getStatus(32) != 101) )
            {
               A599AppPrmName = P007Y34_A599AppPrmName[0];
               A131AppId = P007Y34_A131AppId[0];
               A1RepId = P007Y34_A1RepId[0];
               A596AppPrmGUID = P007Y34_A596AppPrmGUID[0];
               AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
               break;
            }
            pr_default.close(32);
         }
      }

      /// <summary>
      /// Shared exit. It closes this object's cursors, closes connections only when this instance
      /// created the context, and then calls ExitApp.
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
      /// Builds a fresh working state: error and message collections, the working records, and
      /// one-element read buffers for every result column. Each buffer array holds the current
      /// row's value for one column. After each fetch, the reads in ExecutePrivate copy element [0]
      /// into the matching A-field.
      /// </summary>
      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV14AppPermissionBC = new SdtAppPermission(context);
         AV22Description = new SdtDescriptionSDT(context);
         AV20AppPermissionLngBC = new SdtAppPermission_Language(context);
         AV36Property = new SdtPropertySDT(context);
         AV17AppPermissionPropBC = new SdtAppPermission_Property(context);
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         // Placeholder until Update sets the real time.
         AV29Now = (DateTime)(DateTime.MinValue);
         P007Y2_A596AppPrmGUID = new string[] {""} ;
         P007Y2_A131AppId = new long[1] ;
         P007Y2_A1RepId = new int[1] ;
         P007Y2_A599AppPrmName = new string[] {""} ;
         P007Y2_A877AppPrmDefType = new string[] {""} ;
         P007Y2_A876AppPrmDsc = new string[] {""} ;
         P007Y2_n876AppPrmDsc = new bool[] {false} ;
         P007Y2_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P007Y2_A875AppPrmPgmName = new string[] {""} ;
         P007Y2_n875AppPrmPgmName = new bool[] {false} ;
         P007Y2_A896AppPrmPgmPar = new string[] {""} ;
         P007Y2_n896AppPrmPgmPar = new bool[] {false} ;
         P007Y2_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P007Y2_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P007Y2_A415AppPrmUpdUser = new string[] {""} ;
         P007Y2_n415AppPrmUpdUser = new bool[] {false} ;
         P007Y2_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P007Y2_n414AppPrmUpdDate = new bool[] {false} ;
         P007Y2_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P007Y2_n412AppPrmCreDate = new bool[] {false} ;
         P007Y2_A413AppPrmCreUser = new string[] {""} ;
         P007Y2_n413AppPrmCreUser = new bool[] {false} ;
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         A877AppPrmDefType = "";
         A876AppPrmDsc = "";
         A875AppPrmPgmName = "";
         A896AppPrmPgmPar = "";
         A880AppPrmTokenTypeGUID = "";
         A415AppPrmUpdUser = "";
         A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
         A413AppPrmCreUser = "";
         AV35OLD_AppPrmName = "";
         Gx_emsg = "";
         AV12Error = new SdtErrorSDT(context);
         A878AppPrmLngId = "";
         A1024AppPrmNameLng = "";
         A879AppPrmDscLng = "";
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         AV32GAMCacheKey = "";
         AV34GAMChacheAdditionalName = "";
         AV33UserGUID = "";
         P007Y10_A671AppPrmMemPrmParent = new string[] {""} ;
         P007Y10_A1RepId = new int[1] ;
         P007Y10_A131AppId = new long[1] ;
         P007Y10_A672AppPrmMemPrmChild = new string[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         P007Y11_A599AppPrmName = new string[] {""} ;
         P007Y11_A131AppId = new long[1] ;
         P007Y11_A1RepId = new int[1] ;
         P007Y11_A596AppPrmGUID = new string[] {""} ;
         P007Y11_A876AppPrmDsc = new string[] {""} ;
         P007Y11_n876AppPrmDsc = new bool[] {false} ;
         P007Y11_A875AppPrmPgmName = new string[] {""} ;
         P007Y11_n875AppPrmPgmName = new bool[] {false} ;
         P007Y11_A896AppPrmPgmPar = new string[] {""} ;
         P007Y11_n896AppPrmPgmPar = new bool[] {false} ;
         P007Y11_A877AppPrmDefType = new string[] {""} ;
         P007Y11_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P007Y11_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P007Y11_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P007Y11_A890AppPrmCurEnvId = new long[1] ;
         P007Y11_n890AppPrmCurEnvId = new bool[] {false} ;
         P007Y11_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P007Y11_n412AppPrmCreDate = new bool[] {false} ;
         P007Y11_A413AppPrmCreUser = new string[] {""} ;
         P007Y11_n413AppPrmCreUser = new bool[] {false} ;
         P007Y11_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P007Y11_n414AppPrmUpdDate = new bool[] {false} ;
         P007Y11_A415AppPrmUpdUser = new string[] {""} ;
         P007Y11_n415AppPrmUpdUser = new bool[] {false} ;
         P007Y12_A596AppPrmGUID = new string[] {""} ;
         P007Y12_A131AppId = new long[1] ;
         P007Y12_A1RepId = new int[1] ;
         P007Y12_A708AppPrmPropId = new string[] {""} ;
         P007Y12_A709AppPrmPropToken = new string[] {""} ;
         P007Y12_A710AppPrmPropValue = new string[] {""} ;
         P007Y13_A596AppPrmGUID = new string[] {""} ;
         P007Y13_A131AppId = new long[1] ;
         P007Y13_A1RepId = new int[1] ;
         P007Y13_A878AppPrmLngId = new string[] {""} ;
         P007Y13_A1024AppPrmNameLng = new string[] {""} ;
         P007Y13_A879AppPrmDscLng = new string[] {""} ;
         P007Y14_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P007Y14_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P007Y14_A131AppId = new long[1] ;
         P007Y14_A1RepId = new int[1] ;
         P007Y14_A881AppPrmTokenTypeName = new string[] {""} ;
         P007Y14_A882AppPrmTokenTypeDsc = new string[] {""} ;
         P007Y14_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         A881AppPrmTokenTypeName = "";
         A882AppPrmTokenTypeDsc = "";
         P007Y15_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P007Y15_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P007Y15_A131AppId = new long[1] ;
         P007Y15_A1RepId = new int[1] ;
         P007Y15_A894AppPrmTokenEleName = new string[] {""} ;
         P007Y15_A895AppPrmTokenEleDsc = new string[] {""} ;
         P007Y15_A887AppPrmTokenEleWSHost = new string[] {""} ;
         P007Y15_A888AppPrmTokenELWSName = new string[] {""} ;
         P007Y15_A1000AppPrmTokenEleOrder = new int[1] ;
         A894AppPrmTokenEleName = "";
         A895AppPrmTokenEleDsc = "";
         A887AppPrmTokenEleWSHost = "";
         A888AppPrmTokenELWSName = "";
         AV21Element = new SdtApplicationTokenElementSDT(context);
         P007Y16_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P007Y16_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P007Y16_A131AppId = new long[1] ;
         P007Y16_A1RepId = new int[1] ;
         P007Y16_A884AppPrmTokenTypeNameLng = new string[] {""} ;
         P007Y16_A883AppPrmTokenTypeLngId = new string[] {""} ;
         P007Y16_A885AppPrmTokenTypeDscLng = new string[] {""} ;
         P007Y16_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
         A884AppPrmTokenTypeNameLng = "";
         A883AppPrmTokenTypeLngId = "";
         A885AppPrmTokenTypeDscLng = "";
         P007Y17_A576AppEnvId = new long[1] ;
         P007Y17_A131AppId = new long[1] ;
         P007Y17_A1RepId = new int[1] ;
         P007Y17_A577AppEnvGUID = new string[] {""} ;
         P007Y17_A578AppEnvSrvHost = new string[] {""} ;
         P007Y17_A715AppEnvName = new string[] {""} ;
         P007Y17_n715AppEnvName = new bool[] {false} ;
         P007Y17_A584AppEnvOrder = new int[1] ;
         P007Y17_A579AppEnvSrvPort = new int[1] ;
         P007Y17_n579AppEnvSrvPort = new bool[] {false} ;
         P007Y17_A583AppEnvSrvPgmExt = new string[] {""} ;
         P007Y17_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P007Y17_A581AppEnvSrvHttps = new bool[] {false} ;
         P007Y17_A580AppEnvSrvVirDir = new string[] {""} ;
         P007Y17_n580AppEnvSrvVirDir = new bool[] {false} ;
         P007Y17_A623AppEnvCreUser = new string[] {""} ;
         P007Y17_n623AppEnvCreUser = new bool[] {false} ;
         P007Y17_A625AppEnvUpdUser = new string[] {""} ;
         P007Y17_n625AppEnvUpdUser = new bool[] {false} ;
         P007Y17_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
         P007Y17_n622AppEnvCreDate = new bool[] {false} ;
         P007Y17_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
         P007Y17_n624AppEnvUpdDate = new bool[] {false} ;
         A577AppEnvGUID = "";
         A578AppEnvSrvHost = "";
         A715AppEnvName = "";
         A583AppEnvSrvPgmExt = "";
         A580AppEnvSrvVirDir = "";
         A623AppEnvCreUser = "";
         A625AppEnvUpdUser = "";
         A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         P007Y18_A1RepId = new int[1] ;
         P007Y18_A131AppId = new long[1] ;
         P007Y18_A576AppEnvId = new long[1] ;
         P007Y18_A716AppEnvLngId = new string[] {""} ;
         P007Y18_A717AppEnvNameLng = new string[] {""} ;
         P007Y18_n717AppEnvNameLng = new bool[] {false} ;
         P007Y18_A743AppEnvDscLng = new string[] {""} ;
         P007Y18_n743AppEnvDscLng = new bool[] {false} ;
         A716AppEnvLngId = "";
         A717AppEnvNameLng = "";
         A743AppEnvDscLng = "";
         P007Y19_A671AppPrmMemPrmParent = new string[] {""} ;
         P007Y19_A131AppId = new long[1] ;
         P007Y19_A1RepId = new int[1] ;
         P007Y19_A672AppPrmMemPrmChild = new string[] {""} ;
         P007Y22_A889RoleAppPrmToken = new string[] {""} ;
         P007Y22_A596AppPrmGUID = new string[] {""} ;
         P007Y22_A131AppId = new long[1] ;
         P007Y22_A2RoleId = new long[1] ;
         P007Y22_A1RepId = new int[1] ;
         A889RoleAppPrmToken = "";
         P007Y25_A1005UserAppPrmToken = new string[] {""} ;
         P007Y25_A596AppPrmGUID = new string[] {""} ;
         P007Y25_A131AppId = new long[1] ;
         P007Y25_A286UserGUID = new string[] {""} ;
         P007Y25_A1RepId = new int[1] ;
         A1005UserAppPrmToken = "";
         A286UserGUID = "";
         P007Y30_A614AppMnuOptId = new long[1] ;
         P007Y30_A604AppMnuId = new long[1] ;
         P007Y30_A131AppId = new long[1] ;
         P007Y30_A1RepId = new int[1] ;
         P007Y30_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         P007Y30_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         A939AppMnuOptRelPrmGUID = "";
         GXt_char1 = "";
         P007Y34_A599AppPrmName = new string[] {""} ;
         P007Y34_A131AppId = new long[1] ;
         P007Y34_A1RepId = new int[1] ;
         P007Y34_A596AppPrmGUID = new string[] {""} ;
         // The provider receives one buffer set per statement, in statement-number order. Position
         // 0 holds the P007Y2 buffers read by cursor 0, position 9 the P007Y11 buffers and
         // position 32 the P007Y34 buffers, and statements that return no rows get an empty array.
         // Within a set, the buffers follow the statement's column order, so moving or inserting
         // an entry would shift which field each column lands in.
         pr_default = new DataStoreProvider(context, new applicationpermissionapi__default(),
            new Object[][] {
                new Object[] {
               P007Y2_A596AppPrmGUID, P007Y2_A131AppId, P007Y2_A1RepId, P007Y2_A599AppPrmName, P007Y2_A877AppPrmDefType, P007Y2_A876AppPrmDsc, P007Y2_n876AppPrmDsc, P007Y2_A1026AppPrmIsGXAuto, P007Y2_A875AppPrmPgmName, P007Y2_n875AppPrmPgmName,
               P007Y2_A896AppPrmPgmPar, P007Y2_n896AppPrmPgmPar, P007Y2_A880AppPrmTokenTypeGUID, P007Y2_n880AppPrmTokenTypeGUID, P007Y2_A415AppPrmUpdUser, P007Y2_n415AppPrmUpdUser, P007Y2_A414AppPrmUpdDate, P007Y2_n414AppPrmUpdDate, P007Y2_A412AppPrmCreDate, P007Y2_n412AppPrmCreDate,
               P007Y2_A413AppPrmCreUser, P007Y2_n413AppPrmCreUser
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
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007Y10_A671AppPrmMemPrmParent, P007Y10_A1RepId, P007Y10_A131AppId, P007Y10_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P007Y11_A599AppPrmName, P007Y11_A131AppId, P007Y11_A1RepId, P007Y11_A596AppPrmGUID, P007Y11_A876AppPrmDsc, P007Y11_n876AppPrmDsc, P007Y11_A875AppPrmPgmName, P007Y11_n875AppPrmPgmName, P007Y11_A896AppPrmPgmPar, P007Y11_n896AppPrmPgmPar,
               P007Y11_A877AppPrmDefType, P007Y11_A1026AppPrmIsGXAuto, P007Y11_A880AppPrmTokenTypeGUID, P007Y11_n880AppPrmTokenTypeGUID, P007Y11_A890AppPrmCurEnvId, P007Y11_n890AppPrmCurEnvId, P007Y11_A412AppPrmCreDate, P007Y11_n412AppPrmCreDate, P007Y11_A413AppPrmCreUser, P007Y11_n413AppPrmCreUser,
               P007Y11_A414AppPrmUpdDate, P007Y11_n414AppPrmUpdDate, P007Y11_A415AppPrmUpdUser, P007Y11_n415AppPrmUpdUser
               }
               , new Object[] {
               P007Y12_A596AppPrmGUID, P007Y12_A131AppId, P007Y12_A1RepId, P007Y12_A708AppPrmPropId, P007Y12_A709AppPrmPropToken, P007Y12_A710AppPrmPropValue
               }
               , new Object[] {
               P007Y13_A596AppPrmGUID, P007Y13_A131AppId, P007Y13_A1RepId, P007Y13_A878AppPrmLngId, P007Y13_A1024AppPrmNameLng, P007Y13_A879AppPrmDscLng
               }
               , new Object[] {
               P007Y14_A880AppPrmTokenTypeGUID, P007Y14_A131AppId, P007Y14_A1RepId, P007Y14_A881AppPrmTokenTypeName, P007Y14_A882AppPrmTokenTypeDsc, P007Y14_n882AppPrmTokenTypeDsc
               }
               , new Object[] {
               P007Y15_A880AppPrmTokenTypeGUID, P007Y15_A131AppId, P007Y15_A1RepId, P007Y15_A894AppPrmTokenEleName, P007Y15_A895AppPrmTokenEleDsc, P007Y15_A887AppPrmTokenEleWSHost, P007Y15_A888AppPrmTokenELWSName, P007Y15_A1000AppPrmTokenEleOrder
               }
               , new Object[] {
               P007Y16_A880AppPrmTokenTypeGUID, P007Y16_A131AppId, P007Y16_A1RepId, P007Y16_A884AppPrmTokenTypeNameLng, P007Y16_A883AppPrmTokenTypeLngId, P007Y16_A885AppPrmTokenTypeDscLng, P007Y16_n885AppPrmTokenTypeDscLng
               }
               , new Object[] {
               P007Y17_A576AppEnvId, P007Y17_A131AppId, P007Y17_A1RepId, P007Y17_A577AppEnvGUID, P007Y17_A578AppEnvSrvHost, P007Y17_A715AppEnvName, P007Y17_n715AppEnvName, P007Y17_A584AppEnvOrder, P007Y17_A579AppEnvSrvPort, P007Y17_n579AppEnvSrvPort,
               P007Y17_A583AppEnvSrvPgmExt, P007Y17_n583AppEnvSrvPgmExt, P007Y17_A581AppEnvSrvHttps, P007Y17_A580AppEnvSrvVirDir, P007Y17_n580AppEnvSrvVirDir, P007Y17_A623AppEnvCreUser, P007Y17_n623AppEnvCreUser, P007Y17_A625AppEnvUpdUser, P007Y17_n625AppEnvUpdUser, P007Y17_A622AppEnvCreDate,
               P007Y17_n622AppEnvCreDate, P007Y17_A624AppEnvUpdDate, P007Y17_n624AppEnvUpdDate
               }
               , new Object[] {
               P007Y18_A1RepId, P007Y18_A131AppId, P007Y18_A576AppEnvId, P007Y18_A716AppEnvLngId, P007Y18_A717AppEnvNameLng, P007Y18_n717AppEnvNameLng, P007Y18_A743AppEnvDscLng, P007Y18_n743AppEnvDscLng
               }
               , new Object[] {
               P007Y19_A671AppPrmMemPrmParent, P007Y19_A131AppId, P007Y19_A1RepId, P007Y19_A672AppPrmMemPrmChild
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007Y22_A889RoleAppPrmToken, P007Y22_A596AppPrmGUID, P007Y22_A131AppId, P007Y22_A2RoleId, P007Y22_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007Y25_A1005UserAppPrmToken, P007Y25_A596AppPrmGUID, P007Y25_A131AppId, P007Y25_A286UserGUID, P007Y25_A1RepId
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
               P007Y30_A614AppMnuOptId, P007Y30_A604AppMnuId, P007Y30_A131AppId, P007Y30_A1RepId, P007Y30_A939AppMnuOptRelPrmGUID, P007Y30_n939AppMnuOptRelPrmGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007Y34_A599AppPrmName, P007Y34_A131AppId, P007Y34_A1RepId, P007Y34_A596AppPrmGUID
               }
            }
         );
      }

      /// <summary>
      /// Found flag for the Display name lookup: 0 means no row was read, 1 means one was.
      /// </summary>
      private short AV49GXLvl223 ;
      private int AV37GXV1 ;
      private int AV38GXV2 ;
      private int A1RepId ;
      private int AV43GXV3 ;
      private int GX_INS165 ;
      private int AV45GXV4 ;
      private int GX_INS172 ;
      private int AV47GXV5 ;
      private int AV48GXV6 ;
      private int A1000AppPrmTokenEleOrder ;
      private int A584AppEnvOrder ;
      private int A579AppEnvSrvPort ;
      private long AV23ApplicationId ;
      private long A131AppId ;
      private long A890AppPrmCurEnvId ;
      private long A576AppEnvId ;
      private long A2RoleId ;
      private long A614AppMnuOptId ;
      private long A604AppMnuId ;
      /// <summary>
      /// Mode string compared with Insert, Update, Display and Delete.
      /// </summary>
      private string AV8APIMode ;
      private string A596AppPrmGUID ;
      private string A599AppPrmName ;
      private string A877AppPrmDefType ;
      private string A876AppPrmDsc ;
      private string A875AppPrmPgmName ;
      private string A896AppPrmPgmPar ;
      private string A880AppPrmTokenTypeGUID ;
      /// <summary>
      /// Stored name from before an update, used for the cache key.
      /// </summary>
      private string AV35OLD_AppPrmName ;
      private string Gx_emsg ;
      private string A878AppPrmLngId ;
      private string A1024AppPrmNameLng ;
      private string A879AppPrmDscLng ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      /// <summary>
      /// Cache key built from the application id and a permission name.
      /// </summary>
      private string AV32GAMCacheKey ;
      private string AV33UserGUID ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A881AppPrmTokenTypeName ;
      private string A882AppPrmTokenTypeDsc ;
      private string A894AppPrmTokenEleName ;
      private string A895AppPrmTokenEleDsc ;
      private string A887AppPrmTokenEleWSHost ;
      private string A888AppPrmTokenELWSName ;
      private string A884AppPrmTokenTypeNameLng ;
      private string A883AppPrmTokenTypeLngId ;
      private string A885AppPrmTokenTypeDscLng ;
      private string A577AppEnvGUID ;
      private string A578AppEnvSrvHost ;
      private string A715AppEnvName ;
      private string A583AppEnvSrvPgmExt ;
      private string A580AppEnvSrvVirDir ;
      private string A716AppEnvLngId ;
      private string A717AppEnvNameLng ;
      private string A743AppEnvDscLng ;
      private string A889RoleAppPrmToken ;
      private string A1005UserAppPrmToken ;
      private string A286UserGUID ;
      private string A939AppMnuOptRelPrmGUID ;
      /// <summary>
      /// Scratch string reused for mode arguments passed by ref and for out results from
      /// gamgenerateguid and getuserguidloged.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV29Now ;
      private DateTime A414AppPrmUpdDate ;
      private DateTime A412AppPrmCreDate ;
      private DateTime A622AppEnvCreDate ;
      private DateTime A624AppEnvUpdDate ;
      private bool AV11StatusBC ;
      /// <summary>
      /// Set false at the start of S111 and S121 and checked after each call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when an Update changes the stored name.
      /// </summary>
      private bool AV31UpdatePermissionNameRedundant ;
      /// <summary>
      /// The n-prefixed flags pair with nullable columns. Each is passed to the update statement
      /// just before its value and is set false whenever a value is assigned.
      /// </summary>
      private bool n876AppPrmDsc ;
      private bool A1026AppPrmIsGXAuto ;
      private bool n875AppPrmPgmName ;
      private bool n896AppPrmPgmPar ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n415AppPrmUpdUser ;
      private bool n414AppPrmUpdDate ;
      private bool n412AppPrmCreDate ;
      private bool n413AppPrmCreUser ;
      private bool n890AppPrmCurEnvId ;
      private bool n882AppPrmTokenTypeDsc ;
      private bool n885AppPrmTokenTypeDscLng ;
      private bool n715AppEnvName ;
      private bool n579AppEnvSrvPort ;
      private bool n583AppEnvSrvPgmExt ;
      private bool A581AppEnvSrvHttps ;
      private bool n580AppEnvSrvVirDir ;
      private bool n623AppEnvCreUser ;
      private bool n625AppEnvUpdUser ;
      private bool n622AppEnvCreDate ;
      private bool n624AppEnvUpdDate ;
      private bool n717AppEnvNameLng ;
      private bool n743AppEnvDscLng ;
      private bool n939AppMnuOptRelPrmGUID ;
      private string A415AppPrmUpdUser ;
      private string A413AppPrmCreUser ;
      private string A710AppPrmPropValue ;
      private string AV34GAMChacheAdditionalName ;
      private string A623AppEnvCreUser ;
      private string A625AppEnvUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Permission object that every mode reads and that Display overwrites.
      /// </summary>
      private SdtApplicationPermissionSDT AV9ApplicationPermission ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      /// <summary>
      /// Repository from gamgetrepositoryconnection; its Id is the first key part of every
      /// statement.
      /// </summary>
      private SdtCacheRepository AV15CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      /// <summary>
      /// Record passed to apppermissionbc in Insert, Display and Delete.
      /// </summary>
      private SdtAppPermission AV14AppPermissionBC ;
      private SdtDescriptionSDT AV22Description ;
      private SdtAppPermission_Language AV20AppPermissionLngBC ;
      private SdtPropertySDT AV36Property ;
      private SdtAppPermission_Property AV17AppPermissionPropBC ;
      /// <summary>
      /// Messages from apppermissionbc, merged into the errors when AV11StatusBC is false.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> AV13Messages ;
      /// <summary>
      /// Cursor provider created in initialize; statement numbers index both the statements and the
      /// buffer sets given to it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P007Y2 buffers receive the columns of the row read by cursor 0 in Update.
      /// </summary>
      private string[] P007Y2_A596AppPrmGUID ;
      private long[] P007Y2_A131AppId ;
      private int[] P007Y2_A1RepId ;
      private string[] P007Y2_A599AppPrmName ;
      private string[] P007Y2_A877AppPrmDefType ;
      private string[] P007Y2_A876AppPrmDsc ;
      private bool[] P007Y2_n876AppPrmDsc ;
      private bool[] P007Y2_A1026AppPrmIsGXAuto ;
      private string[] P007Y2_A875AppPrmPgmName ;
      private bool[] P007Y2_n875AppPrmPgmName ;
      private string[] P007Y2_A896AppPrmPgmPar ;
      private bool[] P007Y2_n896AppPrmPgmPar ;
      private string[] P007Y2_A880AppPrmTokenTypeGUID ;
      private bool[] P007Y2_n880AppPrmTokenTypeGUID ;
      private string[] P007Y2_A415AppPrmUpdUser ;
      private bool[] P007Y2_n415AppPrmUpdUser ;
      private DateTime[] P007Y2_A414AppPrmUpdDate ;
      private bool[] P007Y2_n414AppPrmUpdDate ;
      private DateTime[] P007Y2_A412AppPrmCreDate ;
      private bool[] P007Y2_n412AppPrmCreDate ;
      private string[] P007Y2_A413AppPrmCreUser ;
      private bool[] P007Y2_n413AppPrmCreUser ;
      private SdtErrorSDT AV12Error ;
      private string[] P007Y10_A671AppPrmMemPrmParent ;
      private int[] P007Y10_A1RepId ;
      private long[] P007Y10_A131AppId ;
      private string[] P007Y10_A672AppPrmMemPrmChild ;
      private string[] P007Y11_A599AppPrmName ;
      private long[] P007Y11_A131AppId ;
      private int[] P007Y11_A1RepId ;
      private string[] P007Y11_A596AppPrmGUID ;
      private string[] P007Y11_A876AppPrmDsc ;
      private bool[] P007Y11_n876AppPrmDsc ;
      private string[] P007Y11_A875AppPrmPgmName ;
      private bool[] P007Y11_n875AppPrmPgmName ;
      private string[] P007Y11_A896AppPrmPgmPar ;
      private bool[] P007Y11_n896AppPrmPgmPar ;
      private string[] P007Y11_A877AppPrmDefType ;
      private bool[] P007Y11_A1026AppPrmIsGXAuto ;
      private string[] P007Y11_A880AppPrmTokenTypeGUID ;
      private bool[] P007Y11_n880AppPrmTokenTypeGUID ;
      private long[] P007Y11_A890AppPrmCurEnvId ;
      private bool[] P007Y11_n890AppPrmCurEnvId ;
      private DateTime[] P007Y11_A412AppPrmCreDate ;
      private bool[] P007Y11_n412AppPrmCreDate ;
      private string[] P007Y11_A413AppPrmCreUser ;
      private bool[] P007Y11_n413AppPrmCreUser ;
      private DateTime[] P007Y11_A414AppPrmUpdDate ;
      private bool[] P007Y11_n414AppPrmUpdDate ;
      private string[] P007Y11_A415AppPrmUpdUser ;
      private bool[] P007Y11_n415AppPrmUpdUser ;
      private string[] P007Y12_A596AppPrmGUID ;
      private long[] P007Y12_A131AppId ;
      private int[] P007Y12_A1RepId ;
      private string[] P007Y12_A708AppPrmPropId ;
      private string[] P007Y12_A709AppPrmPropToken ;
      private string[] P007Y12_A710AppPrmPropValue ;
      private string[] P007Y13_A596AppPrmGUID ;
      private long[] P007Y13_A131AppId ;
      private int[] P007Y13_A1RepId ;
      private string[] P007Y13_A878AppPrmLngId ;
      private string[] P007Y13_A1024AppPrmNameLng ;
      private string[] P007Y13_A879AppPrmDscLng ;
      private string[] P007Y14_A880AppPrmTokenTypeGUID ;
      private bool[] P007Y14_n880AppPrmTokenTypeGUID ;
      private long[] P007Y14_A131AppId ;
      private int[] P007Y14_A1RepId ;
      private string[] P007Y14_A881AppPrmTokenTypeName ;
      private string[] P007Y14_A882AppPrmTokenTypeDsc ;
      private bool[] P007Y14_n882AppPrmTokenTypeDsc ;
      private string[] P007Y15_A880AppPrmTokenTypeGUID ;
      private bool[] P007Y15_n880AppPrmTokenTypeGUID ;
      private long[] P007Y15_A131AppId ;
      private int[] P007Y15_A1RepId ;
      private string[] P007Y15_A894AppPrmTokenEleName ;
      private string[] P007Y15_A895AppPrmTokenEleDsc ;
      private string[] P007Y15_A887AppPrmTokenEleWSHost ;
      private string[] P007Y15_A888AppPrmTokenELWSName ;
      private int[] P007Y15_A1000AppPrmTokenEleOrder ;
      private SdtApplicationTokenElementSDT AV21Element ;
      private string[] P007Y16_A880AppPrmTokenTypeGUID ;
      private bool[] P007Y16_n880AppPrmTokenTypeGUID ;
      private long[] P007Y16_A131AppId ;
      private int[] P007Y16_A1RepId ;
      private string[] P007Y16_A884AppPrmTokenTypeNameLng ;
      private string[] P007Y16_A883AppPrmTokenTypeLngId ;
      private string[] P007Y16_A885AppPrmTokenTypeDscLng ;
      private bool[] P007Y16_n885AppPrmTokenTypeDscLng ;
      private long[] P007Y17_A576AppEnvId ;
      private long[] P007Y17_A131AppId ;
      private int[] P007Y17_A1RepId ;
      private string[] P007Y17_A577AppEnvGUID ;
      private string[] P007Y17_A578AppEnvSrvHost ;
      private string[] P007Y17_A715AppEnvName ;
      private bool[] P007Y17_n715AppEnvName ;
      private int[] P007Y17_A584AppEnvOrder ;
      private int[] P007Y17_A579AppEnvSrvPort ;
      private bool[] P007Y17_n579AppEnvSrvPort ;
      private string[] P007Y17_A583AppEnvSrvPgmExt ;
      private bool[] P007Y17_n583AppEnvSrvPgmExt ;
      private bool[] P007Y17_A581AppEnvSrvHttps ;
      private string[] P007Y17_A580AppEnvSrvVirDir ;
      private bool[] P007Y17_n580AppEnvSrvVirDir ;
      private string[] P007Y17_A623AppEnvCreUser ;
      private bool[] P007Y17_n623AppEnvCreUser ;
      private string[] P007Y17_A625AppEnvUpdUser ;
      private bool[] P007Y17_n625AppEnvUpdUser ;
      private DateTime[] P007Y17_A622AppEnvCreDate ;
      private bool[] P007Y17_n622AppEnvCreDate ;
      private DateTime[] P007Y17_A624AppEnvUpdDate ;
      private bool[] P007Y17_n624AppEnvUpdDate ;
      private int[] P007Y18_A1RepId ;
      private long[] P007Y18_A131AppId ;
      private long[] P007Y18_A576AppEnvId ;
      private string[] P007Y18_A716AppEnvLngId ;
      private string[] P007Y18_A717AppEnvNameLng ;
      private bool[] P007Y18_n717AppEnvNameLng ;
      private string[] P007Y18_A743AppEnvDscLng ;
      private bool[] P007Y18_n743AppEnvDscLng ;
      private string[] P007Y19_A671AppPrmMemPrmParent ;
      private long[] P007Y19_A131AppId ;
      private int[] P007Y19_A1RepId ;
      private string[] P007Y19_A672AppPrmMemPrmChild ;
      private string[] P007Y22_A889RoleAppPrmToken ;
      private string[] P007Y22_A596AppPrmGUID ;
      private long[] P007Y22_A131AppId ;
      private long[] P007Y22_A2RoleId ;
      private int[] P007Y22_A1RepId ;
      private string[] P007Y25_A1005UserAppPrmToken ;
      private string[] P007Y25_A596AppPrmGUID ;
      private long[] P007Y25_A131AppId ;
      private string[] P007Y25_A286UserGUID ;
      private int[] P007Y25_A1RepId ;
      private long[] P007Y30_A614AppMnuOptId ;
      private long[] P007Y30_A604AppMnuId ;
      private long[] P007Y30_A131AppId ;
      private int[] P007Y30_A1RepId ;
      private string[] P007Y30_A939AppMnuOptRelPrmGUID ;
      private bool[] P007Y30_n939AppMnuOptRelPrmGUID ;
      private string[] P007Y34_A599AppPrmName ;
      private long[] P007Y34_A131AppId ;
      private int[] P007Y34_A1RepId ;
      private string[] P007Y34_A596AppPrmGUID ;
      /// <summary>
      /// Out target for executeUdp's call to execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
