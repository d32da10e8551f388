/*
 * Decides whether a proposed user name may be used and reports the reason for a rejection as a
 * GXquery error. executePrivate starts from valid and rejects the name either when the caller asks
 * for the reserved-name check and the name matches gxqueryadmin ignoring case, or when
 * existsuserbyname, given the external-user flag, reports an existing user with that name. A
 * rejection sets a single error code, which makegxqueryerrors1 turns into an error carrying the
 * name.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class validateusername : GXProcedure
	{
		public validateusername( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			 context.SetDefaultTheme("GXquery") ;
		}

		public validateusername( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( bool aP0_IsExternalUser ,
							 string aP1_NewName ,
							 bool aP2_CheckGXqueryAdminUserName ,
							 out bool aP3_IsValid ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV27IsExternalUser = aP0_IsExternalUser;
			this.AV18NewName = aP1_NewName;
			this.AV23CheckGXqueryAdminUserName = aP2_CheckGXqueryAdminUserName;
			// The flag starts false and the error collection empty until executePrivate sets them.
			this.AV13IsValid = false ;
			this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_IsValid=this.AV13IsValid;
			aP4_GXqueryErrors=this.AV21GXqueryErrors;
		}

		public IGxCollection executeUdp( bool aP0_IsExternalUser ,
										 string aP1_NewName ,
										 bool aP2_CheckGXqueryAdminUserName ,
										 out bool aP3_IsValid )
		{
			// Returns the error collection, while the validity flag still comes back through the
			// out parameter.
			execute(aP0_IsExternalUser, aP1_NewName, aP2_CheckGXqueryAdminUserName, out aP3_IsValid, out aP4_GXqueryErrors);
			return AV21GXqueryErrors ;
		}

		public void executeSubmit( bool aP0_IsExternalUser ,
								   string aP1_NewName ,
								   bool aP2_CheckGXqueryAdminUserName ,
								   out bool aP3_IsValid ,
								   out IGxCollection aP4_GXqueryErrors )
		{
			validateusername objvalidateusername;
			objvalidateusername = new validateusername();
			objvalidateusername.AV27IsExternalUser = aP0_IsExternalUser;
			objvalidateusername.AV18NewName = aP1_NewName;
			objvalidateusername.AV23CheckGXqueryAdminUserName = aP2_CheckGXqueryAdminUserName;
			objvalidateusername.AV13IsValid = false ;
			objvalidateusername.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objvalidateusername.context.SetSubmitInitialConfig(context);
			objvalidateusername.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objvalidateusername);
			aP3_IsValid=this.AV13IsValid;
			aP4_GXqueryErrors=this.AV21GXqueryErrors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validateusername)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Clearing first makes the collection hold only this run's outcome.
			AV21GXqueryErrors.Clear();
			AV13IsValid = true;
			// Lower-casing makes the reserved-name check ignore case, so "GXQueryAdmin" is
			// rejected with 9017 when the check is on; with the check off the same name goes to
			// the existence test instead.
			if ( AV23CheckGXqueryAdminUserName && ( StringUtil.StrCmp(StringUtil.Lower( AV18NewName), "gxqueryadmin") == 0 ) )
			{
				AV13IsValid = false;
				AV24GXqueryErrorCode = 9017;
			}
			else
			{
				// The existence test runs only when the reserved-name check did not reject the
				// name, so at most one error code is set; the returned GUID is not used further
				// here.
				new existsuserbyname(context ).execute(  AV27IsExternalUser,  AV18NewName, out  AV25UserGUID, out  AV26AlreadyExist) ;
				if ( AV26AlreadyExist )
				{
					AV13IsValid = false;
					AV24GXqueryErrorCode = 4002;
				}
			}
			// The error code is read only for a rejected name, and every rejection path above sets
			// it first.
			if ( ! AV13IsValid )
			{
				GXt_objcol_SdtGXqueryError1 = AV21GXqueryErrors;
				new makegxqueryerrors1(context ).execute( AV24GXqueryErrorCode, AV18NewName, out  GXt_objcol_SdtGXqueryError1) ;
				AV21GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		public void cleanup( )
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

		public override void initialize( )
		{
			// Clears the GUID temporary so each run starts from an empty value before
			// existsuserbyname fills it.
			AV25UserGUID = "";
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		short AV24GXqueryErrorCode ;
		string AV18NewName ;
		string AV25UserGUID ;
		bool AV27IsExternalUser ;
		bool AV23CheckGXqueryAdminUserName ;
		bool AV13IsValid ;
		bool AV26AlreadyExist ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV21GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;
		bool aP3_IsValid ;
		IGxCollection aP4_GXqueryErrors ;
	}

}
