/*
 * Turns an OTP authentication-type record into a generic authentication-type record and runs it
 * through gamauthenticationtypeapi in the mode the caller names. For "Insert" and "Update", the
 * OTP input is first checked, and every problem found is added to a shared error collection. Its
 * settings are then flattened into a list of id/token/value properties, with email translation
 * properties added after them. For "Display", a result that comes back is copied into the OTP
 * record by S111, while a request with an empty name gets default values from S121. The execute
 * entry points set the input fields first, and cleanup runs at every exit of ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Works through instance fields rather than locals, so each call to an entry point overwrites
	/// the state left by the previous one.
	/// </summary>
	public class authenticationtypeotpapi : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. Setting IsMain makes
		/// cleanup close this context's connections.
		/// </summary>
		public authenticationtypeotpapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain stays false so that cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public authenticationtypeotpapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. The errors handed back are the collection ExecutePrivate ends
		/// with, and it is empty when nothing failed.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeOTPSDT aP1_AuthenticationTypeOTP ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV15AuthenticationTypeOTP = aP1_AuthenticationTypeOTP;
			this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Allocates fresh instances for the working fields, replacing the error collection
			// created on the line above, so no field is null when ExecutePrivate starts.
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV20Errors;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value. The out target is the aP2_Errors
		/// field, and the method returns AV20Errors, which refers to the same collection.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeOTPSDT aP1_AuthenticationTypeOTP )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeOTP, out aP2_Errors);
			return AV20Errors ;
		}

		/// <summary>
		/// Stores the inputs the same way execute does, but hands the run to the base class through
		/// SubmitImpl instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeOTPSDT aP1_AuthenticationTypeOTP ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV15AuthenticationTypeOTP = aP1_AuthenticationTypeOTP;
			this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV20Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Loads the cached repository and the client connection. The out parameter replaces
			// AV20Errors, so errors from this call are the first ones the caller sees.
			new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV20Errors) ;
			// Without a repository nothing later can run, so the method stops here before any
			// tracing or validation.
			if ( AV20Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Any positive tracing level writes the start marker and both parameters, with the
			// record serialized as JSON, to the status messages.
			if ( AV17CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeOTPAPI ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode) ;
				context.StatusMessage( "GAMTrace-Parm2:" + AV15AuthenticationTypeOTP.ToJSonString(false, true)) ;
			}
			// The name is copied in every mode, because Display and Delete style calls only need
			// the name to identify the record.
			AV14AuthenticationType.gxTpr_Name = AV15AuthenticationTypeOTP.gxTpr_Name;
			// The validation and flattening below run only for the modes that write data. Any
			// other mode skips straight to the name check further down.
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				AV14AuthenticationType.gxTpr_Typeid = "OTP";
				AV14AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV14AuthenticationType.gxTpr_Isenable = AV15AuthenticationTypeOTP.gxTpr_Isenable;
				AV14AuthenticationType.gxTpr_Smallimagename = AV15AuthenticationTypeOTP.gxTpr_Smallimagename;
				AV14AuthenticationType.gxTpr_Bigimagename = AV15AuthenticationTypeOTP.gxTpr_Bigimagename;
				AV14AuthenticationType.gxTpr_Description = AV15AuthenticationTypeOTP.gxTpr_Description;
				AV14AuthenticationType.gxTpr_Descriptions = AV15AuthenticationTypeOTP.gxTpr_Descriptions;
				// The checks below do not return early. Each one adds its own error, so the caller
				// gets every problem from one call.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthenticationTypeOTP.gxTpr_Impersonate)) )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 500;
					AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV19Error.gxTpr_Code);
					AV20Errors.Add(AV19Error, 0);
				}
				// A "custom" generation type needs the name of the event that generates the code.
				// Without it, error 456 is added.
				if ( StringUtil.StrCmp(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype, "custom") == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype_customeventgeneratecode)) )
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 456;
						AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV19Error.gxTpr_Code);
						AV20Errors.Add(AV19Error, 0);
					}
				}
				// For "totp" any length the caller supplied is replaced with 6. Every other type
				// must ask for at least 3 characters, so 2 gives error 457 and 3 passes.
				if ( StringUtil.StrCmp(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 )
				{
					AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Autogeneratedcodelength = 6;
				}
				else
				{
					if ( AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Autogeneratedcodelength < 3 )
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 457;
						AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV19Error.gxTpr_Code);
						AV20Errors.Add(AV19Error, 0);
					}
				}
				// Timeouts below 10 are rejected with error 458. For example, 9 fails and 10
				// passes.
				if ( AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Codeexpirationtimeout < 10 )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 458;
					AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV19Error.gxTpr_Code);
					AV20Errors.Add(AV19Error, 0);
				}
				// When the type is not "totp" and no send-code event is named, the repository's
				// email server configuration is checked and its errors are merged into AV20Errors.
				if ( ( StringUtil.StrCmp(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype, "totp") != 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventsendcode)))
				{
					new gamrepositoryvalidateemailserverconfiguration(context ).execute( AV17CacheRepository, out  AV28EmailErrors) ;
					new gamconcaterrors(context ).execute( ref  AV20Errors, AV28EmailErrors) ;
				}
				// Every property written here uses token "*", which is the only token S111 reads
				// back. Impersonate is stored trimmed and in lower case.
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "Impersonate";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV15AuthenticationTypeOTP.gxTpr_Impersonate));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				// Booleans are stored as "1" or "0". S111 accepts "1" or "true" as true when it
				// reads them back.
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "UseForFirstFactorAuthentication";
				AV22Property.gxTpr_Token = "*";
				if ( AV15AuthenticationTypeOTP.gxTpr_Useforfirstfactorauthentication )
				{
					AV22Property.gxTpr_Value = "1";
				}
				else
				{
					AV22Property.gxTpr_Value = "0";
				}
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "EventValidUser";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventvaliduser;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "GenerationType";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "GenerationType_CustomEventGenerateCode";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype_customeventgeneratecode;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "AutogeneratedCodeLength";
				AV22Property.gxTpr_Token = "*";
				// Numbers are formatted with no decimals at a fixed width and then trimmed. A
				// length of 6 becomes "6". Other numeric properties use widths 9 or 3.
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Autogeneratedcodelength), 2, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "GenerateCodeOnlyNumbers";
				AV22Property.gxTpr_Token = "*";
				if ( AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generatecodeonlynumbers )
				{
					AV22Property.gxTpr_Value = "1";
				}
				else
				{
					AV22Property.gxTpr_Value = "0";
				}
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "CodeExpirationTimeout";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Codeexpirationtimeout), 9, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "MaximumDailyNumberCodes";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Maximumdailynumbercodes), 3, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "NumberUnsuccessfulRetriesToLockOTP";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp), 3, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "NumberUnsuccessfulRetriesToBlockUserBasedOfOTPLocks";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks), 3, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "AutomaticOTPUnlockTime";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Automaticotpunlocktime), 9, 0));
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "EventSendCode";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventsendcode;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "MailMessageSubject";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagesubject;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "MailMessageBodyHTML";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagebodyhtml;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "EventValidateCode";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventvalidatecode;
				AV14AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				// The GXt_ temporary carries the collection through the out parameter, and the
				// result is then stored back in AV30PropertiesEmailTranslation.
				GXt_objcol_SdtPropertySDT1 = AV30PropertiesEmailTranslation;
				new getauthenticationtypeemailtranslations(context ).execute( ref  AV17CacheRepository, AV14AuthenticationType.gxTpr_Name, out  GXt_objcol_SdtPropertySDT1) ;
				AV30PropertiesEmailTranslation = GXt_objcol_SdtPropertySDT1;
				AV31GXV1 = 1;
				// The collection is indexed from 1 to Count. Each translation property is copied
				// into a new PropertySDT and appended after the fixed properties, so the record's
				// list does not share entries with the fetched list.
				while ( AV31GXV1 <= AV30PropertiesEmailTranslation.Count )
				{
					AV22Property = ((SdtPropertySDT)AV30PropertiesEmailTranslation.Item(AV31GXV1));
					AV29NewProperty = new SdtPropertySDT(context);
					AV29NewProperty.gxTpr_Id = AV22Property.gxTpr_Id;
					AV29NewProperty.gxTpr_Token = AV22Property.gxTpr_Token;
					AV29NewProperty.gxTpr_Value = AV22Property.gxTpr_Value;
					AV14AuthenticationType.gxTpr_Properties.Add(AV29NewProperty, 0);
					AV31GXV1 = (int)(AV31GXV1+1);
				}
			}
			// Display with an empty name makes no call to gamauthenticationtypeapi and fills in
			// defaults for a new record instead. Every other combination, including Display with a
			// name, takes the else branch.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				/* Execute user subroutine: 'GETAPPLICATION' */
				S121 ();
				// Subroutines signal an early exit through returnInSub. When it is set, the method
				// cleans up and leaves before the end trace.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// Any validation error from above blocks the call, so an invalid Insert or Update
				// never reaches gamauthenticationtypeapi.
				if ( AV20Errors.Count == 0 )
				{
					// The API's out parameter replaces AV20Errors, so after this call the errors
					// reported are only the API's own.
					new gamauthenticationtypeapi(context ).execute( AV17CacheRepository, AV8APIMode, ref  AV14AuthenticationType, out  AV20Errors) ;
					// Only Display copies the API's record back into the OTP input. Write modes
					// leave the input as it was after validation.
					if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
					{
						/* Execute user subroutine: 'AUTHENTICATIONTYPE.TOTRANSACTION' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			// The end trace is written only on paths that reach this point, so the early returns
			// above produce no end marker.
			if ( AV17CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeOTP:" + AV15AuthenticationTypeOTP.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:" + AV20Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeOTPAPI ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Copies the generic record back into the OTP shape. Typeid is not copied. Properties are
		/// matched by exact id, and only those with token "*" are used, so entries with any other
		/// token are skipped.
		/// </summary>
		protected void S111( )
		{
			/* 'AUTHENTICATIONTYPE.TOTRANSACTION' Routine */
			returnInSub = false;
			AV15AuthenticationTypeOTP.gxTpr_Name = AV14AuthenticationType.gxTpr_Name;
			AV15AuthenticationTypeOTP.gxTpr_Functionid = AV14AuthenticationType.gxTpr_Functionid;
			AV15AuthenticationTypeOTP.gxTpr_Isenable = AV14AuthenticationType.gxTpr_Isenable;
			AV15AuthenticationTypeOTP.gxTpr_Smallimagename = AV14AuthenticationType.gxTpr_Smallimagename;
			AV15AuthenticationTypeOTP.gxTpr_Bigimagename = AV14AuthenticationType.gxTpr_Bigimagename;
			AV15AuthenticationTypeOTP.gxTpr_Description = AV14AuthenticationType.gxTpr_Description;
			AV15AuthenticationTypeOTP.gxTpr_Descriptions = AV14AuthenticationType.gxTpr_Descriptions;
			AV32GXV2 = 1;
			while ( AV32GXV2 <= AV14AuthenticationType.gxTpr_Properties.Count )
			{
				AV22Property = ((SdtPropertySDT)AV14AuthenticationType.gxTpr_Properties.Item(AV32GXV2));
				if ( StringUtil.StrCmp(AV22Property.gxTpr_Token, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "Impersonate") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Impersonate = StringUtil.Trim( AV22Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "UseForFirstFactorAuthentication") == 0 )
					{
						// A trimmed "1" or a "true" in any letter case counts as true. Any other
						// value, including an empty one, becomes false.
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV22Property.gxTpr_Value)), "true") == 0 ) )
						{
							AV15AuthenticationTypeOTP.gxTpr_Useforfirstfactorauthentication = true;
						}
						else
						{
							AV15AuthenticationTypeOTP.gxTpr_Useforfirstfactorauthentication = false;
						}
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "EventValidUser") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventvaliduser = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "GenerationType") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "GenerationType_CustomEventGenerateCode") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype_customeventgeneratecode = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "CodeExpirationTimeout") == 0 )
					{
						// Numeric text is parsed with "." as the decimal separator and rounded
						// half to even, then cast to the field's type. For example, "1800" becomes
						// 1800.
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Codeexpirationtimeout = (int)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "MaximumDailyNumberCodes") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Maximumdailynumbercodes = (short)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AutogeneratedCodeLength") == 0 )
					{
						// The code length is read back as a short, just like the daily-code and
						// retry counts. The timeout and unlock time are read back as int.
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Autogeneratedcodelength = (short)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "GenerateCodeOnlyNumbers") == 0 )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV22Property.gxTpr_Value)), "true") == 0 ) )
						{
							AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generatecodeonlynumbers = true;
						}
						else
						{
							AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generatecodeonlynumbers = false;
						}
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "NumberUnsuccessfulRetriesToLockOTP") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp = (short)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "NumberUnsuccessfulRetriesToBlockUserBasedOfOTPLocks") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks = (short)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AutomaticOTPUnlockTime") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Automaticotpunlocktime = (int)(Math.Round(NumberUtil.Val( AV22Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "EventSendCode") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventsendcode = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "MailMessageSubject") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagesubject = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "MailMessageBodyHTML") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagebodyhtml = AV22Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "EventValidateCode") == 0 )
					{
						AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Eventvalidatecode = AV22Property.gxTpr_Value;
					}
				}
				AV32GXV2 = (int)(AV32GXV2+1);
			}
		}

		/// <summary>
		/// Supplies the defaults for a new OTP record. The web application GUID is looked up and
		/// passed to gamgetcacheapplicationdata, and the result is kept in AV12Application.
		/// </summary>
		protected void S121( )
		{
			/* 'GETAPPLICATION' Routine */
			returnInSub = false;
			GXt_char2 = AV10AppGUID;
			new gamgetwebapplicationguid(context ).execute( AV17CacheRepository, out  GXt_char2) ;
			AV10AppGUID = GXt_char2;
			GXt_SdtApplicationSDT3 = AV12Application;
			new gamgetcacheapplicationdata(context ).execute( AV17CacheRepository, AV11AppId, AV10AppGUID, AV9AppClientID, ref  GXt_SdtApplicationSDT3) ;
			AV12Application = GXt_SdtApplicationSDT3;
			// These defaults pass the validation in ExecutePrivate: a length of 6 is at least 3, a
			// timeout of 1800 is at least 10, and the impersonate value is not blank.
			AV15AuthenticationTypeOTP.gxTpr_Impersonate = "local";
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generationtype = "gam";
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Autogeneratedcodelength = 6;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Generatecodeonlynumbers = true;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Codeexpirationtimeout = 1800;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Maximumdailynumbercodes = 12;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp = 3;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks = 3;
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Automaticotpunlocktime = 60;
			// The subject and body keep their %1 and %2 placeholders as literal text, and nothing
			// in this code replaces them.
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagesubject = "We have sent the code to access %1";
			AV15AuthenticationTypeOTP.gxTpr_Otp.gxTpr_Mailmessagebodyhtml = "To access the application %1 enter the following code: %2";
		}

		/// <summary>
		/// Runs at every exit of ExecutePrivate. Cursors are always closed, but connections only
		/// when this instance owns its context, as set by the parameterless constructor.
		/// </summary>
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
		/// Gives every working field an empty instance or an empty string, so later calls and
		/// property assignments never meet null.
		/// </summary>
		public override void initialize( )
		{
			AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV17CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV19Error = new SdtErrorSDT(context);
			AV28EmailErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22Property = new SdtPropertySDT(context);
			AV30PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			GXt_objcol_SdtPropertySDT1 = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV29NewProperty = new SdtPropertySDT(context);
			AV10AppGUID = "";
			GXt_char2 = "";
			AV12Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV9AppClientID = "";
		}

		/// <summary>
		/// One-based loop cursors: AV31GXV1 walks the translation properties in ExecutePrivate, and
		/// AV32GXV2 walks the record properties in S111.
		/// </summary>
		private int AV31GXV1 ;
		private int AV32GXV2 ;
		private long AV11AppId ;
		private string AV8APIMode ;
		private string AV10AppGUID ;
		/// <summary>
		/// The GXt_ fields are temporaries that carry values through ref and out calls before being
		/// copied into the matching AV fields.
		/// </summary>
		private string GXt_char2 ;
		private string AV9AppClientID ;
		/// <summary>
		/// Set to false at the start of each subroutine and checked after each call, to decide
		/// whether ExecutePrivate must stop early.
		/// </summary>
		private bool returnInSub ;
		private SdtAuthenticationTypeOTPSDT AV15AuthenticationTypeOTP ;
		private GXBaseCollection<SdtErrorSDT> AV20Errors ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		private SdtAuthenticationTypeSDT AV14AuthenticationType ;
		private SdtErrorSDT AV19Error ;
		private GXBaseCollection<SdtErrorSDT> AV28EmailErrors ;
		private SdtPropertySDT AV22Property ;
		private GXBaseCollection<SdtPropertySDT> AV30PropertiesEmailTranslation ;
		private GXBaseCollection<SdtPropertySDT> GXt_objcol_SdtPropertySDT1 ;
		private SdtPropertySDT AV29NewProperty ;
		private SdtApplicationSDT AV12Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		/// <summary>
		/// Target of the out parameter in executeUdp. After each call it refers to the collection
		/// in AV20Errors.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
