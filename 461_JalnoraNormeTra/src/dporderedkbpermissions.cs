/*
 * Produces a fixed, ordered list of permission entries, each pairing a permission name with a GUID
 * string, which the permission sorter in this program reads. Callers run execute, which creates
 * the output collection, runs initialize and then executePrivate, which fills the collection and
 * ends with cleanup. Nothing is read from a data store. The list is built the same way on every
 * call, so the block order in executePrivate is the order callers receive.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra {
	public class dporderedkbpermissions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns a fresh context and loads the data stores, and IsMain =
		/// true makes cleanup close that context's connections when the run ends.
		/// </summary>
		public dporderedkbpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Used when another procedure calls this one, as the sorter does: it shares the caller's
		/// context, and IsMain = false makes cleanup leave the caller's connections open.
		/// </summary>
		public dporderedkbpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
		{
			// The collection is created before executePrivate because executePrivate only adds to
			// it, so each call on the same instance starts from an empty list.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> executeUdp( )
		{
			// Runs the normal execute path and returns the collection it built.
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
		{
			dporderedkbpermissions objdporderedkbpermissions;
			// Asynchronous path: a separate instance gets its own collection and initialization,
			// then Submit runs executePrivateCatch with that instance as its state.
			objdporderedkbpermissions = new dporderedkbpermissions();
			objdporderedkbpermissions.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
			objdporderedkbpermissions.context.SetSubmitInitialConfig(context);
			objdporderedkbpermissions.initialize();
			Submit( executePrivateCatch,objdporderedkbpermissions);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// A failure is written to the event log and rethrown with a bare throw, so the
			// original stack trace still reaches the caller of Submit.
			try
			{
				((dporderedkbpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk",  e);
				throw;
			}
		}


		void executePrivate( )
		{
			// Each block creates a new item, adds it with position argument 0 and then sets its
			// name and GUID. The eleven blocks give eleven entries, FullControl first and
			// CommitToProtectedVersions last. Adding, removing or moving a block changes the order
			// that the sorter applies to permissions.
			Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
			Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
			Gxm1sdtorderedpermissions.gxTpr_Permissionname = "FullControl";
			Gxm1sdtorderedpermissions.gxTpr_Permissionguid = "05fc37af-4d07-4559-993a-59e77a475a2b";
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
			// cleanup runs inside executePrivate, so both the direct path and the submitted path
			// release resources as soon as the list is built.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections, because a shared context belongs to
			// the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Placeholder so the field is not null before executePrivate runs. It is never added
			// to the collection; executePrivate replaces it with a new item for each entry.
			Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
		}

		/// <summary>
		/// Tells the procedure base class that integrated security applies to this procedure, at
		/// the high level set by the override below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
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

		private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> Gxm2rootcol ;
		private SdtSDTOrderedPermissions_SDTOrderedPermissionsItem Gxm1sdtorderedpermissions ;
	}

}
