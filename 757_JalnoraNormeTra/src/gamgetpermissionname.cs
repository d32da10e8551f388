/*
 * Maps a permission identifier string to the permission name reported for it, and returns an empty
 * string for identifiers it does not know. Callers use execute for an out parameter, executeUdp
 * for a return value, or executeSubmit to hand the work to a fresh instance through Submit. All
 * three set the input field, run initialize and then executePrivate, which chooses the name and
 * ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class gamgetpermissionname : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds and owns a new context and loads its data stores, so IsMain
      /// is true and cleanup will close that context's connections.
      /// </summary>
      public gamgetpermissionname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: the caller's context is shared, and IsMain
      /// stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public gamgetpermissionname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_permission ,
                           out string aP1_name )
      {
         this.AV9permission = aP0_permission;
         this.AV8name = "" ;
         initialize();
         executePrivate();
         aP1_name=this.AV8name;
      }

      /// <summary>
      /// Wraps execute so the name comes back as the return value; the out slot is a private field
      /// that only receives a copy.
      /// </summary>
      public string executeUdp( string aP0_permission )
      {
         execute(aP0_permission, out aP1_name);
         return AV8name ;
      }

      public void executeSubmit( string aP0_permission ,
                                 out string aP1_name )
      {
         // The work runs on a separate instance whose own context is seeded from this one by
         // SetSubmitInitialConfig, so the submitted run does not use this object's fields.
         gamgetpermissionname objgamgetpermissionname;
         objgamgetpermissionname = new gamgetpermissionname();
         objgamgetpermissionname.AV9permission = aP0_permission;
         objgamgetpermissionname.AV8name = "" ;
         objgamgetpermissionname.context.SetSubmitInitialConfig(context);
         objgamgetpermissionname.initialize();
         Submit( executePrivateCatch,objgamgetpermissionname);
         aP1_name=this.AV8name;
      }

      /// <summary>
      /// Entry point handed to Submit, where stateInfo is the instance built by executeSubmit;
      /// exceptions are written to the event log and rethrown unchanged by throw.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetpermissionname)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", ex) ;
            throw ;
         }
      }

      void executePrivate( )
      {
         // Each branch returns the identifier itself except KBManageSecurity, so two identifiers
         // give the same name: "KBManageSecurity" and "ManageSecurity" both yield
         // "ManageSecurity", while "Commit" yields "Commit".
         if ( ( StringUtil.StrCmp(AV9permission, "FullControl") == 0 ) )
         {
            AV8name = "FullControl";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "Publish") == 0 ) )
         {
            AV8name = "Publish";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManageSecurity") == 0 ) )
         {
            AV8name = "ManageSecurity";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManagePatterns") == 0 ) )
         {
            AV8name = "ManagePatterns";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManageUserControls") == 0 ) )
         {
            AV8name = "ManageUserControls";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManageExtensibility") == 0 ) )
         {
            AV8name = "ManageExtensibility";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "View") == 0 ) )
         {
            AV8name = "View";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ViewDocumentation") == 0 ) )
         {
            AV8name = "ViewDocumentation";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "EditDocumentation") == 0 ) )
         {
            AV8name = "EditDocumentation";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "KBManageSecurity") == 0 ) )
         {
            AV8name = "ManageSecurity";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManageVersions") == 0 ) )
         {
            AV8name = "ManageVersions";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "Commit") == 0 ) )
         {
            AV8name = "Commit";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "CommitToProtectedVersions") == 0 ) )
         {
            AV8name = "CommitToProtectedVersions";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "Update") == 0 ) )
         {
            AV8name = "Update";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "Delete") == 0 ) )
         {
            AV8name = "Delete";
         }
         else if ( ( StringUtil.StrCmp(AV9permission, "ManageLocks") == 0 ) )
         {
            AV8name = "ManageLocks";
         }
         else
         {
            // Any identifier not listed, such as "Admin", ends with an empty name.
            AV8name = "";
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the output before each run.
         AV8name = "";
      }

      private string AV9permission ;
      private string AV8name ;
      private string aP1_name ;
   }

}
