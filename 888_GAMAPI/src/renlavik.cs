/*
 * Exports one repository's data to a directory as JSON files, one file per entity kind, with each
 * loaded record written as one line of serialized JSON. The entry points parse a target directory
 * and a repository id. execute stores them, and initialize builds the cursor buffers and entity
 * objects that executePrivate then walks through section by section. Each section runs a cursor,
 * loads each row's record by its keys, changes its Mode text from UPD to INS and hands it to S111.
 * S111 writes to the file named by the shared AV25file_path. Role ids met in the permission and
 * application-role sections are gathered by S121 into a collection that is later passed to the
 * Role and RoleMemRole queries, so those two sections depend on running after them.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GAM.API;
using GeneXus.Http;
using System.Collections;
#pragma warning disable GX0100
namespace GAM.API
{
   /// <summary>
   /// Runs either as a standalone program through Main or inside a caller's context. In both cases
   /// the work happens in execute, and cleanup ends the run after the last section or after any
   /// early stop.
   /// </summary>
   public class renlavik : GXProcedure
   {
      /// <summary>
      /// Any exception is written to the event log and the console and gives exit code 1; a
      /// completed run returns 0.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList argList = new ArrayList();

            foreach (string a in args)
            {
               // The prefix "\config:" is 8 characters long, so Substring(8) keeps only the rest:
               // "\config:app.config" sets the configuration file name to app.config.
               if (a.StartsWith("\\config:"))
                  Config.ConfigFileName = a.Substring(8);
               else
                  argList.Add(a);
            }
            // Rebuilds args from the kept entries so positions count only non-config arguments:
            // {"\config:x", "C:\out", "7"} becomes {"C:\out", "7"}.
            args = (string[])argList.ToArray(typeof(string));

            string aP0_TargetDir ;
            aP0_TargetDir = new string(' ',0) ;
            // Missing arguments fall back to an empty directory and repository id 0.
            if ( 0 < args.Length ) aP0_TargetDir = args[0];
            else aP0_TargetDir = "";
            int aP1_RepId ;
            // NumberUtil.Val parses with '.' as the decimal separator, and the cast to int
            // truncates, so "12.9" becomes 12.
            if ( 1 < args.Length ) aP1_RepId = (int)(NumberUtil.Val( args[1], ".")) ;
            else aP1_RepId = 0 ;
            new renlavik().execute(aP0_TargetDir, aP1_RepId) ;

            return 0;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("AltaviaTrunk", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Uses the same positional parsing as Main, but it does not strip \config: arguments and
      /// does not catch exceptions, so errors reach the caller.
      /// </summary>
      public void executeCmdLine(string[] args)
      {
         string aP0_TargetDir ;
         aP0_TargetDir = new string(' ',0) ;
         if ( 0 < args.Length ) aP0_TargetDir = args[0];
         else aP0_TargetDir = "";
         int aP1_RepId ;
         if ( 1 < args.Length ) aP1_RepId = (int)(NumberUtil.Val( args[1], ".")) ;
         else aP1_RepId = 0 ;
         execute(aP0_TargetDir, aP1_RepId);
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public renlavik( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and its Default store, and IsMain false
      /// leaves closing connections to the caller.
      /// </summary>
      public renlavik( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments are stored first because initialize does not touch them. initialize must
      /// then run before executePrivate, which reads the cursor provider and entity objects it
      /// creates.
      /// </summary>
      public void execute( string aP0_TargetDir ,
                           int aP1_RepId )
      {
         this.AV48TargetDir = aP0_TargetDir;
         this.AV33RepId = aP1_RepId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Only this exact text is replaced in each record's JSON; the Repository record is
         // written without the replacement.
         AV35REPLACE_MODE_OLD_STR = "\"Mode\":\"UPD\"";
         AV34REPLACE_MODE_NEW_STR = "\"Mode\":\"INS\"";
         AV45STATUS_MSG = "============ {0} ============";
         AV46SUBITEM_MSG = "  * ";
         AV24EXPORT_RESULT_MSG = " record(s) exported from Table ";
         // Ensures the directory ends with a backslash so file names can be appended directly:
         // C:\out becomes C:\out\, while C:\out\ stays as is. StringUtil.Substring is 1-based, so
         // position Len picks the last character.
         AV23DirPath = AV48TargetDir;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV23DirPath, StringUtil.Len( AV23DirPath), 1), "\\") != 0 )
         {
            AV23DirPath += "\\";
         }
         context.StatusMessage( "Parameters OK.");
         AV44Start = DateTimeUtil.ServerNow( context, "DEFAULT");
         context.StatusMessage( StringUtil.StringReplace( AV45STATUS_MSG, "{0}", "start to export ALL gam data"));
         // Repository section: cursor 0 runs with no parameters, and no row count is reported for
         // it.
         AV25file_path = "Repository.json";
         AV28ind = 0;
         /* Using cursor P004T2 */
         pr_default.execute(0);
         // A status of 101 from getStatus means the cursor has no current row, so each loop reads
         // until then.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P004T2_A1RepId[0];
            A200RepVer = P004T2_A200RepVer[0];
            AV36Repository.Load(A1RepId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV36Repository).Fail() )
            {
               AV31json = AV36Repository.ToJSonString(true);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               // returnInSub is checked after every subroutine call. When it is set, the open
               // cursor is closed and cleanup ends the run, so no later section writes.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            // This break is unconditional, so the body runs at most once, at most one repository
            // record is written, and readNext is never called on cursor 0.
            break;
         }
         pr_default.close(0);
         context.StatusMessage( "Repository export OK.");
         // Each later section follows the same pattern: set the output file, reset the counter and
         // the row flag, open the cursor for AV33RepId, load each row's record by its key columns,
         // and count only records whose Load did not fail.
         AV25file_path = "Applications.json";
         AV28ind = 0;
         AV58GXLvl35 = 0;
         /* Using cursor P004T3 */
         pr_default.execute(1, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1RepId = P004T3_A1RepId[0];
            A131AppId = P004T3_A131AppId[0];
            // Set on any row, even one whose Load fails, so the empty placeholder below is written
            // only when the cursor returned nothing at all.
            AV58GXLvl35 = 1;
            AV12Application.Load(A1RepId, A131AppId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV12Application).Fail() )
            {
               // The replacement acts on the serialized text, so the file gets Mode INS while the
               // loaded object itself is left as read.
               AV31json = StringUtil.StringReplace( AV12Application.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               // Counted only after a successful write, so failed loads are absent from both the
               // file and the count.
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // When no row came back, an empty string is still written, so the output file is opened
         // even for an empty table.
         if ( AV58GXLvl35 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "Application export OK.");
         // Prints for example "  * 3 record(s) exported from Table Application" when three loads
         // succeeded; Str with 10 digits and 0 decimals is trimmed to drop its padding.
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"Application");
         AV25file_path = "RoleAppPrm.json";
         AV28ind = 0;
         AV59GXLvl57 = 0;
         /* Using cursor P004T4 */
         pr_default.execute(2, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1RepId = P004T4_A1RepId[0];
            A131AppId = P004T4_A131AppId[0];
            A429RoleAppPrmCreUser = P004T4_A429RoleAppPrmCreUser[0];
            n429RoleAppPrmCreUser = P004T4_n429RoleAppPrmCreUser[0];
            A169AppTypePrmId = P004T4_A169AppTypePrmId[0];
            A2RoleId = P004T4_A2RoleId[0];
            AV59GXLvl57 = 1;
            // The record is keyed by repository, role, application and permission ids, in that
            // order.
            AV39RoleAppPrm.Load(A1RepId, A2RoleId, A131AppId, A169AppTypePrmId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV39RoleAppPrm).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV39RoleAppPrm.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               // Each role that owns an exported permission goes through S121, so the Role and
               // RoleMemRole sections receive it in the collection.
               AV8RoleId = A2RoleId;
               /* Execute user subroutine: 'ADDTOCOLLECTION' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV59GXLvl57 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "RoleAppPrm export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"RoleAppPrm");
         // RoleAppTypePrm section: it uses the same steps and collection updates as RoleAppPrm,
         // but is keyed by application type instead of application.
         AV25file_path = "RoleAppTypePrm.json";
         AV28ind = 0;
         AV60GXLvl80 = 0;
         /* Using cursor P004T5 */
         pr_default.execute(3, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1RepId = P004T5_A1RepId[0];
            A328AppTypeId = P004T5_A328AppTypeId[0];
            A484RoleAppTypePrmCreUser = P004T5_A484RoleAppTypePrmCreUser[0];
            n484RoleAppTypePrmCreUser = P004T5_n484RoleAppTypePrmCreUser[0];
            A169AppTypePrmId = P004T5_A169AppTypePrmId[0];
            A2RoleId = P004T5_A2RoleId[0];
            AV60GXLvl80 = 1;
            AV40RoleAppTypePrm.Load(A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV40RoleAppTypePrm).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV40RoleAppTypePrm.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               AV8RoleId = A2RoleId;
               /* Execute user subroutine: 'ADDTOCOLLECTION' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  cleanup();
                  return;
               }
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  cleanup();
                  return;
               }
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         if ( AV60GXLvl80 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "RoleAppTypePrm export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"RoleAppTypePrm");
         // ApplicationRole section: the role id comes from the application-role row's own role
         // column.
         AV25file_path = "ApplicationRole.json";
         AV28ind = 0;
         AV61GXLvl102 = 0;
         /* Using cursor P004T6 */
         pr_default.execute(4, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1RepId = P004T6_A1RepId[0];
            A488AppRoleRoleId = P004T6_A488AppRoleRoleId[0];
            A487AppRoleAppId = P004T6_A487AppRoleAppId[0];
            AV61GXLvl102 = 1;
            // The load key order is repository, application, role, while the buffers are read role
            // first.
            AV13ApplicationRole.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV13ApplicationRole).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV13ApplicationRole.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  cleanup();
                  return;
               }
               // Here the role is collected after the write, the opposite order from the two
               // permission sections; when both steps succeed the collection ends up the same.
               AV8RoleId = A488AppRoleRoleId;
               /* Execute user subroutine: 'ADDTOCOLLECTION' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  cleanup();
                  return;
               }
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         if ( AV61GXLvl102 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "ApplicationRole export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"ApplicationRole");
         // User section: one pass over cursor 5 feeds four files. AV28ind counts users, AV30jind
         // member roles and AV27hind application roles. None is reset inside the loop, so they
         // total across all users.
         AV28ind = 0;
         AV30jind = 0;
         AV27hind = 0;
         AV62GXLvl147 = 0;
         /* Using cursor P004T7 */
         pr_default.execute(5, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A503UserRoleId = P004T7_A503UserRoleId[0];
            n503UserRoleId = P004T7_n503UserRoleId[0];
            A373UserMemRoleCreUser = P004T7_A373UserMemRoleCreUser[0];
            n373UserMemRoleCreUser = P004T7_n373UserMemRoleCreUser[0];
            A1RepId = P004T7_A1RepId[0];
            A439UserRepCreDate = P004T7_A439UserRepCreDate[0];
            n439UserRepCreDate = P004T7_n439UserRepCreDate[0];
            A38UserId = P004T7_A38UserId[0];
            A373UserMemRoleCreUser = P004T7_A373UserMemRoleCreUser[0];
            n373UserMemRoleCreUser = P004T7_n373UserMemRoleCreUser[0];
            OV50UserId = AV50UserId;
            AV62GXLvl147 = 1;
            // Only the user id keys the User load; the row's repository id is used for the
            // UserRepository record just below.
            AV49User.Load(A38UserId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV49User).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV49User.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               // The file name is set before each write because the user, user-repository and
               // nested member files interleave within one iteration.
               AV25file_path = "Users.json";
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  cleanup();
                  return;
               }
               // A failed UserRepository load skips only that record; the member exports below
               // still run for the user.
               AV54UserRepository.Load(A38UserId, A1RepId);
               if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV54UserRepository).Fail() )
               {
                  AV31json = StringUtil.StringReplace( AV54UserRepository.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
                  AV25file_path = "UserRepositories.json";
                  /* Execute user subroutine: 'FOWRITEROW' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     cleanup();
                     return;
                  }
               }
               // AV50UserId carries the current user into the parameters of cursors 6 and 7.
               AV50UserId = A38UserId;
               AV25file_path = "UserMemRoles.json";
               AV63GXLvl171 = 0;
               /* Using cursor P004T8 */
               pr_default.execute(6, new Object[] {AV50UserId, AV33RepId});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1RepId = P004T8_A1RepId[0];
                  A38UserId = P004T8_A38UserId[0];
                  A78UserMemRoleRoleId = P004T8_A78UserMemRoleRoleId[0];
                  AV63GXLvl171 = 1;
                  AV53UserMemRole.Load(A38UserId, A1RepId, A78UserMemRoleRoleId);
                  if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV53UserMemRole).Fail() )
                  {
                     AV31json = StringUtil.StringReplace( AV53UserMemRole.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
                     /* Execute user subroutine: 'FOWRITEROW' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(6);
                        cleanup();
                        return;
                     }
                     AV8RoleId = A78UserMemRoleRoleId;
                     AV30jind = (short)(AV30jind+1);
                  }
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // A user with no member roles still adds an empty write to UserMemRoles.json, once
               // for each such user. A stop here closes the outer cursor 5, because cursor 6 is
               // already closed.
               if ( AV63GXLvl171 == 0 )
               {
                  AV31json = "";
                  /* Execute user subroutine: 'FOWRITEROW' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     cleanup();
                     return;
                  }
               }
               AV25file_path = "UserMemAppRoles.json";
               AV64GXLvl191 = 0;
               /* Using cursor P004T9 */
               pr_default.execute(7, new Object[] {AV50UserId, AV33RepId});
               // Cursor 7 likewise takes the user and repository ids and lists that user's
               // application roles.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A1RepId = P004T9_A1RepId[0];
                  A38UserId = P004T9_A38UserId[0];
                  A494UserMemAppRoleRoleId = P004T9_A494UserMemAppRoleRoleId[0];
                  A493UserMemAppRoleAppId = P004T9_A493UserMemAppRoleAppId[0];
                  AV64GXLvl191 = 1;
                  AV52UserMemAppRole.Load(A38UserId, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId);
                  if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV52UserMemAppRole).Fail() )
                  {
                     AV31json = StringUtil.StringReplace( AV52UserMemAppRole.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
                     /* Execute user subroutine: 'FOWRITEROW' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(7);
                        cleanup();
                        return;
                     }
                     AV27hind = (short)(AV27hind+1);
                  }
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               if ( AV64GXLvl191 == 0 )
               {
                  AV31json = "";
                  /* Execute user subroutine: 'FOWRITEROW' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     cleanup();
                     return;
                  }
               }
               // A user counts only when its User load succeeded. A failed User load skips that
               // user's repository and member records entirely.
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // With no users at all, each of the four user files receives one empty write so that all
         // of them are opened.
         if ( AV62GXLvl147 == 0 )
         {
            AV31json = "";
            AV25file_path = "Users.json";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV25file_path = "UserRepositories.json";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV25file_path = "UserMemRoles.json";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV25file_path = "UserMemAppRoles.json";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "User export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"User");
         context.StatusMessage( "UserRepository export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"UserRepository");
         context.StatusMessage( "UserMemRole export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV30jind), 10, 0))+AV24EXPORT_RESULT_MSG+"UserMemRole");
         context.StatusMessage( "UserMemAppRole export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV27hind), 10, 0))+AV24EXPORT_RESULT_MSG+"UserMemAppRole");
         // AppTypeAction and AppTypePermission follow the plain section pattern and touch neither
         // the role collection nor the user counters.
         AV25file_path = "AppTypeAction.json";
         AV28ind = 0;
         AV65GXLvl239 = 0;
         /* Using cursor P004T10 */
         pr_default.execute(8, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1RepId = P004T10_A1RepId[0];
            A322AppTypeActId = P004T10_A322AppTypeActId[0];
            A328AppTypeId = P004T10_A328AppTypeId[0];
            AV65GXLvl239 = 1;
            AV16AppTypeAction.Load(A1RepId, A328AppTypeId, A322AppTypeActId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV16AppTypeAction).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV16AppTypeAction.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(8);
                  cleanup();
                  return;
               }
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
         if ( AV65GXLvl239 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "AppTypeAction export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"AppTypeAction");
         AV25file_path = "AppTypePermission.json";
         AV28ind = 0;
         AV66GXLvl256 = 0;
         /* Using cursor P004T11 */
         pr_default.execute(9, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1RepId = P004T11_A1RepId[0];
            A169AppTypePrmId = P004T11_A169AppTypePrmId[0];
            A328AppTypeId = P004T11_A328AppTypeId[0];
            AV66GXLvl256 = 1;
            AV17AppTypePermission.Load(A1RepId, A328AppTypeId, A169AppTypePrmId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV17AppTypePermission).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV17AppTypePermission.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(9);
                  cleanup();
                  return;
               }
               AV28ind = (short)(AV28ind+1);
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         if ( AV66GXLvl256 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "AppTypePermission export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"AppTypePermission");
         // Role section: each returned role is loaded by repository and role id and written to
         // Role.json.
         AV25file_path = "Role.json";
         AV67GXLvl274 = 0;
         // dynParam hands the role id attribute, the collected role ids and the repository id to
         // cursor 10 before it executes, so this query receives whatever S121 gathered in the
         // earlier sections.
         pr_default.dynParam(10, new Object[]{ new Object[]{
                                              A2RoleId ,
                                              AV41RoleIdCollection ,
                                              A1RepId ,
                                              AV33RepId } ,
                                              new int[]{
                                              4, 3, 3
                                              }
         });
         /* Using cursor P004T12 */
         pr_default.execute(10, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1RepId = P004T12_A1RepId[0];
            A2RoleId = P004T12_A2RoleId[0];
            AV67GXLvl274 = 1;
            AV38Role.Load(A1RepId, A2RoleId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV38Role).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV38Role.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
         if ( AV67GXLvl274 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "Role export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"Role");
         AV25file_path = "RoleMemRoles.json";
         AV68GXLvl292 = 0;
         // Cursor 11 receives the collected ids alongside both the parent and the child role id
         // attributes and the repository id.
         pr_default.dynParam(11, new Object[]{ new Object[]{
                                              A18RoleMemRoleParRoleId ,
                                              AV41RoleIdCollection ,
                                              A19RoleMemRoleChlRoleId ,
                                              A1RepId ,
                                              AV33RepId } ,
                                              new int[]{
                                              3, 3, 3, 3
                                              }
         });
         /* Using cursor P004T13 */
         pr_default.execute(11, new Object[] {AV33RepId});
         while ( (pr_default.getStatus(11) != 101) )
         {
            // The load key order is repository, parent, child, while the buffers list the child
            // first.
            A1RepId = P004T13_A1RepId[0];
            A19RoleMemRoleChlRoleId = P004T13_A19RoleMemRoleChlRoleId[0];
            A18RoleMemRoleParRoleId = P004T13_A18RoleMemRoleParRoleId[0];
            AV68GXLvl292 = 1;
            AV42RoleMemRole.Load(A1RepId, A18RoleMemRoleParRoleId, A19RoleMemRoleChlRoleId);
            if ( ! ((GeneXus.Utils.GxSilentTrnSdt)AV42RoleMemRole).Fail() )
            {
               AV31json = StringUtil.StringReplace( AV42RoleMemRole.ToJSonString(true), AV35REPLACE_MODE_OLD_STR, AV34REPLACE_MODE_NEW_STR);
               /* Execute user subroutine: 'FOWRITEROW' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(11);
                  cleanup();
                  return;
               }
            }
            pr_default.readNext(11);
         }
         pr_default.close(11);
         if ( AV68GXLvl292 == 0 )
         {
            AV31json = "";
            /* Execute user subroutine: 'FOWRITEROW' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         context.StatusMessage( "RoleMemRole export OK.");
         context.StatusMessage( AV46SUBITEM_MSG+StringUtil.Trim( StringUtil.Str( (decimal)(AV28ind), 10, 0))+AV24EXPORT_RESULT_MSG+"RoleMemRole");
         // Normal completion also goes through cleanup, which ends with exitApplication.
         cleanup();
      }

      /// <summary>
      /// Writes AV31json as one text field of a record to AV23DirPath plus AV25file_path: dfwopen
      /// with a tab field delimiter, dfwptxt with length 0, dfwnext to end the record, then
      /// dfwclose. Because the file is opened and closed on every call, callers switch files just
      /// by changing AV25file_path between calls.
      /// </summary>
      protected void S111( )
      {
         /* 'FOWRITEROW' Routine */
         AV26foRes = context.FileIOInstance.dfwopen( AV23DirPath+AV25file_path, "\t", "", 1, "");
         AV26foRes = context.FileIOInstance.dfwptxt( AV31json, (int)(0));
         AV26foRes = context.FileIOInstance.dfwnext();
         AV26foRes = context.FileIOInstance.dfwclose();
      }

      /// <summary>
      /// Adds AV8RoleId to AV41RoleIdCollection unless it is already there, using a 1-based linear
      /// scan. For example, with [5, 9], role 9 matches at index 2 and nothing is added, while role
      /// 3 scans both entries and is appended, giving [5, 9, 3]. The cost grows with the collection
      /// on every call.
      /// </summary>
      protected void S121( )
      {
         /* 'ADDTOCOLLECTION' Routine */
         AV9AddToCollection = true;
         AV29Index = 1;
         while ( AV29Index <= AV41RoleIdCollection.Count )
         {
            if ( AV8RoleId == AV41RoleIdCollection.GetNumeric(AV29Index) )
            {
               AV9AddToCollection = false;
               if (true) break;
            }
            AV29Index = (short)(AV29Index+1);
         }
         if ( AV9AddToCollection )
         {
            AV41RoleIdCollection.Add(AV8RoleId, 0);
         }
      }

      /// <summary>
      /// Shared exit for normal and early completion: CloseOpenCursors has no body, connections are
      /// closed only for a standalone run, and exitApplication follows in both cases.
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
      /// Resets the strings, allocates one-element arrays per column for every cursor plus one
      /// entity object per kind bound to the context, and then creates the cursor provider.
      /// </summary>
      public override void initialize( )
      {
         AV35REPLACE_MODE_OLD_STR = "";
         AV34REPLACE_MODE_NEW_STR = "";
         AV45STATUS_MSG = "";
         AV46SUBITEM_MSG = "";
         AV24EXPORT_RESULT_MSG = "";
         AV23DirPath = "";
         AV44Start = (DateTime)(DateTime.MinValue);
         AV25file_path = "";
         scmdbuf = "";
         P004T2_A1RepId = new int[1] ;
         P004T2_A200RepVer = new string[] {""} ;
         A200RepVer = "";
         AV36Repository = new SdtRepository(context);
         AV31json = "";
         P004T3_A1RepId = new int[1] ;
         P004T3_A131AppId = new long[1] ;
         AV12Application = new SdtApplication(context);
         P004T4_A1RepId = new int[1] ;
         P004T4_A131AppId = new long[1] ;
         P004T4_A429RoleAppPrmCreUser = new string[] {""} ;
         P004T4_n429RoleAppPrmCreUser = new bool[] {false} ;
         P004T4_A169AppTypePrmId = new long[1] ;
         P004T4_A2RoleId = new long[1] ;
         A429RoleAppPrmCreUser = "";
         AV39RoleAppPrm = new SdtRoleAppPrm(context);
         P004T5_A1RepId = new int[1] ;
         P004T5_A328AppTypeId = new long[1] ;
         P004T5_A484RoleAppTypePrmCreUser = new string[] {""} ;
         P004T5_n484RoleAppTypePrmCreUser = new bool[] {false} ;
         P004T5_A169AppTypePrmId = new long[1] ;
         P004T5_A2RoleId = new long[1] ;
         A484RoleAppTypePrmCreUser = "";
         AV40RoleAppTypePrm = new SdtRoleAppTypePrm(context);
         P004T6_A1RepId = new int[1] ;
         P004T6_A488AppRoleRoleId = new long[1] ;
         P004T6_A487AppRoleAppId = new long[1] ;
         AV13ApplicationRole = new SdtApplicationRole(context);
         P004T7_A503UserRoleId = new int[1] ;
         P004T7_n503UserRoleId = new bool[] {false} ;
         P004T7_A373UserMemRoleCreUser = new string[] {""} ;
         P004T7_n373UserMemRoleCreUser = new bool[] {false} ;
         P004T7_A1RepId = new int[1] ;
         P004T7_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
         P004T7_n439UserRepCreDate = new bool[] {false} ;
         P004T7_A38UserId = new long[1] ;
         A373UserMemRoleCreUser = "";
         A439UserRepCreDate = (DateTime)(DateTime.MinValue);
         AV50UserId = 0;
         AV49User = new SdtUser(context);
         AV54UserRepository = new SdtUserRepository(context);
         P004T8_A1RepId = new int[1] ;
         P004T8_A38UserId = new long[1] ;
         P004T8_A78UserMemRoleRoleId = new int[1] ;
         AV53UserMemRole = new SdtUserMemRole(context);
         P004T9_A1RepId = new int[1] ;
         P004T9_A38UserId = new long[1] ;
         P004T9_A494UserMemAppRoleRoleId = new long[1] ;
         P004T9_A493UserMemAppRoleAppId = new long[1] ;
         AV52UserMemAppRole = new SdtUserMemAppRole(context);
         P004T10_A1RepId = new int[1] ;
         P004T10_A322AppTypeActId = new long[1] ;
         P004T10_A328AppTypeId = new long[1] ;
         AV16AppTypeAction = new SdtAppTypeAction(context);
         P004T11_A1RepId = new int[1] ;
         P004T11_A169AppTypePrmId = new long[1] ;
         P004T11_A328AppTypeId = new long[1] ;
         AV17AppTypePermission = new SdtAppTypePermission(context);
         AV41RoleIdCollection = new GxSimpleCollection();
         P004T12_A1RepId = new int[1] ;
         P004T12_A2RoleId = new long[1] ;
         AV38Role = new SdtRole(context);
         P004T13_A1RepId = new int[1] ;
         P004T13_A19RoleMemRoleChlRoleId = new int[1] ;
         P004T13_A18RoleMemRoleParRoleId = new int[1] ;
         AV42RoleMemRole = new SdtRoleMemRole(context);
         // The outer array's order is the cursor index: group 0 serves execute(0), group 5 holds
         // the eight user-row columns, and so on. Within a group the order must match the columns
         // the cursor returns, so reordering either level would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new renlavik__default(),
            new Object[][] {
                new Object[] {
               P004T2_A1RepId, P004T2_A200RepVer
               }
               , new Object[] {
               P004T3_A1RepId, P004T3_A131AppId
               }
               , new Object[] {
               P004T4_A1RepId, P004T4_A131AppId, P004T4_A429RoleAppPrmCreUser, P004T4_n429RoleAppPrmCreUser, P004T4_A169AppTypePrmId, P004T4_A2RoleId
               }
               , new Object[] {
               P004T5_A1RepId, P004T5_A328AppTypeId, P004T5_A484RoleAppTypePrmCreUser, P004T5_n484RoleAppTypePrmCreUser, P004T5_A169AppTypePrmId, P004T5_A2RoleId
               }
               , new Object[] {
               P004T6_A1RepId, P004T6_A488AppRoleRoleId, P004T6_A487AppRoleAppId
               }
               , new Object[] {
               P004T7_A503UserRoleId, P004T7_n503UserRoleId, P004T7_A373UserMemRoleCreUser, P004T7_n373UserMemRoleCreUser, P004T7_A1RepId, P004T7_A439UserRepCreDate, P004T7_n439UserRepCreDate, P004T7_A38UserId
               }
               , new Object[] {
               P004T8_A1RepId, P004T8_A38UserId, P004T8_A78UserMemRoleRoleId
               }
               , new Object[] {
               P004T9_A1RepId, P004T9_A38UserId, P004T9_A494UserMemAppRoleRoleId, P004T9_A493UserMemAppRoleAppId
               }
               , new Object[] {
               P004T10_A1RepId, P004T10_A322AppTypeActId, P004T10_A328AppTypeId
               }
               , new Object[] {
               P004T11_A1RepId, P004T11_A169AppTypePrmId, P004T11_A328AppTypeId
               }
               , new Object[] {
               P004T12_A1RepId, P004T12_A2RoleId
               }
               , new Object[] {
               P004T13_A1RepId, P004T13_A19RoleMemRoleChlRoleId, P004T13_A18RoleMemRoleParRoleId
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Count of successful loads in the current section, reset at each section start; in the user
      /// section it counts users.
      /// </summary>
      private short AV28ind ;
      /// <summary>
      /// Per-section row flags: 0 before the cursor loop and 1 once any row arrives, deciding
      /// whether the empty placeholder write happens.
      /// </summary>
      private short AV58GXLvl35 ;
      private short AV59GXLvl57 ;
      private short AV60GXLvl80 ;
      private short AV61GXLvl102 ;
      /// <summary>
      /// Totals of exported user member roles and application roles across all users.
      /// </summary>
      private short AV30jind ;
      private short AV27hind ;
      private short AV62GXLvl147 ;
      private short AV63GXLvl171 ;
      private short AV64GXLvl191 ;
      private short AV65GXLvl239 ;
      private short AV66GXLvl256 ;
      private short AV67GXLvl274 ;
      private short AV68GXLvl292 ;
      /// <summary>
      /// Holds the result of the latest file call in S111; each call overwrites the previous value.
      /// </summary>
      private short AV26foRes ;
      /// <summary>
      /// 1-based position used by the scan in S121.
      /// </summary>
      private short AV29Index ;
      /// <summary>
      /// Repository id from the caller, passed to every cursor except cursor 0.
      /// </summary>
      private int AV33RepId ;
      private int A1RepId ;
      private int A503UserRoleId ;
      private int A78UserMemRoleRoleId ;
      private int A18RoleMemRoleParRoleId ;
      private int A19RoleMemRoleChlRoleId ;
      private long A131AppId ;
      private long A169AppTypePrmId ;
      private long A2RoleId ;
      /// <summary>
      /// Role id handed to S121 for de-duplication.
      /// </summary>
      private long AV8RoleId ;
      private long A328AppTypeId ;
      private long A488AppRoleRoleId ;
      private long A487AppRoleAppId ;
      private long A38UserId ;
      private long OV50UserId ;
      /// <summary>
      /// Current user whose member roles cursors 6 and 7 read.
      /// </summary>
      private long AV50UserId ;
      private long A494UserMemAppRoleRoleId ;
      private long A493UserMemAppRoleAppId ;
      private long A322AppTypeActId ;
      /// <summary>
      /// Target directory as given; AV23DirPath is the same text with a trailing backslash.
      /// </summary>
      private string AV48TargetDir ;
      private string AV35REPLACE_MODE_OLD_STR ;
      private string AV34REPLACE_MODE_NEW_STR ;
      private string AV45STATUS_MSG ;
      private string AV46SUBITEM_MSG ;
      private string AV24EXPORT_RESULT_MSG ;
      private string AV23DirPath ;
      /// <summary>
      /// File name under AV23DirPath that S111 writes to; it must be set before each S111 call.
      /// </summary>
      private string AV25file_path ;
      private string scmdbuf ;
      private string A200RepVer ;
      /// <summary>
      /// JSON text that S111 writes; it is the empty string for placeholder writes.
      /// </summary>
      private string AV31json ;
      private DateTime AV44Start ;
      private DateTime A439UserRepCreDate ;
      /// <summary>
      /// Checked after each subroutine; when true, executePrivate closes its open cursor, runs
      /// cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n429RoleAppPrmCreUser ;
      private bool n484RoleAppTypePrmCreUser ;
      private bool n503UserRoleId ;
      private bool n373UserMemRoleCreUser ;
      private bool n439UserRepCreDate ;
      private bool AV9AddToCollection ;
      private string A429RoleAppPrmCreUser ;
      private string A484RoleAppTypePrmCreUser ;
      private string A373UserMemRoleCreUser ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize; its indexes 0 to 11 match the buffer groups given
      /// there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills with the current row's columns; each loop
      /// copies them into the A-prefixed fields at the start of an iteration.
      /// </summary>
      private int[] P004T2_A1RepId ;
      private string[] P004T2_A200RepVer ;
      private int[] P004T3_A1RepId ;
      private long[] P004T3_A131AppId ;
      private int[] P004T4_A1RepId ;
      private long[] P004T4_A131AppId ;
      private string[] P004T4_A429RoleAppPrmCreUser ;
      private bool[] P004T4_n429RoleAppPrmCreUser ;
      private long[] P004T4_A169AppTypePrmId ;
      private long[] P004T4_A2RoleId ;
      private int[] P004T5_A1RepId ;
      private long[] P004T5_A328AppTypeId ;
      private string[] P004T5_A484RoleAppTypePrmCreUser ;
      private bool[] P004T5_n484RoleAppTypePrmCreUser ;
      private long[] P004T5_A169AppTypePrmId ;
      private long[] P004T5_A2RoleId ;
      private int[] P004T6_A1RepId ;
      private long[] P004T6_A488AppRoleRoleId ;
      private long[] P004T6_A487AppRoleAppId ;
      private int[] P004T7_A503UserRoleId ;
      private bool[] P004T7_n503UserRoleId ;
      private string[] P004T7_A373UserMemRoleCreUser ;
      private bool[] P004T7_n373UserMemRoleCreUser ;
      private int[] P004T7_A1RepId ;
      private DateTime[] P004T7_A439UserRepCreDate ;
      private bool[] P004T7_n439UserRepCreDate ;
      private long[] P004T7_A38UserId ;
      private int[] P004T8_A1RepId ;
      private long[] P004T8_A38UserId ;
      private int[] P004T8_A78UserMemRoleRoleId ;
      private int[] P004T9_A1RepId ;
      private long[] P004T9_A38UserId ;
      private long[] P004T9_A494UserMemAppRoleRoleId ;
      private long[] P004T9_A493UserMemAppRoleAppId ;
      private int[] P004T10_A1RepId ;
      private long[] P004T10_A322AppTypeActId ;
      private long[] P004T10_A328AppTypeId ;
      private int[] P004T11_A1RepId ;
      private long[] P004T11_A169AppTypePrmId ;
      private long[] P004T11_A328AppTypeId ;
      private int[] P004T12_A1RepId ;
      private long[] P004T12_A2RoleId ;
      private int[] P004T13_A1RepId ;
      private int[] P004T13_A19RoleMemRoleChlRoleId ;
      private int[] P004T13_A18RoleMemRoleParRoleId ;
      /// <summary>
      /// Role ids gathered by S121, kept unique and in first-seen order, and stored as double items
      /// per the attribute.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV41RoleIdCollection ;
      /// <summary>
      /// One reusable object per entity kind, created in initialize on the shared context. Every
      /// row calls Load on the same instance and checks Fail before serializing.
      /// </summary>
      private SdtApplication AV12Application ;
      private SdtApplicationRole AV13ApplicationRole ;
      private SdtAppTypeAction AV16AppTypeAction ;
      private SdtAppTypePermission AV17AppTypePermission ;
      private SdtRepository AV36Repository ;
      private SdtRole AV38Role ;
      private SdtRoleAppPrm AV39RoleAppPrm ;
      private SdtRoleAppTypePrm AV40RoleAppTypePrm ;
      private SdtRoleMemRole AV42RoleMemRole ;
      private SdtUser AV49User ;
      private SdtUserMemAppRole AV52UserMemAppRole ;
      private SdtUserMemRole AV53UserMemRole ;
      private SdtUserRepository AV54UserRepository ;
   }

}
