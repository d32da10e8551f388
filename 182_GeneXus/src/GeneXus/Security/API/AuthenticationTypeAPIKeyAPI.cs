/*
 * Inserts, updates or displays an API-key authentication type by mapping between the API-key
 * object and a generic authentication type. The mode string picks the path. For "Insert" and
 * "Update", the generic type is filled from the input, its two-factor settings are validated and
 * stored, and their errors are merged in. For "Display" with an empty name, the input only
 * receives default two-factor settings. Otherwise, when no errors have built up, S111 sends the
 * generic type and mode to gamauthenticationtypeapi and copies the result back into the input,
 * reading the two-factor settings from its properties. The input object is changed in place, and
 * errors return through the output collection.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationtypeapikeyapi : GXProcedure
	{
		/// <summary>
		/// One-based loop index over the authentication type's properties in S111.
		/// </summary>
		private int AV18GXV1 ;
		private String AV8APIMode ;
		/// <summary>
		/// Checked after each subroutine to allow an early exit; both subroutines reset it to false
		/// on entry.
		/// </summary>
		private bool returnInSub ;
		private SdtAuthenticationTypeAPIkeySDT AV10AuthenticationTypeAPIkey ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> AV16TFAErrors ;
		private SdtPropertySDT AV15Property ;
		private SdtTwoFactorAuthenticationSDT AV17TwoFactorAuthentication ;
		/// <summary>
		/// Holds the default two-factor settings produced in S121 before they are assigned to the
		/// input.
		/// </summary>
		private SdtTwoFactorAuthenticationSDT GXt_SdtTwoFactorAuthenticationSDT1 ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		public authenticationtypeapikeyapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public authenticationtypeapikeyapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the mode and input, runs initialize and ExecutePrivate, then returns the errors;
		/// the API-key object passed in is updated in place.
		/// </summary>
		public void execute( String aP0_APIMode ,
		                     SdtAuthenticationTypeAPIkeySDT aP1_AuthenticationTypeAPIkey ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeAPIkey = aP1_AuthenticationTypeAPIkey;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_APIMode ,
		                                                 SdtAuthenticationTypeAPIkeySDT aP1_AuthenticationTypeAPIkey )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeAPIkey, out aP2_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( String aP0_APIMode ,
		                           SdtAuthenticationTypeAPIkeySDT aP1_AuthenticationTypeAPIkey ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeAPIkey = aP1_AuthenticationTypeAPIkey;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Errors from fetching the repository connection end the run before any mode is
			// processed.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+"+"AuthenticationTypeAPIkeyAPI"+" ====== START ---") ;
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV8APIMode) ;
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV10AuthenticationTypeAPIkey.ToJSonString(false, true)) ;
			}
			// The name is copied in every mode, so the Display check and the lookup in S111 both
			// rely on it.
			AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeAPIkey.gxTpr_Name;
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				// An API-key type is always saved with these fixed type and function ids.
				AV9AuthenticationType.gxTpr_Typeid = "APIkey";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeAPIkey.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeAPIkey.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeAPIkey.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeAPIkey.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeAPIkey.gxTpr_Descriptions;
				if ( AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication.gxTpr_Enable )
				{
					// RTrim turns an all-space name into an empty string, so for example "   " is
					// treated as missing and adds error 503.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename)) )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 503;
						AV13Error.gxTpr_Message =  gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code) ;
						AV14Errors.Add(AV13Error, 0);
					}
					// Expirations below 10 are rejected: 5 adds error 504, while 10 passes.
					if ( AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration < 10 )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 504;
						AV13Error.gxTpr_Message =  gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code) ;
						AV14Errors.Add(AV13Error, 0);
					}
				}
				// Runs even when the checks above added errors; its own errors are then merged
				// into AV14Errors by gamconcaterrors.
				new twofactorauthenticationpropertiesset(context ).execute( AV12CacheRepository, AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication, ref  AV9AuthenticationType, out  AV16TFAErrors) ;
				new gamconcaterrors(context).execute( ref  AV14Errors, AV16TFAErrors) ;
			}
			// A Display request with no name returns defaults only. Every other case reaches S111
			// only when no errors have built up, so an Insert with expiration 5 gets error 504 and
			// nothing is saved.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				 S121( ) ;
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				if ( AV14Errors.Count == 0 )
				{
					 S111( ) ;
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&AuthenticationTypeAPIkey:"+AV10AuthenticationTypeAPIkey.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV14Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"==-"+"AuthenticationTypeAPIkeyAPI"+" ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Passes the mode and generic type to gamauthenticationtypeapi, which replaces AV14Errors,
		/// then copies the returned fields back into the input even if errors came back. The type
		/// id is not copied.
		/// </summary>
		protected void S111( )
		{
			/* 'GETTYPE' Routine */
			returnInSub = false;
			new gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref  AV9AuthenticationType, out  AV14Errors) ;
			AV10AuthenticationTypeAPIkey.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
			AV10AuthenticationTypeAPIkey.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
			AV10AuthenticationTypeAPIkey.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
			AV10AuthenticationTypeAPIkey.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
			AV10AuthenticationTypeAPIkey.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
			AV10AuthenticationTypeAPIkey.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
			AV10AuthenticationTypeAPIkey.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
			AV18GXV1 = 1;
			// Each property whose id is "TwoFactorAuthentication" loads into the same object, so
			// the last match wins; with no match the empty object from initialize is assigned.
			while ( AV18GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
			{
				AV15Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV18GXV1));
				if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "TwoFactorAuthentication") == 0 )
				{
					new twofactorauthenticationpropertiesload(context ).execute( AV12CacheRepository, AV15Property, ref  AV17TwoFactorAuthentication) ;
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication = AV17TwoFactorAuthentication;
		}

		/// <summary>
		/// Fills the input's two-factor settings with defaults obtained from
		/// twofactorauthenticationpropertiesinit for this repository.
		/// </summary>
		protected void S121( )
		{
			/* 'INITIALIZE' Routine */
			returnInSub = false;
			GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT();
			new twofactorauthenticationpropertiesinit(context ).execute( AV12CacheRepository, out  GXt_SdtTwoFactorAuthenticationSDT1) ;
			AV10AuthenticationTypeAPIkey.gxTpr_Twofactorauthentication = GXt_SdtTwoFactorAuthenticationSDT1;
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

		/// <summary>
		/// Creates empty objects for every working field so that the property setters used in
		/// ExecutePrivate have targets.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV13Error = new SdtErrorSDT(context);
			AV16TFAErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15Property = new SdtPropertySDT(context);
			AV17TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
			GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT(context);
		}

	}

}
