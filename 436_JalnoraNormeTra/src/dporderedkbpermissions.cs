/*
 * Builds a fixed list of eleven permission entries, each pairing a permission name with a GUID
 * string, and returns it as a collection of SDTOrderedPermissionsItem. execute creates a fresh
 * collection and calls initialize to prepare the working item. executePrivate then adds the
 * entries and ends in cleanup, which closes connections for a main instance and then calls
 * ExitApp. executeSubmit runs the same steps on a separate instance through Submit, and
 * executePrivateCatch logs any failure before rethrowing it. The procedure declares integrated
 * security at the high level.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class dporderedkbpermissions : GXProcedure
   {
      /// <summary>
      /// Turns integrated security on for this procedure, at the level given by
      /// IntegratedSecurityLevel below.
      /// </summary>
      protected override System.Boolean IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// Standalone use builds its own context and data stores and sets the IDE_WEB theme, and
      /// IsMain makes cleanup close this context's connections.
      /// </summary>
      public dporderedkbpermissions( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public dporderedkbpermissions( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Every call makes a new collection, so entries from an earlier call on the same instance
      /// are not carried over.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The aP0_Gxm2rootcol field serves as the out target, and the same collection is returned.
      /// </summary>
      public GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// The work runs on objdporderedkbpermissions, a separate instance with its own collection.
      /// The collection handed back here is this instance's Gxm2rootcol, not the one the submitted
      /// run fills.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
      {
         dporderedkbpermissions objdporderedkbpermissions;
         objdporderedkbpermissions = new dporderedkbpermissions();
         objdporderedkbpermissions.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra") ;
         // Copies the submit settings from this context into the new instance's context before
         // that instance is initialized.
         objdporderedkbpermissions.context.SetSubmitInitialConfig(context);
         objdporderedkbpermissions.initialize();
         Submit( executePrivateCatch,objdporderedkbpermissions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs the exception to the event log and then rethrows it with a bare throw, which keeps
      /// the original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dporderedkbpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Each entry follows the same pattern: create an item, add it to the collection, then set
         // its name and GUID. The blocks run in a fixed sequence from FullControl to
         // CommitToProtectedVersions, and a new permission is added by repeating one block.
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "FullControl";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "05fc37af-4d07-4559-993a-59e77a475a2b";
         // A fresh item is created for every entry, so setting the next name and GUID cannot
         // change an entry that was already added.
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "View";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "B6015E96-0B2C-43a1-B6C6-55193AE4B910";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "Update";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "DC651A5E-3442-4973-8581-2BA18241BF8F";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "Commit";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "24DF2ED0-2693-4d9f-91E4-4A7614727124";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ViewDocumentation";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "D77EDC2B-9E25-43ea-B50A-97CAC511FDD0";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "EditDocumentation";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "28AE596F-5DA2-4890-A886-9D2B8B91C5BA";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageSecurity";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "BE4557AF-5E27-41f7-98C9-8962FD0FA876";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageVersions";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "D284782D-546F-46fa-93C8-42DB08CF035A";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "Delete";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "0E2B2568-2FCB-485f-9CBC-1ECD8AF542B2";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageLocks";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "d1857cbc-72b0-4422-893f-6a527fcb687f";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "CommitToProtectedVersions";
         Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
         // cleanup ends with ExitApp, so it must remain the last step of the run.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs after the connections are handled, for main and non-main instances alike.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives the working item a value before executePrivate runs; executePrivate then replaces it
      /// with a new item for each entry.
      /// </summary>
      public override void initialize( )
      {
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
      }

      /// <summary>
      /// Only serves as the out target that executeUdp passes to execute.
      /// </summary>
      private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> Gxm2rootcol ;
      private SdtSDTOrderedPermissions_SDTOrderedPermissionsItem Gxm1sdtorderedpermissions ;
   }

}
