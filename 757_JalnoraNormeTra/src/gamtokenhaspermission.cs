/*
 * Checks whether the user behind a session token holds a named permission in a named application,
 * returning a flag plus the first error message and code. executePrivate fetches a repository
 * through gamsetrepositoryserver, validates the token into a session and an error collection, and
 * only for a valid token asks gamuserhaspermission about the session's user. Any error left in the
 * collection forces the result to false. initialize must run first, since it creates the session,
 * repository and error objects these calls fill.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra {
	public class gamtokenhaspermission : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the run as main, so cleanup closes its connections.
		/// </summary>
		public gamtokenhaspermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so the caller's connections stay open.
		/// </summary>
		public gamtokenhaspermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GAMSessionToken ,
                           string aP1_ApplicationName ,
                           string aP2_PermissionName ,
                           out bool aP3_result ,
                           out string aP4_Error ,
                           out short aP5_ErrorCode )
		{
			this.AV24GAMSessionToken = aP0_GAMSessionToken;
			this.AV8ApplicationName = aP1_ApplicationName;
			this.AV18PermissionName = aP2_PermissionName;
			this.AV19result = false ;
			this.AV10Error = "" ;
			this.AV11ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP3_result=this.AV19result;
			aP4_Error=this.AV10Error;
			aP5_ErrorCode=this.AV11ErrorCode;
		}

		/// <summary>
		/// Returns the error code; the code's out value goes to a field only to fill the signature.
		/// </summary>
		public short executeUdp( string aP0_GAMSessionToken ,
                               string aP1_ApplicationName ,
                               string aP2_PermissionName ,
                               out bool aP3_result ,
                               out string aP4_Error )
		{
			execute(aP0_GAMSessionToken, aP1_ApplicationName, aP2_PermissionName, out aP3_result, out aP4_Error, out aP5_ErrorCode);
			return AV11ErrorCode ;
		}

		public void executeSubmit( string aP0_GAMSessionToken ,
                                 string aP1_ApplicationName ,
                                 string aP2_PermissionName ,
                                 out bool aP3_result ,
                                 out string aP4_Error ,
                                 out short aP5_ErrorCode )
		{
			gamtokenhaspermission objgamtokenhaspermission;
			objgamtokenhaspermission = new gamtokenhaspermission();
			objgamtokenhaspermission.AV24GAMSessionToken = aP0_GAMSessionToken;
			objgamtokenhaspermission.AV8ApplicationName = aP1_ApplicationName;
			objgamtokenhaspermission.AV18PermissionName = aP2_PermissionName;
			objgamtokenhaspermission.AV19result = false ;
			objgamtokenhaspermission.AV10Error = "" ;
			objgamtokenhaspermission.AV11ErrorCode = 0 ;
			objgamtokenhaspermission.context.SetSubmitInitialConfig(context);
			objgamtokenhaspermission.initialize();
			// The fresh instance carries the inputs and is passed as state to executePrivateCatch.
			Submit( executePrivateCatch,objgamtokenhaspermission);
			aP3_result=this.AV19result;
			aP4_Error=this.AV10Error;
			aP5_ErrorCode=this.AV11ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures are logged to the event log and rethrown to the caller.
			try
			{
				((gamtokenhaspermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV10Error = "" ;
			GXt_SdtGAMRepository1 = AV15GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV15GAMRepository = GXt_SdtGAMRepository1;
			// Validation fills AV23GAMSession on success; its user is the one checked for the
			// permission.
			AV19result = new SdtGAMRepository(context).validaccesstoken(AV24GAMSessionToken, ref  AV23GAMSession, ref  AV12GAMError) ;
			if ( AV19result )
			{
				// The out arguments replace both the result and the error collection, so
				// validation errors survive only when the token was invalid.
				new gamuserhaspermission(context ).execute( AV23GAMSession.gxTpr_User, AV8ApplicationName, AV18PermissionName, out  AV19result, out  AV12GAMError) ;
			}
			// Item(1) is the first entry; only that error is reported, with its code narrowed to
			// short. An invalid token thus leaves result false and returns its first validation
			// error.
			if ( AV12GAMError.Count > 0 )
			{
				AV10Error = ((SdtGAMError)AV12GAMError.Item(1)).gxTpr_Message;
				AV11ErrorCode = (short)(((SdtGAMError)AV12GAMError.Item(1)).gxTpr_Code);
				AV19result = false ;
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
			AV10Error = "" ;
			AV15GAMRepository = new SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
			AV23GAMSession = new SdtGAMSession(context);
			// The collection starts empty, so a run without errors leaves Error empty and
			// ErrorCode 0.
			AV12GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private short AV11ErrorCode ;
		private string AV24GAMSessionToken ;
		private string AV10Error ;
		private bool AV19result ;
		private string AV8ApplicationName ;
		private string AV18PermissionName ;
		private bool aP3_result ;
		private string aP4_Error ;
		private short aP5_ErrorCode ;
		private GXExternalCollection<SdtGAMError> AV12GAMError ;
		private SdtGAMRepository AV15GAMRepository ;
		private SdtGAMRepository GXt_SdtGAMRepository1 ;
		private SdtGAMSession AV23GAMSession ;
	}

}
