/*
 * Exports, for each user, the permissions granted through that user's roles into a text file, with
 * one JSON fragment per line. Main or executeCmdLine parse the output filename and verbose flag.
 * execute then runs executePrivate. It first loads every application (S111) and the name and GUID
 * of every application-type permission (S121) into shared collections and tables, and then fetches
 * all users and sorts them by GUID. For each named user it writes a header line, the server-type
 * permissions of each role, and then, for each loaded application, the role permissions merged by
 * S151; S131 renders each entry after S141 has filled in its name. Most errors from the API calls
 * are reported as status messages, and the run skips the affected user, role or type instead of
 * stopping.
 */
using System;
using System.Collections;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using SdtErrorSDT = Jalnora.Security.API.SdtErrorSDT;
using SdtRoleSDT = Jalnora.Security.API.SdtRoleSDT;
using SdtUserSDT = Jalnora.Security.API.SdtUserSDT;
namespace GAM.API
{
   /// <summary>
   /// Can run standalone through Main with its own context, or inside a caller's context through
   /// the IGxContext constructor.
   /// </summary>
   public class elrevia : GXProcedure
   {
      /// <summary>
      /// Arguments that start with \config: set the configuration file name to the text after that
      /// 8-character prefix and are removed from the list. The first remaining argument is the
      /// output filename and the second is the verbose flag. Returns 0 on success, or 1 if any
      /// exception escapes, after logging it to the event log and to the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList argList = new ArrayList();
            foreach ( string arg in args )
            {
               if ( arg.StartsWith("\\config:") )
               {
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  argList.Add(arg);
               }
            }
            // Rebuilding args from the filtered list shifts positions, so for the arguments
            // \config:app.config out.txt true the filename is out.txt rather than the config
            // switch.
            args = (string[])argList.ToArray(typeof(string));
            string aP0_OutputFilename = "";
            bool aP1_isVerbose = false;

            if ( args.Length > 0 )
            {
               aP0_OutputFilename = args[0];
            }
            else
            {
               aP0_OutputFilename = "";
            }
            if ( args.Length > 1 )
            {
               // BooleanUtil.Val converts the second argument's text; without a second argument
               // verbose stays false.
               aP1_isVerbose = BooleanUtil.Val( args[1]) ;
            }
            else
            {
               aP1_isVerbose = false;
            }
            new elrevia().execute(ref aP0_OutputFilename,aP1_isVerbose);
            return 0;
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("TorbeBex", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Maps arguments like Main but without the config switch or the exception handler, and runs
      /// on this instance's existing context.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         string aP0_OutputFilename = "";
         bool aP1_isVerbose = false;

         if ( args.Length > 0 )
         {
            aP0_OutputFilename = args[0];
         }
         else
         {
            aP0_OutputFilename = "";
         }
         if ( args.Length > 1 )
         {
            aP1_isVerbose = BooleanUtil.Val( args[1]) ;
         }
         else
         {
            aP1_isVerbose = false;
         }
         execute(ref aP0_OutputFilename,aP1_isVerbose);
      }

      /// <summary>
      /// Standalone constructor: creates a fresh context and loads its data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public elrevia( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public elrevia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The filename is copied into a field for the run and copied back to the ref parameter
      /// afterwards. initialize must run before executePrivate because it creates every collection,
      /// table and the data store provider that the subroutines use.
      /// </summary>
      public void execute( ref string aP0_OutputFilename ,
                           bool aP1_isVerbose )
      {
         this.AV10OutputFilename = aP0_OutputFilename;
         this.AV9isVerbose = aP1_isVerbose;
         initialize();
         executePrivate();
         aP0_OutputFilename=this.AV10OutputFilename;
      }

