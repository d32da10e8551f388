/*
 * Saves a custom authentication type through the GAM authentication-type API by converting between
 * the custom object and the generic authentication type. The work step first gets the cached
 * repository, then copies common fields across. For Insert and Update it also turns each custom
 * setting into a property with token "*", while checking that file name and class name are
 * present. Only when no errors have been collected does it call the generic API, after which it
 * reads the returned fields and "*" properties back into the caller's custom object. With tracing
 * enabled it writes start, input and end lines, with the private encryption key blanked.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;

namespace Jalnora.Security.API
{
	public class authenticationtypecustomapi : GXProcedure
	{
		public authenticationtypecustomapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so the GAM calls below run on the caller's connections and
		/// cleanup leaves them open.
		/// </summary>
		public authenticationtypecustomapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The caller's custom object is held by reference and is changed in place with the values
		/// returned by the API, so the caller sees the stored state after the call.
		/// </summary>
		public new void execute( string aP0_APIMode ,
                                 SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV18AuthenticationTypeCustom = aP1_AuthenticationTypeCustom;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
		}
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                         SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV18AuthenticationTypeCustom = aP1_AuthenticationTypeCustom;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
			return AV15Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
                                   SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypecustomapi objauthenticationtypecustomapi;
			objauthenticationtypecustomapi = new authenticationtypecustomapi();
			objauthenticationtypecustomapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypecustomapi.AV18AuthenticationTypeCustom = aP1_AuthenticationTypeCustom;
			objauthenticationtypecustomapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypecustomapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypecustomapi.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objauthenticationtypecustomapi);
			aP2_Errors=this.AV15Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((authenticationtypecustomapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Replaces the error collection with the one this call returns. Any error here ends
			// the run before tracing or mapping, so the caller gets only the connection errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Any value of Enabletracing above zero turns on the GAMTrace status messages; zero or
			// less writes none.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+AuthenticationTypeCustomAPI ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-"+"Parm2:"+TraceAuthenticationTypeCustom());
			}
			// Name is copied for every mode; for modes other than Insert and Update it is the only
			// field sent to the API.
			AV9AuthenticationType.gxTpr_Name = AV18AuthenticationTypeCustom.gxTpr_Name;
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 || StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				AV9AuthenticationType.gxTpr_Typeid = "Custom";
				AV9AuthenticationType.gxTpr_Functionid = AV18AuthenticationTypeCustom.gxTpr_Functionid;
				AV9AuthenticationType.gxTpr_Isenable = AV18AuthenticationTypeCustom.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV18AuthenticationTypeCustom.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV18AuthenticationTypeCustom.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV18AuthenticationTypeCustom.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV18AuthenticationTypeCustom.gxTpr_Descriptions;
				// RTrim makes a blank or whitespace-only file name count as empty, giving error
				// 252. Both checks run, so a request missing both file name and class name
				// collects 252 and 253, and property building still continues.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 252;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 253;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
				// Every custom setting travels as a property keyed by Id with token "*". The
				// read-back loop below matches on these same Ids and token, so renaming one here
				// needs the same change there.
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "Impersonate";
				AV17Property.gxTpr_Token = "*";
				// Impersonate is stored trimmed and lowercased, so " True " is sent as "true".
				AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV18AuthenticationTypeCustom.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "Version";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Version;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "PrivateEncryptKey";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "FileName";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "Package";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Package;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "ClassName";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
				// An empty method name is replaced with the message text for "execute", and this
				// default is also written into the caller's object before it is stored.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method)) )
				{
					AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method = context.GetMessage( "execute", "");
				}
				AV17Property = new SdtPropertySDT(context);
				AV17Property.gxTpr_Id = "Method";
				AV17Property.gxTpr_Token = "*";
				AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method;
				AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			}
			// The API is skipped when validation added errors, so those errors are returned
			// without storing anything.
			if ( AV15Errors.Count == 0 )
			{
				// Passed by ref so the API can return the stored record. The error collection is
				// again replaced by the API's own, and the fields below are copied back whether or
				// not it reported errors.
				new gamauthenticationtypeapi(context ).execute( AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
				AV18AuthenticationTypeCustom.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV18AuthenticationTypeCustom.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
				AV18AuthenticationTypeCustom.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV18AuthenticationTypeCustom.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV18AuthenticationTypeCustom.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV18AuthenticationTypeCustom.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV18AuthenticationTypeCustom.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				// Walks the properties with an index from 1 through Count. Properties with another
				// token or an unknown Id are skipped, and a repeated Id leaves the last one's
				// value.
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV21GXV1));
					if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
						{
							// Read back with only a trim, without the lowercasing applied on the
							// way in.
							AV18AuthenticationTypeCustom.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Version") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Version = AV17Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "PrivateEncryptKey") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = AV17Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "FileName") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename = AV17Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Package") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Package = AV17Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClassName") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname = AV17Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Method") == 0 )
						{
							AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method = AV17Property.gxTpr_Value;
						}
					}
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			// Closing trace lines show the object after read-back and all collected errors as
			// JSON.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&AuthenticationTypeCustom:"+TraceAuthenticationTypeCustom());
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==-AuthenticationTypeCustomAPI ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Builds the trace JSON with the private encryption key cleared, then puts the saved key
		/// back so the object the caller holds keeps its value.
		/// </summary>
		private string TraceAuthenticationTypeCustom( )
		{
			string privateEncryptKey = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey;
			AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = "";
			string json = AV18AuthenticationTypeCustom.ToJSonString(false);
			AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = privateEncryptKey;
			return json;
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then ends the
		/// procedure through exitApplication.
		/// </summary>
		public override void cleanup( )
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

		/// <summary>
		/// Creates the working objects but leaves the error collection alone, since each entry
		/// point sets it before calling this.
		/// </summary>
		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV14Error = new SdtErrorSDT(context);
			AV17Property = new SdtPropertySDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop index for the property read-back.
		/// </summary>
		private int AV21GXV1 ;
		private string AV8APIMode ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtPropertySDT AV17Property ;
		private SdtAuthenticationTypeCustomSDT AV18AuthenticationTypeCustom ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtErrorSDT AV14Error ;
	}

}
