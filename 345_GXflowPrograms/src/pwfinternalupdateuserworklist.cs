/*
 * Rebuilds one user's worklist. It runs the step logged as deleting that worklist and loads the
 * organizational-model caches. It then decides which workitems the user may see, writes them in
 * batches and copies the result to the user's substitutes. ExecutePrivate runs these steps in a
 * fixed order: delete, load caches, match ready items by role and organizational unit, add items
 * tied to the user or to users this user substitutes for, batch write, commit, run cursor 7, then
 * copy to substitutes. Candidate items collect in an in-memory SdtWFCacheUserWorklist, which also
 * keeps the role chosen for each item, so the write step reads from it rather than from the
 * cursors. execute calls initialize before ExecutePrivate because initialize allocates the caches,
 * row buffers and data store providers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public class pwfinternalupdateuserworklist : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Data store name read once from the GXflowDataStore configuration key and kept in a
		/// static field shared by every instance. It falls back to "Default" when the key is
		/// absent. Both constructors pass it to GetDataStore.
		/// </summary>
		private String GXflowDataStore
		{
      get {
       if ( _GXflowDataStore == null ) { if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ; }
       return _GXflowDataStore; }
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema key, cached statically like the data store name. An
		/// absent key yields an empty string, which GXflowDBSchemaPrefix treats as no schema.
		/// </summary>
		private String GXflowDBSchema
		{
      get {
       if ( _GXflowDBSchema == null ) { if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ; }
       return _GXflowDBSchema; }
		}

		/// <summary>
		/// Value of the GXflowDeclareRI key, cached the same way and empty when the key is absent.
		/// </summary>
		private String GXFlowDeclareRI
		{
      get {
       if ( _GXFlowDeclareRI == null ) { if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ; }
       return _GXFlowDeclareRI; }
		}

		/// <summary>
		/// Qualifier to put before table names: a schema "wf" gives "wf.", and an empty schema
		/// gives an empty prefix, so names stay unqualified.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry that builds its own context and loads the data stores. IsMain is true,
		/// so cleanup closes the connections this instance opened.
		/// </summary>
		public pwfinternalupdateuserworklist( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore( "GAM") ;dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
				context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that reuses the caller's context and its connections. IsMain is false, so
		/// cleanup leaves those connections open for the caller.
		/// </summary>
		public pwfinternalupdateuserworklist( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM") ;dsDefault = context.GetDataStore(GXflowDataStore) ;

		}

		/// <summary>
		/// Synchronous run for one user code. aP1_ignoreCache is passed to every cache loader and,
		/// when true, also skips reading setting 1201.
		/// </summary>
		public void execute( String aP0_WFUsrCod ,
		                     bool aP1_ignoreCache )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			this.AV52ignoreCache = aP1_ignoreCache;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same two arguments and hands the run to the base class SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( String aP0_WFUsrCod ,
		                           bool aP1_ignoreCache )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			this.AV52ignoreCache = aP1_ignoreCache;
			SubmitImpl();
		}

		/// <summary>
		/// The whole worklist is gathered in memory before any row is written. The commit comes
		/// after every row is queued and before cursor 7 and the substitute copies run.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV73Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV32WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
			// The engine's own user code ends the run here, with nothing deleted or rebuilt.
			// cleanup still runs, so a standalone call closes its connections.
			if ( StringUtil.StrCmp(AV32WFUsrCod, "WFENGINE") == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Delete worklist", "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00GC2 */
			pr_default.execute(0, new Object[] {AV32WFUsrCod});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("WFWorklist");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start Loading Organizational Model Structures", "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00GC3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A261WFInsPrcOSta = P00GC3_A261WFInsPrcOSta[0];
				A443WFRstValue = P00GC3_A443WFRstValue[0];
				A442WFRstCod = P00GC3_A442WFRstCod[0];
				A242WFInsPrcId = P00GC3_A242WFInsPrcId[0];
				A261WFInsPrcOSta = P00GC3_A261WFInsPrcOSta[0];
				AV43cacheProcessInstancesOrganizationalUnits.add(A242WFInsPrcId, A442WFRstCod, A443WFRstValue);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Setting 1201 is fetched and logged only when the caller did not ask to bypass
			// caches.
			if ( ! AV52ignoreCache )
			{
				// The GXt_ temporaries carry a value into and back out of an out parameter. The
				// same copy-in, call, copy-back pattern repeats for each loader and setting below.
				GXt_boolean1 = AV51enableOMCache;
				new pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
				AV51enableOMCache = GXt_boolean1;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Enable Organizational Model Cache: %1", StringUtil.BoolToStr( AV51enableOMCache), "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
			}
			GXt_SdtWFCacheActivityRoles2 = AV41cacheActivityRoles;
			// Each loader receives AV52ignoreCache and returns a filled cache object that replaces
			// the one allocated in initialize.
			new pwfloadactivityrolescache(context ).execute( 0, 0, AV52ignoreCache, out  GXt_SdtWFCacheActivityRoles2) ;
			AV41cacheActivityRoles = GXt_SdtWFCacheActivityRoles2;
			// The role-user loader gets an empty role collection, and the substitute loader
			// further down gets an empty user collection. Only the user-OU and user-role-OU
			// loaders are given the current user.
			GXt_SdtWFCacheRoleUsers3 = AV44cacheRoleUsers;
			new pwfloadroleuserscache(context ).execute( AV60emptyRoles, AV52ignoreCache, out  GXt_SdtWFCacheRoleUsers3) ;
			AV44cacheRoleUsers = GXt_SdtWFCacheRoleUsers3;
			// AV56users holds the current user code as its one entry, since initialize created it
			// empty.
			AV56users.Add(AV32WFUsrCod, 0);
			GXt_SdtWFCacheUserOrganizationalUnits4 = AV46cacheUserOrganizationalUnits;
			new pwfloaduserorganizationalunitscache(context ).execute( AV56users, AV52ignoreCache, out  GXt_SdtWFCacheUserOrganizationalUnits4) ;
			AV46cacheUserOrganizationalUnits = GXt_SdtWFCacheUserOrganizationalUnits4;
			// The current user's OU cache is pulled out only to log each definition with its
			// values. The matching below queries AV46cacheUserOrganizationalUnits directly.
			AV67cacheOrganizationalUnits = AV46cacheUserOrganizationalUnits.getorganizatonalunitscache(AV32WFUsrCod);
			// Collections here are indexed from 1, so each loop runs its counter from 1 to Count
			// inclusive.
			AV77GXV2 = 1;
			AV76GXV1 = AV67cacheOrganizationalUnits.getorganizationalunitdefinitions();
			while ( AV77GXV2 <= AV76GXV1.Count )
			{
				AV39WFRstCod = ((string)AV76GXV1.Item(AV77GXV2));
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "User OU "+AV39WFRstCod+": "+AV67cacheOrganizationalUnits.getorganizationalunits(AV39WFRstCod).ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
				AV77GXV2 = (int)(AV77GXV2+1);
			}
			GXt_SdtWFCacheUserRoleOrganizationalUnits5 = AV47cacheUserRoleOrganizationalUnits;
			new pwfloaduserroleorganizationalunitscache(context ).execute( AV56users, AV52ignoreCache, out  GXt_SdtWFCacheUserRoleOrganizationalUnits5) ;
			AV47cacheUserRoleOrganizationalUnits = GXt_SdtWFCacheUserRoleOrganizationalUnits5;
			GXt_SdtWFCacheUserSubstitutes6 = AV49cacheUserSubstitutes;
			new pwfloadusersubstitutescache(context ).execute( AV62usersEmpty, AV52ignoreCache, out  GXt_SdtWFCacheUserSubstitutes6) ;
			AV49cacheUserSubstitutes = GXt_SdtWFCacheUserSubstitutes6;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "End Loading Organizational Model Structures", "GXFLOW.WORKLIST_MANAGER");
			GXt_int7 = AV68compatiblity;
			// Setting 1390 decides what happens when the user lacks an OU definition that the
			// process instance has. The value 9 lets the role still match, and any other value
			// rejects that role.
			new pwfgetsettingnumeric(context ).execute( 1390, out  GXt_int7) ;
			AV68compatiblity = GXt_int7;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Null OU Behavior: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV68compatiblity), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Ready Workitems *****************************", "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00GC4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A344WFItemRscAsgType = P00GC4_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P00GC4_n344WFItemRscAsgType[0];
				A251WFStsCod = P00GC4_A251WFStsCod[0];
				A81WFItemId = P00GC4_A81WFItemId[0];
				A250WFItemRolCod = P00GC4_A250WFItemRolCod[0];
				A242WFInsPrcId = P00GC4_A242WFInsPrcId[0];
				A241WFTaskCod = P00GC4_A241WFTaskCod[0];
				A243WFPrcId = P00GC4_A243WFPrcId[0];
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
				// Cleared for each item so no role from the previous workitem is tested again. In
				// the "N" branch the collection is replaced outright by the activity-role lookup.
				AV54roles.Clear();
				// Assignment type "N" takes every role defined for the task in this process. Any
				// other type tests only the single role stored on the workitem.
				if ( StringUtil.StrCmp(A344WFItemRscAsgType, "N") == 0 )
				{
					AV54roles = AV41cacheActivityRoles.getroles(A243WFPrcId, A241WFTaskCod);
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Roles: "+AV54roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Assigned Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(A250WFItemRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
					AV54roles.Add(A250WFItemRolCod, 0);
				}
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(A242WFInsPrcId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
				// Instances with OU assignments need both a role and matching OUs. Instances
				// without them need only a role.
				if ( AV43cacheProcessInstancesOrganizationalUnits.containsprocessinstance(A242WFInsPrcId) )
				{
					AV42cacheProcessInstanceOrganizationalUnits = AV43cacheProcessInstancesOrganizationalUnits.getorganizationalunitscache(A242WFInsPrcId);
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance has assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance Organizational Units: "+AV42cacheProcessInstanceOrganizationalUnits.tostring(), "GXFLOW.WORKLIST_MANAGER");
					AV79GXV3 = 1;
					// Roles are tried in order, and the first role that matches adds the item.
					// That role is the one recorded in the worklist.
					while ( AV79GXV3 <= AV54roles.Count )
					{
						AV30WFRolCod = AV54roles.GetNumeric(AV79GXV3);
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV30WFRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
						// This first check passes true as the third argument. The per-definition
						// checks below pass false, so a role can pass here yet fail those checks.
						AV69userHasRole = AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod, true);
						new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheRoleUsers.ContainsUser(%1, %2) : %3", StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), AV32WFUsrCod, StringUtil.BoolToStr( AV69userHasRole), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
						if ( AV69userHasRole )
						{
							// match starts true and each OU definition of the instance can only
							// clear it. An instance whose definition list is empty therefore
							// matches on this role alone.
							AV18match = true;
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Iterate over Process Instance's Organizational Unit Definitions", "GXFLOW.WORKLIST_MANAGER");
							AV81GXV5 = 1;
							AV80GXV4 = AV42cacheProcessInstanceOrganizationalUnits.getorganizationalunitdefinitions();
							while ( AV81GXV5 <= AV80GXV4.Count )
							{
								AV39WFRstCod = ((string)AV80GXV4.Item(AV81GXV5));
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Instance Organizational Unit Definition: "+StringUtil.Trim( AV39WFRstCod), "GXFLOW.WORKLIST_MANAGER");
								// When this false-argument role check fails, the user-level OU
								// lookup is skipped and only the user-role OU cache is consulted.
								AV72userHasRoleDirectly = AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod, false);
								new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheRoleUsers.ContainsUser(%1, %2, False) : %3", StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), AV32WFUsrCod, StringUtil.BoolToStr( AV72userHasRoleDirectly), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								if ( AV72userHasRoleDirectly )
								{
									AV70userHasOUDefinition = AV46cacheUserOrganizationalUnits.containsorganizationalunitdefinition(AV32WFUsrCod, AV39WFRstCod);
									new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheUserOrganizationalUnits.ContainsOrganizationalUnitDefinition(%1, %2) : %3", AV32WFUsrCod, AV39WFRstCod, StringUtil.BoolToStr( AV70userHasOUDefinition), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								}
								else
								{
									AV70userHasOUDefinition = false;
								}
								if ( ! AV70userHasOUDefinition )
								{
									// Fallback to OU definitions granted to the user for this
									// specific role.
									AV70userHasOUDefinition = AV47cacheUserRoleOrganizationalUnits.containsorganizationalunitdefinition(AV32WFUsrCod, AV30WFRolCod, AV39WFRstCod);
									new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheUserRoleOrganizationalUnits.ContainsOrganizationalUnitDefinition(%1, %2, %3) : %4", AV32WFUsrCod, StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), AV39WFRstCod, StringUtil.BoolToStr( AV70userHasOUDefinition), "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								}
								// Example: the instance has definition D with values X and Y. A
								// user holding D=Y through either cache matches on the second
								// value. A user with only D=Z leaves matchUnit false, which clears
								// match and leaves the definition loop.
								if ( AV70userHasOUDefinition )
								{
									AV53matchUnit = false;
									new GeneXus.Core.genexus.common.SdtLog(context).debug( "Iterate over Process Instance OU Definition's Organizational Units", "GXFLOW.WORKLIST_MANAGER");
									AV83GXV7 = 1;
									AV82GXV6 = AV42cacheProcessInstanceOrganizationalUnits.getorganizationalunits(AV39WFRstCod);
									while ( AV83GXV7 <= AV82GXV6.Count )
									{
										AV40WFRstValue = ((string)AV82GXV6.Item(AV83GXV7));
										new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Instance Organizational Unit: "+StringUtil.Trim( AV40WFRstValue), "GXFLOW.WORKLIST_MANAGER");
										AV72userHasRoleDirectly = AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod, false);
										new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheRoleUsers.ContainsUser(%1, %2, False) : %3", StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), AV32WFUsrCod, StringUtil.BoolToStr( AV72userHasRoleDirectly), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										if ( AV72userHasRoleDirectly )
										{
											AV71userHasOU = AV46cacheUserOrganizationalUnits.containsorganizationalunit(AV32WFUsrCod, AV39WFRstCod, AV40WFRstValue);
											new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheUserOrganizationalUnits.ContainsOrganizationalUnit(%1, %2, %3) : %4", AV32WFUsrCod, AV39WFRstCod, AV40WFRstValue, StringUtil.BoolToStr( AV71userHasOU), "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										}
										else
										{
											AV71userHasOU = false;
										}
										if ( ! AV71userHasOU )
										{
											AV71userHasOU = AV47cacheUserRoleOrganizationalUnits.containsorganizationalunit(AV32WFUsrCod, AV30WFRolCod, AV39WFRstCod, AV40WFRstValue);
											new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "&cacheUserRoleOrganizationalUnits.ContainsOrganizationalUnit(%1, %2, %3, %4) : %5", AV32WFUsrCod, StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), AV39WFRstCod, AV40WFRstValue, StringUtil.BoolToStr( AV71userHasOU), "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										}
										if ( AV71userHasOU )
										{
											AV53matchUnit = true;
											if (true) break;
										}
										else
										{
											new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Match Organizational Unit <%1>: %2", AV40WFRstValue, StringUtil.BoolToStr( AV53matchUnit), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
										}
										AV83GXV7 = (int)(AV83GXV7+1);
									}
									if ( ! AV53matchUnit )
									{
										AV18match = false;
										if (true) break;
									}
								}
								else
								{
									// Missing definition: when setting 1390 equals 9, the
									// definition is passed over and the next one is checked.
									// Otherwise this role fails and the next role is tried.
									if ( AV68compatiblity == 9 )
									{
										AV18match = true;
									}
									else
									{
										AV18match = false;
										if (true) break;
									}
								}
								AV81GXV5 = (int)(AV81GXV5+1);
							}
							if ( AV18match )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Match: True", "GXFLOW.WORKLIST_MANAGER");
								// Recorded with the matching role, then the role loop stops, so
								// this cursor adds each item at most once.
								AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, AV30WFRolCod);
								new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(A81WFItemId), 10, 0), AV32WFUsrCod, StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								if (true) break;
							}
						}
						AV79GXV3 = (int)(AV79GXV3+1);
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance does not have assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
					AV84GXV8 = 1;
					while ( AV84GXV8 <= AV54roles.Count )
					{
						AV30WFRolCod = AV54roles.GetNumeric(AV84GXV8);
						// Without instance OUs only the false-argument role membership counts, and
						// the first role the user holds wins.
						if ( AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod, false) )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Match: True", "GXFLOW.WORKLIST_MANAGER");
							AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, AV30WFRolCod);
							new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(A81WFItemId), 10, 0), AV32WFUsrCod, StringUtil.LTrimStr( (decimal)(AV30WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
							if (true) break;
						}
						AV84GXV8 = (int)(AV84GXV8+1);
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Assigned Workitems *****************************", "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00GC5 */
			pr_default.execute(3, new Object[] {AV32WFUsrCod});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A249WFItemUsrCod = P00GC5_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00GC5_n249WFItemUsrCod[0];
				A251WFStsCod = P00GC5_A251WFStsCod[0];
				A81WFItemId = P00GC5_A81WFItemId[0];
				A250WFItemRolCod = P00GC5_A250WFItemRolCod[0];
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
				AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, A250WFItemRolCod);
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(A81WFItemId), 10, 0), AV32WFUsrCod, StringUtil.LTrimStr( (decimal)(A250WFItemRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P00GC6 */
			pr_default.execute(4, new Object[] {AV32WFUsrCod});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A258WFItemStsAct = P00GC6_A258WFItemStsAct[0];
				n258WFItemStsAct = P00GC6_n258WFItemStsAct[0];
				A392WFWrkUsrCod = P00GC6_A392WFWrkUsrCod[0];
				A391WFWrkUsrItemId = P00GC6_A391WFWrkUsrItemId[0];
				A258WFItemStsAct = P00GC6_A258WFItemStsAct[0];
				n258WFItemStsAct = P00GC6_n258WFItemStsAct[0];
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A391WFWrkUsrItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
				AV50cacheUserWorklist.add(AV32WFUsrCod, A391WFWrkUsrItemId, -1);
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(A391WFWrkUsrItemId), 10, 0), AV32WFUsrCod, StringUtil.LTrimStr( -1m, 2, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
				pr_default.readNext(4);
			}
			pr_default.close(4);
			AV88GXV10 = 1;
			AV87GXV9 = AV49cacheUserSubstitutes.getusers();
			// Scans every user in the substitutes cache. For each one this user substitutes for,
			// it adds the rows cursor 5 returns for that substituted user, each with role -1.
			while ( AV88GXV10 <= AV87GXV9.Count )
			{
				AV61substituted = ((string)AV87GXV9.Item(AV88GXV10));
				if ( AV49cacheUserSubstitutes.containssubstitute(AV61substituted, AV32WFUsrCod) )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Substitute of : "+AV61substituted, "GXFLOW.WORKLIST_MANAGER");
					/* Using cursor P00GC7 */
					pr_default.execute(5, new Object[] {AV61substituted});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A385WFWrkLstUsrCod = P00GC7_A385WFWrkLstUsrCod[0];
						A384WFWrkLstItemId = P00GC7_A384WFWrkLstItemId[0];
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A384WFWrkLstItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
						AV50cacheUserWorklist.add(AV32WFUsrCod, A384WFWrkLstItemId, -1);
						new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add Worklist Item (Workitem: %1, User: %2, Role: %3)", StringUtil.LTrimStr( (decimal)(A384WFWrkLstItemId), 10, 0), AV32WFUsrCod, StringUtil.LTrimStr( -1m, 2, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
						pr_default.readNext(5);
					}
					pr_default.close(5);
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "End of Substitute of : "+AV61substituted, "GXFLOW.WORKLIST_MANAGER");
				}
				AV88GXV10 = (int)(AV88GXV10+1);
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( context.GetMessage( "Updating worklist...", ""), "GXFLOW.WORKLIST_MANAGER");
			// Each item gets back the role recorded for it in the worklist cache, which becomes
			// the third value queued.
			AV57WFItemIds = AV50cacheUserWorklist.getworkitems(AV32WFUsrCod);
			AV90GXV11 = 1;
			while ( AV90GXV11 <= AV57WFItemIds.Count )
			{
				AV27WFItemId = AV57WFItemIds.GetNumeric(AV90GXV11);
				A384WFWrkLstItemId = AV27WFItemId;
				A385WFWrkLstUsrCod = AV32WFUsrCod;
				A386WFWrkLstRolCod = AV50cacheUserWorklist.getrole(AV32WFUsrCod, AV27WFItemId);
				// initializeBatch is called on every pass with the same size and flush method. A
				// batch is executed inside the loop as soon as 5000 records are queued.
				BatchSize = 5000;
				pr_default.initializeBatch( 6, BatchSize, this, "Executebatchp00gc8");
				/* Using cursor P00GC8 */
				pr_default.addRecord(6, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
				if ( pr_default.recordCount(6) == pr_default.getBatchSize(6) )
				{
					Executebatchp00gc8( ) ;
				}
				pr_default.SmartCacheProvider.SetUpdated("WFWorklist");
				AV90GXV11 = (int)(AV90GXV11+1);
			}
			// Commits the default data store once every worklist row has been queued, before
			// cursor 7 runs.
			context.CommitDataStores("pwfinternalupdateuserworklist",pr_default);
			/* Using cursor P00GC9 */
			pr_default.execute(7, new Object[] {AV32WFUsrCod});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("WFUsers");
			// When the user has active substitutes, pwfcopyworklist is called once per substitute
			// with this user as source. The substitute code is passed by reference, so the callee
			// may change AV55substitute.
			if ( AV49cacheUserSubstitutes.containsuser(AV32WFUsrCod) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "User has substitution active", "GXFLOW.WORKLIST_MANAGER");
				AV93GXV13 = 1;
				AV92GXV12 = AV49cacheUserSubstitutes.getsubstitutes(AV32WFUsrCod);
				while ( AV93GXV13 <= AV92GXV12.Count )
				{
					AV55substitute = ((string)AV92GXV12.Item(AV93GXV13));
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "User substitute: "+AV55substitute, "GXFLOW.WORKLIST_MANAGER");
					new pwfcopyworklist(context ).execute( AV32WFUsrCod, ref  AV55substitute) ;
					AV93GXV13 = (int)(AV93GXV13+1);
				}
			}
			// Standalone runs close their connections here.
			this.cleanup();
		}

		/// <summary>
		/// Returning true tells the base class that this procedure holds batch cursors.
		/// </summary>
		protected override bool BatchCursorHolder( )
		{
			return true ;
		}

		/// <summary>
		/// Flush routine for batch cursor 6, named in initializeBatch and called from
		/// ExecutePrivate when the batch is full. On status 1 each rejected record is read back
		/// into the P00GC8 buffers and retried alone through cursor 8 with the same item, user and
		/// role. A retry failure sets Gx_err to 1 with the GXM_noupdate message, and a success
		/// resets both, so Gx_err reflects the last retried record.
		/// </summary>
		protected void Executebatchp00gc8( )
		{
			pr_default.setErrorBuffers(6, new Object[] {P00GC8_A384WFWrkLstItemId, P00GC8_A385WFWrkLstUsrCod, P00GC8_A386WFWrkLstRolCod});
			pr_default.executeBatch( 6 );
			if ( pr_default.getStatus(6) == 1 )
			{
				while ( pr_default.readNextErrorRecord(6) == 1 )
				{
					A384WFWrkLstItemId = P00GC8_A384WFWrkLstItemId[0];
					A385WFWrkLstUsrCod = P00GC8_A385WFWrkLstUsrCod[0];
					A386WFWrkLstRolCod = P00GC8_A386WFWrkLstRolCod[0];
					/* Using cursor P00GC10 */
					pr_default.execute(8, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("WFWorklist");
					if ( pr_default.getStatus(8) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Clean up resources used by this object.
		/// </summary>
		public override void cleanup( )
		{
			// Only cursor 6 is closed by CloseCursors. The other cursors are closed right after
			// their loops in ExecutePrivate or in Executebatchp00gc8.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected override void CloseCursors( )
		{
			pr_default.close(6);
		}

		/// <summary>
		/// Allocates every cache, collection and one-element row buffer that ExecutePrivate reads,
		/// then builds the cursor providers. Running it again discards all state from an earlier
		/// run.
		/// </summary>
		public override void initialize( )
		{
			AV73Pgmname = "";
			// Each P00GCn array holds one value of the current row, and the provider fills index 0
			// on every fetch.
			P00GC3_A261WFInsPrcOSta = new short[1] ;
			P00GC3_A443WFRstValue = new String[] {""} ;
			P00GC3_A442WFRstCod = new String[] {""} ;
			P00GC3_A242WFInsPrcId = new long[1] ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			AV43cacheProcessInstancesOrganizationalUnits = new SdtWFCacheProcessInstancesOrganizationalUnits(context);
			AV41cacheActivityRoles = new SdtWFCacheActivityRoles(context);
			GXt_SdtWFCacheActivityRoles2 = new SdtWFCacheActivityRoles(context);
			AV44cacheRoleUsers = new SdtWFCacheRoleUsers(context);
			GXt_SdtWFCacheRoleUsers3 = new SdtWFCacheRoleUsers(context);
			AV60emptyRoles = new GxSimpleCollection<int>();
			AV56users = new GxSimpleCollection<string>();
			AV46cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits4 = new SdtWFCacheUserOrganizationalUnits(context);
			AV67cacheOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV76GXV1 = new GxSimpleCollection<string>();
			AV39WFRstCod = "";
			AV47cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			GXt_SdtWFCacheUserRoleOrganizationalUnits5 = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV49cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			GXt_SdtWFCacheUserSubstitutes6 = new SdtWFCacheUserSubstitutes(context);
			AV62usersEmpty = new GxSimpleCollection<string>();
			P00GC4_A344WFItemRscAsgType = new String[] {""} ;
			P00GC4_n344WFItemRscAsgType = new bool[] {false} ;
			P00GC4_A251WFStsCod = new String[] {""} ;
			P00GC4_A81WFItemId = new long[1] ;
			P00GC4_A250WFItemRolCod = new int[1] ;
			P00GC4_A242WFInsPrcId = new long[1] ;
			P00GC4_A241WFTaskCod = new short[1] ;
			P00GC4_A243WFPrcId = new int[1] ;
			A344WFItemRscAsgType = "";
			A251WFStsCod = "";
			AV54roles = new GxSimpleCollection<int>();
			AV42cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV80GXV4 = new GxSimpleCollection<string>();
			AV82GXV6 = new GxSimpleCollection<string>();
			AV40WFRstValue = "";
			AV50cacheUserWorklist = new SdtWFCacheUserWorklist(context);
			P00GC5_A249WFItemUsrCod = new String[] {""} ;
			P00GC5_n249WFItemUsrCod = new bool[] {false} ;
			P00GC5_A251WFStsCod = new String[] {""} ;
			P00GC5_A81WFItemId = new long[1] ;
			P00GC5_A250WFItemRolCod = new int[1] ;
			A249WFItemUsrCod = "";
			P00GC6_A258WFItemStsAct = new short[1] ;
			P00GC6_n258WFItemStsAct = new bool[] {false} ;
			P00GC6_A392WFWrkUsrCod = new String[] {""} ;
			P00GC6_A391WFWrkUsrItemId = new long[1] ;
			A392WFWrkUsrCod = "";
			AV87GXV9 = new GxSimpleCollection<string>();
			AV61substituted = "";
			P00GC7_A385WFWrkLstUsrCod = new String[] {""} ;
			P00GC7_A384WFWrkLstItemId = new long[1] ;
			A385WFWrkLstUsrCod = "";
			AV57WFItemIds = new GxSimpleCollection<long>();
			P00GC8_A384WFWrkLstItemId = new long[1] ;
			P00GC8_A385WFWrkLstUsrCod = new String[] {""} ;
			P00GC8_A386WFWrkLstRolCod = new int[1] ;
			AV92GXV12 = new GxSimpleCollection<string>();
			AV55substitute = "";
			Gx_emsg = "";
			// The GAM provider gets no buffer lists, as nothing here reads through it.
			pr_gam = new DataStoreProvider(context, new pwfinternalupdateuserworklist__gam(),
				new Object[][] {
				}
			);
			// Buffer list i belongs to cursor i, and entries 1 to 5 hold the arrays filled by the
			// read loops. Entries 0, 6, 7 and 8 are empty because ExecutePrivate reads no rows
			// from them. Cursor 6 gets its error buffers later from setErrorBuffers.
			pr_default = new DataStoreProvider(context, new pwfinternalupdateuserworklist__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00GC3_A261WFInsPrcOSta, P00GC3_A443WFRstValue, P00GC3_A442WFRstCod, P00GC3_A242WFInsPrcId
					}
					, new Object[] {
					P00GC4_A344WFItemRscAsgType, P00GC4_n344WFItemRscAsgType, P00GC4_A251WFStsCod, P00GC4_A81WFItemId, P00GC4_A250WFItemRolCod, P00GC4_A242WFInsPrcId, P00GC4_A241WFTaskCod, P00GC4_A243WFPrcId
					}
					, new Object[] {
					P00GC5_A249WFItemUsrCod, P00GC5_n249WFItemUsrCod, P00GC5_A251WFStsCod, P00GC5_A81WFItemId, P00GC5_A250WFItemRolCod
					}
					, new Object[] {
					P00GC6_A258WFItemStsAct, P00GC6_n258WFItemStsAct, P00GC6_A392WFWrkUsrCod, P00GC6_A391WFWrkUsrItemId
					}
					, new Object[] {
					P00GC7_A385WFWrkLstUsrCod, P00GC7_A384WFWrkLstItemId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Name placed at the start of the first debug log line of each run.
			AV73Pgmname = "PWFInternalUpdateUserWorklist";
			AV73Pgmname = "PWFInternalUpdateUserWorklist";
		}

		/// <summary>
		/// Static caches for the configuration properties above. Null means the key has not been
		/// looked up yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private String AV73Pgmname ;
		private short A261WFInsPrcOSta ;
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		private int AV77GXV2 ;
		private int A250WFItemRolCod ;
		private int A243WFPrcId ;
		private int AV79GXV3 ;
		private int AV30WFRolCod ;
		private int AV81GXV5 ;
		private int AV84GXV8 ;
		private int AV83GXV7 ;
		private int AV90GXV11 ;
		private int AV93GXV13 ;
		private int AV88GXV10 ;
		private int GX_INS168 ;
		/// <summary>
		/// Batch capacity for cursor 6, set to 5000 before each queued record.
		/// </summary>
		private int BatchSize ;
		private int A386WFWrkLstRolCod ;
		private long A242WFInsPrcId ;
		/// <summary>
		/// Value of setting 1390, read once per run and compared with 9 in the OU matching.
		/// </summary>
		private long AV68compatiblity ;
		private long GXt_int7 ;
		private long A81WFItemId ;
		private long A391WFWrkUsrItemId ;
		private long A384WFWrkLstItemId ;
		private long AV27WFItemId ;
		private String A344WFItemRscAsgType ;
		private String A251WFStsCod ;
		private String Gx_emsg ;
		/// <summary>
		/// Caller's flag, forwarded to each cache loader. True also skips reading setting 1201.
		/// </summary>
		private bool AV52ignoreCache ;
		private bool AV51enableOMCache ;
		private bool GXt_boolean1 ;
		private bool n344WFItemRscAsgType ;
		private bool AV69userHasRole ;
		/// <summary>
		/// Match result for the role being tested in the OU branch. It is read only after that role
		/// passes the first membership check.
		/// </summary>
		private bool AV18match ;
		private bool AV72userHasRoleDirectly ;
		private bool AV70userHasOUDefinition ;
		private bool AV53matchUnit ;
		private bool AV71userHasOU ;
		private bool n249WFItemUsrCod ;
		private bool n258WFItemStsAct ;
		private String AV32WFUsrCod ;
		private String A443WFRstValue ;
		private String A442WFRstCod ;
		private String AV39WFRstCod ;
		private String AV40WFRstValue ;
		private String A249WFItemUsrCod ;
		private String A392WFWrkUsrCod ;
		private String AV61substituted ;
		private String A385WFWrkLstUsrCod ;
		private String AV55substitute ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the default data store. Every cursor used in ExecutePrivate and the batch
		/// flush runs through it, addressed by index 0 to 8.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P00GC3_A261WFInsPrcOSta ;
		private String[] P00GC3_A443WFRstValue ;
		private String[] P00GC3_A442WFRstCod ;
		private long[] P00GC3_A242WFInsPrcId ;
		private SdtWFCacheProcessInstancesOrganizationalUnits AV43cacheProcessInstancesOrganizationalUnits ;
		private SdtWFCacheActivityRoles AV41cacheActivityRoles ;
		private SdtWFCacheActivityRoles GXt_SdtWFCacheActivityRoles2 ;
		private SdtWFCacheRoleUsers AV44cacheRoleUsers ;
		private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers3 ;
		private GxSimpleCollection<int> AV60emptyRoles ;
		private GxSimpleCollection<String> AV56users ;
		private SdtWFCacheUserOrganizationalUnits AV46cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits4 ;
		private SdtWFCacheOrganizationalUnits AV67cacheOrganizationalUnits ;
		private GxSimpleCollection<String> AV76GXV1 ;
		private SdtWFCacheUserRoleOrganizationalUnits AV47cacheUserRoleOrganizationalUnits ;
		private SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits5 ;
		private SdtWFCacheUserSubstitutes AV49cacheUserSubstitutes ;
		private SdtWFCacheUserSubstitutes GXt_SdtWFCacheUserSubstitutes6 ;
		private GxSimpleCollection<String> AV62usersEmpty ;
		private String[] P00GC4_A344WFItemRscAsgType ;
		private bool[] P00GC4_n344WFItemRscAsgType ;
		private String[] P00GC4_A251WFStsCod ;
		private long[] P00GC4_A81WFItemId ;
		private int[] P00GC4_A250WFItemRolCod ;
		private long[] P00GC4_A242WFInsPrcId ;
		private short[] P00GC4_A241WFTaskCod ;
		private int[] P00GC4_A243WFPrcId ;
		/// <summary>
		/// Roles to test for the current workitem, rebuilt for each row of cursor 2.
		/// </summary>
		private GxSimpleCollection<int> AV54roles ;
		private SdtWFCacheOrganizationalUnits AV42cacheProcessInstanceOrganizationalUnits ;
		private GxSimpleCollection<String> AV80GXV4 ;
		private GxSimpleCollection<String> AV82GXV6 ;
		/// <summary>
		/// In-memory worklist for the current user. All matching steps fill it, and it is read back
		/// to drive the batch insert.
		/// </summary>
		private SdtWFCacheUserWorklist AV50cacheUserWorklist ;
		private String[] P00GC5_A249WFItemUsrCod ;
		private bool[] P00GC5_n249WFItemUsrCod ;
		private String[] P00GC5_A251WFStsCod ;
		private long[] P00GC5_A81WFItemId ;
		private int[] P00GC5_A250WFItemRolCod ;
		private short[] P00GC6_A258WFItemStsAct ;
		private bool[] P00GC6_n258WFItemStsAct ;
		private String[] P00GC6_A392WFWrkUsrCod ;
		private long[] P00GC6_A391WFWrkUsrItemId ;
		private GxSimpleCollection<String> AV87GXV9 ;
		private String[] P00GC7_A385WFWrkLstUsrCod ;
		private long[] P00GC7_A384WFWrkLstItemId ;
		private GxSimpleCollection<long> AV57WFItemIds ;
		private long[] P00GC8_A384WFWrkLstItemId ;
		private String[] P00GC8_A385WFWrkLstUsrCod ;
		private int[] P00GC8_A386WFWrkLstRolCod ;
		private GxSimpleCollection<String> AV92GXV12 ;
		private IDataStoreProvider pr_gam ;
	}
}
