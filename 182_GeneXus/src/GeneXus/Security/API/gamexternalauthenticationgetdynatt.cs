/*
 * Copies one value from an external authentication JSON payload into a GAM user.
 * gamsearchjsonlabel looks up, in jsonIn, the label named by the property's Value. Only when it is
 * found does the property's Id choose the target. A fixed set of ids map to user fields. Boolean
 * flags compare the trimmed, lowercased text with the localized "true" message. securitypolicyid
 * is parsed and then validated. Any other non-blank id is appended as a single-valued custom
 * attribute. The user travels by ref and comes back modified in place, and when the repository
 * enables tracing, inputs and the final user are written as status messages.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.Security;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamexternalauthenticationgetdynatt : GXProcedure
	{
		public gamexternalauthenticationgetdynatt( )
		{
			// Standalone use creates its own context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternalauthenticationgetdynatt( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_TraceTXT ,
							 string aP2_jsonIn ,
							 SdtPropertySimpleSDT aP3_PropertySimpleSDT ,
							 ref SdtUserSDT aP4_User )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18TraceTXT = aP1_TraceTXT;
			this.AV12jsonIn = aP2_jsonIn;
			this.AV8PropertySimpleSDT = aP3_PropertySimpleSDT;
			this.AV15User = aP4_User;
			// initialize resets the working fields, including AV13Now and the local error
			// collection, before ExecutePrivate reads them.
			initialize();
			ExecutePrivate();
			aP4_User=this.AV15User;
		}

		public SdtUserSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
									  string aP1_TraceTXT ,
									  string aP2_jsonIn ,
									  SdtPropertySimpleSDT aP3_PropertySimpleSDT )
		{
			// The aP4_User field is passed as the ref argument, and the updated AV15User is
			// returned.
			execute(aP0_CacheRepository, aP1_TraceTXT, aP2_jsonIn, aP3_PropertySimpleSDT, ref aP4_User);
			return AV15User ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_TraceTXT ,
								   string aP2_jsonIn ,
								   SdtPropertySimpleSDT aP3_PropertySimpleSDT ,
								   ref SdtUserSDT aP4_User )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18TraceTXT = aP1_TraceTXT;
			this.AV12jsonIn = aP2_jsonIn;
			this.AV8PropertySimpleSDT = aP3_PropertySimpleSDT;
			this.AV15User = aP4_User;
			SubmitImpl();
			aP4_User=this.AV15User;
		}

		protected override void ExecutePrivate( )
		{
			// Tracing dumps the repository, the JSON input, the property and the incoming user
			// before any change is made.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMExternalAuthenticationGetDynAtt ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV12jsonIn);
				context.StatusMessage( "GAMTrace-Parm3:"+AV8PropertySimpleSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV15User.ToJSonString(false, true));
			}
			// If the label is not found, none of the branches run and the user is returned
			// unchanged.
			if ( new gamsearchjsonlabel(context).executeUdp( AV9CacheRepository,  AV18TraceTXT,  AV12jsonIn,  AV8PropertySimpleSDT.gxTpr_Value, out  AV17Value) )
			{
				// The Id is compared with each fixed name in turn, and the first match decides
				// which user field receives the value.
				if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "phone") == 0 )
				{
					AV15User.gxTpr_Phone = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "address") == 0 )
				{
					AV15User.gxTpr_Address = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "address2") == 0 )
				{
					AV15User.gxTpr_Address2 = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "city") == 0 )
				{
					AV15User.gxTpr_City = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "state") == 0 )
				{
					AV15User.gxTpr_State = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "postcode") == 0 )
				{
					AV15User.gxTpr_Postcode = AV17Value;
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "dontreceiveinformation") == 0 )
				{
					// A value such as " TRUE " becomes "true" after Trim and Lower and sets the
					// flag, provided the localized "true" message is "true". Anything else,
					// including an empty value, clears it.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Dontreceiveinformation = true;
					}
					else
					{
						AV15User.gxTpr_Dontreceiveinformation = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "isblocked") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						// Blocking stamps Lastblockeddate with AV13Now, which holds the value
						// initialize gave it, and adds error 10 to the local error collection.
						AV15User.gxTpr_Isblocked = true;
						AV15User.gxTpr_Lastblockeddate = AV13Now;
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 10;
						AV10Error.gxTpr_Message = genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 1);
					}
					else
					{
						AV15User.gxTpr_Isblocked = false;
						// Unblocking resets the blocked date to DateTime.MinValue.
						AV15User.gxTpr_Lastblockeddate = DateTime.MinValue;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "cannotchangepassword") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Cannotchangepassword = true;
					}
					else
					{
						AV15User.gxTpr_Cannotchangepassword = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "mustchangepassword") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						// Requiring a password change adds error 23 to the local error collection.
						AV15User.gxTpr_Mustchangepassword = true;
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 23;
						AV10Error.gxTpr_Message = genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
					else
					{
						AV15User.gxTpr_Mustchangepassword = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "passwordneverexpires") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Passwordneverexpires = true;
					}
					else
					{
						AV15User.gxTpr_Passwordneverexpires = false;
					}
				}
				else if ( StringUtil.StrCmp(AV8PropertySimpleSDT.gxTpr_Id, "securitypolicyid") == 0 )
				{
					// A blank or whitespace value leaves the user's current security policy
					// untouched.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV17Value)) )
					{
						// For example, "3" parses with "." as the decimal separator and rounds (to
						// even) to 3. validsecuritypolicyid may then replace it through the ref
						// argument before it is stored.
						AV14SecurityPolicyId = (int)(Math.Round(NumberUtil.Val( AV17Value, "."), 18, MidpointRounding.ToEven));
						new validsecuritypolicyid(context ).execute(  AV9CacheRepository.gxTpr_Id, ref  AV14SecurityPolicyId) ;
						AV15User.gxTpr_Securitypolicyid = AV14SecurityPolicyId;
					}
				}
				else
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						// Unknown ids are traced with the id, the searched label and the found
						// value.
						context.StatusMessage( "GAMTrace-User Attributes:"+StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id)+":"+StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Value)+":"+AV17Value);
					}
					// A blank Id adds no attribute, so the found value is dropped.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8PropertySimpleSDT.gxTpr_Id)) )
					{
						AV16UserAtt = new SdtUserAttributeSDT(context);
						AV16UserAtt.gxTpr_Id = StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id);
						// Custom attributes are always added as single-valued, keyed by the
						// trimmed Id, and appended without checking for an existing attribute of
						// the same Id.
						AV16UserAtt.gxTpr_Ismultivalue = false;
						AV16UserAtt.gxTpr_Value = AV17Value;
						AV15User.gxTpr_Attributes.Add(AV16UserAtt, 0);
					}
				}
			}
			// The closing trace shows the user after any change from this call.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User.....................:"+AV15User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGetDynAtt ====== END !!!");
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
			AV17Value = "";
			AV13Now = DateTime.MinValue;
			AV10Error = new SdtErrorSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16UserAtt = new SdtUserAttributeSDT(context);
		}

		private int AV14SecurityPolicyId ;
		private String AV17Value ;
		private DateTime AV13Now ;
		private String AV12jsonIn ;
		private String AV18TraceTXT ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
		private SdtUserSDT AV15User ;
		private SdtUserSDT aP4_User ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtUserAttributeSDT AV16UserAtt ;
	}

}
