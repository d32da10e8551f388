/*
 * Deletes one permission of an application and reports whether it worked. execute stores the
 * application id and permission, then ExecutePrivate passes them to applicationpermissionapi with
 * the mode string "Delete". It sets isOk to true only when the error collection that comes back is
 * empty, and returns that collection with the flag.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class applicationdeletepermission : GXProcedure
	{
		long AV8ApplicationId ;
		SdtApplicationPermissionSDT AV9ApplicationPermission ;
		bool AV11isOk ;
		GXBaseCollection<SdtErrorSDT> AV10Errors ;
		bool aP2_isOk ;
		GXBaseCollection<SdtErrorSDT> aP3_Errors ;

		/// <summary>
		/// Standalone use: this builds its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public applicationdeletepermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public applicationdeletepermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
							 SdtApplicationPermissionSDT aP1_ApplicationPermission ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV9ApplicationPermission = aP1_ApplicationPermission;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Gives back the error collection as the return value and passes isOk out through the
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 SdtApplicationPermissionSDT aP1_ApplicationPermission ,
														 out bool aP2_isOk )
		{
			execute(aP0_ApplicationId, aP1_ApplicationPermission, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   SdtApplicationPermissionSDT aP1_ApplicationPermission ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV9ApplicationPermission = aP1_ApplicationPermission;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false;
			// The out argument replaces AV10Errors with the collection the API fills, so the Count
			// check below reads that API's errors.
			new applicationpermissionapi(context ).execute( "Delete", AV8ApplicationId, AV9ApplicationPermission, out  AV10Errors) ;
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
		}

	}

}
