/*
 * Reads every application row through cursor 0 and issues one cursor 1 call per row that carries
 * the same values, each nullable one preceded by its null flag. execute or executeSubmit first
 * runs initialize, which builds single-slot buffer arrays and the data store provider that fills
 * them. executePrivate then loops over the rows: it copies each column out of its buffer into a
 * row field and turns that into a parameter field with its own null flag. It hands sixty values to
 * cursor 1 and records the result in context.Gx_err. When the rows run out, cleanup commits once
 * and, for a standalone run, closes the connections.
 */
using System;
using System.Security;

namespace Jalnora.Security.API
{
	/// <summary>
	/// All working state is held in instance fields shared by initialize and executePrivate, which
	/// is why executeSubmit builds a separate instance for its background run instead of reusing
	/// this one.
	/// </summary>
	public class applicationconversion : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Fields whose names start with A hold the column values of the row cursor 0 is on; each
		/// is overwritten on every pass of the loop in executePrivate.
		/// </summary>
		private short A897AppType ;
		/// <summary>
		/// Fields whose names start with AV hold the values handed to cursor 1; each is refilled
		/// from its matching A field on every row before the call.
		/// </summary>
		private short AV28AppType ;
		private int A573AppOrder ;
		private int A1RepId ;
		private int GIGXA0120 ;
		private int AV2RepId ;
		private int AV12AppOrder ;
		private long A644AppBaseAppId ;
		private long A641AppCurEnvId ;
		private long A436AppParAppId ;
		private long A328AppTypeId ;
		private long A131AppId ;
		private long AV3AppId ;
		private long AV8AppTypeId ;
		private long AV9AppParAppId ;
		private long AV14AppCurEnvId ;
		private long AV15AppBaseAppId ;
		private String scmdbuf ;
		private String A934AppCliDefPrmGUID ;
		private String A913AppCliEncKey ;
		private String A869AppCliUserGUID ;
		private String A868AppCliSecret ;
		private String A867AppCliId ;
		private String A572AppCopyright ;
		private String A445AppDsc ;
		private String A326AppComName ;
		private String A325AppVer ;
		private String A311AppGUID ;
		private String A310AppName ;
		private String AV4AppName ;
		private String AV5AppGUID ;
		private String AV6AppVer ;
		private String AV7AppComName ;
		private String AV10AppDsc ;
		private String AV11AppCopyright ;
		private String AV21AppCliId ;
		private String AV22AppCliSecret ;
		private String AV23AppCliUserGUID ;
		private String AV29AppCliEncKey ;
		private String AV30AppCliDefPrmGUID ;
		/// <summary>
		/// Holds the message for the most recent write: the GXM_noupdate resource text when cursor
		/// 1 reports status 1, otherwise an empty string.
		/// </summary>
		private String Gx_emsg ;
		private DateTime A873AppCliRevoked ;
		private DateTime A402AppUpdDate ;
		private DateTime A400AppCreDate ;
		private DateTime AV16AppCreDate ;
		private DateTime AV18AppUpdDate ;
		private DateTime AV27AppCliRevoked ;
		/// <summary>
		/// Fields whose names start with n are null indicators paired with the same-numbered A
		/// field; true means that column was null in the current row.
		/// </summary>
		private bool n1070AppCliLocalLoginURL ;
		private bool A1067AppCliAllowGetUserAdditionalDa ;
		private bool n1067AppCliAllowGetUserAdditionalDa ;
		private bool A1068AppCliAllowGetUserRoles ;
		private bool n1068AppCliAllowGetUserRoles ;
		private bool A1069AppCliAllowRemoteAuth ;
		private bool n1069AppCliAllowRemoteAuth ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool A1025AppAccessReqPrm ;
		private bool n934AppCliDefPrmGUID ;
		private bool n873AppCliRevoked ;
		private bool n872AppCliSiteDomain ;
		private bool n871AppCliSiteURL ;
		private bool n870AppCliImageURL ;
		private bool n869AppCliUserGUID ;
		private bool n868AppCliSecret ;
		private bool n867AppCliId ;
		private bool A748AppIsBaseApplication ;
		private bool n403AppUpdUser ;
		private bool n402AppUpdDate ;
		private bool n401AppCreUser ;
		private bool n400AppCreDate ;
		private bool n644AppBaseAppId ;
		private bool n641AppCurEnvId ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool n572AppCopyright ;
		private bool n445AppDsc ;
		private bool n436AppParAppId ;
		private bool n328AppTypeId ;
		private bool n326AppComName ;
		private bool n310AppName ;
		/// <summary>
		/// Fields whose names start with nV go to cursor 1 just ahead of their AV value and are
		/// true when the source column was null, in which case the AV value holds a placeholder:
		/// empty string, zero, false or DateTime.MinValue.
		/// </summary>
		private bool nV4AppName ;
		private bool nV7AppComName ;
		private bool nV8AppTypeId ;
		private bool nV9AppParAppId ;
		private bool nV10AppDsc ;
		private bool nV11AppCopyright ;
		private bool AV13AppRetMnuOptWithoutPrm ;
		private bool nV14AppCurEnvId ;
		private bool nV15AppBaseAppId ;
		private bool nV16AppCreDate ;
		private bool nV17AppCreUser ;
		private bool nV18AppUpdDate ;
		private bool nV19AppUpdUser ;
		private bool AV20AppIsBaseApplication ;
		private bool nV21AppCliId ;
		private bool nV22AppCliSecret ;
		private bool nV23AppCliUserGUID ;
		private bool nV24AppCliImageURL ;
		private bool nV25AppCliSiteURL ;
		private bool nV26AppCliSiteDomain ;
		private bool nV27AppCliRevoked ;
		private bool nV30AppCliDefPrmGUID ;
		private bool AV31AppAccessReqPrm ;
		private bool AV32AppCliAccessUniqueByUser ;
		private bool AV33AppCliAutoRegAnomymousUser ;
		private bool AV34AppCliAllowRemoteAuth ;
		private bool nV34AppCliAllowRemoteAuth ;
		private bool AV35AppCliAllowGetUserRoles ;
		private bool nV35AppCliAllowGetUserRoles ;
		private bool AV36AppCliAllowGetUserAdditionalDa ;
		private bool nV36AppCliAllowGetUserAdditionalDa ;
		private bool nV37AppCliLocalLoginURL ;
		private String A1070AppCliLocalLoginURL ;
		private String A872AppCliSiteDomain ;
		private String A871AppCliSiteURL ;
		private String A870AppCliImageURL ;
		private String A403AppUpdUser ;
		private String A401AppCreUser ;
		private String AV17AppCreUser ;
		private String AV19AppUpdUser ;
		private String AV24AppCliImageURL ;
		private String AV25AppCliSiteURL ;
		private String AV26AppCliSiteDomain ;
		private String AV37AppCliLocalLoginURL ;
		/// <summary>
		/// Both stores are looked up in each constructor; dsDefault is the one whose smart cache is
		/// told about each write.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize and null until then; it runs cursor 0, the read loop, and cursor
		/// 1, the per-row write.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element output buffers for cursor 0: the provider writes the current row's column
		/// into slot 0, and executePrivate reads slot 0 after execute(0) and after each
		/// readNext(0).
		/// </summary>
		private String[] APPLICATIO2_A1070AppCliLocalLoginURL ;
		private bool[] APPLICATIO2_n1070AppCliLocalLoginURL ;
		private bool[] APPLICATIO2_A1067AppCliAllowGetUserAdditionalDa ;
		private bool[] APPLICATIO2_n1067AppCliAllowGetUserAdditionalDa ;
		private bool[] APPLICATIO2_A1068AppCliAllowGetUserRoles ;
		private bool[] APPLICATIO2_n1068AppCliAllowGetUserRoles ;
		private bool[] APPLICATIO2_A1069AppCliAllowRemoteAuth ;
		private bool[] APPLICATIO2_n1069AppCliAllowRemoteAuth ;
		private bool[] APPLICATIO2_A1035AppCliAutoRegAnomymousUser ;
		private bool[] APPLICATIO2_A1029AppCliAccessUniqueByUser ;
		private bool[] APPLICATIO2_A1025AppAccessReqPrm ;
		private String[] APPLICATIO2_A934AppCliDefPrmGUID ;
		private bool[] APPLICATIO2_n934AppCliDefPrmGUID ;
		private String[] APPLICATIO2_A913AppCliEncKey ;
		private short[] APPLICATIO2_A897AppType ;
		private DateTime[] APPLICATIO2_A873AppCliRevoked ;
		private bool[] APPLICATIO2_n873AppCliRevoked ;
		private String[] APPLICATIO2_A872AppCliSiteDomain ;
		private bool[] APPLICATIO2_n872AppCliSiteDomain ;
		private String[] APPLICATIO2_A871AppCliSiteURL ;
		private bool[] APPLICATIO2_n871AppCliSiteURL ;
		private String[] APPLICATIO2_A870AppCliImageURL ;
		private bool[] APPLICATIO2_n870AppCliImageURL ;
		private String[] APPLICATIO2_A869AppCliUserGUID ;
		private bool[] APPLICATIO2_n869AppCliUserGUID ;
		private String[] APPLICATIO2_A868AppCliSecret ;
		private bool[] APPLICATIO2_n868AppCliSecret ;
		private String[] APPLICATIO2_A867AppCliId ;
		private bool[] APPLICATIO2_n867AppCliId ;
		private bool[] APPLICATIO2_A748AppIsBaseApplication ;
		private String[] APPLICATIO2_A403AppUpdUser ;
		private bool[] APPLICATIO2_n403AppUpdUser ;
		private DateTime[] APPLICATIO2_A402AppUpdDate ;
		private bool[] APPLICATIO2_n402AppUpdDate ;
		private String[] APPLICATIO2_A401AppCreUser ;
		private bool[] APPLICATIO2_n401AppCreUser ;
		private DateTime[] APPLICATIO2_A400AppCreDate ;
		private bool[] APPLICATIO2_n400AppCreDate ;
		private long[] APPLICATIO2_A644AppBaseAppId ;
		private bool[] APPLICATIO2_n644AppBaseAppId ;
		private long[] APPLICATIO2_A641AppCurEnvId ;
		private bool[] APPLICATIO2_n641AppCurEnvId ;
		private bool[] APPLICATIO2_A640AppRetMnuOptWithoutPrm ;
		private int[] APPLICATIO2_A573AppOrder ;
		private String[] APPLICATIO2_A572AppCopyright ;
		private bool[] APPLICATIO2_n572AppCopyright ;
		private String[] APPLICATIO2_A445AppDsc ;
		private bool[] APPLICATIO2_n445AppDsc ;
		private long[] APPLICATIO2_A436AppParAppId ;
		private bool[] APPLICATIO2_n436AppParAppId ;
		private long[] APPLICATIO2_A328AppTypeId ;
		private bool[] APPLICATIO2_n328AppTypeId ;
		private String[] APPLICATIO2_A326AppComName ;
		private bool[] APPLICATIO2_n326AppComName ;
		private String[] APPLICATIO2_A325AppVer ;
		private String[] APPLICATIO2_A311AppGUID ;
		private String[] APPLICATIO2_A310AppName ;
		private bool[] APPLICATIO2_n310AppName ;
		private long[] APPLICATIO2_A131AppId ;
		private int[] APPLICATIO2_A1RepId ;
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
		/// that cleanup also closes the connections this instance opened.
		/// </summary>
		public applicationconversion( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			// The data stores have to be loaded into the new context before GAM and Default can be
			// looked up from it on the next lines.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public applicationconversion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Holds nothing to free; committing and closing connections are done by cleanup at the end
		/// of executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run on this instance; initialize must come first because it creates
		/// pr_default and the buffers that executePrivate reads from.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Background run: a fresh instance takes this context's submit settings and is initialized
		/// on the calling thread. It then runs executePrivate on a thread-pool thread, so that run
		/// never touches this instance's fields.
		/// </summary>
		public void executeSubmit( )
		{
			applicationconversion aap001710 = new applicationconversion();
			aap001710.context.SetSubmitInitialConfig(context);
			aap001710.initialize();
			// PropagateCulture wraps the callback so the worker thread runs under the caller's
			// culture; the state object passed along is the new instance, not this one.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(aap001710));
		}

		/// <summary>
		/// Thread-pool body: casts the state object back to the instance and runs it; any exception
		/// is written to the event log and then thrown again.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try {
				((applicationconversion)stateInfo).executePrivate();
			} catch ( Exception value ) {
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 2 U5 HF", value);
				throw value;
			}
		}

		/// <summary>
		/// Walks every row of cursor 0 and issues one cursor 1 call per row, then closes the read
		/// cursor and hands over to cleanup. A read that returns no rows still reaches cleanup, so
		/// the commit runs even when nothing was written.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor APPLICATIO2 */
			pr_default.execute(0);
			// Status 101 on cursor 0 is what ends the loop; the body reads slot 0 at once, so
			// execute(0) must leave the cursor on its first row and readNext(0) at the bottom
			// moves it on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Every column is copied out of slot 0 first, because the next readNext overwrites
				// all the buffers.
				A1070AppCliLocalLoginURL = APPLICATIO2_A1070AppCliLocalLoginURL[0] ;
				n1070AppCliLocalLoginURL = APPLICATIO2_n1070AppCliLocalLoginURL[0] ;
				A1067AppCliAllowGetUserAdditionalDa = APPLICATIO2_A1067AppCliAllowGetUserAdditionalDa[0] ;
				n1067AppCliAllowGetUserAdditionalDa = APPLICATIO2_n1067AppCliAllowGetUserAdditionalDa[0] ;
				A1068AppCliAllowGetUserRoles = APPLICATIO2_A1068AppCliAllowGetUserRoles[0] ;
				n1068AppCliAllowGetUserRoles = APPLICATIO2_n1068AppCliAllowGetUserRoles[0] ;
				A1069AppCliAllowRemoteAuth = APPLICATIO2_A1069AppCliAllowRemoteAuth[0] ;
				n1069AppCliAllowRemoteAuth = APPLICATIO2_n1069AppCliAllowRemoteAuth[0] ;
				A1035AppCliAutoRegAnomymousUser = APPLICATIO2_A1035AppCliAutoRegAnomymousUser[0] ;
				A1029AppCliAccessUniqueByUser = APPLICATIO2_A1029AppCliAccessUniqueByUser[0] ;
				A1025AppAccessReqPrm = APPLICATIO2_A1025AppAccessReqPrm[0] ;
				A934AppCliDefPrmGUID = APPLICATIO2_A934AppCliDefPrmGUID[0] ;
				n934AppCliDefPrmGUID = APPLICATIO2_n934AppCliDefPrmGUID[0] ;
				A913AppCliEncKey = APPLICATIO2_A913AppCliEncKey[0] ;
				A897AppType = APPLICATIO2_A897AppType[0] ;
				A873AppCliRevoked = APPLICATIO2_A873AppCliRevoked[0] ;
				n873AppCliRevoked = APPLICATIO2_n873AppCliRevoked[0] ;
				A872AppCliSiteDomain = APPLICATIO2_A872AppCliSiteDomain[0] ;
				n872AppCliSiteDomain = APPLICATIO2_n872AppCliSiteDomain[0] ;
				A871AppCliSiteURL = APPLICATIO2_A871AppCliSiteURL[0] ;
				n871AppCliSiteURL = APPLICATIO2_n871AppCliSiteURL[0] ;
				A870AppCliImageURL = APPLICATIO2_A870AppCliImageURL[0] ;
				n870AppCliImageURL = APPLICATIO2_n870AppCliImageURL[0] ;
				A869AppCliUserGUID = APPLICATIO2_A869AppCliUserGUID[0] ;
				n869AppCliUserGUID = APPLICATIO2_n869AppCliUserGUID[0] ;
				A868AppCliSecret = APPLICATIO2_A868AppCliSecret[0] ;
				n868AppCliSecret = APPLICATIO2_n868AppCliSecret[0] ;
				A867AppCliId = APPLICATIO2_A867AppCliId[0] ;
				n867AppCliId = APPLICATIO2_n867AppCliId[0] ;
				A748AppIsBaseApplication = APPLICATIO2_A748AppIsBaseApplication[0] ;
				A403AppUpdUser = APPLICATIO2_A403AppUpdUser[0] ;
				n403AppUpdUser = APPLICATIO2_n403AppUpdUser[0] ;
				A402AppUpdDate = APPLICATIO2_A402AppUpdDate[0] ;
				n402AppUpdDate = APPLICATIO2_n402AppUpdDate[0] ;
				A401AppCreUser = APPLICATIO2_A401AppCreUser[0] ;
				n401AppCreUser = APPLICATIO2_n401AppCreUser[0] ;
				A400AppCreDate = APPLICATIO2_A400AppCreDate[0] ;
				n400AppCreDate = APPLICATIO2_n400AppCreDate[0] ;
				A644AppBaseAppId = APPLICATIO2_A644AppBaseAppId[0] ;
				n644AppBaseAppId = APPLICATIO2_n644AppBaseAppId[0] ;
				A641AppCurEnvId = APPLICATIO2_A641AppCurEnvId[0] ;
				n641AppCurEnvId = APPLICATIO2_n641AppCurEnvId[0] ;
				A640AppRetMnuOptWithoutPrm = APPLICATIO2_A640AppRetMnuOptWithoutPrm[0] ;
				A573AppOrder = APPLICATIO2_A573AppOrder[0] ;
				A572AppCopyright = APPLICATIO2_A572AppCopyright[0] ;
				n572AppCopyright = APPLICATIO2_n572AppCopyright[0] ;
				A445AppDsc = APPLICATIO2_A445AppDsc[0] ;
				n445AppDsc = APPLICATIO2_n445AppDsc[0] ;
				A436AppParAppId = APPLICATIO2_A436AppParAppId[0] ;
				n436AppParAppId = APPLICATIO2_n436AppParAppId[0] ;
				A328AppTypeId = APPLICATIO2_A328AppTypeId[0] ;
				n328AppTypeId = APPLICATIO2_n328AppTypeId[0] ;
				A326AppComName = APPLICATIO2_A326AppComName[0] ;
				n326AppComName = APPLICATIO2_n326AppComName[0] ;
				A325AppVer = APPLICATIO2_A325AppVer[0] ;
				A311AppGUID = APPLICATIO2_A311AppGUID[0] ;
				A310AppName = APPLICATIO2_A310AppName[0] ;
				n310AppName = APPLICATIO2_n310AppName[0] ;
				A131AppId = APPLICATIO2_A131AppId[0] ;
				A1RepId = APPLICATIO2_A1RepId[0] ;
				// Repository id and application id are copied straight across; they have no null
				// indicator and get no check.
				AV2RepId = A1RepId;
				AV3AppId = A131AppId;
				// Each nullable column follows one pattern: if its indicator is set, the parameter
				// gets a placeholder and its nV flag ends true; otherwise the value is copied and
				// the flag is false.
				if ( APPLICATIO2_n310AppName[0] )
				{
					AV4AppName = "";
					nV4AppName = false;
					nV4AppName = true;
				}
				else
				{
					AV4AppName = A310AppName;
					nV4AppName = false;
				}
				// GUID and version have no null indicator in cursor 0's buffers, so they pass
				// through exactly as read, an empty string included.
				AV5AppGUID = A311AppGUID;
				AV6AppVer = A325AppVer;
				if ( APPLICATIO2_n326AppComName[0] )
				{
					AV7AppComName = "";
					nV7AppComName = false;
					nV7AppComName = true;
				}
				else
				{
					AV7AppComName = A326AppComName;
					nV7AppComName = false;
				}
				// A null type id sends the pair (true, 0) to cursor 1, while a stored type id of 5
				// sends (false, 5); the value 0 alone does not tell a null apart from a real zero.
				if ( APPLICATIO2_n328AppTypeId[0] )
				{
					AV8AppTypeId = 0;
					nV8AppTypeId = false;
					nV8AppTypeId = true;
				}
				else
				{
					AV8AppTypeId = A328AppTypeId;
					nV8AppTypeId = false;
				}
				if ( APPLICATIO2_n436AppParAppId[0] )
				{
					AV9AppParAppId = 0;
					nV9AppParAppId = false;
					nV9AppParAppId = true;
				}
				else
				{
					AV9AppParAppId = A436AppParAppId;
					nV9AppParAppId = false;
				}
				if ( APPLICATIO2_n445AppDsc[0] )
				{
					AV10AppDsc = "";
					nV10AppDsc = false;
					nV10AppDsc = true;
				}
				else
				{
					AV10AppDsc = A445AppDsc;
					nV10AppDsc = false;
				}
				if ( APPLICATIO2_n572AppCopyright[0] )
				{
					AV11AppCopyright = "";
					nV11AppCopyright = false;
					nV11AppCopyright = true;
				}
				else
				{
					AV11AppCopyright = A572AppCopyright;
					nV11AppCopyright = false;
				}
				// Order and the menu-option boolean are likewise copied without any null check.
				AV12AppOrder = A573AppOrder;
				AV13AppRetMnuOptWithoutPrm = A640AppRetMnuOptWithoutPrm;
				if ( APPLICATIO2_n641AppCurEnvId[0] )
				{
					AV14AppCurEnvId = 0;
					nV14AppCurEnvId = false;
					nV14AppCurEnvId = true;
				}
				else
				{
					AV14AppCurEnvId = A641AppCurEnvId;
					nV14AppCurEnvId = false;
				}
				if ( APPLICATIO2_n644AppBaseAppId[0] )
				{
					AV15AppBaseAppId = 0;
					nV15AppBaseAppId = false;
					nV15AppBaseAppId = true;
				}
				else
				{
					AV15AppBaseAppId = A644AppBaseAppId;
					nV15AppBaseAppId = false;
				}
				// A null date becomes DateTime.MinValue with its flag set, so the flag and not the
				// date is what marks the value as absent.
				if ( APPLICATIO2_n400AppCreDate[0] )
				{
					AV16AppCreDate = DateTime.MinValue;
					nV16AppCreDate = false;
					nV16AppCreDate = true;
				}
				else
				{
					AV16AppCreDate = A400AppCreDate;
					nV16AppCreDate = false;
				}
				// Creation and update users use the empty-string placeholder, the same as the
				// other text columns.
				if ( APPLICATIO2_n401AppCreUser[0] )
				{
					AV17AppCreUser = "";
					nV17AppCreUser = false;
					nV17AppCreUser = true;
				}
				else
				{
					AV17AppCreUser = A401AppCreUser;
					nV17AppCreUser = false;
				}
				if ( APPLICATIO2_n402AppUpdDate[0] )
				{
					AV18AppUpdDate = DateTime.MinValue;
					nV18AppUpdDate = false;
					nV18AppUpdDate = true;
				}
				else
				{
					AV18AppUpdDate = A402AppUpdDate;
					nV18AppUpdDate = false;
				}
				if ( APPLICATIO2_n403AppUpdUser[0] )
				{
					AV19AppUpdUser = "";
					nV19AppUpdUser = false;
					nV19AppUpdUser = true;
				}
				else
				{
					AV19AppUpdUser = A403AppUpdUser;
					nV19AppUpdUser = false;
				}
				AV20AppIsBaseApplication = A748AppIsBaseApplication;
				// Client id, secret, user GUID, image URL, site URL and site domain each follow
				// the same null pattern, one pair apiece.
				if ( APPLICATIO2_n867AppCliId[0] )
				{
					AV21AppCliId = "";
					nV21AppCliId = false;
					nV21AppCliId = true;
				}
				else
				{
					AV21AppCliId = A867AppCliId;
					nV21AppCliId = false;
				}
				if ( APPLICATIO2_n868AppCliSecret[0] )
				{
					AV22AppCliSecret = "";
					nV22AppCliSecret = false;
					nV22AppCliSecret = true;
				}
				else
				{
					AV22AppCliSecret = A868AppCliSecret;
					nV22AppCliSecret = false;
				}
				if ( APPLICATIO2_n869AppCliUserGUID[0] )
				{
					AV23AppCliUserGUID = "";
					nV23AppCliUserGUID = false;
					nV23AppCliUserGUID = true;
				}
				else
				{
					AV23AppCliUserGUID = A869AppCliUserGUID;
					nV23AppCliUserGUID = false;
				}
				if ( APPLICATIO2_n870AppCliImageURL[0] )
				{
					AV24AppCliImageURL = "";
					nV24AppCliImageURL = false;
					nV24AppCliImageURL = true;
				}
				else
				{
					AV24AppCliImageURL = A870AppCliImageURL;
					nV24AppCliImageURL = false;
				}
				if ( APPLICATIO2_n871AppCliSiteURL[0] )
				{
					AV25AppCliSiteURL = "";
					nV25AppCliSiteURL = false;
					nV25AppCliSiteURL = true;
				}
				else
				{
					AV25AppCliSiteURL = A871AppCliSiteURL;
					nV25AppCliSiteURL = false;
				}
				if ( APPLICATIO2_n872AppCliSiteDomain[0] )
				{
					AV26AppCliSiteDomain = "";
					nV26AppCliSiteDomain = false;
					nV26AppCliSiteDomain = true;
				}
				else
				{
					AV26AppCliSiteDomain = A872AppCliSiteDomain;
					nV26AppCliSiteDomain = false;
				}
				if ( APPLICATIO2_n873AppCliRevoked[0] )
				{
					AV27AppCliRevoked = DateTime.MinValue;
					nV27AppCliRevoked = false;
					nV27AppCliRevoked = true;
				}
				else
				{
					AV27AppCliRevoked = A873AppCliRevoked;
					nV27AppCliRevoked = false;
				}
				// Application type and encryption key have no null indicator and are copied as
				// read.
				AV28AppType = A897AppType;
				AV29AppCliEncKey = A913AppCliEncKey;
				// Default permission GUID falls back to an empty string with its flag set when the
				// column is null.
				if ( APPLICATIO2_n934AppCliDefPrmGUID[0] )
				{
					AV30AppCliDefPrmGUID = "";
					nV30AppCliDefPrmGUID = false;
					nV30AppCliDefPrmGUID = true;
				}
				else
				{
					AV30AppCliDefPrmGUID = A934AppCliDefPrmGUID;
					nV30AppCliDefPrmGUID = false;
				}
				// These three access booleans have no null indicator, so a stored false and a
				// missing value cannot differ here.
				AV31AppAccessReqPrm = A1025AppAccessReqPrm;
				AV32AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
				AV33AppCliAutoRegAnomymousUser = A1035AppCliAutoRegAnomymousUser;
				// A null boolean becomes false with its flag set, so a null column and a stored
				// false differ only in nV34AppCliAllowRemoteAuth.
				if ( APPLICATIO2_n1069AppCliAllowRemoteAuth[0] )
				{
					AV34AppCliAllowRemoteAuth = false;
					nV34AppCliAllowRemoteAuth = false;
					nV34AppCliAllowRemoteAuth = true;
				}
				else
				{
					AV34AppCliAllowRemoteAuth = A1069AppCliAllowRemoteAuth;
					nV34AppCliAllowRemoteAuth = false;
				}
				if ( APPLICATIO2_n1068AppCliAllowGetUserRoles[0] )
				{
					AV35AppCliAllowGetUserRoles = false;
					nV35AppCliAllowGetUserRoles = false;
					nV35AppCliAllowGetUserRoles = true;
				}
				else
				{
					AV35AppCliAllowGetUserRoles = A1068AppCliAllowGetUserRoles;
					nV35AppCliAllowGetUserRoles = false;
				}
				if ( APPLICATIO2_n1067AppCliAllowGetUserAdditionalDa[0] )
				{
					AV36AppCliAllowGetUserAdditionalDa = false;
					nV36AppCliAllowGetUserAdditionalDa = false;
					nV36AppCliAllowGetUserAdditionalDa = true;
				}
				else
				{
					AV36AppCliAllowGetUserAdditionalDa = A1067AppCliAllowGetUserAdditionalDa;
					nV36AppCliAllowGetUserAdditionalDa = false;
				}
				// Local login URL is the last nullable column and supplies the last flag and value
				// pair in the cursor 1 call.
				if ( APPLICATIO2_n1070AppCliLocalLoginURL[0] )
				{
					AV37AppCliLocalLoginURL = "";
					nV37AppCliLocalLoginURL = false;
					nV37AppCliLocalLoginURL = true;
				}
				else
				{
					AV37AppCliLocalLoginURL = A1070AppCliLocalLoginURL;
					nV37AppCliLocalLoginURL = false;
				}
				/* Using cursor APPLICATIO3 */
				pr_default.execute(1, new Object[] {AV2RepId, AV3AppId, nV4AppName, AV4AppName, AV5AppGUID, AV6AppVer, nV7AppComName, AV7AppComName, nV8AppTypeId, AV8AppTypeId, nV9AppParAppId, AV9AppParAppId, nV10AppDsc, AV10AppDsc, nV11AppCopyright, AV11AppCopyright, AV12AppOrder, AV13AppRetMnuOptWithoutPrm, nV14AppCurEnvId, AV14AppCurEnvId, nV15AppBaseAppId, AV15AppBaseAppId, nV16AppCreDate, AV16AppCreDate, nV17AppCreUser, AV17AppCreUser, nV18AppUpdDate, AV18AppUpdDate, nV19AppUpdUser, AV19AppUpdUser, AV20AppIsBaseApplication, nV21AppCliId, AV21AppCliId, nV22AppCliSecret, AV22AppCliSecret, nV23AppCliUserGUID, AV23AppCliUserGUID, nV24AppCliImageURL, AV24AppCliImageURL, nV25AppCliSiteURL, AV25AppCliSiteURL, nV26AppCliSiteDomain, AV26AppCliSiteDomain, nV27AppCliRevoked, AV27AppCliRevoked, AV28AppType, AV29AppCliEncKey, nV30AppCliDefPrmGUID, AV30AppCliDefPrmGUID, AV31AppAccessReqPrm, AV32AppCliAccessUniqueByUser, AV33AppCliAutoRegAnomymousUser, nV34AppCliAllowRemoteAuth, AV34AppCliAllowRemoteAuth, nV35AppCliAllowGetUserRoles, AV35AppCliAllowGetUserRoles, nV36AppCliAllowGetUserAdditionalDa, AV36AppCliAllowGetUserAdditionalDa, nV37AppCliLocalLoginURL, AV37AppCliLocalLoginURL});
				// Cursor 1 has just received sixty values in a fixed order, each nullable one
				// preceded by its nV flag, so adding a column means changing this list and the
				// cursor together. The cursor is closed before its status is read on the lines
				// below.
				pr_default.close(1);
				// Tells the Default store's smart cache that GXA0120 has been updated, once for
				// every row processed, whether or not the write reported a problem.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0120") ;
				// Status 1 from cursor 1 is treated as nothing updated: Gx_err becomes 1 with the
				// GXM_noupdate message. Both are overwritten on the next row, so with three rows
				// where only the first fails, Gx_err ends at 0.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					// A successful write clears any error code and message left by an earlier row.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Optimized UPDATE. */
				pr_default.readNext(0);
			}
			// Closes the read cursor once the loop sees status 101; the writes are still
			// uncommitted at this point.
			pr_default.close(0);
			// cleanup is reached only when the loop ends normally; an exception thrown inside the
			// loop leaves this method before the commit.
			cleanup();
		}

		/// <summary>
		/// Commits every write of this run as one unit named ApplicationConversion, closes
		/// connections only for a standalone instance, then ends the procedure through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			pr_default.commit("ApplicationConversion");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has nothing to close; cursors 0 and 1 are already closed inside executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares every field and the data store provider; each buffer is a one-slot array, so
		/// the provider can write into it and executePrivate can read slot 0 back.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// String buffers start empty, numbers at zero, dates at DateTime.MinValue and booleans
			// false, so reading a slot before any fetch yields these defaults.
			APPLICATIO2_A1070AppCliLocalLoginURL = new String[] {""} ;
			APPLICATIO2_n1070AppCliLocalLoginURL = new bool[] {false} ;
			APPLICATIO2_A1067AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			APPLICATIO2_n1067AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			APPLICATIO2_A1068AppCliAllowGetUserRoles = new bool[] {false} ;
			APPLICATIO2_n1068AppCliAllowGetUserRoles = new bool[] {false} ;
			APPLICATIO2_A1069AppCliAllowRemoteAuth = new bool[] {false} ;
			APPLICATIO2_n1069AppCliAllowRemoteAuth = new bool[] {false} ;
			APPLICATIO2_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			APPLICATIO2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			APPLICATIO2_A1025AppAccessReqPrm = new bool[] {false} ;
			APPLICATIO2_A934AppCliDefPrmGUID = new String[] {""} ;
			APPLICATIO2_n934AppCliDefPrmGUID = new bool[] {false} ;
			APPLICATIO2_A913AppCliEncKey = new String[] {""} ;
			APPLICATIO2_A897AppType = new short[1] ;
			APPLICATIO2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			APPLICATIO2_n873AppCliRevoked = new bool[] {false} ;
			APPLICATIO2_A872AppCliSiteDomain = new String[] {""} ;
			APPLICATIO2_n872AppCliSiteDomain = new bool[] {false} ;
			APPLICATIO2_A871AppCliSiteURL = new String[] {""} ;
			APPLICATIO2_n871AppCliSiteURL = new bool[] {false} ;
			APPLICATIO2_A870AppCliImageURL = new String[] {""} ;
			APPLICATIO2_n870AppCliImageURL = new bool[] {false} ;
			APPLICATIO2_A869AppCliUserGUID = new String[] {""} ;
			APPLICATIO2_n869AppCliUserGUID = new bool[] {false} ;
			APPLICATIO2_A868AppCliSecret = new String[] {""} ;
			APPLICATIO2_n868AppCliSecret = new bool[] {false} ;
			APPLICATIO2_A867AppCliId = new String[] {""} ;
			APPLICATIO2_n867AppCliId = new bool[] {false} ;
			APPLICATIO2_A748AppIsBaseApplication = new bool[] {false} ;
			APPLICATIO2_A403AppUpdUser = new String[] {""} ;
			APPLICATIO2_n403AppUpdUser = new bool[] {false} ;
			APPLICATIO2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			APPLICATIO2_n402AppUpdDate = new bool[] {false} ;
			APPLICATIO2_A401AppCreUser = new String[] {""} ;
			APPLICATIO2_n401AppCreUser = new bool[] {false} ;
			APPLICATIO2_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			APPLICATIO2_n400AppCreDate = new bool[] {false} ;
			APPLICATIO2_A644AppBaseAppId = new long[1] ;
			APPLICATIO2_n644AppBaseAppId = new bool[] {false} ;
			APPLICATIO2_A641AppCurEnvId = new long[1] ;
			APPLICATIO2_n641AppCurEnvId = new bool[] {false} ;
			APPLICATIO2_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			APPLICATIO2_A573AppOrder = new int[1] ;
			APPLICATIO2_A572AppCopyright = new String[] {""} ;
			APPLICATIO2_n572AppCopyright = new bool[] {false} ;
			APPLICATIO2_A445AppDsc = new String[] {""} ;
			APPLICATIO2_n445AppDsc = new bool[] {false} ;
			APPLICATIO2_A436AppParAppId = new long[1] ;
			APPLICATIO2_n436AppParAppId = new bool[] {false} ;
			APPLICATIO2_A328AppTypeId = new long[1] ;
			APPLICATIO2_n328AppTypeId = new bool[] {false} ;
			APPLICATIO2_A326AppComName = new String[] {""} ;
			APPLICATIO2_n326AppComName = new bool[] {false} ;
			APPLICATIO2_A325AppVer = new String[] {""} ;
			APPLICATIO2_A311AppGUID = new String[] {""} ;
			APPLICATIO2_A310AppName = new String[] {""} ;
			APPLICATIO2_n310AppName = new bool[] {false} ;
			APPLICATIO2_A131AppId = new long[1] ;
			APPLICATIO2_A1RepId = new int[1] ;
			// Row and parameter fields get the same defaults, so no string field starts out null
			// on the first pass.
			A1070AppCliLocalLoginURL = "";
			A934AppCliDefPrmGUID = "";
			A913AppCliEncKey = "";
			A873AppCliRevoked = DateTime.MinValue;
			A872AppCliSiteDomain = "";
			A871AppCliSiteURL = "";
			A870AppCliImageURL = "";
			A869AppCliUserGUID = "";
			A868AppCliSecret = "";
			A867AppCliId = "";
			A403AppUpdUser = "";
			A402AppUpdDate = DateTime.MinValue;
			A401AppCreUser = "";
			A400AppCreDate = DateTime.MinValue;
			A572AppCopyright = "";
			A445AppDsc = "";
			A326AppComName = "";
			A325AppVer = "";
			A311AppGUID = "";
			A310AppName = "";
			AV4AppName = "";
			AV5AppGUID = "";
			AV6AppVer = "";
			AV7AppComName = "";
			AV10AppDsc = "";
			AV11AppCopyright = "";
			AV16AppCreDate = DateTime.MinValue;
			AV17AppCreUser = "";
			AV18AppUpdDate = DateTime.MinValue;
			AV19AppUpdUser = "";
			AV21AppCliId = "";
			AV22AppCliSecret = "";
			AV23AppCliUserGUID = "";
			AV24AppCliImageURL = "";
			AV25AppCliSiteURL = "";
			AV26AppCliSiteDomain = "";
			AV27AppCliRevoked = DateTime.MinValue;
			AV29AppCliEncKey = "";
			AV30AppCliDefPrmGUID = "";
			AV37AppCliLocalLoginURL = "";
			Gx_emsg = "";
			// The provider takes an applicationconversion__default instance and one buffer list
			// per cursor. The sixty buffers for cursor 0 are tied to its columns only by position,
			// so their order must follow the read's column order. The empty list for cursor 1
			// means that call fills nothing.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new applicationconversion__default(),
				new Object[][] {
					new Object[] {
					APPLICATIO2_A1070AppCliLocalLoginURL, APPLICATIO2_n1070AppCliLocalLoginURL, APPLICATIO2_A1067AppCliAllowGetUserAdditionalDa, APPLICATIO2_n1067AppCliAllowGetUserAdditionalDa, APPLICATIO2_A1068AppCliAllowGetUserRoles, APPLICATIO2_n1068AppCliAllowGetUserRoles, APPLICATIO2_A1069AppCliAllowRemoteAuth, APPLICATIO2_n1069AppCliAllowRemoteAuth, APPLICATIO2_A1035AppCliAutoRegAnomymousUser, APPLICATIO2_A1029AppCliAccessUniqueByUser, 
					APPLICATIO2_A1025AppAccessReqPrm, APPLICATIO2_A934AppCliDefPrmGUID, APPLICATIO2_n934AppCliDefPrmGUID, APPLICATIO2_A913AppCliEncKey, APPLICATIO2_A897AppType, APPLICATIO2_A873AppCliRevoked, APPLICATIO2_n873AppCliRevoked, APPLICATIO2_A872AppCliSiteDomain, APPLICATIO2_n872AppCliSiteDomain, APPLICATIO2_A871AppCliSiteURL, 
					APPLICATIO2_n871AppCliSiteURL, APPLICATIO2_A870AppCliImageURL, APPLICATIO2_n870AppCliImageURL, APPLICATIO2_A869AppCliUserGUID, APPLICATIO2_n869AppCliUserGUID, APPLICATIO2_A868AppCliSecret, APPLICATIO2_n868AppCliSecret, APPLICATIO2_A867AppCliId, APPLICATIO2_n867AppCliId, APPLICATIO2_A748AppIsBaseApplication, 
					APPLICATIO2_A403AppUpdUser, APPLICATIO2_n403AppUpdUser, APPLICATIO2_A402AppUpdDate, APPLICATIO2_n402AppUpdDate, APPLICATIO2_A401AppCreUser, APPLICATIO2_n401AppCreUser, APPLICATIO2_A400AppCreDate, APPLICATIO2_n400AppCreDate, APPLICATIO2_A644AppBaseAppId, APPLICATIO2_n644AppBaseAppId, 
					APPLICATIO2_A641AppCurEnvId, APPLICATIO2_n641AppCurEnvId, APPLICATIO2_A640AppRetMnuOptWithoutPrm, APPLICATIO2_A573AppOrder, APPLICATIO2_A572AppCopyright, APPLICATIO2_n572AppCopyright, APPLICATIO2_A445AppDsc, APPLICATIO2_n445AppDsc, APPLICATIO2_A436AppParAppId, APPLICATIO2_n436AppParAppId, 
					APPLICATIO2_A328AppTypeId, APPLICATIO2_n328AppTypeId, APPLICATIO2_A326AppComName, APPLICATIO2_n326AppComName, APPLICATIO2_A325AppVer, APPLICATIO2_A311AppGUID, APPLICATIO2_A310AppName, APPLICATIO2_n310AppName, APPLICATIO2_A131AppId, APPLICATIO2_A1RepId
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
