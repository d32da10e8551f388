/*
 * Looks up one user by GUID through the userbc procedure in "Display" mode and, when the stored
 * record is not deleted, is active and is not blocked, copies its fields and attributes into a
 * UserSDT. It then runs gamgetsecuritypolicy for that GUID and appends any errors it returns. Each
 * failure path adds ErrorSDT entries instead of returning a user. Callers run it synchronously
 * through execute or executeUdp, or on the thread pool through executeSubmit. In every entry point
 * initialize runs before executePrivate, because executePrivate writes into the objects that
 * initialize creates.
 */
using System;
				using GeneXus;
				using System.Web;

			using GeneXus.Data;
			using GeneXus.Data.NTier;
			using GeneXus.Application;
			using GeneXus.Procedure;
			using GeneXus.Utils;
			using System.Threading;
			using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API {
	public class gamgetuserdata : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections it opened.
		/// </summary>
		public gamgetuserdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
                        IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgetuserdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the inputs in fields and creates fresh outputs, then initializes and runs; the
		/// out parameters are read back from the fields only after executePrivate returns.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                        string aP1_UserGUID ,
                        out SdtUserSDT aP2_User ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV9User = new SdtUserSDT(context) ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_User=this.AV9User;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Same flow as execute, but it hands the error collection back as the return value and the
		/// user through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                        string aP1_UserGUID ,
                        out SdtUserSDT aP2_User )
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV9User = new SdtUserSDT(context) ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_User=this.AV9User;
			aP3_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		/// <summary>
		/// Fills a separate instance with the inputs and queues its run on the thread pool under
		/// the current culture. It returns without waiting, and the out values come from this
		/// instance's fields.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID ,
                                 out SdtUserSDT aP2_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamgetuserdata objgamgetuserdata;
			objgamgetuserdata = new gamgetuserdata();
			objgamgetuserdata.AV17CacheRepository = aP0_CacheRepository;
			objgamgetuserdata.AV16UserGUID = aP1_UserGUID;
			objgamgetuserdata.AV9User = new SdtUserSDT(context) ;
			objgamgetuserdata.AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			objgamgetuserdata.context.SetSubmitInitialConfig(context);
			objgamgetuserdata.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetuserdata);
			aP2_User=this.AV9User;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Thread-pool entry point: it logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetuserdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( AV17CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetUserData ====== START  ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+(AV17CacheRepository.ToJSonString(false))) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV16UserGUID) ;
				new gamgetstacktrace(context ).execute( ) ;
			}
			// Starts a new user object, so a failed lookup returns an empty user next to its
			// errors.
			AV9User = new SdtUserSDT(context);
			// The business component is loaded by GUID in "Display" mode. userbc updates the
			// record, the messages and the status through its ref and out parameters.
			AV10UserBC.gxTpr_Userguid = AV16UserGUID;
			GXt_char1 = "Display" ;
			new userbc(context ).execute( ref  AV10UserBC, ref  GXt_char1, ref  AV11Messages, out  AV12StatusBC) ;
			if ( AV12StatusBC )
			{
				// All three flags must pass. For example, an active user that is blocked falls to
				// the else branch and gets error 7, the same code a missing record gets.
				if ( ! AV10UserBC.gxTpr_Userisdlt && AV10UserBC.gxTpr_Userisact && ! AV10UserBC.gxTpr_Userisblk )
				{
					AV9User.gxTpr_Guid = AV10UserBC.gxTpr_Userguid;
					// Most string fields are trimmed. First name, last name, birthday and gender
					// are copied as they are.
					AV9User.gxTpr_Namespace = StringUtil.Trim( AV10UserBC.gxTpr_Usernamespace);
					AV9User.gxTpr_Authenticationtypename = StringUtil.Trim( AV10UserBC.gxTpr_Userauttypename);
					AV9User.gxTpr_Name = StringUtil.Trim( AV10UserBC.gxTpr_Username);
					AV9User.gxTpr_Login = StringUtil.Trim( AV10UserBC.gxTpr_Userlogin);
					AV9User.gxTpr_Externalid = StringUtil.Trim( AV10UserBC.gxTpr_Userextid);
					AV9User.gxTpr_Email = StringUtil.Trim( AV10UserBC.gxTpr_Useremail);
					AV9User.gxTpr_Firstname = AV10UserBC.gxTpr_Userfirstname;
					AV9User.gxTpr_Lastname = AV10UserBC.gxTpr_Userlastname;
					AV9User.gxTpr_Birthday = AV10UserBC.gxTpr_Userbirthday;
					AV9User.gxTpr_Gender = AV10UserBC.gxTpr_Usergender;
					AV9User.gxTpr_Urlimage = StringUtil.Trim( AV10UserBC.gxTpr_Userurlimage);
					AV9User.gxTpr_Urlprofile = StringUtil.Trim( AV10UserBC.gxTpr_Userurlprof);
					AV9User.gxTpr_Phone = StringUtil.Trim( AV10UserBC.gxTpr_Userphone);
					AV9User.gxTpr_Address = StringUtil.Trim( AV10UserBC.gxTpr_Useraddress);
					AV9User.gxTpr_Address2 = StringUtil.Trim( AV10UserBC.gxTpr_Useraddress2);
					AV9User.gxTpr_City = StringUtil.Trim( AV10UserBC.gxTpr_Usercity);
					AV9User.gxTpr_State = StringUtil.Trim( AV10UserBC.gxTpr_Userstate);
					// Only the country Id is filled in on the nested country object.
					AV9User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( AV10UserBC.gxTpr_Countryid);
					AV9User.gxTpr_Postcode = StringUtil.Trim( AV10UserBC.gxTpr_Userpostcode);
					AV9User.gxTpr_Language = StringUtil.Trim( AV10UserBC.gxTpr_Userlng);
					AV9User.gxTpr_Timezone = StringUtil.Trim( AV10UserBC.gxTpr_Usertimezone);
					AV9User.gxTpr_Dontreceiveinformation = AV10UserBC.gxTpr_Usernotrcvinf;
					AV9User.gxTpr_Isblocked = AV10UserBC.gxTpr_Userisblk;
					AV9User.gxTpr_Lastblockeddate = AV10UserBC.gxTpr_Userblklastdate;
					AV9User.gxTpr_Isactive = AV10UserBC.gxTpr_Userisact;
					AV9User.gxTpr_Activationdate = AV10UserBC.gxTpr_Useractdate;
					AV9User.gxTpr_Cannotchangepassword = AV10UserBC.gxTpr_Usernotchgpwd;
					AV9User.gxTpr_Mustchangepassword = AV10UserBC.gxTpr_Userchgpwdnexlog;
					AV9User.gxTpr_Passwordneverexpires = AV10UserBC.gxTpr_Userpwdnevexp;
					AV9User.gxTpr_Datelastchangepassword = AV10UserBC.gxTpr_Userdatelastchgpwd;
					AV9User.gxTpr_Datelastauthentication = AV10UserBC.gxTpr_Userdatelastauth;
					AV9User.gxTpr_Isdeleted = AV10UserBC.gxTpr_Userisdlt;
					AV9User.gxTpr_Isautoregistereduser = AV10UserBC.gxTpr_Userisdevice;
					AV9User.gxTpr_Datecreated = AV10UserBC.gxTpr_Usercredate;
					AV9User.gxTpr_Usercreated = AV10UserBC.gxTpr_Usercreuser;
					AV9User.gxTpr_Dateupdated = AV10UserBC.gxTpr_Userupddate;
					AV9User.gxTpr_Userupdated = AV10UserBC.gxTpr_Userupduser;
					// Collection indexes start at 1 here, so the loop runs while the counter is
					// less than or equal to Count.
					AV25GXV1 = 1;
					while ( AV25GXV1 <= AV10UserBC.gxTpr_Attribute.Count )
					{
						AV13UserAttBC = ((SdtUser_Attribute)AV10UserBC.gxTpr_Attribute.Item(AV25GXV1));
						// A new attribute object is made on each pass, so the entries added to the
						// user are separate objects.
						AV19Attribute = new SdtUserAttributeSDT(context);
						AV19Attribute.gxTpr_Id = AV13UserAttBC.gxTpr_Userattid;
						AV19Attribute.gxTpr_Ismultivalue = AV13UserAttBC.gxTpr_Userattismv;
						AV19Attribute.gxTpr_Value = AV13UserAttBC.gxTpr_Userattval;
						// Value is always copied. Multivalue entries are read only when the
						// attribute is flagged as multivalue.
						if ( AV19Attribute.gxTpr_Ismultivalue )
						{
							AV26GXV2 = 1;
							while ( AV26GXV2 <= AV13UserAttBC.gxTpr_Multivalue.Count )
							{
								AV14UserAttMVBC = ((SdtUser_Attribute_MultiValue)AV13UserAttBC.gxTpr_Multivalue.Item(AV26GXV2));
								AV20AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
								AV20AttributeMV.gxTpr_Id = AV14UserAttMVBC.gxTpr_Userattmvid;
								AV20AttributeMV.gxTpr_Value = AV14UserAttMVBC.gxTpr_Userattmvval;
								AV19Attribute.gxTpr_Multivalues.Add(AV20AttributeMV, 0);
								AV26GXV2 = (int)(AV26GXV2+1);
							}
						}
						AV9User.gxTpr_Attributes.Add(AV19Attribute, 0);
						AV25GXV1 = (int)(AV25GXV1+1);
					}
					// The security policy lookup is run for the user's GUID, and its errors are
					// merged into the output collection.
					new gamgetsecuritypolicy(context ).execute(  AV17CacheRepository,  AV9User.gxTpr_Guid, out  AV18SecurityPolicy, out  AV15Errors2) ;
					new gamconcaterrors(context ).execute(  ref  AV8Errors,  AV15Errors2) ;
				}
				else
				{
					// The error text for code 7 comes from the gxdomaingamerrormessages domain.
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 7;
					AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
					AV8Errors.Add(AV21Error, 0);
				}
			}
			else
			{
				// When the lookup fails, only the first message's Id is checked. A not-found
				// message maps to error 7, and any other message is converted as a whole.
				if ( StringUtil.StrCmp(((GeneXus.Utils.SdtMessages_Message)AV11Messages.Item(1)).gxTpr_Id, "Data with the specified key could not be found.") == 0 )
				{
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 7;
					AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
					AV8Errors.Add(AV21Error, 0);
				}
				else
				{
					// Converts the business-component messages into ErrorSDT entries appended to
					// AV8Errors.
					new gamconcaterrorsmessagesbc(context ).execute(  ref  AV8Errors,  AV11Messages) ;
				}
			}
			if ( AV17CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+(AV9User.ToJSonString(false))) ;
				context.StatusMessage( "GAMTrace-&Errors:"+(AV8Errors.ToJSonString(false))) ;
				context.StatusMessage( "GAMTrace-==++-GAMGetUserData ====== END !!!") ;
			}
			// Every run ends in cleanup, on success and on error paths alike.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for the standalone instance, and exitApplication runs in
		/// both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates every working object that executePrivate uses and resets the context error code
		/// to 0.
		/// </summary>
		public override void initialize( )
		{
			AV10UserBC = new SdtUser(context);
			GXt_char1 = "" ;
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV13UserAttBC = new SdtUser_Attribute(context);
			AV19Attribute = new SdtUserAttributeSDT(context);
			AV14UserAttMVBC = new SdtUser_Attribute_MultiValue(context);
			AV20AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
			AV18SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV15Errors2 = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
			AV21Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// One-based loop counters for the attribute collection and the multivalue collection.
		/// </summary>
		private int AV25GXV1 ;
		private int AV26GXV2 ;
		private string AV16UserGUID ;
		/// <summary>
		/// Holds the mode string passed by ref to userbc.
		/// </summary>
		private string GXt_char1 ;
		private bool AV12StatusBC ;
		private SdtUserSDT aP2_User ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors2 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private SdtErrorSDT AV21Error ;
		private SdtUserSDT AV9User ;
		private SdtUserAttributeSDT AV19Attribute ;
		private SdtUserAttributeSDT_MultiValue AV20AttributeMV ;
		/// <summary>
		/// The user business component. It is filled by userbc and then copied field by field into
		/// AV9User.
		/// </summary>
		private SdtUser AV10UserBC ;
		private SdtUser_Attribute AV13UserAttBC ;
		private SdtUser_Attribute_MultiValue AV14UserAttMVBC ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtSecurityPolicySDT AV18SecurityPolicy ;
	}

}
