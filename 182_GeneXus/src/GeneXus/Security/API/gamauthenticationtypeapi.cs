/*
 * Inserts, updates, deletes or reads one authentication type of a GAM repository, chosen by the
 * APIMode string, and returns any problems as a list of ErrorSDT. A caller enters through execute,
 * executeUdp or executeSubmit. ExecutePrivate normalizes the name and refuses repository states it
 * does not allow. It then runs validation subroutines (S111 for name clashes, S121 for
 * impersonation, S131 before disabling, S141 before deleting) before handing an
 * SdtAuthenticationType business component to authenticationtypebc. Subroutines share state
 * through instance fields: they append to AV31Errors and set returnInSub, and a save runs only
 * while AV31Errors is empty. After a successful write the repository cache is reloaded through
 * gamapirepositorycache, and each return path calls cleanup to close the cursors.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Programs;
using GeneXus.Security.API;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GXProcedure subclass whose fields act as the procedure's variables. ExecutePrivate and the
	/// S-subroutines share every working value through these fields instead of through parameters,
	/// so a subroutine reads what the caller stored just before calling it.
	/// </summary>
	public class gamauthenticationtypeapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own GxContext, loads the data stores and sets
		/// IsMain, so cleanup later closes the connections this instance opened.
		/// </summary>
		public gamauthenticationtypeapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor. It reuses the caller's context, so IsMain is false and cleanup
		/// leaves the shared connections open for the caller.
		/// </summary>
		public gamauthenticationtypeapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. The authentication type is passed by ref because every mode
		/// lowercases and trims its Name and Display fills it in. The error list is created new on
		/// each call, so errors never carry over between calls.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
								 string aP1_APIMode ,
								 ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
								 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9APIMode = aP1_APIMode;
			this.AV15AuthenticationType = aP2_AuthenticationType;
			this.AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate. It builds the business component, the
			// cursor buffers and pr_default that the subroutines read and write.
			initialize();
			ExecutePrivate();
			// Copies the results back after the run, so the caller sees the normalized name and,
			// in Display mode, the loaded fields.
			aP2_AuthenticationType=this.AV15AuthenticationType;
			aP3_Errors=this.AV31Errors;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the error list. The out argument is
		/// parked in the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_APIMode ,
														 ref SdtAuthenticationTypeSDT aP2_AuthenticationType )
		{
			execute(aP0_CacheRepository, aP1_APIMode, ref aP2_AuthenticationType, out aP3_Errors);
			return AV31Errors ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but control passes to the base class SubmitImpl
		/// instead of calling initialize and ExecutePrivate here. The fields are copied back to the
		/// arguments once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									  string aP1_APIMode ,
									  ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
									  out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9APIMode = aP1_APIMode;
			this.AV15AuthenticationType = aP2_AuthenticationType;
			this.AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_AuthenticationType=this.AV15AuthenticationType;
			aP3_Errors=this.AV31Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Starts false, so the final message merge at the end runs unless some
			// authenticationtypebc call succeeds.
			AV18StatusBC = false;
			// Normalizes the name once for every mode: '  MyGoogle ' becomes 'mygoogle'. S111, the
			// cursor parameters and the default-type comparisons below all receive this form.
			AV15AuthenticationType.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV15AuthenticationType.gxTpr_Name));
			// Tracing is driven by the repository's Enabletracing value; any value above zero
			// writes the inputs as JSON status messages.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMAuthenticationTypeAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV11CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9APIMode);
				context.StatusMessage( "GAMTrace-Parm3:"+AV15AuthenticationType.ToJSonString(false, true));
			}
			// A repository whose Id is 1 accepts only Display. Any other mode gets error 339 and
			// returns at once.
			if ( ( AV11CacheRepository.gxTpr_Id == 1 ) && ( StringUtil.StrCmp(AV9APIMode, "Display") != 0 ) )
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 339;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV31Errors.Add(AV12Error, 0);
				this.cleanup();
				if (true) return;
			}
			else
			{
				// Also refused with error 339 when the repository has a nonzero authentication
				// master repository id. This test covers every mode, Display included, whenever
				// the Id 1 test above did not fire.
				if ( ! ( 0 == AV11CacheRepository.gxTpr_Authenticationmasterrepositoryid ) )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 339;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV31Errors.Add(AV12Error, 0);
					this.cleanup();
					if (true) return;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
					{
						// S111 rejects a duplicate name or a second GAMLocal type. On failure it
						// sets returnInSub, and this path returns before anything is built.
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
						// The new business component is filled from the request. Its name is set
						// here, before the property loop, because S121 compares stored values
						// against AV17AuthenticationTypeBC.gxTpr_Auttypename.
						AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
						AV17AuthenticationTypeBC.gxTpr_Auttypename = StringUtil.Trim( AV15AuthenticationType.gxTpr_Name);
						AV17AuthenticationTypeBC.gxTpr_Auttypetype = AV15AuthenticationType.gxTpr_Typeid;
						AV17AuthenticationTypeBC.gxTpr_Auttypefunc = AV15AuthenticationType.gxTpr_Functionid;
						AV17AuthenticationTypeBC.gxTpr_Auttypeisena = AV15AuthenticationType.gxTpr_Isenable;
						// An empty or blank Description falls back to the name. For example,
						// 'mygoogle' sent with no description is stored with the description
						// 'mygoogle'.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthenticationType.gxTpr_Description)) )
						{
							AV17AuthenticationTypeBC.gxTpr_Auttypedsc = StringUtil.Trim( AV15AuthenticationType.gxTpr_Name);
						}
						else
						{
							AV17AuthenticationTypeBC.gxTpr_Auttypedsc = StringUtil.Trim( AV15AuthenticationType.gxTpr_Description);
						}
						// A GAMLocal type is stored under the name 'local', whatever name the
						// caller sent.
						if ( StringUtil.StrCmp(AV17AuthenticationTypeBC.gxTpr_Auttypetype, "GAMLocal") == 0 )
						{
							AV17AuthenticationTypeBC.gxTpr_Auttypename = "local";
						}
						// Collections here are 1-based, so the counter runs from 1 to Count. An
						// empty Descriptions list adds no language rows.
						AV40GXV1 = 1;
						while ( AV40GXV1 <= AV15AuthenticationType.gxTpr_Descriptions.Count )
						{
							AV32Description = ((SdtDescriptionSDT)AV15AuthenticationType.gxTpr_Descriptions.Item(AV40GXV1));
							AV34LanguageBC = new SdtAuthenticationType_Language(context);
							AV34LanguageBC.gxTpr_Auttypelngid = AV32Description.gxTpr_Language;
							AV34LanguageBC.gxTpr_Auttypenamelng = StringUtil.Trim( AV32Description.gxTpr_Name);
							AV34LanguageBC.gxTpr_Auttypedsclng = StringUtil.Trim( AV32Description.gxTpr_Text);
							AV17AuthenticationTypeBC.gxTpr_Lng.Add(AV34LanguageBC, 0);
							AV40GXV1 = (int)(AV40GXV1+1);
						}
						// The two image names are stored as ordinary properties with token '*'.
						// Display reverses this by lifting those two ids back into Smallimagename
						// and Bigimagename.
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
						AV41GXV2 = 1;
						// The caller's properties follow the two image entries. An 'Impersonate'
						// property is checked by S121 using its trimmed, lowercased value. Errors
						// S121 adds do not stop this loop, but they block the save below.
						while ( AV41GXV2 <= AV15AuthenticationType.gxTpr_Properties.Count )
						{
							AV33Property = ((SdtPropertySDT)AV15AuthenticationType.gxTpr_Properties.Item(AV41GXV2));
							if ( StringUtil.StrCmp(AV33Property.gxTpr_Id, "Impersonate") == 0 )
							{
								AV35ValueImpersonate = StringUtil.Trim( StringUtil.Lower( AV33Property.gxTpr_Value));
								S121 ();
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							// A blank token defaults to '*', the same token the image properties
							// use, so Display treats such a property as a plain one.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Property.gxTpr_Token)) )
							{
								AV33Property.gxTpr_Token = "*";
							}
							AV30PropertyBC = new SdtAuthenticationType_Property(context);
							AV30PropertyBC.gxTpr_Auttypepropid = AV33Property.gxTpr_Id;
							AV30PropertyBC.gxTpr_Auttypeproptoken = AV33Property.gxTpr_Token;
							AV30PropertyBC.gxTpr_Auttypepropvalue = AV33Property.gxTpr_Value;
							AV17AuthenticationTypeBC.gxTpr_Prop.Add(AV30PropertyBC, 0);
							AV41GXV2 = (int)(AV41GXV2+1);
						}
						// Saves only if no validation error was collected. authenticationtypebc
						// performs the insert, reports success through AV18StatusBC and puts
						// details in AV14Messages.
						if ( AV31Errors.Count == 0 )
						{
							GXt_char1 = "Insert";
							new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
							// The cache is reloaded only for a new type that is enabled. This call
							// replaces AV31Errors with the list it returns.
							if ( AV18StatusBC && AV17AuthenticationTypeBC.gxTpr_Auttypeisena )
							{
								new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
							}
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
						{
							// Same duplicate check as Insert. In Update mode a name match fails
							// only when the stored type differs from the requested TypeId.
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
							AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
							// The stored row is first loaded with a Display call keyed by
							// repository id and name. If no such row exists, AV18StatusBC stays
							// false and the method goes straight to the final message merge.
							AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
							GXt_char1 = "Display";
							new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
							if ( AV18StatusBC )
							{
								// Disabling the repository's default authentication type adds
								// error 261. The code keeps going, but the AV31Errors check before
								// the save then stops the update.
								if ( ! AV15AuthenticationType.gxTpr_Isenable && ( StringUtil.StrCmp(StringUtil.Trim( AV15AuthenticationType.gxTpr_Name), StringUtil.Trim( AV11CacheRepository.gxTpr_Defaultauthenticationtypename)) == 0 ) )
								{
									AV12Error = new SdtErrorSDT(context);
									AV12Error.gxTpr_Code = 261;
									AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
									AV31Errors.Add(AV12Error, 0);
								}
								// Only a change from enabled (as stored) to disabled (as
								// requested) runs S131. S131 adds error 502 when another type is
								// tied to this one through its properties.
								if ( AV17AuthenticationTypeBC.gxTpr_Auttypeisena && ! AV15AuthenticationType.gxTpr_Isenable )
								{
									S131 ();
									if ( returnInSub )
									{
										this.cleanup();
										if (true) return;
									}
								}
								// Type, function, enabled flag and description are overwritten
								// from the request. Unlike Insert, a blank description stays
								// blank, and the values are not trimmed.
								AV17AuthenticationTypeBC.gxTpr_Auttypetype = AV15AuthenticationType.gxTpr_Typeid;
								AV17AuthenticationTypeBC.gxTpr_Auttypefunc = AV15AuthenticationType.gxTpr_Functionid;
								AV17AuthenticationTypeBC.gxTpr_Auttypeisena = AV15AuthenticationType.gxTpr_Isenable;
								AV17AuthenticationTypeBC.gxTpr_Auttypedsc = AV15AuthenticationType.gxTpr_Description;
								// Language rows and properties are cleared and rebuilt, so the
								// request must carry the full set. Anything it leaves out is
								// removed from the stored type.
								AV17AuthenticationTypeBC.gxTpr_Lng.Clear();
								AV42GXV3 = 1;
								while ( AV42GXV3 <= AV15AuthenticationType.gxTpr_Descriptions.Count )
								{
									AV32Description = ((SdtDescriptionSDT)AV15AuthenticationType.gxTpr_Descriptions.Item(AV42GXV3));
									AV34LanguageBC = new SdtAuthenticationType_Language(context);
									AV34LanguageBC.gxTpr_Auttypelngid = AV32Description.gxTpr_Language;
									AV34LanguageBC.gxTpr_Auttypenamelng = AV32Description.gxTpr_Name;
									AV34LanguageBC.gxTpr_Auttypedsclng = AV32Description.gxTpr_Text;
									AV17AuthenticationTypeBC.gxTpr_Lng.Add(AV34LanguageBC, 0);
									AV42GXV3 = (int)(AV42GXV3+1);
								}
								// Properties are rebuilt the same way as in Insert: the two image
								// entries first, then the caller's list, with Impersonate checks
								// and '*' token defaults.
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
								AV43GXV4 = 1;
								while ( AV43GXV4 <= AV15AuthenticationType.gxTpr_Properties.Count )
								{
									AV33Property = ((SdtPropertySDT)AV15AuthenticationType.gxTpr_Properties.Item(AV43GXV4));
									if ( StringUtil.StrCmp(AV33Property.gxTpr_Id, "Impersonate") == 0 )
									{
										AV35ValueImpersonate = StringUtil.Trim( StringUtil.Lower( AV33Property.gxTpr_Value));
										S121 ();
										if ( returnInSub )
										{
											this.cleanup();
											if (true) return;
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
									AV43GXV4 = (int)(AV43GXV4+1);
								}
								// Writes the update only if every check passed, and reloads the
								// repository cache when authenticationtypebc reports success.
								if ( AV31Errors.Count == 0 )
								{
									GXt_char1 = "Update";
									new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
									if ( AV18StatusBC )
									{
										new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
									}
								}
							}
						}
						else
						{
							if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
							{
								// S141 adds error 502 if a property value in the repository names
								// this type, so a referenced type is not deleted.
								S141 ();
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
								if ( AV31Errors.Count == 0 )
								{
									// The Display load both confirms that the type exists and
									// supplies its stored Auttypetype for the GAMLocal test below.
									AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
									AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
									GXt_char1 = "Display";
									new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
									if ( AV18StatusBC )
									{
										// The repository's default authentication type cannot be
										// deleted; it gets error 261.
										if ( StringUtil.StrCmp(StringUtil.Trim( AV15AuthenticationType.gxTpr_Name), StringUtil.Trim( AV11CacheRepository.gxTpr_Defaultauthenticationtypename)) == 0 )
										{
											AV12Error = new SdtErrorSDT(context);
											AV12Error.gxTpr_Code = 261;
											AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
											AV31Errors.Add(AV12Error, 0);
										}
										/* Using cursor P003G2 */
										pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Namespace, AV15AuthenticationType.gxTpr_Name});
										// Each cursor loop in this class runs until getStatus
										// reports 101. The row values are read from element 0 of
										// the matching P003G buffer arrays.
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
											if (true) break;
										}
										pr_default.close(0);
										if ( AV31Errors.Count == 0 )
										{
											// A type whose stored type is GAMLocal is never
											// deleted; error 35 is added instead.
											if ( StringUtil.StrCmp(AV17AuthenticationTypeBC.gxTpr_Auttypetype, "GAMLocal") == 0 )
											{
												AV12Error = new SdtErrorSDT(context);
												AV12Error.gxTpr_Code = 35;
												AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
												AV31Errors.Add(AV12Error, 0);
											}
											else
											{
												GXt_char1 = "Delete";
												new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
												if ( AV18StatusBC )
												{
													new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV31Errors) ;
												}
											}
										}
									}
								}
							}
							else
							{
								if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
								{
									// Email translation properties come first. The caller's
									// Properties list is cleared and refilled with copies of them,
									// and the stored properties are appended after them further
									// down.
									GXt_objcol_SdtPropertySDT2 = AV38PropertiesEmailTranslation;
									new getauthenticationtypeemailtranslations(context ).execute( ref  AV11CacheRepository,  AV15AuthenticationType.gxTpr_Name, out  GXt_objcol_SdtPropertySDT2) ;
									AV38PropertiesEmailTranslation = GXt_objcol_SdtPropertySDT2;
									AV15AuthenticationType.gxTpr_Properties.Clear();
									AV45GXV5 = 1;
									while ( AV45GXV5 <= AV38PropertiesEmailTranslation.Count )
									{
										AV33Property = ((SdtPropertySDT)AV38PropertiesEmailTranslation.Item(AV45GXV5));
										AV39NewProperty = new SdtPropertySDT(context);
										AV39NewProperty.gxTpr_Id = AV33Property.gxTpr_Id;
										AV39NewProperty.gxTpr_Token = AV33Property.gxTpr_Token;
										AV39NewProperty.gxTpr_Value = AV33Property.gxTpr_Value;
										AV15AuthenticationType.gxTpr_Properties.Add(AV39NewProperty, 0);
										AV45GXV5 = (int)(AV45GXV5+1);
									}
									// Descriptions are cleared so that they reflect only the
									// stored language rows.
									AV15AuthenticationType.gxTpr_Descriptions.Clear();
									AV17AuthenticationTypeBC.gxTpr_Repid = AV11CacheRepository.gxTpr_Id;
									AV17AuthenticationTypeBC.gxTpr_Auttypename = AV15AuthenticationType.gxTpr_Name;
									GXt_char1 = "Display";
									// Loads the stored type. The request fields are filled only if
									// this call succeeds; otherwise the caller gets the email
									// translation properties and an empty Descriptions list.
									new authenticationtypebc(context ).execute(ref  AV17AuthenticationTypeBC, ref  GXt_char1, ref  AV14Messages, out  AV18StatusBC) ;
									if ( AV18StatusBC )
									{
										AV15AuthenticationType.gxTpr_Typeid = AV17AuthenticationTypeBC.gxTpr_Auttypetype;
										AV15AuthenticationType.gxTpr_Functionid = AV17AuthenticationTypeBC.gxTpr_Auttypefunc;
										AV15AuthenticationType.gxTpr_Isenable = AV17AuthenticationTypeBC.gxTpr_Auttypeisena;
										AV15AuthenticationType.gxTpr_Description = AV17AuthenticationTypeBC.gxTpr_Auttypedsc;
										AV46GXV6 = 1;
										while ( AV46GXV6 <= AV17AuthenticationTypeBC.gxTpr_Lng.Count )
										{
											AV34LanguageBC = ((SdtAuthenticationType_Language)AV17AuthenticationTypeBC.gxTpr_Lng.Item(AV46GXV6));
											AV32Description = new SdtDescriptionSDT(context);
											// The language id is trimmed on the way out; the name
											// and text are copied as stored.
											AV32Description.gxTpr_Language = StringUtil.Trim( AV34LanguageBC.gxTpr_Auttypelngid);
											AV32Description.gxTpr_Name = AV34LanguageBC.gxTpr_Auttypenamelng;
											AV32Description.gxTpr_Text = AV34LanguageBC.gxTpr_Auttypedsclng;
											AV15AuthenticationType.gxTpr_Descriptions.Add(AV32Description, 0);
											AV46GXV6 = (int)(AV46GXV6+1);
										}
										AV47GXV7 = 1;
										while ( AV47GXV7 <= AV17AuthenticationTypeBC.gxTpr_Prop.Count )
										{
											AV30PropertyBC = ((SdtAuthenticationType_Property)AV17AuthenticationTypeBC.gxTpr_Prop.Item(AV47GXV7));
											// Properties with token '*' and the id SmallImageName
											// or BigImageName go to the image fields. Every other
											// property, including other '*' ones, is appended with
											// its id, token and value trimmed. For example, a
											// stored ('BigImageName', '*', 'big.png') sets
											// Bigimagename to 'big.png' and adds no property.
											if ( StringUtil.StrCmp(StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypeproptoken), "*") == 0 )
											{
												if ( StringUtil.StrCmp(AV30PropertyBC.gxTpr_Auttypepropid, "SmallImageName") == 0 )
												{
													AV15AuthenticationType.gxTpr_Smallimagename = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
												}
												else
												{
													if ( StringUtil.StrCmp(AV30PropertyBC.gxTpr_Auttypepropid, "BigImageName") == 0 )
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
											}
											else
											{
												AV33Property = new SdtPropertySDT(context);
												AV33Property.gxTpr_Id = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropid);
												AV33Property.gxTpr_Token = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypeproptoken);
												AV33Property.gxTpr_Value = StringUtil.Trim( AV30PropertyBC.gxTpr_Auttypepropvalue);
												AV15AuthenticationType.gxTpr_Properties.Add(AV33Property, 0);
											}
											AV47GXV7 = (int)(AV47GXV7+1);
										}
										// Audit values come from the business component as stored;
										// the request's own audit fields are ignored in the other
										// modes.
										AV15AuthenticationType.gxTpr_Datecreated = AV17AuthenticationTypeBC.gxTpr_Auttypecredate;
										AV15AuthenticationType.gxTpr_Usercreated = AV17AuthenticationTypeBC.gxTpr_Auttypecreuser;
										AV15AuthenticationType.gxTpr_Dateupdated = AV17AuthenticationTypeBC.gxTpr_Auttypeupddate;
										AV15AuthenticationType.gxTpr_Userupdated = AV17AuthenticationTypeBC.gxTpr_Auttypeupduser;
									}
								}
								else
								{
									// Any mode other than Insert, Update, Delete or Display
									// produces error 48.
									AV12Error = new SdtErrorSDT(context);
									AV12Error.gxTpr_Code = 48;
									AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
									AV31Errors.Add(AV12Error, 0);
								}
							}
						}
					}
				}
			}
			// Closing trace of the final authentication type and error list, written only when
			// tracing is enabled.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationType:"+AV15AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV31Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-GAMAuthenticationTypeAPI ====== END !!!");
			}
			// AV18StatusBC is false when the last authenticationtypebc call failed, or when no
			// call ran. In that case AV14Messages is passed, along with the error list, to
			// gamconcaterrorsmessagesbc.
			if ( ! AV18StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV31Errors,  AV14Messages) ;
			}
			this.cleanup();
		}

		/// <summary>
		/// Duplicate check over every authentication type that cursor 1 returns for this repository
		/// id. A name match compares the stored name, trimmed and lowercased, with the already
		/// normalized request name. A match is error 99 on Insert, and on Update only when the
		/// types differ; for example, stored 'mygoogle' of type Google updated with type Facebook.
		/// A different name still fails Insert with error 35 when both the stored type and the new
		/// type are GAMLocal.
		/// </summary>
		protected void S111( )
		{
			/* 'ISNOTDUPLICATED' Routine */
			returnInSub = false;
			/* Using cursor P003G3 */
			pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id});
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
						if (true) break;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
						{
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								// Trace line that shows the stored and requested types side by
								// side, so an Update mismatch can be seen in the log.
								context.StatusMessage( "GAMTrace-AutTypeType:"+StringUtil.Trim( A340AutTypeType)+"="+AV15AuthenticationType.gxTpr_Typeid+":");
							}
							if ( StringUtil.StrCmp(A340AutTypeType, AV15AuthenticationType.gxTpr_Typeid) != 0 )
							{
								AV12Error = new SdtErrorSDT(context);
								AV12Error.gxTpr_Code = 99;
								AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
								AV31Errors.Add(AV12Error, 0);
								if (true) break;
							}
						}
					}
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( A340AutTypeType), "GAMLocal") == 0 && StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Typeid, "GAMLocal") == 0 )
					{
						if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 35;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							if (true) break;
						}
					}
				}
				// Each break above skips readNext, and the close after the loop still releases the
				// cursor.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Checks the whole error list rather than just this routine's errors. It is called
			// first in Insert and Update, so the list holds only what this scan added.
			if ( AV31Errors.Count > 0 )
			{
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&AuthenticationType.Name:"+AV15AuthenticationType.gxTpr_Name);
					context.StatusMessage( "GAMTrace-&StatusBC:"+AV18StatusBC);
				}
				returnInSub = true;
			}
		}

		/// <summary>
		/// Checks an Impersonate value, which names another authentication type. A blank value
		/// passes without checks. Otherwise error 242 is added in any of four cases: the named type
		/// is not found by cursor 2 in this repository, its type is OTP, a property row that cursor
		/// 3 returns for it has a non-blank value, or a property that cursor 4 returns for this
		/// repository and the saved type's name has a value equal to that name.
		/// </summary>
		protected void S121( )
		{
			/* 'ISNOTIMPERSONATED' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ValueImpersonate)) )
			{
				// Becomes 1 as soon as cursor 2 yields a row, meaning the impersonated type
				// exists.
				AV49GXLvl358 = 0;
				/* Using cursor P003G4 */
				pr_default.execute(2, new Object[] {AV11CacheRepository.gxTpr_Id, AV35ValueImpersonate});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A344AutTypeName = P003G4_A344AutTypeName[0];
					A1RepId = P003G4_A1RepId[0];
					A340AutTypeType = P003G4_A340AutTypeType[0];
					AV49GXLvl358 = 1;
					// A type of type OTP cannot be the target of impersonation.
					if ( StringUtil.StrCmp(A340AutTypeType, "OTP") == 0 )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 242;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV31Errors.Add(AV12Error, 0);
						if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( StringUtil.Format( "GAMTrace-Error: The authentication type %1 cannot be used for impersonate (OTP).", StringUtil.Trim( AV35ValueImpersonate), "", "", "", "", "", "", "", ""));
						}
						if (true) break;
					}
					else
					{
						/* Using cursor P003G5 */
						pr_default.execute(3, new Object[] {A1RepId, A344AutTypeName});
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
									context.StatusMessage( StringUtil.Format( "GAMTrace-Error: %1 authentication type is already impersonated with %2.", StringUtil.Trim( AV35ValueImpersonate), StringUtil.Trim( A343AutTypePropValue), "", "", "", "", "", "", ""));
								}
								if (true) break;
							}
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// Only the first type row is examined; the outer loop always breaks here.
						if (true) break;
					}
				}
				pr_default.close(2);
				// The flag is still 0 when cursor 2 returned no row, so the named type does not
				// exist.
				if ( AV49GXLvl358 == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 242;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV31Errors.Add(AV12Error, 0);
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Error: "+StringUtil.Trim( AV35ValueImpersonate)+context.GetMessage( " impersonated authentication type does not exist", ""));
					}
				}
				// The reverse check runs only if the impersonated type passed every check above.
				if ( AV31Errors.Count == 0 )
				{
					/* Using cursor P003G6 */
					pr_default.execute(4, new Object[] {AV11CacheRepository.gxTpr_Id, AV17AuthenticationTypeBC.gxTpr_Auttypename});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A341AutTypePropId = P003G6_A341AutTypePropId[0];
						A344AutTypeName = P003G6_A344AutTypeName[0];
						A1RepId = P003G6_A1RepId[0];
						A343AutTypePropValue = P003G6_A343AutTypePropValue[0];
						n343AutTypePropValue = P003G6_n343AutTypePropValue[0];
						A752AutTypePropToken = P003G6_A752AutTypePropToken[0];
						// The value must equal the saved type's name exactly, without trimming, to
						// count as a clash.
						if ( StringUtil.StrCmp(A343AutTypePropValue, AV17AuthenticationTypeBC.gxTpr_Auttypename) == 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 242;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV31Errors.Add(AV12Error, 0);
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-&AuthenticationType.Name:"+A344AutTypeName);
								context.StatusMessage( StringUtil.Format( "GAMTrace-Error: %1 authentication type is impersonated with %2", StringUtil.Trim( AV17AuthenticationTypeBC.gxTpr_Auttypename), A343AutTypePropValue, "", "", "", "", "", "", ""));
							}
							if (true) break;
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
			}
		}

		/// <summary>
		/// Before an enabled type is disabled, scans the rows cursor 5 returns for this repository
		/// and name, and for each of them its property rows from cursor 6. Token 'Enable' with a
		/// trimmed value of '1', or 'true' after lowercasing (' TRUE ' counts), sets
		/// AV36isEnableTFA. Token 'AuthenticationTypeName' with a value equal to this type's name
		/// sets AV37isUserAuthType. When both are set for the same outer row, the routine adds
		/// error 502 and stops the scan.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			/* Using cursor P003G7 */
			pr_default.execute(5, new Object[] {AV11CacheRepository.gxTpr_Id, AV15AuthenticationType.gxTpr_Name});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A344AutTypeName = P003G7_A344AutTypeName[0];
				A1RepId = P003G7_A1RepId[0];
				A357AutTypeIsEna = P003G7_A357AutTypeIsEna[0];
				// Both flags are reset for each outer row, so the two conditions must hold for the
				// same type.
				AV36isEnableTFA = false;
				AV37isUserAuthType = false;
				/* Using cursor P003G8 */
				pr_default.execute(6, new Object[] {A1RepId, A344AutTypeName});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A341AutTypePropId = P003G8_A341AutTypePropId[0];
					A752AutTypePropToken = P003G8_A752AutTypePropToken[0];
					A343AutTypePropValue = P003G8_A343AutTypePropValue[0];
					n343AutTypePropValue = P003G8_n343AutTypePropValue[0];
					if ( StringUtil.StrCmp(A752AutTypePropToken, "Enable") == 0 )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A343AutTypePropValue)), "true") == 0 ) )
						{
							AV36isEnableTFA = true;
						}
					}
					if ( StringUtil.StrCmp(A752AutTypePropToken, "AuthenticationTypeName") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), StringUtil.Trim( AV15AuthenticationType.gxTpr_Name)) == 0 )
						{
							AV37isUserAuthType = true;
						}
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Both flags set for this type means the one being disabled is still referenced,
				// so the scan ends with error 502.
				if ( AV36isEnableTFA && AV37isUserAuthType )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 502;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV31Errors.Add(AV12Error, 0);
					if (true) break;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Scans the rows from cursor 7 for this repository id. The first row whose trimmed
		/// property value equals the type's name adds error 502 and stops the scan. For example, a
		/// stored value 'mygoogle ' matches the name 'mygoogle'.
		/// </summary>
		protected void S141( )
		{
			/* 'ISNOTUSED' Routine */
			returnInSub = false;
			/* Using cursor P003G9 */
			pr_default.execute(7, new Object[] {AV11CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A344AutTypeName = P003G9_A344AutTypeName[0];
				A752AutTypePropToken = P003G9_A752AutTypePropToken[0];
				A341AutTypePropId = P003G9_A341AutTypePropId[0];
				A357AutTypeIsEna = P003G9_A357AutTypeIsEna[0];
				A1RepId = P003G9_A1RepId[0];
				A343AutTypePropValue = P003G9_A343AutTypePropValue[0];
				n343AutTypePropValue = P003G9_n343AutTypePropValue[0];
				A357AutTypeIsEna = P003G9_A357AutTypeIsEna[0];
				if ( StringUtil.StrCmp(StringUtil.Trim( A343AutTypePropValue), StringUtil.Trim( AV15AuthenticationType.gxTpr_Name)) == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 502;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV31Errors.Add(AV12Error, 0);
					if (true) break;
				}
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Called on every exit path. It closes this procedure's cursors, closes the database
		/// connections only when this instance created its own context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the working objects and the one-element arrays that each cursor fetch writes its
		/// current row into.
		/// </summary>
		public override void initialize( )
		{
			AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12Error = new SdtErrorSDT(context);
			AV17AuthenticationTypeBC = new SdtAuthenticationType(context);
			AV32Description = new SdtDescriptionSDT(context);
			AV34LanguageBC = new SdtAuthenticationType_Language(context);
			AV30PropertyBC = new SdtAuthenticationType_Property(context);
			AV33Property = new SdtPropertySDT(context);
			AV35ValueImpersonate = "";
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P003G2_A53UserIsAct = new bool[] {false} ;
			P003G2_A39UserIsDlt = new bool[] {false} ;
			P003G2_A358UserAutTypeName = new string[] {""} ;
			P003G2_A437UserNameSpace = new string[] {""} ;
			P003G2_A286UserGUID = new string[] {""} ;
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			AV38PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			GXt_objcol_SdtPropertySDT2 = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV39NewProperty = new SdtPropertySDT(context);
			GXt_char1 = "";
			P003G3_A1RepId = new int[1] ;
			P003G3_A344AutTypeName = new string[] {""} ;
			P003G3_A340AutTypeType = new string[] {""} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			P003G4_A344AutTypeName = new string[] {""} ;
			P003G4_A1RepId = new int[1] ;
			P003G4_A340AutTypeType = new string[] {""} ;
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
			P003G7_A344AutTypeName = new string[] {""} ;
			P003G7_A1RepId = new int[1] ;
			P003G7_A357AutTypeIsEna = new bool[] {false} ;
			P003G8_A1RepId = new int[1] ;
			P003G8_A344AutTypeName = new string[] {""} ;
			P003G8_A341AutTypePropId = new string[] {""} ;
			P003G8_A752AutTypePropToken = new string[] {""} ;
			P003G8_A343AutTypePropValue = new string[] {""} ;
			P003G8_n343AutTypePropValue = new bool[] {false} ;
			P003G9_A344AutTypeName = new string[] {""} ;
			P003G9_A752AutTypePropToken = new string[] {""} ;
			P003G9_A341AutTypePropId = new string[] {""} ;
			P003G9_A357AutTypeIsEna = new bool[] {false} ;
			P003G9_A1RepId = new int[1] ;
			P003G9_A343AutTypePropValue = new string[] {""} ;
			P003G9_n343AutTypePropValue = new bool[] {false} ;
			// The buffer groups are registered in cursor order: group n serves the cursor number n
			// passed to execute, getStatus, readNext and close above. That order must stay in line
			// with those numbers.
			pr_default = new DataStoreProvider(context, new gamauthenticationtypeapi__default(),
				new Object[][] {
					new Object[] {
					P003G2_A53UserIsAct, P003G2_A39UserIsDlt, P003G2_A358UserAutTypeName, P003G2_A437UserNameSpace, P003G2_A286UserGUID
					}
					, new Object[] {
					P003G3_A1RepId, P003G3_A344AutTypeName, P003G3_A340AutTypeType
					}
					, new Object[] {
					P003G4_A344AutTypeName, P003G4_A1RepId, P003G4_A340AutTypeType
					}
					, new Object[] {
					P003G5_A1RepId, P003G5_A344AutTypeName, P003G5_A341AutTypePropId, P003G5_A343AutTypePropValue, P003G5_n343AutTypePropValue, P003G5_A752AutTypePropToken
					}
					, new Object[] {
					P003G6_A341AutTypePropId, P003G6_A344AutTypeName, P003G6_A1RepId, P003G6_A343AutTypePropValue, P003G6_n343AutTypePropValue, P003G6_A752AutTypePropToken
					}
					, new Object[] {
					P003G7_A344AutTypeName, P003G7_A1RepId, P003G7_A357AutTypeIsEna
					}
					, new Object[] {
					P003G8_A1RepId, P003G8_A344AutTypeName, P003G8_A341AutTypePropId, P003G8_A752AutTypePropToken, P003G8_A343AutTypePropValue, P003G8_n343AutTypePropValue
					}
					, new Object[] {
					P003G9_A344AutTypeName, P003G9_A752AutTypePropToken, P003G9_A341AutTypePropId, P003G9_A357AutTypeIsEna, P003G9_A1RepId, P003G9_A343AutTypePropValue, P003G9_n343AutTypePropValue
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 in S121 when cursor 2 finds the impersonated type; it stays 0 when the type
		/// does not exist.
		/// </summary>
		private short AV49GXLvl358 ;
		/// <summary>
		/// 1-based loop counters for the collection walks in ExecutePrivate, one for each loop.
		/// </summary>
		private int AV40GXV1 ;
		private int AV41GXV2 ;
		private int AV42GXV3 ;
		private int AV43GXV4 ;
		private int AV45GXV5 ;
		private int AV46GXV6 ;
		private int AV47GXV7 ;
		/// <summary>
		/// The A-prefixed fields hold the current cursor row, copied from element 0 of the matching
		/// P003G buffer on each pass.
		/// </summary>
		private int A1RepId ;
		private string AV9APIMode ;
		private string AV35ValueImpersonate ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		/// <summary>
		/// Ref argument that carries the mode string to authenticationtypebc. It is assigned before
		/// each call because the callee receives it by reference.
		/// </summary>
		private string GXt_char1 ;
		private string A344AutTypeName ;
		private string A340AutTypeType ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		/// <summary>
		/// Success flag of the most recent authenticationtypebc call. It decides whether the cache
		/// reload and the final message merge happen.
		/// </summary>
		private bool AV18StatusBC ;
		/// <summary>
		/// Set by a subroutine to tell ExecutePrivate to call cleanup and return.
		/// </summary>
		private bool returnInSub ;
		private bool A53UserIsAct ;
		private bool A39UserIsDlt ;
		private bool n343AutTypePropValue ;
		private bool A357AutTypeIsEna ;
		/// <summary>
		/// Per-type flags that S131 combines to detect a reference to the type being disabled.
		/// </summary>
		private bool AV36isEnableTFA ;
		private bool AV37isUserAuthType ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtAuthenticationTypeSDT AV15AuthenticationType ;
		/// <summary>
		/// Field with the same name as execute's ref parameter; the parameter shadows it inside the
		/// entry points.
		/// </summary>
		private SdtAuthenticationTypeSDT aP2_AuthenticationType ;
		private GXBaseCollection<SdtErrorSDT> AV31Errors ;
		private SdtErrorSDT AV12Error ;
		/// <summary>
		/// Business component handed to authenticationtypebc. In every mode it is keyed by Repid
		/// and Auttypename before the call.
		/// </summary>
		private SdtAuthenticationType AV17AuthenticationTypeBC ;
		private SdtDescriptionSDT AV32Description ;
		private SdtAuthenticationType_Language AV34LanguageBC ;
		private SdtAuthenticationType_Property AV30PropertyBC ;
		private SdtPropertySDT AV33Property ;
		/// <summary>
		/// Messages returned by authenticationtypebc; they are merged into the errors when the last
		/// call did not succeed.
		/// </summary>
		private GXBaseCollection<SdtMessages_Message> AV14Messages ;
		/// <summary>
		/// Provider for cursors 0 to 7, created in initialize and released through CloseCursors in
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private bool[] P003G2_A53UserIsAct ;
		private bool[] P003G2_A39UserIsDlt ;
		private string[] P003G2_A358UserAutTypeName ;
		private string[] P003G2_A437UserNameSpace ;
		private string[] P003G2_A286UserGUID ;
		/// <summary>
		/// Properties from getauthenticationtypeemailtranslations, copied into the request during
		/// Display. GXt_objcol_SdtPropertySDT2 is the temporary ref argument for that call.
		/// </summary>
		private GXBaseCollection<SdtPropertySDT> AV38PropertiesEmailTranslation ;
		private GXBaseCollection<SdtPropertySDT> GXt_objcol_SdtPropertySDT2 ;
		private SdtPropertySDT AV39NewProperty ;
		private int[] P003G3_A1RepId ;
		private string[] P003G3_A344AutTypeName ;
		private string[] P003G3_A340AutTypeType ;
		private string[] P003G4_A344AutTypeName ;
		private int[] P003G4_A1RepId ;
		private string[] P003G4_A340AutTypeType ;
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
		private string[] P003G7_A344AutTypeName ;
		private int[] P003G7_A1RepId ;
		private bool[] P003G7_A357AutTypeIsEna ;
		private int[] P003G8_A1RepId ;
		private string[] P003G8_A344AutTypeName ;
		private string[] P003G8_A341AutTypePropId ;
		private string[] P003G8_A752AutTypePropToken ;
		private string[] P003G8_A343AutTypePropValue ;
		private bool[] P003G8_n343AutTypePropValue ;
		private string[] P003G9_A344AutTypeName ;
		private string[] P003G9_A752AutTypePropToken ;
		private string[] P003G9_A341AutTypePropId ;
		private bool[] P003G9_A357AutTypeIsEna ;
		private int[] P003G9_A1RepId ;
		private string[] P003G9_A343AutTypePropValue ;
		private bool[] P003G9_n343AutTypePropValue ;
		/// <summary>
		/// Out target used by executeUdp, which has no such parameter of its own.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
