/*
 * Looks up a user-facing message text for a message id in the language of the current context.
 * executePrivate upper-cases the context language and calls one of eight subroutines, and any
 * language not listed falls back to the English one, S111. Each subroutine compares the id against
 * the same nine ids and sets AV9MessageDsc, leaving it empty for an unknown id. Only the
 * NotAssigned and NotFound texts are translated, and only for Spanish, Italian, Portuguese and
 * German; every other text is English. Several texts contain a %1 marker that this code does not
 * replace.
 */
using System;
using System.Security;
using System.Security.Claims;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;


namespace QueryViewer.Services
{
	public class gxpl_getmessage : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone use: it creates and loads its own context and sets IsMain, so cleanup closes
		/// that context's connections.
		/// </summary>
		public gxpl_getmessage( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Nested use: it reuses the caller's context, whose language decides which texts are used,
		/// and leaves IsMain false so the connections stay open.
		/// </summary>
		public gxpl_getmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point: it stores the id, runs the lookup and copies the chosen text to
		/// the out argument. An id outside the known lists gives an empty string, not null.
		/// </summary>
		public void execute( string aP0_MessageId ,
							 out string aP1_MessageDsc )
		{
			this.AV8MessageId = aP0_MessageId;
			// Starts from empty. initialize clears it again, and every path through the
			// subroutines assigns it anyway.
			this.AV9MessageDsc = "" ;
			initialize();
			executePrivate();
			aP1_MessageDsc=this.AV9MessageDsc;
		}

		/// <summary>
		/// Function-style wrapper: it passes a private field as the out argument and returns the
		/// text held in AV9MessageDsc.
		/// </summary>
		public string executeUdp( string aP0_MessageId )
		{
			execute(aP0_MessageId, out aP1_MessageDsc);
			return AV9MessageDsc ;
		}

		/// <summary>
		/// Runs the lookup on a new instance through Submit. That instance has its own context,
		/// configured from this one by SetSubmitInitialConfig, and is initialized before it is
		/// queued.
		/// </summary>
		public void executeSubmit( string aP0_MessageId ,
								   out string aP1_MessageDsc )
		{
			gxpl_getmessage objgxpl_getmessage;
			objgxpl_getmessage = new gxpl_getmessage();
			objgxpl_getmessage.AV8MessageId = aP0_MessageId;
			objgxpl_getmessage.AV9MessageDsc = "" ;
			objgxpl_getmessage.context.SetSubmitInitialConfig(context);
			objgxpl_getmessage.initialize();
			Submit( executePrivateCatch,objgxpl_getmessage);
			aP1_MessageDsc=this.AV9MessageDsc;
		}

		/// <summary>
		/// Entry point for submitted work: it runs the lookup on the passed instance, writes any
		/// exception to the event log under a fixed label and rethrows it, so the failure still
		/// reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getmessage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The language name is upper-cased before every comparison, so English, english and
			// ENGLISH all match. The message id is not upper-cased.
			AV11Language = context.GetLanguage( );
			/* Optimized IF. */
			/* IF */
			if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "ENGLISH") == 0 )
			{
				// English. Every branch below follows the same pattern: call one subroutine, then,
				// if returnInSub is set, run cleanup and return at once.
				S111 ();
				/* Optimized IF. */
				/* IF */
				if (returnInSub)
				{
					cleanup();
				   return;
				}
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "SPANISH") == 0 )
				{
					// Spanish: the NotAssigned and NotFound texts are translated and the rest are
					// English. Example: language Spanish with id NotFound gives "La consulta o el
					// dataprovider %1 no existe."
					S121 ();
					/* Optimized IF. */
					/* IF */
					if (returnInSub)
					{
						cleanup();
					   return;
					}
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "ITALIAN") == 0 )
					{
						// Italian, handled by S131.
						S131 ();
						/* Optimized IF. */
						/* IF */
						if (returnInSub)
						{
							cleanup();
						   return;
						}
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "GERMAN") == 0 )
						{
							// German is handled by S151. The subroutine numbers do not follow the
							// branch order, because Portuguese below uses S141.
							S151 ();
							/* Optimized IF. */
							/* IF */
							if (returnInSub)
							{
								cleanup();
							   return;
							}
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "JAPANESE") == 0 )
							{
								// Japanese, handled by S161, whose texts are all English.
								S161 ();
								/* Optimized IF. */
								/* IF */
								if (returnInSub)
								{
									cleanup();
								   return;
								}
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "PORTUGUESE") == 0 )
								{
									// Portuguese, handled by S141.
									S141 ();
									/* Optimized IF. */
									/* IF */
									if (returnInSub)
									{
										cleanup();
									   return;
									}
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "SIMPLIFIEDCHINESE") == 0 )
									{
										// Simplified Chinese, handled by S171, whose texts are all
										// English.
										S171 ();
										/* Optimized IF. */
										/* IF */
										if (returnInSub)
										{
											cleanup();
										   return;
										}
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "TRADITIONALCHINESE") == 0 )
										{
											// Traditional Chinese, handled by S181, whose texts
											// are all English.
											S181 ();
											/* Optimized IF. */
											/* IF */
											if (returnInSub)
											{
												cleanup();
											   return;
											}
										}
										else
										{
											// Fallback for any other language, including an empty
											// name: the English subroutine S111. Example: French
											// with id ValueNotValid yields "Invalid value for
											// parameter %1."
											S111 ();
											/* Optimized IF. */
											/* IF */
											if (returnInSub)
											{
												cleanup();
											   return;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Normal exit: cleanup closes cursors, closes connections only when this instance owns
			// its context, and ends the procedure.
			cleanup();
		}

		/// <summary>
		/// English texts. It first clears returnInSub, so the caller's check after the call sees no
		/// early-exit request. Each id is then matched with StrCmp in a fixed order, the first
		/// equal id wins, and the final else empties the text for any other id.
		/// </summary>
		protected void S111( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					// %1 marks where an object name belongs. This procedure returns the marker
					// unchanged.
					AV9MessageDsc = "The query or dataprovider %1 does not exist." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							// Collection parameters and plain parameters get separate texts, and
							// each text carries a %1 marker for the parameter.
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										// The security-related ids cover missing security
										// information, an invalid session and an unauthorized
										// user.
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												// Any id not listed above, including an empty one,
												// gives an empty text. No known id maps to an empty
												// text, so an empty result means the id was not
												// recognized.
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Spanish texts, with the same ids, order and empty fallback as S111. It also clears
		/// returnInSub on entry.
		/// </summary>
		protected void S121( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				// Only this text and the NotFound text are in Spanish.
				AV9MessageDsc = "No se asignó la consulta o el dataprovider." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					AV9MessageDsc = "La consulta o el dataprovider %1 no existe." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						// From here on the texts are the same English ones as in S111.
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												// Unknown id: empty text, as in every subroutine.
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Italian texts: same structure as S111, with NotAssigned and NotFound translated.
		/// </summary>
		protected void S131( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Interrogazione o dataprovider non assegnato." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					AV9MessageDsc = "L'interrogazione o il dataprovider %1 non esiste." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						// The remaining ids use the English texts.
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Portuguese texts: same structure as S111, with NotAssigned and NotFound translated.
		/// </summary>
		protected void S141( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Não foi atribuída a consulta ou o dataprovider." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					// The translated NotFound text still carries the %1 marker.
					AV9MessageDsc = "A consulta ou o dataprovider %1 não existe." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						// The remaining ids use the English texts.
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// German texts: same structure as S111, with NotAssigned and NotFound translated.
		/// </summary>
		protected void S151( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Die Abfrage oder der Dataprovider wurden nicht zugewiesen." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					// The translated NotFound text keeps the %1 marker for the object name.
					AV9MessageDsc = "Die Abfrage oder der Dataprovider %1 existieren nicht." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						// The remaining ids use the English texts.
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Japanese branch: every text, including NotAssigned and NotFound, is identical to S111,
		/// so Japanese and English give the same results.
		/// </summary>
		protected void S161( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					AV9MessageDsc = "The query or dataprovider %1 does not exist." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Simplified Chinese branch: every text is identical to S111.
		/// </summary>
		protected void S171( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					AV9MessageDsc = "The query or dataprovider %1 does not exist." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Traditional Chinese branch: every text is identical to S111.
		/// </summary>
		protected void S181( )
		{
			/* Optimized IF. */
			/* IF */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned." ;
			}
			else
			{
				/* Optimized IF. */
				/* IF */
				if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
				{
					AV9MessageDsc = "The query or dataprovider %1 does not exist." ;
				}
				else
				{
					/* Optimized IF. */
					/* IF */
					if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
					{
						AV9MessageDsc = "Output SDT too complex." ;
					}
					else
					{
						/* Optimized IF. */
						/* IF */
						if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
						{
							AV9MessageDsc = "Invalid value for collection type parameter %1." ;
						}
						else
						{
							/* Optimized IF. */
							/* IF */
							if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
							{
								AV9MessageDsc = "Invalid value for parameter %1." ;
							}
							else
							{
								/* Optimized IF. */
								/* IF */
								if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
								{
									AV9MessageDsc = "Invalid item for collection type parameter %1." ;
								}
								else
								{
									/* Optimized IF. */
									/* IF */
									if ( StringUtil.StrCmp(AV8MessageId, "SecurityInfoNotFound") == 0 )
									{
										AV9MessageDsc = "Unable to find the security information for this object." ;
									}
									else
									{
										/* Optimized IF. */
										/* IF */
										if ( StringUtil.StrCmp(AV8MessageId, "InvalidSession") == 0 )
										{
											AV9MessageDsc = "Session not valid. Please log in." ;
										}
										else
										{
											/* Optimized IF. */
											/* IF */
											if ( StringUtil.StrCmp(AV8MessageId, "UserNotAuthorized") == 0 )
											{
												AV9MessageDsc = "You don’t have access to this information. Please contact with your manager to request access." ;
											}
											else
											{
												AV9MessageDsc = "" ;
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

		/// <summary>
		/// Closes cursors and, for a stand-alone instance only, the context's connections before
		/// ExitApp. Every path through executePrivate calls it exactly once.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// The body is empty, and this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the output text and the language before each run. execute calls it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV9MessageDsc = "" ;
			AV11Language = "" ;
		}

		/// <summary>
		/// Each subroutine clears this flag on entry, and executePrivate checks it after every call
		/// to decide whether to exit early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Receives executeUdp's out argument only; the returned value is read from AV9MessageDsc.
		/// </summary>
		private string aP1_MessageDsc ;
		/// <summary>
		/// The message id as given, compared unmodified against the known ids.
		/// </summary>
		private string AV8MessageId ;
		/// <summary>
		/// The result text, which may contain a %1 marker.
		/// </summary>
		private string AV9MessageDsc ;
		/// <summary>
		/// The context language name, upper-cased only when it is compared.
		/// </summary>
		private string AV11Language ;
	}

}
