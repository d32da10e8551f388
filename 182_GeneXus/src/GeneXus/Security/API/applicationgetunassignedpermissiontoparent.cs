/*
 * Exposes an application permission lookup with the same inputs (application id, permission GUID,
 * filter) and outputs (permission list, error list) as the gamgetapplicationpermissions call it
 * wraps. ExecutePrivate passes the given GUID as that call's isNotSonOf argument and clears
 * isSonOf. Callers use execute for a direct run, executeUdp to get the errors as the return value,
 * or executeSubmit to route the run through SubmitImpl. Each entry point stores its inputs in
 * fields, runs the body, then copies the output fields back to the caller.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationgetunassignedpermissiontoparent : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and owns a fresh context with its data stores loaded, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public applicationgetunassignedpermissiontoparent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still needs.
		/// </summary>
		public applicationgetunassignedpermissiontoparent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
                           string aP1_PermissionGUID ,
                           SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                           out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			// Inputs are stored before initialize runs; initialize resets only the output
			// collections and working strings, so these values survive it.
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12PermissionGUID = aP1_PermissionGUID;
			this.AV11PermissionFilter = aP2_PermissionFilter;
			this.AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the two collections created just above, so both outputs start
			// empty.
			initialize();
			ExecutePrivate();
			aP3_ApplicationPermissions=this.AV9ApplicationPermissions;
			aP4_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                         string aP1_PermissionGUID ,
                                                         SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                                                         out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions )
		{
			// The errors out argument lands in a private field; the returned AV10Errors is the
			// same collection that execute produced.
			execute(aP0_ApplicationId, aP1_PermissionGUID, aP2_PermissionFilter, out aP3_ApplicationPermissions, out aP4_Errors);
			return AV10Errors;
		}

		public void executeSubmit( long aP0_ApplicationId ,
                                 string aP1_PermissionGUID ,
                                 SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                                 out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12PermissionGUID = aP1_PermissionGUID;
			this.AV11PermissionFilter = aP2_PermissionFilter;
			this.AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The outputs are read from the fields after SubmitImpl returns; no separate
			// initialize call is made here.
			SubmitImpl();
			aP3_ApplicationPermissions=this.AV9ApplicationPermissions;
			aP4_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The requested permission GUID becomes the isNotSonOf argument, and isSonOf is
			// cleared.
			AV13isNotSonOfPrm = AV12PermissionGUID;
			AV14isSonOfPrm = "";
			// Both output fields are overwritten by this call's results, and they are what execute
			// hands back.
			new gamgetapplicationpermissions(context ).execute(  AV13isNotSonOfPrm,  AV14isSonOfPrm,  AV8ApplicationId,  AV11PermissionFilter, out  AV9ApplicationPermissions, out  AV10Errors) ;
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this object created the context itself.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13isNotSonOfPrm = "";
			AV14isSonOfPrm = "";
		}

		private string AV13isNotSonOfPrm ;
		private string AV14isSonOfPrm ;
		private long AV8ApplicationId ;
		private string AV12PermissionGUID ;
		private SdtApplicationPermissionFilterSDT AV11PermissionFilter ;
		private GXBaseCollection<SdtApplicationPermissionSDT> AV9ApplicationPermissions ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
