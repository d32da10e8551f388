/*
 * Returns the permissions not assigned to a role, along with any errors, by calling
 * gamgetrolepermissions with its unassigned flag set to true. Built standalone, it owns a new
 * context and cleanup closes its connections. Built with an existing context, it shares that
 * context's connections. execute and executeUdp run the lookup synchronously and return the
 * collections the delegate produced, while executeSubmit goes through SubmitImpl instead.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Security;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class rolegetunassignedpermissions : GXProcedure
	{

		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public rolegetunassignedpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern"	, false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public rolegetunassignedpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_RoleId ,
                             SdtPermissionFilterSDT aP1_PermissionFilter ,
                             out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14RoleId = aP0_RoleId;
			this.AV17PermissionFilter = aP1_PermissionFilter;
			this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>(context, "PermissionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			// initialize creates both collections again, replacing the ones built just above.
			initialize();
			ExecutePrivate();
			// These are the collections written by the delegate's out arguments, not the ones
			// created earlier.
			aP2_Permissions=this.AV13Permissions;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                         SdtPermissionFilterSDT aP1_PermissionFilter ,
                                                         out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
		{
			// The aP3_Errors field is the out target, so the errors land in that field and the
			// returned value is the same collection.
			execute(aP0_RoleId, aP1_PermissionFilter, out aP2_Permissions, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
                                   SdtPermissionFilterSDT aP1_PermissionFilter ,
                                   out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14RoleId = aP0_RoleId;
			this.AV17PermissionFilter = aP1_PermissionFilter;
			this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>(context, "PermissionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Permissions=this.AV13Permissions;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The true flag selects the unassigned list from the shared role-permission lookup.
			AV15Unassigned = true;
			// Both out arguments overwrite AV13Permissions and AV11Errors with the delegate's
			// collections.
			new gamgetrolepermissions(context ).execute( AV15Unassigned, AV14RoleId, AV17PermissionFilter, out  AV13Permissions, out  AV11Errors) ;
			// cleanup runs right after the call, closes cursors, and ends with ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Permissions = new GXBaseCollection<SdtPermissionSDT>(context, "PermissionSDT", "genexus.security") ;
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
		}

		private long AV14RoleId ;
		private bool AV15Unassigned ;
		private SdtPermissionFilterSDT AV17PermissionFilter ;
		private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
