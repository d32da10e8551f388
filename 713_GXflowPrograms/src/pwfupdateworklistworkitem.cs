/*
 * Rebuilds the worklist rows for one workflow item. It reads the item's row, runs a statement on
 * cursor 1 for that item, and stops early for engine-held items, missing items and inactive items.
 * For an active item, it collects the users who should see it and how they qualify, in the cache
 * AV65cacheWorklistUsers. The sources are the roles from the activity definition or from the item,
 * filtered by the process instance's organizational units; a single assigned user; a list read
 * through cursor 3; or, for status "P", the item's own user. Users with active substitutes bring
 * those substitutes in with role -1, and then one WFWorklist row per user is added through the
 * batched cursor 4. If nobody qualifies, an event procedure is fired instead, and every exit path
 * ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	public class pwfupdateworklistworkitem : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections this instance opened.
		/// </summary>
		public pwfupdateworklistworkitem() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);

			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfupdateworklistworkitem( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Name of the data store used for the default connection, read once from configuration
		/// into a static field and shared by all instances; it falls back to "Default" when the key
		/// is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get	{
				if(_GXflowDataStore == null) {
					if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name read once from configuration and cached statically; it is an empty string
		/// when the key is absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get	{
				if(_GXflowDBSchema == null) {
					if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Setting read once from configuration and cached statically, with an empty string when
		/// the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get	{
				if(_GXFlowDeclareRI == null) {
					if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns the schema into a qualifier prefix: for example, schema "WF" gives "WF.", and no
		/// schema gives an empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix { 
			get {
				if(GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		/// <summary>
		/// Synchronous call: stores the item id, then initialize must allocate the buffers and the
		/// provider before ExecutePrivate touches any cursor.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV31WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the item id and hands the run to SubmitImpl instead of running it inline.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			this.AV31WFItemId = aP0_WFItemId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new SdtLog(context).debug(StringUtil.Format( "%1(WFItemId: %2)**************************************************", AV77Pgmname, StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
			// Flag set to 1 once cursor 0 yields the item's row; if it is still 0 after the loop,
			// the item does not exist and the run ends with error 102.
			AV78GXLvl16 = 0;
			/* Using cursor P00892 */
			pr_default.execute(0, new Object[] {AV31WFItemId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the first row out of the single-element buffers that the provider fills
				// for cursor 0.
				A81WFItemId = P00892_A81WFItemId[0];
				A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
				A249WFItemUsrCod = P00892_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00892_n249WFItemUsrCod[0];
				A350WFItemPrvSta = P00892_A350WFItemPrvSta[0];
				n350WFItemPrvSta = P00892_n350WFItemPrvSta[0];
				A251WFStsCod = P00892_A251WFStsCod[0];
				A250WFItemRolCod = P00892_A250WFItemRolCod[0];
				A243WFPrcId = P00892_A243WFPrcId[0];
				A241WFTaskCod = P00892_A241WFTaskCod[0];
				A242WFInsPrcId = P00892_A242WFInsPrcId[0];
				A258WFItemStsAct = P00892_A258WFItemStsAct[0];
				A365WFTaskAloClb = P00892_A365WFTaskAloClb[0];
				A344WFItemRscAsgType = P00892_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P00892_n344WFItemRscAsgType[0];
				A383WFItemClb = P00892_A383WFItemClb[0];
				n383WFItemClb = P00892_n383WFItemClb[0];
				A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0];
				A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
				A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
				A478WFItemRolSub = P00892_A478WFItemRolSub[0];
				A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
				A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0];
				A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
				A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
				A478WFItemRolSub = P00892_A478WFItemRolSub[0];
				A365WFTaskAloClb = P00892_A365WFTaskAloClb[0];
				AV78GXLvl16 = 1;
				// Parsed as user == "WFENGINE" OR (user != "N/A" AND access type == "A"). For
				// example: user "WFENGINE" returns whatever the access type; user "jdoe" with
				// access "A" returns; user "N/A" with access "A" continues; user "jdoe" with any
				// other access type continues. An early return skips both the statement on cursor
				// 1 and the rebuild.
				if ( ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 ) || ( ! ( StringUtil.StrCmp(A249WFItemUsrCod, "N/A") == 0 ) ) && ( StringUtil.StrCmp(A472WFItemUsrAccType, "A") == 0 ) )
				{
					// The cursor is closed before cleanup, because CloseCursors only closes cursor
					// 4.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// Copies the row into locals, because the cursor is closed right after this first
				// row and the rest of the method reads only these copies.
				AV32WFItemPrvSta = A350WFItemPrvSta;
				AV42WFStsCod = A251WFStsCod;
				AV38WFItemUsrCod = StringUtil.Trim( A249WFItemUsrCod);
				AV33WFItemRolCod = A250WFItemRolCod;
				AV40WFPrcId = A243WFPrcId;
				AV44WFTaskCod = A241WFTaskCod;
				AV28WFInsPrcId = A242WFInsPrcId;
				AV36WFItemStsAct = A258WFItemStsAct;
				AV43WFTaskAloClb = A365WFTaskAloClb;
				AV35WFItemRscAsgType = A344WFItemRscAsgType;
				AV30WFItemClb = A383WFItemClb;
				AV55WFUsrOut = A1004WFItemUsrOut;
				AV48WFUsrUSub = A476WFItemUsrSub;
				AV47WFUsrSubAct = A475WFItemUsrActSub;
				AV46WFUsrRSub = A478WFItemRolSub;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No row for the id: AV27WFError gets 102, and the method exits before any worklist
			// statement runs.
			if ( AV78GXLvl16 == 0 )
			{
				AV27WFError = 102;
				cleanup();
				if (true) return;
			}
			new SdtLog(context).debug("Delete workitem from worklists", "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00893 */
			pr_default.execute(1, new Object[] {AV31WFItemId});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("WFWorklist") ;
			// An inactive item (0) stops here, after cursor 1 has run for it and with no rows
			// added.
			if ( AV36WFItemStsAct == 0 )
			{
				new SdtLog(context).debug("Workitem is not active", "GXFLOW.WORKLIST_MANAGER");
				cleanup();
				if (true) return;
			}
			AV9emptyWorklist = true;
			GXt_boolean1 = AV66enableOMCache;
			// Settings are fetched by numeric id through out parameters, by way of GXt
			// temporaries; the boolean one is only written to the log in this method.
			new pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
			AV66enableOMCache = GXt_boolean1;
			new SdtLog(context).debug( "Enable Organizational Model Cache: " + StringUtil.BoolToStr( AV66enableOMCache), "GXFLOW.WORKLIST_MANAGER");
			GXt_int2 = AV75compatiblity;
			// This numeric setting decides, further down, whether a user lacking one of the
			// instance's organizational-unit definitions can still qualify; only the value 9 lets
			// them through.
			new pwfgetsettingnumeric(context ).execute( 1390,  out GXt_int2) ;
			AV75compatiblity = GXt_int2;
			new SdtLog(context).debug( "Null OU Behavior: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV75compatiblity), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
			new SdtLog(context).debug( "Workitem state: " + AV42WFStsCod, "GXFLOW.WORKLIST_MANAGER");
			new SdtLog(context).debug( "Assignment type: " + AV35WFItemRscAsgType, "GXFLOW.WORKLIST_MANAGER");
			// Status "R" or "A" takes the assignment-type paths, and status "P" adds the item's
			// own user. Any other status adds no one, so the run ends with the
			// resource-not-available event.
			if ( ( StringUtil.StrCmp(AV42WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(AV42WFStsCod, "A") == 0 ) )
			{
				// "N" takes its roles from the activity definition and "R" uses the single role
				// stored on the item; both then share the organizational-unit filter below. Types
				// other than N, R, U and L add no one.
				if ( ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 ) || ( StringUtil.StrCmp(AV35WFItemRscAsgType, "R") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 )
					{
						new SdtLog(context).debug("Take roles from definition", "GXFLOW.WORKLIST_MANAGER");
						GXt_SdtWFCacheActivityRoles3 = AV58cacheActivityRoles;
						// Loads the activity-roles cache for this process and task, then reads the
						// role list of that pair from it.
						new pwfloadactivityrolescache(context ).execute(  AV40WFPrcId,  AV44WFTaskCod,  false, out  GXt_SdtWFCacheActivityRoles3) ;
						AV58cacheActivityRoles = GXt_SdtWFCacheActivityRoles3;
						AV24roles = AV58cacheActivityRoles.getroles(AV40WFPrcId, AV44WFTaskCod);
						new SdtLog(context).debug( "Roles: " + AV24roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
					}
					else
					{
						new SdtLog(context).debug( "Assigned to Role: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33WFItemRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
						// AV24roles starts empty after initialize, so on this path it holds just
						// the item's role.
						AV24roles.Add(AV33WFItemRolCod, 0);
					}
					/* Using cursor P00894 */
					pr_default.execute(2, new Object[] {AV28WFInsPrcId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A242WFInsPrcId = P00894_A242WFInsPrcId[0];
						A443WFRstValue = P00894_A443WFRstValue[0];
						A442WFRstCod = P00894_A442WFRstCod[0];
						AV59cacheProcessInstanceOrganizationalUnits.add(A442WFRstCod, A443WFRstValue);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					GXt_SdtWFCacheRoleUsers4 = AV60cacheRoleUsers;
					// Loads the role-to-user cache once for all roles gathered above, before
					// either branch iterates over them.
					new pwfloadroleuserscache(context ).execute(  AV24roles,  false, out  GXt_SdtWFCacheRoleUsers4) ;
					AV60cacheRoleUsers = GXt_SdtWFCacheRoleUsers4;
					// Any organizational-unit row on the instance switches on the per-user
					// filtering; with none, every user of every role qualifies.
					AV50hasOU = ((AV59cacheProcessInstanceOrganizationalUnits.gxTpr_Count>0));
					if ( AV50hasOU )
					{
						new SdtLog(context).debug( "Process instance Organizatioanl Units: " + AV59cacheProcessInstanceOrganizationalUnits.tostring(), "GXFLOW.WORKLIST_MANAGER");
						new SdtLog(context).debug("Iterate over roles", "GXFLOW.WORKLIST_MANAGER");
						AV81GXV1 = 1;
						// Collections here are 1-based, so every index loop runs from 1 to Count
						// inclusive.
						while ( AV81GXV1 <= AV24roles.Count )
						{
							AV41WFRolCod = AV24roles.GetNumeric(AV81GXV1);
							new SdtLog(context).debug( StringUtil.Format( "Role: %1", StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
							// Users of the role are requested with the flag true here, unlike the
							// unfiltered branch, which passes false.
							AV26users = AV60cacheRoleUsers.getusers(AV41WFRolCod, true);
							GXt_SdtWFCacheUserOrganizationalUnits5 = AV62cacheUserOrganizationalUnits;
							// Loads, for this role's users, the unit caches consulted by the
							// matching below; this is repeated for each role.
							new pwfloaduserorganizationalunitscache(context ).execute(  AV26users,  false, out  GXt_SdtWFCacheUserOrganizationalUnits5) ;
							AV62cacheUserOrganizationalUnits = GXt_SdtWFCacheUserOrganizationalUnits5;
							GXt_SdtWFCacheUserRoleOrganizationalUnits6 = AV63cacheUserRoleOrganizationalUnits;
							new pwfloaduserroleorganizationalunitscache(context ).execute(  AV26users,  false, out  GXt_SdtWFCacheUserRoleOrganizationalUnits6) ;
							AV63cacheUserRoleOrganizationalUnits = GXt_SdtWFCacheUserRoleOrganizationalUnits6;
							AV82GXV2 = 1;
							while ( AV82GXV2 <= AV26users.Count )
							{
								AV45WFUsrCod = (string)AV26users.Item(AV82GXV2);
								// A user already queued for this item is skipped, so the role
								// recorded for a user is the first role under which they
								// qualified.
								if ( ! AV65cacheWorklistUsers.containsuser(AV31WFItemId, AV45WFUsrCod) )
								{
									new SdtLog(context).debug( StringUtil.Format( "Check User: %1", AV45WFUsrCod, "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
									// The user starts as a match and must pass every
									// organizational-unit definition of the instance; the first
									// definition that fails sets match to false and stops the
									// loop.
									AV18match = true;
									new SdtLog(context).debug("Iterate over Process Instance's Organizational Unit Definitions", "GXFLOW.WORKLIST_MANAGER");
									AV84GXV4 = 1;
									AV83GXV3 = AV59cacheProcessInstanceOrganizationalUnits.getorganizationalunitdefinitions();
									while ( AV84GXV4 <= AV83GXV3.Count )
									{
										AV56WFRstCod = (string)AV83GXV3.Item(AV84GXV4);
										new SdtLog(context).debug( "Process Instance Organizational Unit Definition: " + StringUtil.Trim( AV56WFRstCod), "GXFLOW.WORKLIST_MANAGER");
										// Units held by the user directly are consulted only when
										// the user holds the role directly. Otherwise, or when
										// that check fails, the units held through this
										// user-and-role pair are checked next.
										AV76userHasRoleDirectly = AV60cacheRoleUsers.containsuser(AV41WFRolCod, AV45WFUsrCod, false);
										new SdtLog(context).debug( StringUtil.Format( "&cacheRoleUsers.ContainsUser(%1, %2, False) : %3", StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), AV45WFUsrCod, StringUtil.BoolToStr( AV76userHasRoleDirectly), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										if ( AV76userHasRoleDirectly )
										{
											AV73userHasOUDefinition = AV62cacheUserOrganizationalUnits.containsorganizationalunitdefinition(AV45WFUsrCod, AV56WFRstCod);
											new SdtLog(context).debug( StringUtil.Format( "&cacheUserOrganizationalUnits.ContainsOrganizationalUnitDefinition(%1, %2) : %3", AV45WFUsrCod, AV56WFRstCod, StringUtil.BoolToStr( AV73userHasOUDefinition), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										}
										else
										{
											AV73userHasOUDefinition = false;
										}
										if ( ! AV73userHasOUDefinition )
										{
											AV73userHasOUDefinition = AV63cacheUserRoleOrganizationalUnits.containsorganizationalunitdefinition(AV45WFUsrCod, AV41WFRolCod, AV56WFRstCod);
											new SdtLog(context).debug( StringUtil.Format( "&cacheUserRoleOrganizationalUnits.ContainsOrganizationalUnitDefinition(%1, %2, %3) : %4", AV45WFUsrCod, StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), AV56WFRstCod, StringUtil.BoolToStr( AV73userHasOUDefinition), "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										}
										if ( AV73userHasOUDefinition )
										{
											// When the user holds the definition, at least one of
											// the instance's values for it must be held too. For
											// example, with instance values Dept=[Sales, HR], a
											// user holding Dept=HR matches on HR, while a user
											// holding only Dept=IT fails the definition.
											AV67matchUnit = false;
											new SdtLog(context).debug("Iterate over Process Instance OU Definition's Organizational Units", "GXFLOW.WORKLIST_MANAGER");
											AV86GXV6 = 1;
											AV85GXV5 = AV59cacheProcessInstanceOrganizationalUnits.getorganizationalunits(AV56WFRstCod);
											while ( AV86GXV6 <= AV85GXV5.Count )
											{
												AV57WFRstValue = (string)AV85GXV5.Item(AV86GXV6);
												new SdtLog(context).debug( "Process Instance Organizational Unit: " + StringUtil.Trim( AV57WFRstValue), "GXFLOW.WORKLIST_MANAGER");
												// The direct-role check is repeated for each value,
												// and the same order applies as for definitions: the
												// user-level units first, and the role-level units
												// only as a fallback.
												AV76userHasRoleDirectly = AV60cacheRoleUsers.containsuser(AV41WFRolCod, AV45WFUsrCod, false);
												new SdtLog(context).debug( StringUtil.Format( "&cacheRoleUsers.ContainsUser(%1, %2, False) : %3", StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), AV45WFUsrCod, StringUtil.BoolToStr( AV76userHasRoleDirectly), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
												if ( AV76userHasRoleDirectly )
												{
													AV74userHasOU = AV62cacheUserOrganizationalUnits.containsorganizationalunit(AV45WFUsrCod, AV56WFRstCod, AV57WFRstValue);
													new SdtLog(context).debug( StringUtil.Format( "&cacheUserOrganizationalUnits.ContainsOrganizationalUnit(%1, %2, %3) : %4", AV45WFUsrCod, AV56WFRstCod, AV57WFRstValue, StringUtil.BoolToStr( AV74userHasOU), "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
												}
												else
												{
													AV74userHasOU = false;
												}
												if ( ! AV74userHasOU )
												{
													AV74userHasOU = AV63cacheUserRoleOrganizationalUnits.containsorganizationalunit(AV45WFUsrCod, AV41WFRolCod, AV56WFRstCod, AV57WFRstValue);
													new SdtLog(context).debug( StringUtil.Format( "&cacheUserRoleOrganizationalUnits.ContainsOrganizationalUnit(%1, %2, %3, %4) : %5", AV45WFUsrCod, StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), AV56WFRstCod, AV57WFRstValue, StringUtil.BoolToStr( AV74userHasOU), "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
												}
												if ( AV74userHasOU )
												{
													AV67matchUnit = true;
													// The first matching value ends the value loop, so
													// the per-value log line below is written only for
													// values that did not match.
													if (true) break;
												}
												new SdtLog(context).debug( StringUtil.Format( "Match Organizational Unit <%1>: %2", AV57WFRstValue, StringUtil.BoolToStr( AV67matchUnit), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
												AV86GXV6 = (int)(AV86GXV6+1);
											}
											if ( ! AV67matchUnit )
											{
												AV18match = false;
												if (true) break;
											}
										}
										else
										{
											// The user lacks this definition entirely. With the
											// setting at 9 the definition is passed over and the
											// loop moves on; with any other value the user is
											// rejected at once.
											if ( AV75compatiblity == 9 )
											{
												AV18match = true;
											}
											else
											{
												AV18match = false;
												if (true) break;
											}
										}
										AV84GXV4 = (int)(AV84GXV4+1);
									}
									new SdtLog(context).debug( StringUtil.Format( "User Check Result: %1", StringUtil.BoolToStr( AV18match), "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
									// Only users who passed every definition are queued, together
									// with the role under which they were checked.
									if ( AV18match )
									{
										AV65cacheWorklistUsers.add(AV31WFItemId, AV45WFUsrCod, AV41WFRolCod);
										new SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), AV45WFUsrCod, StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
									}
								}
								AV82GXV2 = (int)(AV82GXV2+1);
							}
							AV81GXV1 = (int)(AV81GXV1+1);
						}
					}
					else
					{
						// With no organizational units, each user of each role is queued under
						// that role unless they are already queued for this item.
						new SdtLog(context).debug("Process instance does not have assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
						new SdtLog(context).debug( "Iterate over the activity roles" + AV45WFUsrCod, "GXFLOW.WORKLIST_MANAGER");
						AV87GXV7 = 1;
						while ( AV87GXV7 <= AV24roles.Count )
						{
							AV41WFRolCod = AV24roles.GetNumeric(AV87GXV7);
							new SdtLog(context).debug( StringUtil.Format( "Role: %1", StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
							AV26users = AV60cacheRoleUsers.getusers(AV41WFRolCod, false);
							AV88GXV8 = 1;
							while ( AV88GXV8 <= AV26users.Count )
							{
								AV45WFUsrCod = (string)AV26users.Item(AV88GXV8);
								new SdtLog(context).debug( StringUtil.Format( "Check User: %1", AV45WFUsrCod, "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								if ( ! AV65cacheWorklistUsers.containsuser(AV31WFItemId, AV45WFUsrCod) )
								{
									AV65cacheWorklistUsers.add(AV31WFItemId, AV45WFUsrCod, AV41WFRolCod);
									new SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), AV45WFUsrCod, StringUtil.LTrimStr( (decimal)(AV41WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								}
								AV88GXV8 = (int)(AV88GXV8+1);
							}
							AV87GXV7 = (int)(AV87GXV7+1);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "U") == 0 )
				{
					// "U": the item's trimmed user code is queued with role -1, which marks an
					// entry that came from no role.
					AV65cacheWorklistUsers.add(AV31WFItemId, AV38WFItemUsrCod, -1);
					new SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), AV38WFItemUsrCod, StringUtil.LTrimStr( -1, 2, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
				}
				else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "L") == 0 )
				{
					/* Using cursor P00895 */
					pr_default.execute(3, new Object[] {AV31WFItemId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A391WFWrkUsrItemId = P00895_A391WFWrkUsrItemId[0];
						A392WFWrkUsrCod = P00895_A392WFWrkUsrCod[0];
						AV65cacheWorklistUsers.add(AV31WFItemId, StringUtil.Trim( A392WFWrkUsrCod), -1);
						new SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), A392WFWrkUsrCod, StringUtil.LTrimStr( -1, 2, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
			}
			else if ( StringUtil.StrCmp(AV42WFStsCod, "P") == 0 )
			{
				// Status "P" queues the item's own user under the item's role, whatever the
				// assignment type.
				AV65cacheWorklistUsers.add(AV31WFItemId, AV38WFItemUsrCod, AV33WFItemRolCod);
				new SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), AV38WFItemUsrCod, StringUtil.LTrimStr( (decimal)(AV33WFItemRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
			}
			else
			{
			}
			// An empty queue means no one can work the item, so the resource-not-available event
			// procedure is called with the item id in place of any inserts.
			if ( AV65cacheWorklistUsers.gxTpr_Count > 0 )
			{
				AV26users = AV65cacheWorklistUsers.getusers(AV31WFItemId);
				GXt_SdtWFCacheUserSubstitutes7 = AV64cacheUserSubstitutes;
				// Loads substitute data only for the users queued so far.
				new pwfloadusersubstitutescache(context ).execute(  AV26users,  false, out  GXt_SdtWFCacheUserSubstitutes7) ;
				AV64cacheUserSubstitutes = GXt_SdtWFCacheUserSubstitutes7;
				AV90GXV9 = 1;
				while ( AV90GXV9 <= AV26users.Count )
				{
					AV45WFUsrCod = (string)AV26users.Item(AV90GXV9);
					if ( AV64cacheUserSubstitutes.containsuser(AV45WFUsrCod) )
					{
						new SdtLog(context).debug( "User with substitution active: " + AV45WFUsrCod, "GXFLOW.WORKLIST_MANAGER");
						AV92GXV11 = 1;
						AV91GXV10 = AV64cacheUserSubstitutes.getsubstitutes(AV45WFUsrCod);
						while ( AV92GXV11 <= AV91GXV10.Count )
						{
							AV68substitute = (string)AV91GXV10.Item(AV92GXV11);
							new SdtLog(context).debug( "User substitute: " + AV68substitute, "GXFLOW.WORKLIST_MANAGER");
							// Each substitute of a user with an active substitution is queued with
							// role -1.
							AV65cacheWorklistUsers.add(AV31WFItemId, AV68substitute, -1);
							AV92GXV11 = (int)(AV92GXV11+1);
						}
					}
					AV90GXV9 = (int)(AV90GXV9+1);
				}
				AV94GXV13 = 1;
				// The queue is read again here so that the substitutes added above also get rows.
				AV93GXV12 = AV65cacheWorklistUsers.getusers(AV31WFItemId);
				while ( AV94GXV13 <= AV93GXV12.Count )
				{
					AV45WFUsrCod = (string)AV93GXV12.Item(AV94GXV13);
					/*
						INSERT RECORD ON TABLE WFWORKLIST

					*/
					A384WFWrkLstItemId = AV31WFItemId;
					A385WFWrkLstUsrCod = AV45WFUsrCod;
					// Role code of the user as queued: a role code for users from role paths and
					// "P", or -1 for users from U, L and substitutes.
					A386WFWrkLstRolCod = AV65cacheWorklistUsers.getrole(AV31WFItemId, AV45WFUsrCod);
					// Records go into cursor 4's batch, and when the pending count reaches 500 the
					// batch is flushed at once; for example, 1,200 users flush at the 500th and
					// 1,000th record.
					BatchSize = 500;
					pr_default.initializeBatch( 4, BatchSize, this, "Executebatchp00896");
					/* Using cursor P00896 */
					pr_default.addRecord(4, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
					if ( pr_default.recordCount(4) == pr_default.getBatchSize(4) )
					{
						Executebatchp00896( ) ;
					}
					// The WFWorklist smart-cache entry is marked as changed once for each added
					// record.
					pr_default.SmartCacheProvider.SetUpdated("WFWorklist") ;
					AV94GXV13 = (int)(AV94GXV13+1);
				}
			}
			else
			{
				new SdtLog(context).debug("Resource not available", "GXFLOW.WORKLIST_MANAGER");
				new pwffireresnonavalevent(context ).execute(  AV31WFItemId) ;
			}
			new SdtLog(context).debug( StringUtil.Format( "End %1(WFItemId: %2)*********************************************", AV77Pgmname, StringUtil.LTrimStr( (decimal)(AV31WFItemId), 10, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
			// Normal completion also goes through cleanup, just as every early return does.
			cleanup();
		}

		/// <summary>
		/// Tells the base procedure that this class holds batched cursors, as cursor 4 is one.
		/// </summary>
		protected override bool BatchCursorHolder( )
		{
			return true ;
		}

		/// <summary>
		/// Flushes cursor 4's pending records. The error buffers are registered first so that
		/// rejected records can be read back; each rejected record is then sent again through
		/// cursor 5 with the same item, user and role.
		/// </summary>
		protected void Executebatchp00896( )
		{
			pr_default.setErrorBuffers(4, new Object[] {P00896_A384WFWrkLstItemId, P00896_A385WFWrkLstUsrCod, P00896_A386WFWrkLstRolCod});
			pr_default.executeBatch(4);
			if ( pr_default.getStatus(4) == 1 )
			{
				while ( pr_default.readNextErrorRecord(4) == 1 )
				{
					A384WFWrkLstItemId = P00896_A384WFWrkLstItemId[0] ;
					A385WFWrkLstUsrCod = P00896_A385WFWrkLstUsrCod[0] ;
					A386WFWrkLstRolCod = P00896_A386WFWrkLstRolCod[0] ;
					/* Using cursor P00897 */
					pr_default.execute(5, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("WFWorklist") ;
					// Gx_err and Gx_emsg are overwritten for each retried record, so after the
					// loop they describe only the last one: 1 with the GXM_noupdate message if
					// cursor 5 failed, or 0 and empty if it succeeded.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Shared exit: closes the batch cursor, closes connections only when the instance owns its
		/// context, then calls ExitApp.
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
		/// Only cursor 4 is closed here; cursors 0 to 3 and 5 are closed inline right after use.
		/// </summary>
		protected override void CloseCursors()
		{
			pr_default.close(4);
		}

		/// <summary>
		/// Must run before ExecutePrivate. It gives every cursor column a single-element buffer and
		/// rebuilds all the caches, so each execute call starts with an empty worklist queue.
		/// </summary>
		public override void initialize( )
		{
			AV77Pgmname = "";
			P00892_A81WFItemId = new long[1] ;
			P00892_A472WFItemUsrAccType = new string[] {""} ;
			P00892_A249WFItemUsrCod = new string[] {""} ;
			P00892_n249WFItemUsrCod = new bool[] {false} ;
			P00892_A350WFItemPrvSta = new string[] {""} ;
			P00892_n350WFItemPrvSta = new bool[] {false} ;
			P00892_A251WFStsCod = new string[] {""} ;
			P00892_A250WFItemRolCod = new int[1] ;
			P00892_A243WFPrcId = new int[1] ;
			P00892_A241WFTaskCod = new short[1] ;
			P00892_A242WFInsPrcId = new long[1] ;
			P00892_A258WFItemStsAct = new short[1] ;
			P00892_A365WFTaskAloClb = new string[] {""} ;
			P00892_A344WFItemRscAsgType = new string[] {""} ;
			P00892_n344WFItemRscAsgType = new bool[] {false} ;
			P00892_A383WFItemClb = new short[1] ;
			P00892_n383WFItemClb = new bool[] {false} ;
			P00892_A1004WFItemUsrOut = new short[1] ;
			P00892_A476WFItemUsrSub = new string[] {""} ;
			P00892_A475WFItemUsrActSub = new short[1] ;
			P00892_A478WFItemRolSub = new int[1] ;
			A472WFItemUsrAccType = "";
			A249WFItemUsrCod = "";
			A350WFItemPrvSta = "";
			A251WFStsCod = "";
			A365WFTaskAloClb = "";
			A344WFItemRscAsgType = "";
			A476WFItemUsrSub = "";
			AV32WFItemPrvSta = "";
			AV42WFStsCod = "";
			AV38WFItemUsrCod = "";
			AV43WFTaskAloClb = "";
			AV35WFItemRscAsgType = "";
			AV48WFUsrUSub = "";
			AV58cacheActivityRoles = new SdtWFCacheActivityRoles(context);
			GXt_SdtWFCacheActivityRoles3 = new SdtWFCacheActivityRoles(context);
			AV24roles = new GxSimpleCollection<int>();
			P00894_A242WFInsPrcId = new long[1] ;
			P00894_A443WFRstValue = new string[] {""} ;
			P00894_A442WFRstCod = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			AV59cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV60cacheRoleUsers = new SdtWFCacheRoleUsers(context);
			GXt_SdtWFCacheRoleUsers4 = new SdtWFCacheRoleUsers(context);
			AV26users = new GxSimpleCollection<string>();
			AV62cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits5 = new SdtWFCacheUserOrganizationalUnits(context);
			AV63cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			GXt_SdtWFCacheUserRoleOrganizationalUnits6 = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV45WFUsrCod = "";
			AV65cacheWorklistUsers = new SdtWFCacheWorklistUsers(context);
			AV83GXV3 = new GxSimpleCollection<string>();
			AV56WFRstCod = "";
			AV85GXV5 = new GxSimpleCollection<string>();
			AV57WFRstValue = "";
			P00895_A391WFWrkUsrItemId = new long[1] ;
			P00895_A392WFWrkUsrCod = new string[] {""} ;
			A392WFWrkUsrCod = "";
			AV64cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			GXt_SdtWFCacheUserSubstitutes7 = new SdtWFCacheUserSubstitutes(context);
			AV91GXV10 = new GxSimpleCollection<string>();
			AV68substitute = "";
			AV93GXV12 = new GxSimpleCollection<string>();
			A385WFWrkLstUsrCod = "";
			P00896_A384WFWrkLstItemId = new long[1] ;
			P00896_A385WFWrkLstUsrCod = new string[] {""} ;
			P00896_A386WFWrkLstRolCod = new int[1] ;
			Gx_emsg = "";
			// The position of each buffer group in this array is the cursor number passed to
			// execute: 0 is the item row, 2 the instance units, 3 the user list. Cursors 1, 4 and
			// 5 return no columns, so their groups are empty.
			pr_default = new DataStoreProvider(context, new pwfupdateworklistworkitem__default(),
				new Object[][] {
					new Object[] {
					P00892_A81WFItemId, P00892_A472WFItemUsrAccType, P00892_A249WFItemUsrCod, P00892_n249WFItemUsrCod, P00892_A350WFItemPrvSta, P00892_n350WFItemPrvSta, P00892_A251WFStsCod, P00892_A250WFItemRolCod, P00892_A243WFPrcId, P00892_A241WFTaskCod,
					P00892_A242WFInsPrcId, P00892_A258WFItemStsAct, P00892_A365WFTaskAloClb, P00892_A344WFItemRscAsgType, P00892_n344WFItemRscAsgType, P00892_A383WFItemClb, P00892_n383WFItemClb, P00892_A1004WFItemUsrOut, P00892_A476WFItemUsrSub, P00892_A475WFItemUsrActSub,
					P00892_A478WFItemRolSub
					}
					, new Object[] {
					}
					, new Object[] {
					P00894_A242WFInsPrcId, P00894_A443WFRstValue, P00894_A442WFRstCod
					}
					, new Object[] {
					P00895_A391WFWrkUsrItemId, P00895_A392WFWrkUsrCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV77Pgmname = "PWFUpdateWorklistWorkitem";
			AV77Pgmname = "PWFUpdateWorklistWorkitem";
		}

		/// <summary>
		/// Static, so the configuration values are shared by every instance in the process once
		/// they are read.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Stays 0 when cursor 0 finds no item, which chooses the error-102 exit.
		/// </summary>
		private short AV78GXLvl16 ;
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		private short A383WFItemClb ;
		private short A1004WFItemUsrOut ;
		private short A475WFItemUsrActSub ;
		private short AV44WFTaskCod ;
		private short AV36WFItemStsAct ;
		private short AV30WFItemClb ;
		private short AV55WFUsrOut ;
		private short AV47WFUsrSubAct ;
		/// <summary>
		/// Set to 102 only when the item row is not found.
		/// </summary>
		private short AV27WFError ;
		private int A250WFItemRolCod ;
		private int A243WFPrcId ;
		private int A478WFItemRolSub ;
		private int AV33WFItemRolCod ;
		private int AV40WFPrcId ;
		private int AV46WFUsrRSub ;
		private int AV81GXV1 ;
		private int AV41WFRolCod ;
		private int AV82GXV2 ;
		private int AV84GXV4 ;
		private int AV86GXV6 ;
		private int AV87GXV7 ;
		private int AV88GXV8 ;
		private int AV90GXV9 ;
		private int AV92GXV11 ;
		private int AV94GXV13 ;
		private int GX_INS168 ;
		private int A386WFWrkLstRolCod ;
		private int BatchSize ;
		/// <summary>
		/// Id of the item being processed, bound to every cursor that is filtered by item.
		/// </summary>
		private long AV31WFItemId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long AV28WFInsPrcId ;
		/// <summary>
		/// Numeric setting compared with 9 in the organizational-unit match.
		/// </summary>
		private long AV75compatiblity ;
		private long GXt_int2 ;
		private long A391WFWrkUsrItemId ;
		private long A384WFWrkLstItemId ;
		private string AV77Pgmname ;
		private string A472WFItemUsrAccType ;
		private string A350WFItemPrvSta ;
		private string A251WFStsCod ;
		private string A365WFTaskAloClb ;
		private string A344WFItemRscAsgType ;
		private string AV32WFItemPrvSta ;
		private string AV42WFStsCod ;
		private string AV43WFTaskAloClb ;
		private string AV35WFItemRscAsgType ;
		private string Gx_emsg ;
		private bool n249WFItemUsrCod ;
		private bool n350WFItemPrvSta ;
		private bool n344WFItemRscAsgType ;
		private bool n383WFItemClb ;
		private bool AV9emptyWorklist ;
		private bool AV66enableOMCache ;
		private bool GXt_boolean1 ;
		private bool AV50hasOU ;
		private bool AV18match ;
		private bool AV76userHasRoleDirectly ;
		private bool AV73userHasOUDefinition ;
		private bool AV67matchUnit ;
		private bool AV74userHasOU ;
		private string A249WFItemUsrCod ;
		private string A476WFItemUsrSub ;
		private string AV38WFItemUsrCod ;
		private string AV48WFUsrUSub ;
		private string A443WFRstValue ;
		private string A442WFRstCod ;
		private string AV45WFUsrCod ;
		private string AV56WFRstCod ;
		private string AV57WFRstValue ;
		private string A392WFWrkUsrCod ;
		private string AV68substitute ;
		private string A385WFWrkLstUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the provider overwrites on each read of cursor 0; the loop
		/// copies them into the A fields.
		/// </summary>
		private long[] P00892_A81WFItemId ;
		private string[] P00892_A472WFItemUsrAccType ;
		private string[] P00892_A249WFItemUsrCod ;
		private bool[] P00892_n249WFItemUsrCod ;
		private string[] P00892_A350WFItemPrvSta ;
		private bool[] P00892_n350WFItemPrvSta ;
		private string[] P00892_A251WFStsCod ;
		private int[] P00892_A250WFItemRolCod ;
		private int[] P00892_A243WFPrcId ;
		private short[] P00892_A241WFTaskCod ;
		private long[] P00892_A242WFInsPrcId ;
		private short[] P00892_A258WFItemStsAct ;
		private string[] P00892_A365WFTaskAloClb ;
		private string[] P00892_A344WFItemRscAsgType ;
		private bool[] P00892_n344WFItemRscAsgType ;
		private short[] P00892_A383WFItemClb ;
		private bool[] P00892_n383WFItemClb ;
		private short[] P00892_A1004WFItemUsrOut ;
		private string[] P00892_A476WFItemUsrSub ;
		private short[] P00892_A475WFItemUsrActSub ;
		private int[] P00892_A478WFItemRolSub ;
		private SdtWFCacheActivityRoles AV58cacheActivityRoles ;
		private SdtWFCacheActivityRoles GXt_SdtWFCacheActivityRoles3 ;
		private GxSimpleCollection<int> AV24roles ;
		private long[] P00894_A242WFInsPrcId ;
		private string[] P00894_A443WFRstValue ;
		private string[] P00894_A442WFRstCod ;
		private SdtWFCacheOrganizationalUnits AV59cacheProcessInstanceOrganizationalUnits ;
		private SdtWFCacheRoleUsers AV60cacheRoleUsers ;
		private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers4 ;
		private GxSimpleCollection<string> AV26users ;
		private SdtWFCacheUserOrganizationalUnits AV62cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits5 ;
		private SdtWFCacheUserRoleOrganizationalUnits AV63cacheUserRoleOrganizationalUnits ;
		private SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits6 ;
		/// <summary>
		/// Accumulates the item, user and role triples for this run; its users become the
		/// WFWorklist rows, and its count decides between the inserts and the event.
		/// </summary>
		private SdtWFCacheWorklistUsers AV65cacheWorklistUsers ;
		private GxSimpleCollection<string> AV83GXV3 ;
		private GxSimpleCollection<string> AV85GXV5 ;
		private long[] P00895_A391WFWrkUsrItemId ;
		private string[] P00895_A392WFWrkUsrCod ;
		private SdtWFCacheUserSubstitutes AV64cacheUserSubstitutes ;
		private SdtWFCacheUserSubstitutes GXt_SdtWFCacheUserSubstitutes7 ;
		private GxSimpleCollection<string> AV91GXV10 ;
		private GxSimpleCollection<string> AV93GXV12 ;
		/// <summary>
		/// Receive the values of each record the batch rejected, so that Executebatchp00896 can
		/// retry it through cursor 5.
		/// </summary>
		private long[] P00896_A384WFWrkLstItemId ;
		private string[] P00896_A385WFWrkLstUsrCod ;
		private int[] P00896_A386WFWrkLstRolCod ;
	}
}
