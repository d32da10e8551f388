/*
 * Maps a Twitter authentication-type SDT onto the generic GAM authentication type and back,
 * depending on the API mode string. execute stores the mode and the input, initialize creates
 * empty working objects, and ExecutePrivate then fetches the cached repository. For "Insert" or
 * "Update" it copies the common fields, checks that the consumer key, consumer secret and callback
 * URL are not blank, and packs the Twitter settings into name/value properties. With no errors it
 * hands the generic type to gamauthenticationtypeapi, and in "Display" mode S111 unpacks the
 * returned properties into the Twitter SDT. A blank name in "Display" mode only fills defaults
 * through S121, and errors come back through the out collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using Jayrock.Json;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// <summary>
	/// GAM
	/// </summary>
	/// </summary>
	public class authenticationtypetwitterapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the context's connections.
		/// </summary>
		public authenticationtypetwitterapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves its connections open
		/// in cleanup.
		/// </summary>
		public authenticationtypetwitterapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Fills the input fields and a fresh error collection before initialize and ExecutePrivate
		/// run. The errors handed back are whatever AV15Errors holds when ExecutePrivate returns,
		/// including a collection replaced by a called procedure.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeTwitter = aP1_AuthenticationTypeTwitter;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Does the same run as execute but returns the errors instead of using an out parameter;
		/// the aP2_Errors field only absorbs the out value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeTwitter, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeTwitter = aP1_AuthenticationTypeTwitter;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV15Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository lookup replaces AV15Errors through its out parameter, so any error
			// from it ends the run before validation starts.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeTwitter ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode);
				// Traces the input through TraceJson so that the consumer secret is written
				// masked.
				context.StatusMessage( "GAMTrace-Parm2:" + TraceJson());
			}
			// The name is copied in every mode, since gamauthenticationtypeapi and the blank-name
			// Display check both read it from the generic type.
			AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeTwitter.gxTpr_Name;
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 || StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				AV9AuthenticationType.gxTpr_Typeid = "Twitter";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeTwitter.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeTwitter.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeTwitter.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeTwitter.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeTwitter.gxTpr_Descriptions;
				// The blank checks use RTrim, so a value of only spaces counts as missing. Each
				// missing value adds its own error, so all three can be reported at once, and
				// building the properties still continues.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 249;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 250;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 251;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				// Each setting becomes a property with token "*"; S111 reads back only properties
				// carrying that token, matching them on Id.
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "Impersonate";
				AV17Property.gxTpr_Token = "*";
				// Impersonate is stored trimmed and lower-cased, so " True " becomes "true".
				AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeTwitter.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "ConsumerKey";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "ConsumerSecret";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "CallbackURL";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "CallbackURL_AutocompleteVirtualDirectory";
				AV17Property.gxTpr_Token = "*";
				// The boolean is stored as the string "1" or "0".
				if ( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl_autocompletevirtualdirectory )
				{
					AV17Property.gxTpr_Value = "1";
				}
				else
				{
					AV17Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "AdditionalScope";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Additionalscope;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "VersionPath";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Versionpath;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			}
			// Display with a blank name never calls the API; only the defaults from S121 are put
			// into the Twitter SDT. Insert or Update with a blank name takes the else branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				/* Execute user subroutine: 'HARDCODEDAUTHENTICATION' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				// Skips the API call when validation added errors, so a partly filled type is not
				// sent.
				if ( AV15Errors.Count == 0 )
				{
					// The called procedure updates AV9AuthenticationType by ref and also replaces
					// AV15Errors, so its errors become this procedure's result.
					new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
					// Only in Display mode is the returned generic type copied back into the
					// Twitter SDT for the caller.
					if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
					{
						/* Execute user subroutine: 'LOADPROPERTIES' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeTwitter:" + TraceJson());
				context.StatusMessage( "GAMTrace-&Errors:" + AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeTwitter ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Temporarily replaces a non-blank consumer secret with "****" to serialize the input,
		/// then puts the real value back so the caller's object keeps it. A blank secret is
		/// serialized unchanged.
		/// </summary>
		private string TraceJson( )
		{
			string consumerSecret = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( consumerSecret)) )
			{
				return AV10AuthenticationTypeTwitter.ToJSonString(false, true);
			}
			AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret = "****";
			string json = AV10AuthenticationTypeTwitter.ToJSonString(false, true);
			AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret = consumerSecret;
			return json;
		}

		/// <summary>
		/// Walks the properties with a 1-based index from 1 to Count. Properties without token "*"
		/// or with an unknown Id are ignored.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPROPERTIES' Routine */
			returnInSub = false;
			AV10AuthenticationTypeTwitter.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
			AV10AuthenticationTypeTwitter.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
			AV10AuthenticationTypeTwitter.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
			AV10AuthenticationTypeTwitter.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
			AV10AuthenticationTypeTwitter.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
			AV10AuthenticationTypeTwitter.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
			{
				AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV18GXV1));
				if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ConsumerKey") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey = AV17Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ConsumerSecret") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret = AV17Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "CallbackURL") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl = AV17Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "CallbackURL_AutocompleteVirtualDirectory") == 0 )
					{
						// Accepts "1" or "true" in any letter case, with surrounding spaces
						// trimmed. Any other value leaves the flag as it was rather than setting
						// it to false.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV17Property.gxTpr_Value), "1") == 0 || StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Property.gxTpr_Value)), "true") == 0 )
						{
							AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl_autocompletevirtualdirectory = true;
						}
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "AdditionalScope") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Additionalscope = AV17Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "VersionPath") == 0 )
					{
						AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Versionpath = AV17Property.gxTpr_Value;
					}
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
		}

		/// <summary>
		/// Sets the defaults for Display with no name: a fixed small image name and the
		/// callback-URL autocomplete flag turned on.
		/// </summary>
		protected void S121( )
		{
			/* 'HARDCODEDAUTHENTICATION' Routine */
			returnInSub = false;
			AV10AuthenticationTypeTwitter.gxTpr_Smallimagename = "GAMButtonTwitterSmall";
			AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl_autocompletevirtualdirectory = true;
		}

		/// <summary>
		/// Called on each exit path of ExecutePrivate. It closes cursors, and closes connections
		/// only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Gives each working object a fresh instance so a run starts with no errors, no properties
		/// and no leftover repository data.
		/// </summary>
		public override void initialize( )
		{
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV14Error = new SdtErrorSDT(context);
			AV17Property = new SdtPropertySDT(context);
		}

		/// <summary>
		/// Loop index used by S111 over the returned properties.
		/// </summary>
		private int AV18GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Set to false at the start of S111 and S121, and checked after each call to decide
		/// whether to stop early.
		/// </summary>
		private bool returnInSub ;
		private SdtAuthenticationTypeTwitterSDT AV10AuthenticationTypeTwitter ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtErrorSDT AV14Error ;
		private SdtPropertySDT AV17Property ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
