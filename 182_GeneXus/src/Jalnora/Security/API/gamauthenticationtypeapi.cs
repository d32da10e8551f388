/*
 * Validates and carries out insert, update, delete and display requests for an authentication type
 * in the repository described by the cache repository object. Each public entry point copies its
 * arguments into fields and calls initialize to build the cursor provider and working objects. It
 * then runs executePrivate, which branches on the mode string. Insert and update first run S111 to
 * check for name and type conflicts and S121 for each Impersonate property, then copy the input
 * onto an SdtAuthenticationType record and pass it to authenticationtypebc; display copies that
 * record back onto the input. All steps share state through fields, and errors gather in
 * AV31Errors, which goes back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;


namespace Jalnora.Security.API
{
	/// <summary>
	/// GAMAuthenticationTypeAPI
	/// </summary>
	public class gamauthenticationtypeapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads its data stores, and sets
		/// IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public gamauthenticationtypeapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context) ;
			/* Using cursors for external databases  */
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for running inside a caller's context: IsMain stays false, so cleanup leaves
		/// the shared connections open.
		/// </summary>
		public gamauthenticationtypeapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			/* Using cursors for external databases  */
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. AV31Errors is replaced with a new empty collection on each
		/// call, so errors from an earlier call are not carried over. initialize must run before
		/// executePrivate because it creates the cursor provider and the working records.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     string aP1_APIMode ,
		                     ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9APIMode = aP1_APIMode;
			this.AV15AuthenticationType = aP2_AuthenticationType;
			this.AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_AuthenticationType=this.AV15AuthenticationType;
			aP3_Errors=this.AV31Errors;
		}

		/// <summary>
		/// Same sequence as execute, but returns the error collection instead of handing it back
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 string aP1_APIMode ,
		                                                 ref SdtAuthenticationTypeSDT aP2_AuthenticationType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9APIMode = aP1_APIMode;
			this.AV15AuthenticationType = aP2_AuthenticationType;
			this.AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_AuthenticationType=this.AV15AuthenticationType;
			this.aP3_Errors=this.AV31Errors;
			return AV31Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a new instance that has its own context,
		/// configured from this context by SetSubmitInitialConfig. The method returns without
		/// waiting. The values passed back come from this instance's fields, not from the queued
		/// worker.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           string aP1_APIMode ,
		                           ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamauthenticationtypeapi objgamauthenticationtypeapi;
			objgamauthenticationtypeapi = new gamauthenticationtypeapi();
			objgamauthenticationtypeapi.AV11CacheRepository = aP0_CacheRepository;
			objgamauthenticationtypeapi.AV9APIMode = aP1_APIMode;
			objgamauthenticationtypeapi.AV15AuthenticationType = aP2_AuthenticationType;
			objgamauthenticationtypeapi.AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamauthenticationtypeapi.context.SetSubmitInitialConfig(context);
			objgamauthenticationtypeapi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )) ,objgamauthenticationtypeapi);
			aP2_AuthenticationType=this.AV15AuthenticationType;
			aP3_Errors=this.AV31Errors;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit: logs any exception to the event log and rethrows
		/// it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamauthenticationtypeapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Dispatches on AV9APIMode. AV18StatusBC starts false and becomes true only when an
		/// authenticationtypebc call reports success, so the message merge at the end runs whenever
		/// no such call succeeded.
		/// </summary>
		void executePrivate( )
		{
			AV18StatusBC = false;
			// The name is lowered and trimmed before anything else, because S111 compares it with
			// stored names that are lowered and trimmed the same way. For example, "  Facebook "
			// becomes "facebook".
			AV15AuthenticationType.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV15AuthenticationType.gxTpr_Name));
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+GAMAuthenticationTypeAPI ====== START ---") ;
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV11CacheRepository.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV9APIMode) ;
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV15AuthenticationType.ToJSonString(false)) ;
			}
			// A repository whose id is 1 only accepts Display; any other mode gets error 48 and
			// returns before any cursor or record call.
			if ( ( AV11CacheRepository.gxTpr_Id == 1 ) && ( StringUtil.StrCmp(AV9APIMode, "Display") != 0 ) )
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 48;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV31Errors.Add(AV12Error, 0);
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// S111 sets returnInSub when it finds a conflict; the early return then skips the
				// trace output and the message merge at the end.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
				AV17AuthenticationTypeBC.gxTpr_Auttypename = StringUtil.Trim( AV15AuthenticationType.gxTpr_Name);
				AV17AuthenticationTypeBC.gxTpr_Auttypetype = AV15AuthenticationType.gxTpr_Typeid;
				AV17AuthenticationTypeBC.gxTpr_Auttypefunc = AV15AuthenticationType.gxTpr_Functionid;
				AV17AuthenticationTypeBC.gxTpr_Auttypeisena = AV15AuthenticationType.gxTpr_Isenable;
				// A blank description is replaced by the trimmed name, so the stored description
				// is never left empty on insert.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthenticationType.gxTpr_Description)) )
				{
					AV17AuthenticationTypeBC.gxTpr_Auttypedsc = StringUtil.Trim( AV15AuthenticationType.gxTpr_Name);
				}
				else
				{
					AV17AuthenticationTypeBC.gxTpr_Auttypedsc = StringUtil.Trim( AV15AuthenticationType.gxTpr_Description);
				}
				// For a type of "GAMLocal" the stored name is always "local", whatever name was
				// given. S111 has already run against the name as given, and S121's later checks
				// use "local".
				if ( StringUtil.StrCmp(AV17AuthenticationTypeBC.gxTpr_Auttypetype, "GAMLocal") == 0 )
				{
					AV17AuthenticationTypeBC.gxTpr_Auttypename = "local";
				}
				AV38GXV1 = 1;
				// GeneXus collections are indexed from 1, so the loop runs from 1 up to and
				// including Count. Each description becomes a trimmed language row on the record.
				while ( AV38GXV1 <= AV15AuthenticationType.gxTpr_Descriptions.Count )
				{
					AV32Description = ((SdtDescriptionSDT)AV15AuthenticationType.gxTpr_Descriptions.Item(AV38GXV1));
					AV34LanguageBC = new SdtAuthenticationType_Language(context);
					AV34LanguageBC.gxTpr_Auttypelngid = AV32Description.gxTpr_Language;
					AV34LanguageBC.gxTpr_Auttypenamelng = StringUtil.Trim( AV32Description.gxTpr_Name);
					AV34LanguageBC.gxTpr_Auttypedsclng = StringUtil.Trim( AV32Description.gxTpr_Text);
					AV17AuthenticationTypeBC.gxTpr_Lng.Add(AV34LanguageBC, 0);
					AV38GXV1 = (int)(AV38GXV1+1);
				}
				// The two image names are stored as ordinary property rows with token "*". Display
				// later lifts them back out into their own fields.
				AV30PropertyBC = new SdtAuthenticationType_Property(context);
				AV30PropertyBC.gxTpr_Auttypepropid = "SmallImageName";
				AV30PropertyBC.gxTpr_Auttypeproptoken = "*";
				AV30PropertyBC.gxTpr_Auttypepropvalue = StringUtil.Trim( AV15AuthenticationType.gxTpr_Smallimagename);
				AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
				AV30PropertyBC = new SdtAuthenticationType_Property(context);
				AV30PropertyBC.gxTpr_Auttypepropid = "BigImageName";
				AV30PropertyBC.gxTpr_Auttypeproptoken = "*";
				AV30PropertyBC.gxTpr_Auttypepropvalue = StringUtil.Trim( AV15AuthenticationType.gxTpr_Bigimagename);
				AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
				AV39GXV2 = 1;
				while ( AV39GXV2 <= AV15AuthenticationType.gxTpr_Properties.Count )
				{
					AV33Property = ((SdtPropertySDT)AV15AuthenticationType.gxTpr_Properties.Item(AV39GXV2));
					// Each Impersonate property is checked by S121 before it is added. S121 adds
					// errors but does not set returnInSub, so the loop goes on; the Count check
					// before the save is what blocks the insert.
					if ( StringUtil.StrCmp(AV33Property.gxTpr_Id, "Impersonate") == 0 )
					{
						AV35ValueImpersonate = StringUtil.Trim( StringUtil.Lower( AV33Property.gxTpr_Value));
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					// A blank token defaults to "*" on the input property itself, so the caller's
					// object is changed too.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Property.gxTpr_Token)) )
					{
						AV33Property.gxTpr_Token = "*";
					}
					AV30PropertyBC = new SdtAuthenticationType_Property(context);
					AV30PropertyBC.gxTpr_Auttypepropid = AV33Property.gxTpr_Id;
					AV30PropertyBC.gxTpr_Auttypeproptoken = AV33Property.gxTpr_Token;
					AV30PropertyBC.gxTpr_Auttypepropvalue = AV33Property.gxTpr_Value;
					AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
					AV39GXV2 = (int)(AV39GXV2+1);
				}
				// Save only when no validation error was added. GXt_char1 is passed by ref, so it
				// is set again before each call.
				if ( AV31Errors.Count == 0 )
				{
					GXt_char1 = "Insert";
					new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
					if ( AV18StatusBC && AV17AuthenticationTypeBC.gxTpr_Auttypeisena )
					{
						// The cache refresh runs only when the new type is enabled. Its out
						// parameter replaces AV31Errors with whatever that call returns.
						new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				// Update checks conflicts the same way as insert; S111's Update branch only flags
				// a changed type or a move to GAMLocal.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
				AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
				// Loads the existing record into AV17AuthenticationTypeBC first. If it does not
				// exist, AV18StatusBC stays false and nothing below runs except the message merge.
				GXt_char1 = "Display";
				new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
				if ( AV18StatusBC )
				{
					// Disabling the type that the repository uses as its default adds error 261.
					// The record is still filled in, but the Count check below stops the save.
					if ( ! AV15AuthenticationType.gxTpr_Isenable && ( StringUtil.StrCmp(StringUtil.Trim( AV15AuthenticationType.gxTpr_Name), StringUtil.Trim( AV11CacheRepository.gxTpr_Defaultauthenticationtypename)) == 0 ) )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 261;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV31Errors.Add(AV12Error, 0);
					}
					AV17AuthenticationTypeBC.gxTpr_Auttypetype = AV15AuthenticationType.gxTpr_Typeid;
					AV17AuthenticationTypeBC.gxTpr_Auttypefunc = AV15AuthenticationType.gxTpr_Functionid;
					AV17AuthenticationTypeBC.gxTpr_Auttypeisena = AV15AuthenticationType.gxTpr_Isenable;
					// Unlike insert, the description and the language texts are copied as given,
					// with no trimming and no fallback to the name.
					AV17AuthenticationTypeBC.gxTpr_Auttypedsc = AV15AuthenticationType.gxTpr_Description;
					// Language rows and property rows are cleared and rebuilt from the input, so
					// any stored row that is missing from the input is dropped by the update.
					AV17AuthenticationTypeBC.gxTpr_Lng.Clear();
					AV40GXV3 = 1;
					while ( AV40GXV3 <= AV15AuthenticationType.gxTpr_Descriptions.Count )
					{
						AV32Description = ((SdtDescriptionSDT)AV15AuthenticationType.gxTpr_Descriptions.Item(AV40GXV3));
						AV34LanguageBC = new SdtAuthenticationType_Language(context);
						AV34LanguageBC.gxTpr_Auttypelngid = AV32Description.gxTpr_Language;
						AV34LanguageBC.gxTpr_Auttypenamelng = AV32Description.gxTpr_Name;
						AV34LanguageBC.gxTpr_Auttypedsclng = AV32Description.gxTpr_Text;
						AV17AuthenticationTypeBC.gxTpr_Lng.Add(AV34LanguageBC, 0);
						AV40GXV3 = (int)(AV40GXV3+1);
					}
					AV17AuthenticationTypeBC.gxTpr_Prop.Clear();
					AV30PropertyBC = new SdtAuthenticationType_Property(context);
					AV30PropertyBC.gxTpr_Auttypepropid = "SmallImageName";
					AV30PropertyBC.gxTpr_Auttypeproptoken = "*";
					AV30PropertyBC.gxTpr_Auttypepropvalue = StringUtil.Trim( AV15AuthenticationType.gxTpr_Smallimagename);
					AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
					AV30PropertyBC = new SdtAuthenticationType_Property(context);
					AV30PropertyBC.gxTpr_Auttypepropid = "BigImageName";
					AV30PropertyBC.gxTpr_Auttypeproptoken = "*";
					AV30PropertyBC.gxTpr_Auttypepropvalue = StringUtil.Trim( AV15AuthenticationType.gxTpr_Bigimagename);
					AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
					AV41GXV4 = 1;
					while ( AV41GXV4 <= AV15AuthenticationType.gxTpr_Properties.Count )
					{
						AV33Property = ((SdtPropertySDT)AV15AuthenticationType.gxTpr_Properties.Item(AV41GXV4));
						if ( StringUtil.StrCmp(AV33Property.gxTpr_Id, "Impersonate") == 0 )
						{
							AV35ValueImpersonate = StringUtil.Trim( StringUtil.Lower( AV33Property.gxTpr_Value));
							S121 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Property.gxTpr_Token)) )
						{
							AV33Property.gxTpr_Token = "*";
						}
						AV30PropertyBC = new SdtAuthenticationType_Property(context);
						AV30PropertyBC.gxTpr_Auttypepropid = AV33Property.gxTpr_Id;
						AV30PropertyBC.gxTpr_Auttypeproptoken = AV33Property.gxTpr_Token;
						AV30PropertyBC.gxTpr_Auttypepropvalue = AV33Property.gxTpr_Value;
						AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
						AV41GXV4 = (int)(AV41GXV4+1);
					}
					if ( AV31Errors.Count == 0 )
					{
						GXt_char1 = "Update";
						new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
						if ( AV18StatusBC )
						{
							// The cache refresh runs after every successful update, whether or not
							// the type is enabled.
							new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete skips S111; it loads the record first and only deletes it if it exists.
				AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
				AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
				GXt_char1 = "Display";
				new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
				if ( AV18StatusBC )
				{
					// Deleting the repository's default authentication type adds error 261.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV15AuthenticationType.gxTpr_Name), StringUtil.Trim( AV11CacheRepository.gxTpr_Defaultauthenticationtypename)) == 0 )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 261;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV31Errors.Add(AV12Error, 0);
					}
					/* Using cursor P003G2 */
					pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Namespace, AV15AuthenticationType.gxTpr_Name});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A53UserIsAct = P003G2_A53UserIsAct[0];
						A39UserIsDlt = P003G2_A39UserIsDlt[0];
						A358UserAutTypeName = P003G2_A358UserAutTypeName[0];
						A437UserNameSpace = P003G2_A437UserNameSpace[0];
						A286UserGUID = P003G2_A286UserGUID[0];
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 260;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV31Errors.Add(AV12Error, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The cursor is closed on both paths, whether the loop ended on status 101 or
					// on the break.
					pr_default.close(0);
					if ( AV31Errors.Count == 0 )
					{
						GXt_char1 = "Delete";
						new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
						if ( AV18StatusBC )
						{
							new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				// Display loads the stored record and copies its fields onto the caller's object,
				// which goes back through the ref parameter.
				AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
				AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
				GXt_char1 = "Display";
				new authenticationtypebc(context ).execute( ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
				if ( AV18StatusBC )
				{
					AV15AuthenticationType.gxTpr_Typeid = AV17AuthenticationTypeBC.gxTpr_Auttypetype;
					AV15AuthenticationType.gxTpr_Functionid = AV17AuthenticationTypeBC.gxTpr_Auttypefunc;
					AV15AuthenticationType.gxTpr_Isenable = AV17AuthenticationTypeBC.gxTpr_Auttypeisena;
					AV15AuthenticationType.gxTpr_Description = AV17AuthenticationTypeBC.gxTpr_Auttypedsc;
					// Language rows are appended to whatever Descriptions the caller's object
					// already holds; the collection is not cleared first.
					AV43GXV5 = 1;
					while ( AV43GXV5 <= AV17AuthenticationTypeBC.gxTpr_Lng.Count )
					{
						AV34LanguageBC = ((SdtAuthenticationType_Language)AV17AuthenticationTypeBC.gxTpr_Lng.Item(AV43GXV5));
						AV32Description = new SdtDescriptionSDT(context);
						AV32Description.gxTpr_Language = StringUtil.Trim( AV34LanguageBC.gxTpr_Auttypelngid);
						AV32Description.gxTpr_Name = AV34LanguageBC.gxTpr_Auttypenamelng;
						AV32Description.gxTpr_Text = AV34LanguageBC.gxTpr_Auttypedsclng;
						AV15AuthenticationType.gxTpr_Descriptions.Add(AV32Description, 0);
						AV43GXV5 = (int)(AV43GXV5+1);
					}
					AV44GXV6 = 1;
					while ( AV44GXV6 <= AV17AuthenticationTypeBC.gxTpr_Prop.Count )
					{
						AV30PropertyBC = ((SdtAuthenticationType_Property)AV17AuthenticationTypeBC.gxTpr_Prop.Item(AV44GXV6));
						// Only rows with token "*" and an id of SmallImageName or BigImageName go
						// to the image fields. Every other row, including those ids with another
						// token, goes to Properties with its values trimmed.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypeproptoken), "*") == 0 )
						{
							if ( StringUtil.StrCmp(AV30PropertyBC.gxTpr_Auttypepropid, "SmallImageName") == 0 )
							{
								AV15AuthenticationType.gxTpr_Smallimagename = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
							}
							else if ( StringUtil.StrCmp(AV30PropertyBC.gxTpr_Auttypepropid, "BigImageName") == 0 )
							{
								AV15AuthenticationType.gxTpr_Bigimagename = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
							}
							else
							{
								AV33Property = new SdtPropertySDT(context);
								AV33Property.gxTpr_Id = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropid);
								AV33Property.gxTpr_Token = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypeproptoken);
								AV33Property.gxTpr_Value = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
								AV15AuthenticationType.gxTpr_Properties.Add(AV33Property, 0);
							}
						}
						else
						{
							AV33Property = new SdtPropertySDT(context);
							AV33Property.gxTpr_Id = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropid);
							AV33Property.gxTpr_Token = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypeproptoken);
							AV33Property.gxTpr_Value = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
							AV15AuthenticationType.gxTpr_Properties.Add(AV33Property, 0);
						}
						AV44GXV6 = (int)(AV44GXV6+1);
					}
					AV15AuthenticationType.gxTpr_Datecreated = AV17AuthenticationTypeBC.gxTpr_Auttypecredate;
					AV15AuthenticationType.gxTpr_Usercreated = AV17AuthenticationTypeBC.gxTpr_Auttypecreuser;
					AV15AuthenticationType.gxTpr_Dateupdated = AV17AuthenticationTypeBC.gxTpr_Auttypeupddate;
					AV15AuthenticationType.gxTpr_Userupdated = AV17AuthenticationTypeBC.gxTpr_Auttypeupduser;
				}
			}
			else
			{
				// Any mode other than Insert, Update, Delete or Display adds error 48.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 48;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV31Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&AuthenticationType:"+AV15AuthenticationType.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV31Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"==-GAMAuthenticationTypeAPI ====== END !!!") ;
			}
			// When no record call succeeded, the messages collected in AV14Messages are merged
			// into AV31Errors. This also runs on paths where authenticationtypebc was never
			// called, and then AV14Messages holds whatever initialize left in it.
			if ( ! AV18StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV31Errors,  AV14Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Conflict check for Insert and Update. It reads every row of cursor 1, run with the
		/// repository id, and stops at the first conflict. A row whose name matches the input is a
		/// conflict on insert, and on update when its type differs from the input type. A row with
		/// another name is a conflict on insert when both it and the input are GAMLocal. On update
		/// it is a conflict when the input is GAMLocal and that row is not. Example: updating a
		/// non-local type to GAMLocal fails as soon as another non-local type is read.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P003G3 */
			pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id});
			// Rows are read until the cursor reports status 101; readNext moves on to the next
			// row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1RepId = P003G3_A1RepId[0];
				A344AutTypeName = P003G3_A344AutTypeName[0];
				A340AutTypeType = P003G3_A340AutTypeType[0];
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A344AutTypeName)), StringUtil.Trim( AV15AuthenticationType.gxTpr_Name)) == 0 )
				{
					if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 99;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV31Errors.Add(AV12Error, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
					{
						if ( StringUtil.StrCmp(A340AutTypeType, AV15AuthenticationType.gxTpr_Typeid) != 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 99;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							/* Exiting from a For First loop. */
							if (true) break;
						}
					}
				}
				else
				{
					if ( ( StringUtil.StrCmp(StringUtil.Trim( A340AutTypeType), "GAMLocal") == 0 ) && ( StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Typeid, "GAMLocal") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 99;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							/* Exiting from a For First loop. */
							if (true) break;
						}
					}
					else if ( ( StringUtil.StrCmp(StringUtil.Trim( A340AutTypeType), "GAMLocal") != 0 ) && ( StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Typeid, "GAMLocal") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 99;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							/* Exiting from a For First loop. */
							if (true) break;
						}
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Checks the whole error collection. This is the first validation step in both modes,
			// so the collection is empty on entry and any error here came from this loop.
			if ( AV31Errors.Count > 0 )
			{
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"&AuthenticationType.Name:"+AV15AuthenticationType.gxTpr_Name) ;
					context.StatusMessage( "GAMTrace-"+"&StatusBC:"+AV18StatusBC) ;
				}
				returnInSub = true;
			}
		}

		/// <summary>
		/// Validates one Impersonate value, held in AV35ValueImpersonate; a blank value skips every
		/// check. Error 242 is added in three cases. The first is when the first row of cursor 2,
		/// run with the repository id and the value, has any property row from cursor 3 with a
		/// non-blank value. The second is when cursor 2 returns no row. The third is when cursor 4
		/// returns a row whose value equals the name being saved.
		/// </summary>
		protected void S121( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ValueImpersonate)) )
			{
				// Set to 1 only when cursor 2 returns a row; it stays 0 when none is found.
				AV46GXLvl338 = 0;
				/* Using cursor P003G4 */
				pr_default. execute(2, new Object[] {AV11CacheRepository.gxTpr_Id, AV35ValueImpersonate});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1RepId = P003G4_A1RepId[0];
					A344AutTypeName = P003G4_A344AutTypeName[0];
					AV46GXLvl338 = 1;
					/* Using cursor P003G5 */
					pr_default. execute(3, new Object[] {A1RepId, A344AutTypeName});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A341AutTypePropId = P003G5_A341AutTypePropId[0];
						A343AutTypePropValue = P003G5_A343AutTypePropValue[0];
						n343AutTypePropValue = P003G5_n343AutTypePropValue[0];
						A752AutTypePropToken = P003G5_A752AutTypePropToken[0];
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A343AutTypePropValue)) )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 242;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-"+"Error: "+StringUtil.Trim( AV35ValueImpersonate)+context.GetMessage( " authentication type is already impersonated with ", "")+StringUtil.Trim( A344AutTypeName)) ;
							}
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.readNext(3);
					}
					// Only the first row of cursor 2 is used; the outer loop always breaks after
					// it.
					pr_default.close(3);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				if ( AV46GXLvl338 == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 242;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV31Errors.Add(AV12Error, 0);
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"Error: "+StringUtil.Trim( AV35ValueImpersonate)+context.GetMessage( " impersonated authentication type does not exist", "")) ;
					}
				}
				// The reverse check runs only when the collection is still empty, which also
				// counts errors left by earlier properties in the caller's loop.
				if ( AV31Errors.Count == 0 )
				{
					/* Using cursor P003G6 */
					pr_default. execute(4, new Object[] {AV11CacheRepository.gxTpr_Id, AV17AuthenticationTypeBC.gxTpr_Auttypename});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A341AutTypePropId = P003G6_A341AutTypePropId[0];
						A344AutTypeName = P003G6_A344AutTypeName[0];
						A1RepId = P003G6_A1RepId[0];
						A343AutTypePropValue = P003G6_A343AutTypePropValue[0];
						n343AutTypePropValue = P003G6_n343AutTypePropValue[0];
						A752AutTypePropToken = P003G6_A752AutTypePropToken[0];
						// The comparison is exact and case-sensitive against the record name. On
						// insert of a GAMLocal type that name is already "local".
						if ( StringUtil.StrCmp(A343AutTypePropValue, AV17AuthenticationTypeBC.gxTpr_Auttypename) == 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 242;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-"+"&AuthenticationType.Name:"+A344AutTypeName) ;
								context.StatusMessage( "GAMTrace-"+"Error: "+StringUtil.Trim( A344AutTypeName)+context.GetMessage( " authentication type is impersonated with ", "")+StringUtil.Trim( AV17AuthenticationTypeBC.gxTpr_Auttypename)) ;
							}
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance (IsMain). exitApplication is called on
		/// every path, including the early returns in executePrivate.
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
		/// Creates the working records and the one-element buffers the cursors fill. The order of
		/// the arrays in the Object[][] below must match cursor numbers 0 to 4 and the column order
		/// of each cursor, because pr_default writes each fetched row into them by position.
		/// </summary>
		public override void initialize( )
		{
			AV12Error = new SdtErrorSDT(context);
			AV17AuthenticationTypeBC = new SdtAuthenticationType(context);
			AV32Description = new SdtDescriptionSDT(context);
			AV34LanguageBC = new SdtAuthenticationType_Language(context);
			AV30PropertyBC = new SdtAuthenticationType_Property(context);
			AV33Property = new SdtPropertySDT(context);
			AV35ValueImpersonate = "";
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			scmdbuf = "";
			P003G2_A53UserIsAct = new bool[] {false} ;
			P003G2_A39UserIsDlt = new bool[] {false} ;
			P003G2_A358UserAutTypeName = new string[] {""} ;
			P003G2_A437UserNameSpace = new string[] {""} ;
			P003G2_A286UserGUID = new string[] {""} ;
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			GXt_char1 = "";
			P003G3_A1RepId = new int[1] ;
			P003G3_A344AutTypeName = new string[] {""} ;
			P003G3_A340AutTypeType = new string[] {""} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			P003G4_A1RepId = new int[1] ;
			P003G4_A344AutTypeName = new string[] {""} ;
			P003G5_A1RepId = new int[1] ;
			P003G5_A344AutTypeName = new string[] {""} ;
			P003G5_A341AutTypePropId = new string[] {""} ;
			P003G5_A343AutTypePropValue = new string[] {""} ;
			P003G5_n343AutTypePropValue = new bool[] {false} ;
			P003G5_A752AutTypePropToken = new string[] {""} ;
			A341AutTypePropId = "";
			A343AutTypePropValue = "";
			A752AutTypePropToken = "";
			P003G6_A341AutTypePropId = new string[] {""} ;
			P003G6_A344AutTypeName = new string[] {""} ;
			P003G6_A1RepId = new int[1] ;
			P003G6_A343AutTypePropValue = new string[] {""} ;
			P003G6_n343AutTypePropValue = new bool[] {false} ;
			P003G6_A752AutTypePropToken = new string[] {""} ;
			// Cursor indexes 0 to 4 used in execute, readNext and close refer to the five array
			// groups below, in order.
			pr_default = new DataStoreProvider(context, new gamauthenticationtypeapi__default(),
				new Object[][] {
					new Object[] {
					P003G2_A53UserIsAct, P003G2_A39UserIsDlt, P003G2_A358UserAutTypeName, P003G2_A437UserNameSpace, P003G2_A286UserGUID
					}
					,new Object[] {
					P003G3_A1RepId, P003G3_A344AutTypeName, P003G3_A340AutTypeType
					}
					,new Object[] {
					P003G4_A1RepId, P003G4_A344AutTypeName
					}
					,new Object[] {
					P003G5_A1RepId, P003G5_A344AutTypeName, P003G5_A341AutTypePropId, P003G5_A343AutTypePropValue, P003G5_n343AutTypePropValue, P003G5_A752AutTypePropToken
					}
					,new Object[] {
					P003G6_A341AutTypePropId, P003G6_A344AutTypeName, P003G6_A1RepId, P003G6_A343AutTypePropValue, P003G6_n343AutTypePropValue, P003G6_A752AutTypePropToken
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set by S121 to show whether cursor 2 returned a row.
		/// </summary>
		private short AV46GXLvl338 ;
		/// <summary>
		/// Loop counters for the collection walks in executePrivate, each starting at 1.
		/// </summary>
		private int AV38GXV1 ;
		private int AV39GXV2 ;
		private int AV40GXV3 ;
		private int AV41GXV4 ;
		private int AV43GXV5 ;
		private int AV44GXV6 ;
		private int A1RepId ;
		private string AV9APIMode ;
		private string AV35ValueImpersonate ;
		private string scmdbuf ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string GXt_char1 ;
		private string A344AutTypeName ;
		private string A340AutTypeType ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		private bool AV18StatusBC ;
		/// <summary>
		/// Set by S111 when it finds a conflict, so that executePrivate returns early.
		/// </summary>
		private bool returnInSub ;
		private bool A53UserIsAct ;
		private bool A39UserIsDlt ;
		private bool n343AutTypePropValue ;
		private string A343AutTypePropValue ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills with the current row of each cursor; the
		/// matching A-prefixed fields take copies of them.
		/// </summary>
		private bool[] P003G2_A53UserIsAct ;
		private bool[] P003G2_A39UserIsDlt ;
		private string[] P003G2_A358UserAutTypeName ;
		private string[] P003G2_A437UserNameSpace ;
		private string[] P003G2_A286UserGUID ;
		private int[] P003G3_A1RepId ;
		private string[] P003G3_A344AutTypeName ;
		private string[] P003G3_A340AutTypeType ;
		private int[] P003G4_A1RepId ;
		private string[] P003G4_A344AutTypeName ;
		private int[] P003G5_A1RepId ;
		private string[] P003G5_A344AutTypeName ;
		private string[] P003G5_A341AutTypePropId ;
		private string[] P003G5_A343AutTypePropValue ;
		private bool[] P003G5_n343AutTypePropValue ;
		private string[] P003G5_A752AutTypePropToken ;
		private string[] P003G6_A341AutTypePropId ;
		private string[] P003G6_A344AutTypeName ;
		private int[] P003G6_A1RepId ;
		private string[] P003G6_A343AutTypePropValue ;
		private bool[] P003G6_n343AutTypePropValue ;
		private string[] P003G6_A752AutTypePropToken ;
		/// <summary>
		/// Messages returned by authenticationtypebc, merged into AV31Errors when no record call
		/// succeeded.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GXBaseCollection<SdtErrorSDT> AV31Errors ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtAuthenticationTypeSDT AV15AuthenticationType ;
		private SdtDescriptionSDT AV32Description ;
		private SdtPropertySDT AV33Property ;
		/// <summary>
		/// The stored record that every authenticationtypebc call reads or writes.
		/// </summary>
		private SdtAuthenticationType AV17AuthenticationTypeBC ;
		private SdtAuthenticationType_Language AV34LanguageBC ;
		private SdtAuthenticationType_Property AV30PropertyBC ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV12Error ;
		private SdtAuthenticationTypeSDT aP2_AuthenticationType ;
	}

}
