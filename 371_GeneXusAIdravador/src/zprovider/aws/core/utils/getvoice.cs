/*
 * Maps a locale tag and a voice type to a fixed voice name through a chain of string tests run in
 * order, where the first test that matches sets the result. Most locales have two entries, one for
 * Female and one for Male, while several return a single name whatever voice type is passed. When
 * no test matches, the voice type text itself is returned as the name. The lookup touches no data
 * store or network; the procedure scaffolding only opens and closes the context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	public class getvoice : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns a new context, so IsMain lets cleanup close its connections.
		/// </summary>
		public getvoice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves its connections open.
		/// </summary>
		public getvoice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the locale and voice type into fields, clears the output, runs the lookup and
		/// returns the name through the out parameter.
		/// </summary>
		public void execute( string aP0_locale ,
                          string aP1_voiceType ,
                          out string aP2_VoiceName )
		{
			this.AV8locale = aP0_locale;
			this.AV10voiceType = aP1_voiceType;
			this.AV9VoiceName = "" ;
			initialize();
			ExecutePrivate();
			aP2_VoiceName=this.AV9VoiceName;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value; the out target is a private field.
		/// </summary>
		public string executeUdp( string aP0_locale ,
                               string aP1_voiceType )
		{
			execute(aP0_locale, aP1_voiceType, out aP2_VoiceName);
			return AV9VoiceName ;
		}

		/// <summary>
		/// Prepares the same fields as execute but goes through SubmitImpl rather than calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_locale ,
                                string aP1_voiceType ,
                                out string aP2_VoiceName )
		{
			this.AV8locale = aP0_locale;
			this.AV10voiceType = aP1_voiceType;
			this.AV9VoiceName = "" ;
			SubmitImpl();
			aP2_VoiceName=this.AV9VoiceName;
		}

		/// <summary>
		/// Each test compares the locale and, for paired locales, the voice type, which must be
		/// spelled Female or Male as written here to match. Tests run top to bottom and stop at the
		/// first hit. No two current tests match the same pair, so their order does not change any
		/// result.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Example: locale da-DK with voiceType Female matches here and yields Naja; da-DK with
			// Male fails this test and matches the next one.
			if ( StringUtil.StrCmp(AV8locale, "da-DK")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
			{
				AV9VoiceName = "Naja";
			}
			else
			{
				if ( StringUtil.StrCmp(AV8locale, "da-DK")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
				{
					AV9VoiceName = "Mads";
				}
				else
				{
					if ( StringUtil.StrCmp(AV8locale, "nl-NL")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
					{
						AV9VoiceName = "Lotte";
					}
					else
					{
						if ( StringUtil.StrCmp(AV8locale, "nl-NL")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
						{
							AV9VoiceName = "Ruben";
						}
						else
						{
							if ( StringUtil.StrCmp(AV8locale, "en-AU")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
							{
								AV9VoiceName = "Nicole";
							}
							else
							{
								if ( StringUtil.StrCmp(AV8locale, "en-AU")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
								{
									AV9VoiceName = "Russell";
								}
								else
								{
									// This key is the literal text ca_GB with an underscore, so a
									// tag written with a hyphen does not match here and falls
									// through to later tests.
									if ( StringUtil.StrCmp(AV8locale, "ca_GB")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
									{
										AV9VoiceName = "Emma";
									}
									else
									{
										if ( StringUtil.StrCmp(AV8locale, "ca_GB")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
										{
											AV9VoiceName = "Brian";
										}
										else
										{
											// en-US with Male fails this Female test and lands on
											// Matthew in the next one.
											if ( StringUtil.StrCmp(AV8locale, "en-US")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
											{
												AV9VoiceName = "Salli";
											}
											else
											{
												if ( StringUtil.StrCmp(AV8locale, "en-US")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
												{
													AV9VoiceName = "Matthew";
												}
												else
												{
													if ( StringUtil.StrCmp(AV8locale, "es-ES")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
													{
														AV9VoiceName = "Conchita";
													}
													else
													{
														if ( StringUtil.StrCmp(AV8locale, "es-ES")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
														{
															AV9VoiceName = "Enrique";
														}
														else
														{
															// es-US and es-ES are separate entries, so the
															// region part of the tag decides which pair of names
															// applies.
															if ( StringUtil.StrCmp(AV8locale, "es-US")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
															{
																AV9VoiceName = "Penelope";
															}
															else
															{
																if ( StringUtil.StrCmp(AV8locale, "es-US")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																{
																	AV9VoiceName = "Miguel";
																}
																else
																{
																	// fr-CA checks only the locale: Female, Male, an
																	// empty string or any other voice type all yield
																	// Chantal.
																	if ( StringUtil.StrCmp(AV8locale, "fr-CA")  == 0 )
																	{
																		AV9VoiceName = "Chantal";
																	}
																	else
																	{
																		// fr-FR is paired by voice type even though fr-CA
																		// above is not, so Male gives Mathieu under fr-FR
																		// but Chantal under fr-CA.
																		if ( StringUtil.StrCmp(AV8locale, "fr-FR")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																		{
																			AV9VoiceName = "Celine";
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(AV8locale, "fr-FR")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																			{
																				AV9VoiceName = "Mathieu";
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(AV8locale, "de-DE")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																				{
																					AV9VoiceName = "Vicki";
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(AV8locale, "de-DE")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																					{
																						AV9VoiceName = "Hans";
																					}
																					else
																					{
																						// Like fr-CA, hi-IN ignores the voice type and
																						// always gives Aditi.
																						if ( StringUtil.StrCmp(AV8locale, "hi-IN")  == 0 )
																						{
																							AV9VoiceName = "Aditi";
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(AV8locale, "is-IS")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																							{
																								AV9VoiceName = "Dora";
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(AV8locale, "is-IS")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																								{
																									AV9VoiceName = "Karl";
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(AV8locale, "it-IT")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																									{
																										AV9VoiceName = "Carla";
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(AV8locale, "it-IT")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																										{
																											AV9VoiceName = "Giorgio";
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(AV8locale, "ja-JP")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																											{
																												AV9VoiceName = "Mizuki";
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(AV8locale, "ja-JP")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																												{
																													AV9VoiceName = "Takumi";
																												}
																												else
																												{
																													// ko-KR, and nb-NO in the next test, also match on
																													// the locale alone.
																													if ( StringUtil.StrCmp(AV8locale, "ko-KR")  == 0 )
																													{
																														AV9VoiceName = "Seoyeon";
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(AV8locale, "nb-NO")  == 0 )
																														{
																															AV9VoiceName = "Liv";
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(AV8locale, "pl-PL")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																															{
																																AV9VoiceName = "Jan";
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(AV8locale, "pl-PL")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																																{
																																	AV9VoiceName = "Maja";
																																}
																																else
																																{
																																	// pt-BR and pt-PT, like es-ES and es-US, are
																																	// separate entries chosen by the full tag.
																																	if ( StringUtil.StrCmp(AV8locale, "pt-BR")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																																	{
																																		AV9VoiceName = "Vitoria";
																																	}
																																	else
																																	{
																																		if ( StringUtil.StrCmp(AV8locale, "pt-BR")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																																		{
																																			AV9VoiceName = "Ricardo";
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(AV8locale, "pt-PT")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																																			{
																																				AV9VoiceName = "Ines";
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(AV8locale, "pt-PT")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																																				{
																																					AV9VoiceName = "Cristiano";
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(AV8locale, "ru-RU")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Female")  == 0 )
																																					{
																																						AV9VoiceName = "Tatyana";
																																					}
																																					else
																																					{
																																						if ( StringUtil.StrCmp(AV8locale, "ru-RU")  == 0  &&  StringUtil.StrCmp(AV10voiceType, "Male")  == 0 )
																																						{
																																							AV9VoiceName = "Maxim";
																																						}
																																						else
																																						{
																																							// From here down to cy-GB, each test again ignores
																																							// the voice type and returns one name per locale.
																																							if ( StringUtil.StrCmp(AV8locale, "ro-RO")  == 0 )
																																							{
																																								AV9VoiceName = "Carmen";
																																							}
																																							else
																																							{
																																								if ( StringUtil.StrCmp(AV8locale, "sv-SE")  == 0 )
																																								{
																																									AV9VoiceName = "Astrid";
																																								}
																																								else
																																								{
																																									if ( StringUtil.StrCmp(AV8locale, "tr-TR")  == 0 )
																																									{
																																										AV9VoiceName = "Filiz";
																																									}
																																									else
																																									{
																																										if ( StringUtil.StrCmp(AV8locale, "cy-GB")  == 0 )
																																										{
																																											AV9VoiceName = "Gwyneth";
																																										}
																																										else
																																										{
																																											// Two locale spellings lead to the same name, so
																																											// either cmn-CN or zh-CN with any voice type yields
																																											// Zhiyu.
																																											if ( StringUtil.StrCmp(AV8locale, "cmn-CN")  == 0  ||  StringUtil.StrCmp(AV8locale, "zh-CN")  == 0 )
																																											{
																																												AV9VoiceName = "Zhiyu";
																																											}
																																											else
																																											{
																																												// Fallback: the voice type is returned unchanged as
																																												// the name. This covers unknown locales, so xx-XX
																																												// with Female yields Female. It also covers paired
																																												// locales given another voice type, so de-DE with
																																												// Neutral yields Neutral. An empty voice type yields
																																												// an empty name.
																																												AV9VoiceName = AV10voiceType;
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Runs once after whichever branch set the name, so every path ends through cleanup.
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits.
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
		/// Clears the name again before the lookup; every branch above overwrites it, so this value
		/// is never what a call returns.
		/// </summary>
		public override void initialize( )
		{
			AV9VoiceName = "";
		}

		/// <summary>
		/// Locale and voice type inputs, set by execute or executeSubmit.
		/// </summary>
		private string AV8locale ;
		private string AV10voiceType ;
		/// <summary>
		/// Result read back by execute, executeUdp and executeSubmit.
		/// </summary>
		private string AV9VoiceName ;
		/// <summary>
		/// Out target used only by executeUdp's call to execute.
		/// </summary>
		private string aP2_VoiceName ;
	}

}
