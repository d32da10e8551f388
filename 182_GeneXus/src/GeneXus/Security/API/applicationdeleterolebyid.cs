/*
 * Deletes the link between one application and one role by putting both ids into an
 * application-role record and handing it to applicationroleapi with the "Delete" action. execute
 * stores the ids and runs initialize, then ExecutePrivate, then copies the success flag and error
 * list back. executeUdp returns the errors instead of passing them out, and executeSubmit hands
 * the run to SubmitImpl. Success means only that the error list came back empty.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationdeleterolebyid : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, so IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public applicationdeleterolebyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure: it shares that caller's context and leaves its
		/// connections open at cleanup.
		/// </summary>
		public applicationdeleterolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
                             long aP1_RoleId ,
                             out bool aP2_isOk ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                         long aP1_RoleId ,
                                                         out bool aP2_isOk )
		{
			execute(aP0_ApplicationId, aP1_RoleId, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
                                   long aP1_RoleId ,
                                   out bool aP2_isOk ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false;
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
			AV9ApplicationRole.gxTpr_Roleid = AV12RoleId;
			// The out argument replaces AV10Errors with the collection the API produces, so
			// entries set earlier are not kept.
			new applicationroleapi(context ).execute(  "Delete", AV9ApplicationRole, out  AV10Errors) ;
			// For example, an API reply with zero errors sets isOk to true, while a reply with one
			// error leaves it false.
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true;
			}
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
		}

		private long AV8ApplicationId ;
		private long AV12RoleId ;
		private bool AV11isOk ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationRoleSDT AV9ApplicationRole ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
