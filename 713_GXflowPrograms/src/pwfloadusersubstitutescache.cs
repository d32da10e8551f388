/*
 * Builds an SdtWFCacheUserSubstitutes map from user code to substitute user codes by reading user
 * rows through one of two cursors. gxep_wfcache sets calledFromCache and reads cursor 0 with no
 * parameters, while execute reads cursor 1 filtered by the given user list, but only when setting
 * 1201 is off or ignoreCache is set. For each row, a non-blank direct substitute is added as one
 * pair; otherwise, when wfusrRSub is nonzero, every user of that role except the row's own user is
 * added. initialize must run before ExecutePrivate because it creates pr_default and the
 * one-element buffers each cursor read writes into.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfloadusersubstitutescache : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public pwfloadusersubstitutescache()
		{
			context = new GeneXus.Application.GxContext();
			{
				DataStoreUtil.LoadDataStores(context);
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore(GXflowDataStore);
			}
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfloadusersubstitutescache(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Read from configuration once into a static field and reused afterwards; "Default" is
		/// used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Empty when the key is absent, which makes GXflowDBSchemaPrefix empty too.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" yields "wf."; an empty schema yields no prefix at all.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// initialize runs after the inputs are stored and creates a fresh result collection, so
		/// the output is whatever ExecutePrivate added to that collection.
		/// </summary>
		public void execute(GxSimpleCollection<string> aP0_users,
							bool aP1_ignoreCache,
							out SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes)
		{
			users = aP0_users;
			ignoreCache = aP1_ignoreCache;
			cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			initialize();
			ExecutePrivate();
			aP2_cacheUserSubstitutes = cacheUserSubstitutes;
		}

		/// <summary>
		/// Passes a field as the out target and returns cacheUserSubstitutes, which holds the same
		/// result.
		/// </summary>
		public SdtWFCacheUserSubstitutes executeUdp(GxSimpleCollection<string> aP0_users,
													bool aP1_ignoreCache)
		{
			execute(aP0_users, aP1_ignoreCache, out aP2_cacheUserSubstitutes);
			return cacheUserSubstitutes;
		}

		/// <summary>
		/// Unlike execute, initialize is not called here before SubmitImpl.
		/// </summary>
		public void executeSubmit(GxSimpleCollection<string> aP0_users,
								  bool aP1_ignoreCache,
								  out SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes)
		{
			users = aP0_users;
			ignoreCache = aP1_ignoreCache;
			cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			SubmitImpl();
			aP2_cacheUserSubstitutes = cacheUserSubstitutes;
		}

		protected override void ExecutePrivate()
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug(pgmname, "GXFLOW.WORKLIST_MANAGER");
			// Set only by gxep_wfcache; execute keeps the internal, user-filtered path.
			if (calledFromCache)
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug("External call from cache library", "GXFLOW.WORKLIST_MANAGER");
				usersFound = 0;
				/* Using cursor P00S2 */
				pr_default.execute(0);
				// Reads until the cursor reports status 101, which ends the rows; each read
				// refills element 0 of the P00S2 buffers.
				while ((pr_default.getStatus(0) != 101))
				{
					A393WFUsrSubAct = P00S2_A393WFUsrSubAct[0];
					A501WFUsrOut = P00S2_A501WFUsrOut[0];
					A480WFUsrDel = P00S2_A480WFUsrDel[0];
					A473WFUsrAccType = P00S2_A473WFUsrAccType[0];
					A479WFUsrInternal = P00S2_A479WFUsrInternal[0];
					A369WFUsrUSub = P00S2_A369WFUsrUSub[0];
					A80WFUsrCod = P00S2_A80WFUsrCod[0];
					// Only a flag for the "No data to cache" log, not a row count.
					usersFound = 1;
					if (!String.IsNullOrEmpty(StringUtil.RTrim(A369WFUsrUSub)))
					{
						cacheUserSubstitutes.add(A80WFUsrCod, A369WFUsrUSub);
						new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format("Add(User=%1, Substitute=%2)", A80WFUsrCod, A369WFUsrUSub, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
					}
					else
					{
						// Expands from cacheRoleUsers as it already is, without loading the role
						// here, unlike the internal path.
						if (0 != wfusrRSub)
						{
							cachedRoleUserIndex = 1;
							cachedRoleUsers = cacheRoleUsers.getusers(wfusrRSub);
							// Collection indexes are 1-based, from 1 to Count. Example: role users
							// [A, B, C] for user B adds (B, A) and (B, C), skipping B itself.
							while ((cachedRoleUserIndex <= cachedRoleUsers.Count))
							{
								wfUser = ((string)cachedRoleUsers.Item(cachedRoleUserIndex));
								if (StringUtil.StrCmp(wfUser, A80WFUsrCod) != 0)
								{
									cacheUserSubstitutes.add(A80WFUsrCod, wfUser);
									new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format("Add(User=%1, Substitute=%2)", A80WFUsrCod, wfUser, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
								}
								cachedRoleUserIndex = (int)(cachedRoleUserIndex + 1);
							}
						}
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if (usersFound == 0)
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug("No data to cache", "GXFLOW.WORKLIST_MANAGER");
				}
			}
			else
			{
				// GXt_boolean1 carries the out value of setting 1201 into cacheable.
				GXt_boolean1 = cacheable;
				new pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
				cacheable = GXt_boolean1;
				// cacheable true and ignoreCache false skips the load and returns an empty result;
				// in every other case the filtered load runs.
				if (!cacheable || ignoreCache)
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format("Internal call (Users=%1, IgnoreCache=%2)", users.ToJSonString(false), StringUtil.BoolToStr( ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
					// A result forced past an enabled cache is marked not cacheable; with caching
					// off the flag keeps its default.
					if (cacheable && ignoreCache)
					{
						cacheUserSubstitutes.gxTpr_Cacheable = false;
					}
					filteredUsersFound = 0;
					// Cursor 1's filter is built from the users collection and its Count along
					// with the current row fields.
					pr_default.dynParam(1, new Object[]{ new Object[]{
						A80WFUsrCod ,
						users ,
						users.Count ,
						A501WFUsrOut ,
						A393WFUsrSubAct ,
						A480WFUsrDel ,
						A479WFUsrInternal ,
						A473WFUsrAccType } ,
						new int[]{
						3, 2, 2, 2, 2
						}
					});
					/* Using cursor P00S3 */
					pr_default.execute(1);
					while ((pr_default.getStatus(1) != 101))
					{
						A393WFUsrSubAct = P00S3_A393WFUsrSubAct[0];
						A501WFUsrOut = P00S3_A501WFUsrOut[0];
						A80WFUsrCod = P00S3_A80WFUsrCod[0];
						A480WFUsrDel = P00S3_A480WFUsrDel[0];
						A473WFUsrAccType = P00S3_A473WFUsrAccType[0];
						A479WFUsrInternal = P00S3_A479WFUsrInternal[0];
						A369WFUsrUSub = P00S3_A369WFUsrUSub[0];
						filteredUsersFound = 1;
						if (!String.IsNullOrEmpty(StringUtil.RTrim(A369WFUsrUSub)))
						{
							cacheUserSubstitutes.add(A80WFUsrCod, A369WFUsrUSub);
							new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format("Add(User=%1, Substitute=%2)", A80WFUsrCod, A369WFUsrUSub, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
						}
						else
						{
							// The internal path loads role users per row through
							// pwfloadroleuserscache, passing ignoreCache on, with roles holding
							// only the current role.
							if (0 != wfusrRSub)
							{
								roles.Clear();
								roles.Add(wfusrRSub, 0);
								GXt_SdtWFCacheRoleUsers2 = cacheRoleUsers;
								new pwfloadroleuserscache(context).execute(  roles,  ignoreCache, out  GXt_SdtWFCacheRoleUsers2) ;
								cacheRoleUsers = GXt_SdtWFCacheRoleUsers2;
								loadedRoleUserIndex = 1;
								// Same 1-based walk as the external path, again skipping the row's
								// own user.
								loadedRoleUsers = cacheRoleUsers.getusers(wfusrRSub);
								while ((loadedRoleUserIndex <= loadedRoleUsers.Count))
								{
									wfUser = ((string)loadedRoleUsers.Item(loadedRoleUserIndex));
									if (StringUtil.StrCmp(wfUser, A80WFUsrCod) != 0)
									{
										cacheUserSubstitutes.add(A80WFUsrCod, wfUser);
										new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format("Add(User=%1, Substitute=%2)", A80WFUsrCod, wfUser, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
									}
									loadedRoleUserIndex = (int)(loadedRoleUserIndex + 1);
								}
							}
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if (filteredUsersFound == 0)
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug("No data to cache", "GXFLOW.WORKLIST_MANAGER");
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
				}
			}
			// Both the external and internal paths end here, so cursors are closed even when no
			// rows were found.
			cleanup();
		}

		/// <summary>
		/// Entry for the cache library: prepares state, forces the unfiltered cursor 0 path, then
		/// cleans up again after ExecutePrivate's own cleanup.
		/// </summary>
		public void gxep_wfcache( )
		{
			initialize();
			calledFromCache = true;
			cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			ExecutePrivate();
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, then connections only for a standalone instance, then ends the
		/// program.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if (IsMain) { context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// Each P00S2/P00S3 array has one element; the provider fills them in the order listed per
		/// cursor, so their order must match the cursor's column order.
		/// </summary>
		public override void initialize()
		{
			cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			pgmname = "";
			P00S2_A393WFUsrSubAct = new short[1] ;
			P00S2_A501WFUsrOut = new short[1] ;
			P00S2_A480WFUsrDel = new short[1] ;
			P00S2_A473WFUsrAccType = new string[] {""} ;
			P00S2_A479WFUsrInternal = new short[1] ;
			P00S2_A369WFUsrUSub = new string[] {""} ;
			P00S2_A80WFUsrCod = new string[] {""} ;
			A473WFUsrAccType = "";
			A369WFUsrUSub = "";
			A80WFUsrCod = "";
			cachedRoleUsers = new GxSimpleCollection<string>();
			cacheRoleUsers = new SdtWFCacheRoleUsers(context);
			wfUser = "";
			P00S3_A393WFUsrSubAct = new short[1] ;
			P00S3_A501WFUsrOut = new short[1] ;
			P00S3_A80WFUsrCod = new string[] {""} ;
			P00S3_A480WFUsrDel = new short[1] ;
			P00S3_A473WFUsrAccType = new string[] {""} ;
			P00S3_A479WFUsrInternal = new short[1] ;
			P00S3_A369WFUsrUSub = new string[] {""} ;
			roles = new GxSimpleCollection<int>();
			GXt_SdtWFCacheRoleUsers2 = new SdtWFCacheRoleUsers(context);
			loadedRoleUsers = new GxSimpleCollection<string>();
			pr_default = new DataStoreProvider(context, new pwfloadusersubstitutescache__default(),
				new Object[][] {
					new Object[] {
					P00S2_A393WFUsrSubAct, P00S2_A501WFUsrOut, P00S2_A480WFUsrDel, P00S2_A473WFUsrAccType, P00S2_A479WFUsrInternal, P00S2_A369WFUsrUSub, P00S2_A80WFUsrCod
					}
					, new Object[] {
					P00S3_A393WFUsrSubAct, P00S3_A501WFUsrOut, P00S3_A80WFUsrCod, P00S3_A480WFUsrDel, P00S3_A473WFUsrAccType, P00S3_A479WFUsrInternal, P00S3_A369WFUsrUSub
					}
				}
			);
			// Set last; ExecutePrivate logs this name first.
			pgmname = "PWFLoadUserSubstitutesCache";
		}

		/// <summary>
		/// Current row values, copied from the cursor buffers on every read.
		/// </summary>
		private short usersFound;
		private short A393WFUsrSubAct;
		private short A501WFUsrOut;
		private short A480WFUsrDel;
		private short A479WFUsrInternal;
		private short filteredUsersFound;
		/// <summary>
		/// Role whose users become substitutes when a row has no direct substitute; only a nonzero
		/// value triggers expansion.
		/// </summary>
		private int wfusrRSub;
		private int cachedRoleUserIndex;
		private int loadedRoleUserIndex;
		private string pgmname;
		private string A473WFUsrAccType;
		private bool ignoreCache;
		private bool calledFromCache;
		private bool cacheable;
		private bool GXt_boolean1;
		private string A369WFUsrUSub;
		private string A80WFUsrCod;
		private string wfUser;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private GxSimpleCollection<string> users ;
		private SdtWFCacheUserSubstitutes cacheUserSubstitutes ;
		private IDataStoreProvider pr_default ;
		private short[] P00S2_A393WFUsrSubAct ;
		private short[] P00S2_A501WFUsrOut ;
		private short[] P00S2_A480WFUsrDel ;
		private string[] P00S2_A473WFUsrAccType ;
		private short[] P00S2_A479WFUsrInternal ;
		private string[] P00S2_A369WFUsrUSub ;
		private string[] P00S2_A80WFUsrCod ;
		private GxSimpleCollection<string> cachedRoleUsers ;
		private SdtWFCacheRoleUsers cacheRoleUsers ;
		private short[] P00S3_A393WFUsrSubAct ;
		private short[] P00S3_A501WFUsrOut ;
		private string[] P00S3_A80WFUsrCod ;
		private short[] P00S3_A480WFUsrDel ;
		private string[] P00S3_A473WFUsrAccType ;
		private short[] P00S3_A479WFUsrInternal ;
		private string[] P00S3_A369WFUsrUSub ;
		/// <summary>
		/// Reused for each role lookup on the internal path, cleared before every use.
		/// </summary>
		private GxSimpleCollection<int> roles ;
		private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers2 ;
		private GxSimpleCollection<string> loadedRoleUsers ;
		private SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes ;
		/// <summary>
		/// Static lazy caches behind the configuration properties, shared by all instances.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