      private void executePrivate( )
      {
         // S111 and S121 fill the application lists and the permission name and GUID tables that
         // every later step reads, so they run before any user is processed.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         S121 ();
         if (returnInSub) { cleanup(); return; }
         AV11UserFilterSDT = new SdtUserFilterSDT(context);
         AV11UserFilterSDT.gxTpr_Authenticationtypename = "";
         GXt_SdtErrorSDT1 = AV17ErrorSDT;
         // GXt_SdtErrorSDT1 receives the out error and is copied back into AV17ErrorSDT, whose
         // Code 0 means success; on failure no output file is created or deleted.
         new getallusers(context ).execute( AV11UserFilterSDT, out AV8GAMUsers, out GXt_SdtErrorSDT1);
         AV17ErrorSDT = GXt_SdtErrorSDT1;
         if ( AV17ErrorSDT.gxTpr_Code != 0 )
         {
            context.StatusMessage( StringUtil.Format( "Error getting all users: %1 - %2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17ErrorSDT.gxTpr_Code), 12, 0)), AV17ErrorSDT.gxTpr_Message, "", "", "", "", "", "", ""));
         }
         else
         {
            // Finds the first user whose trimmed, lowercased GUID equals one fixed value, rewrites
            // it to another fixed value and stops. This happens before the sort, so that user is
            // ordered by its new GUID.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV8GAMUsers.Count )
            {
               AV14GAMUser = ((SdtUserSDT)AV8GAMUsers.Item(AV48GXV1));
               if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim(AV14GAMUser.gxTpr_Guid)), "df5825a9-e396-4f7a-a181-b70c70259cd3") == 0 )
               {
                  AV14GAMUser.gxTpr_Guid = "912f9680-99f1-4877-a06c-2b9058e13b08";
                  if (true) break;
               }
               AV48GXV1 = (int)(AV48GXV1+1);
            }
            // Sorting by GUID fixes the order in which user blocks appear in the output file.
            AV8GAMUsers.Sort("GUID");
            context.StatusMessage( "Creating "+AV10OutputFilename);
            AV13File.Source = AV10OutputFilename;
            // Deleting first means the export never appends to output left from an earlier run.
            AV13File.Delete();
            // Opens the file for delimited writing with a tab delimiter; a nonzero result is
            // reported and nothing is written.
            AV20foRes = (short)(context.FileIOInstance.dfwopen( AV10OutputFilename, StringUtil.Chr( 9), "", 0, ""));
            if ( AV20foRes != 0 )
            {
               context.StatusMessage( StringUtil.Format( "Error opening file: %1 - %2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20foRes), 4, 0)), "", "", "", "", "", "", "", ""));
            }
            else
            {
               if ( AV9isVerbose )
               {
                  context.StatusMessage( StringUtil.Format( "Total Users: %1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8GAMUsers.Count), 9, 0)), AV8GAMUsers.ToJSonString(false), "", "", "", "", "", "", ""));
               }
               AV49GXV2 = 1;
               while ( AV49GXV2 <= AV8GAMUsers.Count )
               {
                  AV14GAMUser = ((SdtUserSDT)AV8GAMUsers.Item(AV49GXV2));
                  // Users whose name is empty or only whitespace are skipped and get no block in
                  // the file.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14GAMUser.gxTpr_Name))) )
                  {
                     context.StatusMessage( StringUtil.Format( "Getting permissions for user %1 %2/%3", AV14GAMUser.gxTpr_Guid, StringUtil.Trim( AV14GAMUser.gxTpr_Authenticationtypename), StringUtil.Trim( AV14GAMUser.gxTpr_Name), "", "", "", "", "", ""));
                     AV21RolesSDT.Clear();
                     GXt_SdtErrorSDT1 = AV17ErrorSDT;
                     // If fetching the user's roles fails, the error is reported and no header is
                     // written, so the file never holds an unclosed block for that user.
                     new usergetallroles(context ).execute( AV14GAMUser.gxTpr_Id, out AV21RolesSDT, out GXt_SdtErrorSDT1);
                     AV17ErrorSDT = GXt_SdtErrorSDT1;
                     if ( AV17ErrorSDT.gxTpr_Code != 0 )
                     {
                        context.StatusMessage( StringUtil.Format( "Error getting Roles for User %1-%2: %3 - %4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14GAMUser.gxTpr_Id), 12, 0)), StringUtil.Trim( AV14GAMUser.gxTpr_Name), StringUtil.LTrim( StringUtil.Str( (decimal)(AV17ErrorSDT.gxTpr_Code), 12, 0)), AV17ErrorSDT.gxTpr_Message, "", "", "", "", ""));
                     }
                     else
                     {
                        // Header line that opens the user's JSON object and its Permissions array.
                        // Each entry line after it ends with a comma, and the closing line after
                        // the application loop supplies an empty object to absorb that comma. For
                        // one permission the block is this header, one entry line ending in a
                        // comma, then {}]}.
                        AV20foRes = (short)(context.FileIOInstance.dfwptxt( StringUtil.Format( "{\"User\": \"%1 %2/%3\",\"Permissions\":[", AV14GAMUser.gxTpr_Guid, StringUtil.Trim( AV14GAMUser.gxTpr_Authenticationtypename), StringUtil.Trim( AV14GAMUser.gxTpr_Name), "", "", "", "", "", ""), 0));
                        AV20foRes = (short)(context.FileIOInstance.dfwnext());
                        // Type 1 selects server-level permissions for the first pass over the
                        // user's roles; the application pass below sets it to 2.
                        AV32appTypeId = (1);
                        AV50GXV3 = 1;
                        while ( AV50GXV3 <= AV21RolesSDT.Count )
                        {
                           AV16RoleSDT = ((SdtRoleSDT)AV21RolesSDT.Item(AV50GXV3));
                           GXt_SdtErrorSDT1 = AV17ErrorSDT;
                           // Fetches this role's type 1 permissions straight into the combined
                           // list, replacing what the variable held before.
                           new getallroleapptypeprmbyapptypeid(context ).execute( AV16RoleSDT.gxTpr_Id, AV32appTypeId, out AV41AllRoleAppTypePrmSDTs, out GXt_SdtErrorSDT1);
                           AV17ErrorSDT = GXt_SdtErrorSDT1;
                           if ( AV17ErrorSDT.gxTpr_Code != 0 )
                           {
                              context.StatusMessage( StringUtil.Format( "Error getting permissions for Role %1 type %2: %3 - %4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16RoleSDT.gxTpr_Id), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV32appTypeId), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV17ErrorSDT.gxTpr_Code), 12, 0)), AV17ErrorSDT.gxTpr_Message, "", "", "", "", ""));
                           }
                           else
                           {
                              if ( AV9isVerbose )
                              {
                                 context.StatusMessage( StringUtil.Format( "Total Server Permissions: %1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41AllRoleAppTypePrmSDTs.Count), 9, 0)), "", "", "", "", "", "", "", ""));
                              }
                              // S141 names the entries, then they are written per role under the
                              // app name 0ServerPermissions, without the merging that S151 does in
                              // the application pass.
                              S141 ();
                              if (returnInSub) { cleanup(); return; }
                              AV28AppId = (1);
                              AV35AppName = "0ServerPermissions";
                              // Sorting by type id and then permission name orders the lines
                              // within this role's output; the key spelling follows the SDT's
                              // ApplicaionTypeId property.
                              AV41AllRoleAppTypePrmSDTs.Sort("ApplicaionTypeId,PermissionName");
                              AV51GXV4 = 1;
                              while ( AV51GXV4 <= AV41AllRoleAppTypePrmSDTs.Count )
                              {
                                 AV19RoleAppTypePrmSDT = ((SdtRoleAppTypePrmSDT)AV41AllRoleAppTypePrmSDTs.Item(AV51GXV4));
                                 S131 ();
                                 if (returnInSub) { cleanup(); return; }
                                 AV51GXV4 = (int)(AV51GXV4+1);
                              }
                           }
                           AV50GXV3 = (int)(AV50GXV3+1);
                        }
                        // Application pass: S111 filled AV27AppIds and AV34AppNames in step, so
                        // AV36Idx, which advances with the loop counter, picks the name at the
                        // same position as the id.
                        AV32appTypeId = (2);
                        AV36Idx = (short)(1);
                        AV52GXV5 = 1;
                        while ( AV52GXV5 <= AV27AppIds.Count )
                        {
                           // Ids are held as doubles in the collection and cast back to long.
                           AV28AppId = (long)(AV27AppIds.GetNumeric(AV52GXV5));
                           AV35AppName = AV34AppNames.GetString((int)(AV36Idx));
                           GXt_SdtErrorSDT1 = AV17ErrorSDT;
                           new usergetapproles(context ).execute( AV14GAMUser.gxTpr_Id, AV28AppId, out AV21RolesSDT, out GXt_SdtErrorSDT1);
                           AV17ErrorSDT = GXt_SdtErrorSDT1;
                           // The combined list is cleared for each application, so it gathers
                           // permissions from all of the user's roles in that application before
                           // they are merged.
                           AV41AllRoleAppTypePrmSDTs.Clear();
                           AV53GXV6 = 1;
                           while ( AV53GXV6 <= AV21RolesSDT.Count )
                           {
                              AV16RoleSDT = ((SdtRoleSDT)AV21RolesSDT.Item(AV53GXV6));
                              // Extra per-role tracing is limited to application id 40 in verbose
                              // mode.
                              if ( AV9isVerbose && ( AV28AppId == 40 ) )
                              {
                                 context.StatusMessage( StringUtil.Format( "Processing AppId %1 RoleId: %2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28AppId), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV16RoleSDT.gxTpr_Id), 12, 0)), "", "", "", "", "", "", ""));
                              }
                              GXt_SdtErrorSDT1 = AV17ErrorSDT;
                              // Position 1 is the dummy server entry that S111 adds with id 1, so
                              // it requests type 1 permissions, and every other position requests
                              // type 2. Example: with AppIds [1, 7], index 1 asks for type 1 and
                              // index 2 asks for type 2.
                              new getallroleapptypeprmbyapptypeid(context ).execute( AV16RoleSDT.gxTpr_Id, AV36Idx == 1 ? 1L : AV32appTypeId, out AV18RoleAppTypePrmSDTs, out GXt_SdtErrorSDT1);
                              AV17ErrorSDT = GXt_SdtErrorSDT1;
                              if ( AV9isVerbose && ( AV28AppId == 40 ) )
                              {
                                 context.StatusMessage( StringUtil.Format( "  ---- total Perms: %1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18RoleAppTypePrmSDTs.Count), 9, 0)), "", "", "", "", "", "", "", ""));
                              }
                              // On error this role adds nothing to the application's combined
                              // list, and the loop moves to the next role.
                              if ( AV17ErrorSDT.gxTpr_Code != 0 )
                              {
                                 context.StatusMessage( StringUtil.Format( "Error getting permissions for type %1: %2 - %3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32appTypeId), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV17ErrorSDT.gxTpr_Code), 12, 0)), AV17ErrorSDT.gxTpr_Message, "", "", "", "", "", ""));
                              }
                              else
                              {
                                 AV54GXV7 = 1;
                                 while ( AV54GXV7 <= AV18RoleAppTypePrmSDTs.Count )
                                 {
                                    AV19RoleAppTypePrmSDT = ((SdtRoleAppTypePrmSDT)AV18RoleAppTypePrmSDTs.Item(AV54GXV7));
                                    // Each role's permissions are appended to the application's
                                    // combined list, duplicates included; S151 removes them later.
                                    AV41AllRoleAppTypePrmSDTs.Add(AV19RoleAppTypePrmSDT, 0);
                                    AV54GXV7 = (int)(AV54GXV7+1);
                                 }
                              }
                              AV53GXV6 = (int)(AV53GXV6+1);
                           }
                           // S141 fills in the names, then S151 merges the list into
                           // AV18RoleAppTypePrmSDTs with one entry per type id and permission
                           // name. The names must be set first because S151 sorts and compares by
                           // them.
                           S141 ();
                           if (returnInSub) { cleanup(); return; }
                           S151 ();
                           if (returnInSub) { cleanup(); return; }
                           // The merged list is sorted again by type id and name before it is
                           // written.
                           AV18RoleAppTypePrmSDTs.Sort("ApplicaionTypeId,PermissionName");
                           AV55GXV8 = 1;
                           while ( AV55GXV8 <= AV18RoleAppTypePrmSDTs.Count )
                           {
                              AV19RoleAppTypePrmSDT = ((SdtRoleAppTypePrmSDT)AV18RoleAppTypePrmSDTs.Item(AV55GXV8));
                              S131 ();
                              if (returnInSub) { cleanup(); return; }
                              AV55GXV8 = (int)(AV55GXV8+1);
                           }
                           AV36Idx = (short)(AV36Idx+1);
                           AV52GXV5 = (int)(AV52GXV5+1);
                        }
                        // Closes the user's array and object. The {} follows the trailing comma of
                        // the last entry line and keeps the array valid when no entry was written.
                        AV20foRes = (short)(context.FileIOInstance.dfwptxt( "{}]}", 0));
                        AV20foRes = (short)(context.FileIOInstance.dfwnext());
                     }
                  }
                  AV49GXV2 = (int)(AV49GXV2+1);
               }
               // Closes the file after all users, on the only branch where it was opened.
               AV20foRes = (short)(context.FileIOInstance.dfwclose());
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the two parallel application lists. Position 1 is a fixed dummy entry with id 1
      /// named 0serverpermissions, followed by one entry per row of cursor 0. Names are trimmed,
      /// lowercased, have gx:server turned into gx server and underscores into hyphens, and lose
      /// line breaks, so My_App followed by a line break becomes my-app.
      /// </summary>
      protected void S111( )
      {
         if ( AV9isVerbose )
         {
            context.StatusMessage( "Application: Dummy Server permission");
         }
         AV27AppIds.Add(1, 0);
         AV34AppNames.Add("0serverpermissions", 0);
         pr_default.execute(0);
         // Reads rows until getStatus returns 101. Each row's values are taken from the P004U2
         // buffers that initialize registered for cursor 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P004U2_A1RepId[0];
            A311AppGUID = P004U2_A311AppGUID[0];
            A328AppTypeId = P004U2_A328AppTypeId[0];
            A131AppId = P004U2_A131AppId[0];
            A310AppName = P004U2_A310AppName[0];
            if ( AV9isVerbose )
            {
               context.StatusMessage( StringUtil.Format( "Application: %1 - %2, Type %3, GUID %4", StringUtil.LTrim( StringUtil.Str( (decimal)(A131AppId), 12, 0)), StringUtil.Trim( A310AppName), StringUtil.LTrim( StringUtil.Str( (decimal)(A328AppTypeId), 12, 0)), StringUtil.Trim( A311AppGUID), "", "", "", "", ""));
            }
            AV27AppIds.Add(A131AppId, 0);
            AV35AppName = GxRegex.Replace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Lower( StringUtil.Trim( A310AppName)), "gx:server", "gx server"), "_", "-"), "[\\r\\n]+", "");
            AV34AppNames.Add(AV35AppName, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Reads every application-type permission from cursor 1 and stores its name and GUID in the
      /// 2 by 10 tables at [type id - 1][permission id - 1]. Type ids must therefore be 1 or 2 and
      /// permission ids 1 to 10, or the assignment throws. Two specific source GUIDs are replaced
      /// by other fixed GUIDs, and all other GUIDs are kept trimmed.
      /// </summary>
      protected void S121( )
      {
         /* 'APP TYPES PERMISSIONS' Routine */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1RepId = P004U3_A1RepId[0];
            A335AppTypeActName = P004U3_A335AppTypeActName[0];
            A322AppTypeActId = P004U3_A322AppTypeActId[0];
            A328AppTypeId = P004U3_A328AppTypeId[0];
            A334AppTypeActGUID = P004U3_A334AppTypeActGUID[0];
            if ( AV9isVerbose )
            {
               context.StatusMessage( StringUtil.Format( "Permission: %1 - %2, Type %3, GUID %4", StringUtil.LTrim( StringUtil.Str( (decimal)(A328AppTypeId), 12, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(A322AppTypeActId), 12, 0)), StringUtil.Trim( A335AppTypeActName), "", "", "", "", "", ""));
            }
            AV31AppTypeActGUID = StringUtil.Trim( A334AppTypeActGUID);
            if ( StringUtil.StrCmp(StringUtil.Trim( AV31AppTypeActGUID), "D882D54D-FEF3-4976-82E0-ABA4A30130D8") == 0 )
            {
               AV31AppTypeActGUID = "d1857cbc-72b0-4422-893f-6a527fcb687f";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV31AppTypeActGUID), "2B615A36-1902-4308-8142-EEC7EB32352E") == 0 )
            {
               AV31AppTypeActGUID = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
            }
            // Any mmm in a name becomes mm, and the name RestrictedCommit becomes
            // CommitToProtectedVersions.
            AV33AppTypeActName = StringUtil.StringReplace( StringUtil.Trim( A335AppTypeActName), "mmm", "mm");
            if ( StringUtil.StrCmp(AV33AppTypeActName, "RestrictedCommit") == 0 )
            {
               AV33AppTypeActName = "CommitToProtectedVersions";
            }
            // Example: type 2, permission 3 is stored at [1][2], and a later row with the same
            // pair overwrites it.
            AV29PermissionNames[(int)(A328AppTypeId)-1][(int)(A322AppTypeActId)-1] = AV33AppTypeActName;
            AV30PermissionGUIDs[(int)(A328AppTypeId)-1][(int)(A322AppTypeActId)-1] = StringUtil.Trim( AV31AppTypeActGUID);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Writes one entry line for AV19RoleAppTypePrmSDT under the current AV35AppName, taking the
      /// GUID from the table that S121 filled. PermDesc is always empty and Token is always *. A
      /// permission type of N is written as D, other types as they are, and Props is the JSON of
      /// the properties collection. The trailing comma relies on the {} that closes each user
      /// block.
      /// </summary>
      protected void S131( )
      {
         /* 'DISPLAY ROLE PERMISSIONS' Routine */
         AV22Json = StringUtil.Format( "{\"AppName\":\"%1\",\"PermName\":\"%2\",\"PermDesc\":\"%3\",\"PermGUID\":\"%4\",\"Type\":\"%5\",\"Token\":\"%6\",\"Props\":%7},", AV35AppName, AV19RoleAppTypePrmSDT.gxTpr_Permissionname, "", AV30PermissionGUIDs[(int)(AV19RoleAppTypePrmSDT.gxTpr_Applicaiontypeid)-1][(int)(AV19RoleAppTypePrmSDT.gxTpr_Permissionid)-1], StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, "N")==0 ? "D" : AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, "*", AV19RoleAppTypePrmSDT.gxTpr_Properties.ToJSonString(false), "", "");
         AV20foRes = (short)(context.FileIOInstance.dfwptxt( AV22Json, 0));
         AV20foRes = (short)(context.FileIOInstance.dfwnext());
      }

      /// <summary>
      /// Overwrites PermissionName on every entry in AV41AllRoleAppTypePrmSDTs with the name S121
      /// stored for its type and permission id. It uses the same table bounds, so ids outside 1 to
      /// 2 and 1 to 10 throw.
      /// </summary>
      protected void S141( )
      {
         /* 'ADD PERMISSION NAMES' Routine */
         AV58GXV9 = 1;
         while ( AV58GXV9 <= AV41AllRoleAppTypePrmSDTs.Count )
         {
            AV19RoleAppTypePrmSDT = ((SdtRoleAppTypePrmSDT)AV41AllRoleAppTypePrmSDTs.Item(AV58GXV9));
            AV19RoleAppTypePrmSDT.gxTpr_Permissionname = AV29PermissionNames[(int)(AV19RoleAppTypePrmSDT.gxTpr_Applicaiontypeid)-1][(int)(AV19RoleAppTypePrmSDT.gxTpr_Permissionid)-1];
            AV58GXV9 = (int)(AV58GXV9+1);
         }
      }

      /// <summary>
      /// Collapses AV41AllRoleAppTypePrmSDTs into AV18RoleAppTypePrmSDTs, keeping one entry per
      /// type id and permission name. The list is sorted by type, name and permission type, then
      /// walked while AV45lclRoleAppTypePrmSDT holds the entry kept for the current key. Its start
      /// value has type id 0, so the first real entry opens a new key, and the start value is never
      /// emitted. Within a key the first entry in sort order is kept, and a later one replaces it
      /// only when its type is A. Example: (2, Read, A) and (2, Read, D) give one entry of type A.
      /// </summary>
      protected void S151( )
      {
         /* 'AGGREGATE PERMISSIONS' Routine */
         AV45lclRoleAppTypePrmSDT.gxTpr_Applicaiontypeid = 0;
         AV45lclRoleAppTypePrmSDT.gxTpr_Permissionname = "";
         AV45lclRoleAppTypePrmSDT.gxTpr_Permissiontype = "N";
         AV41AllRoleAppTypePrmSDTs.Sort("ApplicaionTypeId,PermissionName,PermissionType");
         AV18RoleAppTypePrmSDTs.Clear();
         AV59GXV10 = 1;
         while ( AV59GXV10 <= AV41AllRoleAppTypePrmSDTs.Count )
         {
            AV19RoleAppTypePrmSDT = ((SdtRoleAppTypePrmSDT)AV41AllRoleAppTypePrmSDTs.Item(AV59GXV10));
            if ( ( AV19RoleAppTypePrmSDT.gxTpr_Applicaiontypeid == AV45lclRoleAppTypePrmSDT.gxTpr_Applicaiontypeid ) && ( StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissionname, AV45lclRoleAppTypePrmSDT.gxTpr_Permissionname) == 0 ) )
            {
               if ( AV9isVerbose )
               {
                  context.StatusMessage( StringUtil.Format( "Same info: %1 (%2:%3)- %4", AV19RoleAppTypePrmSDT.gxTpr_Permissionname, AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, AV45lclRoleAppTypePrmSDT.gxTpr_Permissiontype, AV45lclRoleAppTypePrmSDT.ToJSonString(false), "", "", "", "", ""));
               }
               if ( StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, AV45lclRoleAppTypePrmSDT.gxTpr_Permissiontype) != 0 )
               {
                  if ( StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, "A") == 0 )
                  {
                     AV45lclRoleAppTypePrmSDT = AV19RoleAppTypePrmSDT;
                  }
                  else if ( StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, "D") == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(AV19RoleAppTypePrmSDT.gxTpr_Permissiontype, "N") == 0 )
                  {
                  }
               }
            }
            else
            {
               // When the key changes, the previously kept entry is emitted, unless it is still
               // the type 0 start value.
               if ( AV45lclRoleAppTypePrmSDT.gxTpr_Applicaiontypeid != 0 )
               {
                  AV18RoleAppTypePrmSDTs.Add(AV45lclRoleAppTypePrmSDT, 0);
               }
               AV45lclRoleAppTypePrmSDT = AV19RoleAppTypePrmSDT;
            }
            AV59GXV10 = (int)(AV59GXV10+1);
         }
         // Emits the last key's entry, which the loop never reaches; with an empty input nothing
         // is added.
         if ( AV45lclRoleAppTypePrmSDT.gxTpr_Applicaiontypeid != 0 )
         {
            AV18RoleAppTypePrmSDTs.Add(AV45lclRoleAppTypePrmSDT, 0);
         }
      }

      /// <summary>
      /// Called at the end of every run, including the early returns. Connections are closed only
      /// when this instance created its own context, and exitApplication is called afterwards.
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
      /// Creates every collection, SDT, buffer and the data store provider. Because each execute
      /// calls it, a second run on the same instance starts from empty lists.
      /// </summary>
      public override void initialize( )
      {
         AV11UserFilterSDT = new SdtUserFilterSDT(context);
         AV17ErrorSDT = new SdtErrorSDT(context);
         AV8GAMUsers = new GxObjectCollection( context, "UserSDT", "GAM", "SdtUserSDT", "GAM.API");
         AV14GAMUser = new SdtUserSDT(context);
         AV13File = new GxFile( context.GetPhysicalPath( ));
         AV21RolesSDT = new GxObjectCollection( context, "RoleSDT", "", "SdtRoleSDT", "GAM.API");
         AV16RoleSDT = new SdtRoleSDT(context);
         AV41AllRoleAppTypePrmSDTs = new GxObjectCollection( context, "RoleAppTypePrmSDT", "GAM", "SdtRoleAppTypePrmSDT", "GAM.API");
         AV35AppName = "";
         AV19RoleAppTypePrmSDT = new SdtRoleAppTypePrmSDT(context);
         AV27AppIds = new GxSimpleCollection();
         AV34AppNames = new GxSimpleCollection();
         GXt_SdtErrorSDT1 = new SdtErrorSDT(context);
         AV18RoleAppTypePrmSDTs = new GxObjectCollection( context, "RoleAppTypePrmSDT", "GAM", "SdtRoleAppTypePrmSDT", "GAM.API");
         scmdbuf = "";
         P004U2_A1RepId = new int[1] ;
         P004U2_A311AppGUID = new string[] {""} ;
         P004U2_A328AppTypeId = new long[1] ;
         P004U2_A131AppId = new long[1] ;
         P004U2_A310AppName = new string[] {""} ;
         A311AppGUID = "";
         A310AppName = "";
         P004U3_A1RepId = new int[1] ;
         P004U3_A335AppTypeActName = new string[] {""} ;
         P004U3_A322AppTypeActId = new long[1] ;
         P004U3_A328AppTypeId = new long[1] ;
         P004U3_A334AppTypeActGUID = new string[] {""} ;
         A335AppTypeActName = "";
         A334AppTypeActGUID = "";
         AV31AppTypeActGUID = "";
         AV33AppTypeActName = "";
         // Both lookup tables are 2 rows by 10 columns, preset to empty strings, so a type and
         // permission pair that S121 never filled yields an empty name and GUID.
         AV29PermissionNames = new string [2][];
         for ( GX_I = 0; GX_I < 2; GX_I++)
         {
            AV29PermissionNames[GX_I] = new string [10];
         }
         for ( GX_I = 1 ;GX_I <= 2; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ;GX_J <= 10; GX_J = (int)(GX_J+1) )
            {
               AV29PermissionNames[GX_I-1][GX_J-1] = "";
            }
         }
         AV30PermissionGUIDs = new string [2][];
         for ( GX_I = 0; GX_I < 2; GX_I++)
         {
            AV30PermissionGUIDs[GX_I] = new string [10];
         }
         for ( GX_I = 1 ;GX_I <= 2; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ;GX_J <= 10; GX_J = (int)(GX_J+1) )
            {
               AV30PermissionGUIDs[GX_I-1][GX_J-1] = "";
            }
         }
         AV22Json = "";
         AV45lclRoleAppTypePrmSDT = new SdtRoleAppTypePrmSDT(context);
         // Buffers are listed per cursor: index 0 uses the P004U2 arrays that S111 reads, and
         // index 1 uses the P004U3 arrays that S121 reads.
         pr_default = new DataStoreProvider(context, new elrevia__default(),
            new Object[][] {
                new Object[] {
               P004U2_A1RepId, P004U2_A311AppGUID, P004U2_A328AppTypeId, P004U2_A131AppId, P004U2_A310AppName
               }
               , new Object[] {
               P004U3_A1RepId, P004U3_A335AppTypeActName, P004U3_A322AppTypeActId, P004U3_A328AppTypeId, P004U3_A334AppTypeActGUID
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code of the last file operation; only the open result is checked.
      /// </summary>
      private short AV20foRes ;
      /// <summary>
      /// 1-based position into AV34AppNames, kept in step with the application loop.
      /// </summary>
      private short AV36Idx ;
      private short GX_I ;
      private int GX_J ;
      private int AV48GXV1 ;
      private int AV49GXV2 ;
      private int AV50GXV3 ;
      private int AV51GXV4 ;
      private int AV52GXV5 ;
      private int AV53GXV6 ;
      private int AV54GXV7 ;
      private int AV55GXV8 ;
      private int A1RepId ;
      private int AV58GXV9 ;
      private int AV59GXV10 ;
      /// <summary>
      /// Application type whose permissions are requested: 1 in the server pass, 2 in the
      /// application pass.
      /// </summary>
      private long AV32appTypeId ;
      private long AV28AppId ;
      private long A328AppTypeId ;
      private long A131AppId ;
      private long A322AppTypeActId ;
      private string AV10OutputFilename ;
      private string AV35AppName ;
      private string scmdbuf ;
      private string A311AppGUID ;
      private string A310AppName ;
      private string A335AppTypeActName ;
      private string A334AppTypeActGUID ;
      private string AV31AppTypeActGUID ;
      private string AV33AppTypeActName ;
      /// <summary>
      /// Permission names and GUIDs by [type id - 1][permission id - 1], filled by S121 and read by
      /// S131 and S141.
      /// </summary>
      private string[][] AV29PermissionNames ;
      private string[][] AV30PermissionGUIDs ;
      private string AV22Json ;
      private bool AV9isVerbose ;
      private bool returnInSub ;
      /// <summary>
      /// Normalized application names, matching AV27AppIds position by position.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV34AppNames ;
      private IGxDataStore dsDefault ;
      private string aP0_OutputFilename ;
      private IDataStoreProvider pr_default ;
      private int[] P004U2_A1RepId ;
      private string[] P004U2_A311AppGUID ;
      private long[] P004U2_A328AppTypeId ;
      private long[] P004U2_A131AppId ;
      private string[] P004U2_A310AppName ;
      private int[] P004U3_A1RepId ;
      private string[] P004U3_A335AppTypeActName ;
      private long[] P004U3_A322AppTypeActId ;
      private long[] P004U3_A328AppTypeId ;
      private string[] P004U3_A334AppTypeActGUID ;
      /// <summary>
      /// Application ids stored as doubles; position 1 holds the dummy id 1.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV27AppIds ;
      /// <summary>
      /// Working permission list: per role in the server pass, and the gathered input to S151 in
      /// the application pass.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtRoleAppTypePrmSDT ))]
      private IGxCollection AV41AllRoleAppTypePrmSDTs ;
      /// <summary>
      /// Target of each per-role fetch, then the merged output of S151.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtRoleAppTypePrmSDT ))]
      private IGxCollection AV18RoleAppTypePrmSDTs ;
      [ObjectCollection(ItemType=typeof( SdtRoleSDT ))]
      private IGxCollection AV21RolesSDT ;
      [ObjectCollection(ItemType=typeof( SdtUserSDT ))]
      private IGxCollection AV8GAMUsers ;
      private GxFile AV13File ;
      private SdtErrorSDT AV17ErrorSDT ;
      /// <summary>
      /// Temporary passed as the out error parameter and then copied into AV17ErrorSDT.
      /// </summary>
      private SdtErrorSDT GXt_SdtErrorSDT1 ;
      private SdtRoleAppTypePrmSDT AV19RoleAppTypePrmSDT ;
      /// <summary>
      /// Entry currently kept for the key being merged in S151.
      /// </summary>
      private SdtRoleAppTypePrmSDT AV45lclRoleAppTypePrmSDT ;
      private SdtRoleSDT AV16RoleSDT ;
      private SdtUserSDT AV14GAMUser ;
      private SdtUserFilterSDT AV11UserFilterSDT ;
   }

}
