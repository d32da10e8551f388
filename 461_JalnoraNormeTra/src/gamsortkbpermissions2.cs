/*
 * Builds an ordered output collection of security permissions. It walks the fixed name list from
 * dporderedkbpermissions in order and hands each name, together with the input and output
 * collections, to gaminsertorderedpermission2. Whatever remains in the input afterwards is
 * appended to the end of the output. Both collections are held in fields shared by these steps,
 * and the input goes back to the caller by ref, so the caller sees the state the helper left it
 * in.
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
	public class gamsortkbpermissions2 : GXProcedure
	{
		public gamsortkbpermissions2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context, so this run does not close the caller's connections.
		/// </summary>
		public gamsortkbpermissions2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP0_GAMPermissionsIn ,
							 out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP1_GAMPermissionsOut )
		{
			this.AV9GAMPermissionsIn = aP0_GAMPermissionsIn;
			// initialize replaces this with another empty collection, so each run starts with an
			// empty output whichever path is used.
			this.AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
			initialize();
			executePrivate();
			// The input is handed back because executePrivate passes it by ref to the helper,
			// which may change or replace it.
			aP0_GAMPermissionsIn=this.AV9GAMPermissionsIn;
			aP1_GAMPermissionsOut=this.AV10GAMPermissionsOut;
		}

		public GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> executeUdp( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP0_GAMPermissionsIn )
		{
			execute(ref aP0_GAMPermissionsIn, out aP1_GAMPermissionsOut);
			return AV10GAMPermissionsOut ;
		}

		public void executeSubmit( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP0_GAMPermissionsIn ,
								   out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP1_GAMPermissionsOut )
		{
			gamsortkbpermissions2 objgamsortkbpermissions2;
			objgamsortkbpermissions2 = new gamsortkbpermissions2();
			// The submitted path prepares a separate instance with the caller's input and an empty
			// output, then runs it through Submit and executePrivateCatch.
			objgamsortkbpermissions2.AV9GAMPermissionsIn = aP0_GAMPermissionsIn;
			objgamsortkbpermissions2.AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
			objgamsortkbpermissions2.context.SetSubmitInitialConfig(context);
			objgamsortkbpermissions2.initialize();
			Submit( executePrivateCatch,objgamsortkbpermissions2);
			aP0_GAMPermissionsIn=this.AV9GAMPermissionsIn;
			aP1_GAMPermissionsOut=this.AV10GAMPermissionsOut;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsortkbpermissions2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk",  e);
				throw;
			}
		}


		void executePrivate( )
		{
			// The ordered list is fetched using the shared context, so the nested procedure leaves
			// this run's connections open. The list's order sets the order of the helper calls
			// below.
			new dporderedkbpermissions(context ).execute( out  AV11SDTOrderedPermissions) ;
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV11SDTOrderedPermissions.Count )
			{
				AV12SDTPermission = ((SdtSDTOrderedPermissions_SDTOrderedPermissionsItem)AV11SDTOrderedPermissions.Item(AV13GXV1));
				// Both collections go by ref once per name, in list order: for example, the call
				// for FullControl comes before the call for View.
				new gaminsertorderedpermission2(context ).execute( ref  AV9GAMPermissionsIn, ref  AV10GAMPermissionsOut, AV12SDTPermission.gxTpr_Permissionname) ;
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			AV14GXV2 = 1;
			// This loop runs after the ordered pass, so any permissions still in the input are
			// appended in their current input order after whatever the helper added. If the input
			// ends empty, nothing is added.
			while ( AV14GXV2 <= AV9GAMPermissionsIn.Count )
			{
				AV8GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV9GAMPermissionsIn.Item(AV14GXV2));
				AV10GAMPermissionsOut.Add(AV8GAMPermission, 0);
				AV14GXV2 = (int)(AV14GXV2+1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Recreating the output here is why a second run on the same instance does not keep
			// permissions from the first.
			AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
			AV11SDTOrderedPermissions = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
			AV12SDTPermission = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
			AV8GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
		}

		private int AV13GXV1 ;
		private int AV14GXV2 ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP0_GAMPermissionsIn ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> aP1_GAMPermissionsOut ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV9GAMPermissionsIn ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV10GAMPermissionsOut ;
		private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> AV11SDTOrderedPermissions ;
		private GeneXus.Programs.genexussecurity.SdtGAMPermission AV8GAMPermission ;
		private SdtSDTOrderedPermissions_SDTOrderedPermissionsItem AV12SDTPermission ;
	}

}
