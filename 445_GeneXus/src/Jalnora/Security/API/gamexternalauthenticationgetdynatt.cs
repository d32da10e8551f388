/*
 * Copies one property from an external authentication JSON payload onto a user. The property's
 * Value is used as the label to look up in jsonIn. If that lookup finds something, the property's
 * Id decides where the result goes: a built-in user field, a boolean flag, the security policy, or
 * a new custom attribute. If the label is not found, the user is left unchanged. execute returns
 * the updated user by ref and executeUdp returns it as its result; executeSubmit runs the work on
 * a thread-pool thread with a new instance, so the caller does not wait for it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
	public class gamexternalauthenticationgetdynatt : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// A standalone instance owns a new context and is marked main, so cleanup closes that
		/// context's connections.
		/// </summary>
		public gamexternalauthenticationgetdynatt()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// A nested instance shares the caller's context, and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public gamexternalauthenticationgetdynatt( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The user is passed by ref and changed in place by executePrivate before it is handed
		/// back.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     string aP1_jsonIn ,
		                     SdtPropertySimpleSDT aP2_PropertySimpleSDT ,
		                     ref SdtUserSDT aP3_User )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV12jsonIn = aP1_jsonIn;
			this.AV8PropertySimpleSDT = aP2_PropertySimpleSDT;
			this.AV15User = aP3_User;
			initialize();
			executePrivate();
			aP3_User=this.AV15User;
		}

		public SdtUserSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                              string aP1_jsonIn ,
		                              SdtPropertySimpleSDT aP2_PropertySimpleSDT )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV12jsonIn = aP1_jsonIn;
			this.AV8PropertySimpleSDT = aP2_PropertySimpleSDT;
			this.AV15User = aP3_User;
			initialize();
			executePrivate();
			aP3_User=this.AV15User;
			return AV15User ;
		}

		/// <summary>
		/// The new instance gets the caller's submit configuration and is initialized before it is
		/// queued.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           string aP1_jsonIn ,
		                           SdtPropertySimpleSDT aP2_PropertySimpleSDT ,
		                           ref SdtUserSDT aP3_User )
		{
			gamexternalauthenticationgetdynatt objgamexternalauthenticationgetdynatt;
			objgamexternalauthenticationgetdynatt = new gamexternalauthenticationgetdynatt();
			objgamexternalauthenticationgetdynatt.AV9CacheRepository = aP0_CacheRepository;
			objgamexternalauthenticationgetdynatt.AV12jsonIn = aP1_jsonIn;
			objgamexternalauthenticationgetdynatt.AV8PropertySimpleSDT = aP2_PropertySimpleSDT;
			objgamexternalauthenticationgetdynatt.AV15User = aP3_User;
			objgamexternalauthenticationgetdynatt.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationgetdynatt.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamexternalauthenticationgetdynatt);
			aP3_User=this.AV15User;
		}
		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it on the
		/// worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try {
				 ((gamexternalauthenticationgetdynatt)stateInfo).executePrivate(); } catch(Exception e){ GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);throw e;}
		}

		void executePrivate()
		{
			// When tracing is on, all four inputs are written as status messages before any work
			// starts.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMExternalAuthenticationGetDynAtt ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV12jsonIn);
				context.StatusMessage( "GAMTrace-Parm3:"+AV8PropertySimpleSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV15User.ToJSonString(false, true));
			}
			// The lookup returns true when the label is found and puts the text it found into
			// AV17Value.
			if ( new Jalnora.Security.API.gamsearchjsonlabel(context).executeUdp(  AV9CacheRepository,  AV12jsonIn,  AV8PropertySimpleSDT.gxTpr_Value, out  AV17Value) )
			{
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
					// A flag is true only when the value, trimmed and lowercased, equals the
					// context's message text for "true". For example, " TRUE " becomes "true" and
					// matches if that text is "true"; any other value, including an empty one,
					// sets the flag to false.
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
					// Blocking sets the blocked date to AV13Now and records error code 10, with
					// its description, in AV11Errors.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Value)), context.GetMessage( "true", "")) == 0 )
					{
						AV15User.gxTpr_Isblocked = true;
						AV15User.gxTpr_Lastblockeddate = AV13Now;
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 10;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
						AV11Errors.Add(AV10Error, 0);
					}
					else
					{
						// Unblocking resets the blocked date to DateTime.MinValue.
						AV15User.gxTpr_Isblocked = false;
						AV15User.gxTpr_Lastblockeddate = (DateTime)(DateTime.MinValue);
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
						AV15User.gxTpr_Mustchangepassword = true;
						// Requiring a password change also records error code 23, with its
						// description, in AV11Errors.
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 23;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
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
					// A blank value leaves the user's current security policy unchanged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Value)) )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// int, so "12" becomes 12.
						AV14SecurityPolicyId = (int)(NumberUtil.Val( AV17Value, "."));
						// The policy id is passed by ref to be checked against the repository id,
						// and the value it ends with is the one stored.
						new Jalnora.Security.API.validsecuritypolicyid(context ).execute(  AV9CacheRepository.gxTpr_Id, ref  AV14SecurityPolicyId) ;
						AV15User.gxTpr_Securitypolicyid = AV14SecurityPolicyId;
					}
				}
				else
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-User Attributes:"+StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id)+":"+StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Value)+":"+AV17Value+"");
					}
					// An Id that is not recognized becomes a single-valued custom attribute,
					// unless the Id is blank.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8PropertySimpleSDT.gxTpr_Id)) )
					{
						AV16UserAtt = new SdtUserAttributeSDT(context);
						AV16UserAtt.gxTpr_Id = StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Id);
						AV16UserAtt.gxTpr_Ismultivalue = false;
						AV16UserAtt.gxTpr_Value = AV17Value;
						// Add with position 0 appends the attribute to the end of the user's
						// attribute list.
						AV15User.gxTpr_Attributes.Add(AV16UserAtt, 0);
					}
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User....."+"................:"+AV15User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationGetDynAtt ====== END !!!");
			}
			// cleanup runs at the end of every run, including the background runs.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working values and error list; it must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV17Value = "";
			AV13Now = (DateTime)(DateTime.MinValue);
			AV10Error = new SdtErrorSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV16UserAtt = new SdtUserAttributeSDT(context);
			context.Gx_err = 0;
		}

		private int AV14SecurityPolicyId ;
		private String AV17Value ;
		private DateTime AV13Now ;
		private String AV12jsonIn ;
		private SdtUserSDT aP3_User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV15User ;
		private SdtUserAttributeSDT AV16UserAtt ;
	}
}
