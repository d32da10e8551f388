/*
 * Lists the security policies of the repository tied to the current cache connection, paged and
 * filtered by id, GUID, name and description, and returns them with any errors. execute stores the
 * filter, creates the output collections, calls initialize to bind four cursors to their row
 * buffers, then runs ExecutePrivate. ExecutePrivate resolves the repository and walks the main
 * policy cursor. For each row it builds a policy object, reads its OAuth expiry properties, and
 * optionally attaches language descriptions and other properties. A policy is dropped when a
 * description or property filter was given but matched nothing. Cursor rows arrive through
 * one-element arrays shared with the data store provider, so fields are copied out before readNext
 * overwrites them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	/// <summary>
	/// All call state lives in fields: the filter, the outputs, the current row and the cursor
	/// buffers. Each execute on an instance therefore overwrites what the previous call left
	/// behind.
	/// </summary>
	public class getallsecuritypolicies : GXProcedure {
		/// <summary>
		/// The standalone constructor builds its own context and loads the data stores. It sets
		/// IsMain so that cleanup later closes the connections this instance opened.
		/// </summary>
		public getallsecuritypolicies( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// The nested constructor reuses the caller's context. IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public getallsecuritypolicies( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The outputs are read only after ExecutePrivate returns. Callers therefore get the
		/// collections as they stand at the end of the run, including an early exit on repository
		/// errors.
		/// </summary>
		public void execute( SdtSecurityPolicyFilterSDT aP0_SecurityPolicyFilter ,
					 out GXBaseCollection<SdtSecurityPolicySDT> aP1_SecurityPolicies ,
					 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15SecurityPolicyFilter = aP0_SecurityPolicyFilter;
			this.AV14SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must come before ExecutePrivate because it creates pr_default and the
			// buffer arrays that the cursor loops read from.
			initialize();
			ExecutePrivate();
			// The errors collection handed back here is the one that gamgetrepositoryconnection
			// returned through its out parameter. It is not the collection created a few lines
			// above.
			aP1_SecurityPolicies=this.AV14SecurityPolicies;
			aP2_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Runs execute with the aP2_Errors field as the out target and returns the errors
		/// collection as the method result, so callers only pass the policies as an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSecurityPolicyFilterSDT aP0_SecurityPolicyFilter ,
					 out GXBaseCollection<SdtSecurityPolicySDT> aP1_SecurityPolicies )
		{
			execute(aP0_SecurityPolicyFilter, out aP1_SecurityPolicies, out aP2_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Sets up the filter and outputs the same way as execute, but passes control to SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly. The outputs are read as soon
		/// as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSecurityPolicyFilterSDT aP0_SecurityPolicyFilter ,
					 out GXBaseCollection<SdtSecurityPolicySDT> aP1_SecurityPolicies ,
					 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15SecurityPolicyFilter = aP0_SecurityPolicyFilter;
			this.AV14SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_SecurityPolicies=this.AV14SecurityPolicies;
			aP2_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV9CacheRepository, whose Id scopes every query below to one repository. It
			// also replaces AV11Errors with the collection the called procedure reports.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// Any reported error ends the run before a query is opened. The caller then gets an
			// empty policy list along with the errors.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// A positive Start is treated as 1-based and turned into a 0-based offset on the
			// stored filter. Example: Start 3 with Limit 10 becomes Start 2, giving GXPagingFrom2
			// = 3 and GXPagingTo2 = 12. Start 0 is left alone, giving From = 1 and To = Limit.
			if ( AV15SecurityPolicyFilter.gxTpr_Start > 0 )
			{
				AV15SecurityPolicyFilter.gxTpr_Start = (int)(AV15SecurityPolicyFilter.gxTpr_Start-1);
			}
			GXPagingFrom2 = AV15SecurityPolicyFilter.gxTpr_Start+1;
			GXPagingTo2 = AV15SecurityPolicyFilter.gxTpr_Start+AV15SecurityPolicyFilter.gxTpr_Limit;
			// Gives the provider the filter values and the matching column fields so it can decide
			// which optional conditions the main cursor includes. The trailing int array is passed
			// through unchanged.
			pr_default.dynParam(0, new Object[]{ new Object[]{
						AV15SecurityPolicyFilter.gxTpr_Id ,
						AV15SecurityPolicyFilter.gxTpr_Guid ,
						AV15SecurityPolicyFilter.gxTpr_Name ,
						AV15SecurityPolicyFilter.gxTpr_Description ,
						A16SecPolId ,
						A283SecPolGUID ,
						A35SecPolName ,
						A846SecPolDsc ,
						AV9CacheRepository.gxTpr_Id ,
						A1RepId } ,
						new int[]{
						3, 3, 10, 10, 3, 3
						}
			});
			// Name and description are right-trimmed, then padded to 254 characters with "%". Each
			// one then reads as a prefix followed by wildcards. Example: "Adm" becomes "Adm"
			// followed by 251 "%".
			AV15SecurityPolicyFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Name), 254, "%");
			AV15SecurityPolicyFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Description), 254, "%");
			/* Using cursor P00592 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SecurityPolicyFilter.gxTpr_Id, AV15SecurityPolicyFilter.gxTpr_Guid, AV15SecurityPolicyFilter_gxTpr_Name, AV15SecurityPolicyFilter_gxTpr_Description, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// A status of 101 marks the end of the rows. Each pass copies the current row out of
			// the buffers and calls readNext at the bottom.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer holds only the current row at index 0. The n-prefixed flags record
				// which nullable columns came back null.
				A16SecPolId = P00592_A16SecPolId[0];
				A1RepId = P00592_A1RepId[0];
				A846SecPolDsc = P00592_A846SecPolDsc[0];
				n846SecPolDsc = P00592_n846SecPolDsc[0];
				A35SecPolName = P00592_A35SecPolName[0];
				n35SecPolName = P00592_n35SecPolName[0];
				A283SecPolGUID = P00592_A283SecPolGUID[0];
				A1028SecPolActSesPerUser = P00592_A1028SecPolActSesPerUser[0];
				A23SecPolSesTimeOut = P00592_A23SecPolSesTimeOut[0];
				A909SecPolOauthTokenExpire = P00592_A909SecPolOauthTokenExpire[0];
				A1039SecPolOauthTokenMaxRenew = P00592_A1039SecPolOauthTokenMaxRenew[0];
				A20SecPolPerChgPwd = P00592_A20SecPolPerChgPwd[0];
				A1034SecPolFrecMinChangePwd = P00592_A1034SecPolFrecMinChangePwd[0];
				A24SecPolMinLenPwd = P00592_A24SecPolMinLenPwd[0];
				A25SecPolAmoCharNumericPwd = P00592_A25SecPolAmoCharNumericPwd[0];
				A910SecPolAmoCharUpperCasePwd = P00592_A910SecPolAmoCharUpperCasePwd[0];
				A911SecPolAmoCharSpecialPwd = P00592_A911SecPolAmoCharSpecialPwd[0];
				A26SecPolAmoHisPwd = P00592_A26SecPolAmoHisPwd[0];
				A392SecPolCreDate = P00592_A392SecPolCreDate[0];
				n392SecPolCreDate = P00592_n392SecPolCreDate[0];
				A393SecPolCreUser = P00592_A393SecPolCreUser[0];
				n393SecPolCreUser = P00592_n393SecPolCreUser[0];
				A394SecPolUpdDate = P00592_A394SecPolUpdDate[0];
				n394SecPolUpdDate = P00592_n394SecPolUpdDate[0];
				A395SecPolUpdUser = P00592_A395SecPolUpdUser[0];
				n395SecPolUpdUser = P00592_n395SecPolUpdUser[0];
				// A new object is made for each row because the previous one may already be in the
				// result collection. Reusing it would overwrite an entry that was already added.
				AV13SecurityPolicy = new SdtSecurityPolicySDT(context);
				AV13SecurityPolicy.gxTpr_Id = A16SecPolId;
				AV13SecurityPolicy.gxTpr_Guid = A283SecPolGUID;
				AV13SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions = A1028SecPolActSesPerUser;
				AV13SecurityPolicy.gxTpr_Websessiontimeout = A23SecPolSesTimeOut;
				AV13SecurityPolicy.gxTpr_Oauthtokenexpire = A909SecPolOauthTokenExpire;
				AV13SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations = A1039SecPolOauthTokenMaxRenew;
				AV13SecurityPolicy.gxTpr_Periodchangepassword = A20SecPolPerChgPwd;
				AV13SecurityPolicy.gxTpr_Minimumtimetochangepasswords = A1034SecPolFrecMinChangePwd;
				AV13SecurityPolicy.gxTpr_Minimumlengthpassword = A24SecPolMinLenPwd;
				AV13SecurityPolicy.gxTpr_Minimumnumericcharacterspassword = A25SecPolAmoCharNumericPwd;
				AV13SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword = A910SecPolAmoCharUpperCasePwd;
				AV13SecurityPolicy.gxTpr_Minimumspecialcharacterspassword = A911SecPolAmoCharSpecialPwd;
				AV13SecurityPolicy.gxTpr_Maximumpasswordhistoryentries = A26SecPolAmoHisPwd;
				AV13SecurityPolicy.gxTpr_Name = A35SecPolName;
				AV13SecurityPolicy.gxTpr_Datecreated = A392SecPolCreDate;
				AV13SecurityPolicy.gxTpr_Usercreated = A393SecPolCreUser;
				AV13SecurityPolicy.gxTpr_Dateupdated = A394SecPolUpdDate;
				AV13SecurityPolicy.gxTpr_Userupdated = A395SecPolUpdUser;
				// A policy is kept by default. Only the description and property checks below can
				// clear this flag.
				AV20addSecPol = true;
				if ( AV15SecurityPolicyFilter.gxTpr_Loaddescriptions )
				{
					// Stays 0 unless the description cursor returns at least one row for this
					// policy.
					AV23GXLvl43 = 0;
					// The description filter's language, name and text become optional conditions
					// on the per-policy description cursor, in the same way as the main filter.
					pr_default.dynParam(1, new Object[]{ new Object[]{
								AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Language ,
								AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Name ,
								AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Text ,
								A690SecPolLngId ,
								A691SecPolNameLng ,
								A845SecPolDscLng ,
								A1RepId ,
								A16SecPolId } ,
								new int[]{
								10, 3, 3
								}
					});
					/* Using cursor P00593 */
					pr_default.execute(1, new Object[] {A1RepId, A16SecPolId, AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Language, AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Name, AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Text});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A845SecPolDscLng = P00593_A845SecPolDscLng[0];
						n845SecPolDscLng = P00593_n845SecPolDscLng[0];
						A691SecPolNameLng = P00593_A691SecPolNameLng[0];
						A690SecPolLngId = P00593_A690SecPolLngId[0];
						AV23GXLvl43 = 1;
						AV16Description = new SdtDescriptionSDT(context);
						AV16Description.gxTpr_Language = A690SecPolLngId;
						AV16Description.gxTpr_Name = A691SecPolNameLng;
						AV16Description.gxTpr_Text = A845SecPolDscLng;
						// Every matching description row is appended to this policy's own
						// descriptions collection.
						AV13SecurityPolicy.gxTpr_Descriptions.Add(AV16Description, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// When no description matched and at least one of the filter's language, name
					// or text is non-blank, the policy is excluded. Example: Language "es" with no
					// Spanish description drops the policy. With all three blank, a policy that
					// has no descriptions is still kept.
					if ( AV23GXLvl43 == 0 )
					{
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Language)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Name)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Descriptions.gxTpr_Text)) ) )
						{
							AV20addSecPol = false;
						}
					}
				}
				/* Using cursor P00594 */
				pr_default.execute(2, new Object[] {A1RepId, A16SecPolId});
				// This cursor runs for every policy, whether or not properties were requested,
				// because the two OAuth expiry fields are stored as property rows.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1080SecPolPropToken = P00594_A1080SecPolPropToken[0];
					A1079SecPolPropId = P00594_A1079SecPolPropId[0];
					A1081SecPolPropValue = P00594_A1081SecPolPropValue[0];
					// The refresh token expiry is taken only from the row whose token is "*",
					// while the access code expiry is taken from a row with any token. If several
					// rows match, the last one read wins. The text is parsed with "." as the
					// decimal separator, rounded at 18 places, then cast to int, so "3600" gives
					// 3600 and the cast drops any remaining fraction.
					if ( ( StringUtil.StrCmp(A1079SecPolPropId, "OauthRefreshTokenExpire") == 0 ) && ( StringUtil.StrCmp(A1080SecPolPropToken, "*") == 0 ) )
					{
						AV13SecurityPolicy.gxTpr_Oauthrefreshtokenexpire = (int)(Math.Round(NumberUtil.Val( A1081SecPolPropValue, "."), 18, MidpointRounding.ToEven));
					}
					else if ( StringUtil.StrCmp(A1079SecPolPropId, "OauthAccessCodeExpire") == 0 )
					{
						AV13SecurityPolicy.gxTpr_Oauthaccesscodeexpire = (int)(Math.Round(NumberUtil.Val( A1081SecPolPropValue, "."), 18, MidpointRounding.ToEven));
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Property rows are attached only when the filter asks for them. The filter's id,
				// token and value act as optional conditions.
				if ( AV15SecurityPolicyFilter.gxTpr_Loadproperties )
				{
					AV25GXLvl71 = 0;
					pr_default.dynParam(3, new Object[]{ new Object[]{
								AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Id ,
								AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Token ,
								AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Value ,
								A1079SecPolPropId ,
								A1080SecPolPropToken ,
								A1081SecPolPropValue ,
								A1RepId ,
								A16SecPolId } ,
								new int[]{
								3, 3
								}
					});
					/* Using cursor P00595 */
					pr_default.execute(3, new Object[] {A1RepId, A16SecPolId, AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Id, AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Token, AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Value});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1081SecPolPropValue = P00595_A1081SecPolPropValue[0];
						A1080SecPolPropToken = P00595_A1080SecPolPropToken[0];
						A1079SecPolPropId = P00595_A1079SecPolPropId[0];
						// The match flag is set before the OAuth rows are skipped. A filter that
						// matches only those two properties therefore keeps the policy, even
						// though its property list stays empty.
						AV25GXLvl71 = 1;
						// These two ids are left out of the list because their values were already
						// copied into dedicated fields above.
						if ( ( StringUtil.StrCmp(A1079SecPolPropId, "OauthAccessCodeExpire") != 0 ) && ( StringUtil.StrCmp(A1079SecPolPropId, "OauthRefreshTokenExpire") != 0 ) )
						{
							AV21Property = new SdtPropertySDT(context);
							AV21Property.gxTpr_Id = A1079SecPolPropId;
							AV21Property.gxTpr_Token = A1080SecPolPropToken;
							AV21Property.gxTpr_Value = A1081SecPolPropValue;
							AV13SecurityPolicy.gxTpr_Properties.Add(AV21Property, 0);
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// This applies the same exclusion rule as for descriptions. If no property row
					// matched while the property filter's id, token or value is non-blank, the
					// policy is dropped.
					if ( AV25GXLvl71 == 0 )
					{
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Id)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15SecurityPolicyFilter.gxTpr_Properties.gxTpr_Value)) ) )
						{
							AV20addSecPol = false;
						}
					}
				}
				// Paging is applied by the main cursor before these description and property
				// checks. A page can therefore hold fewer than Limit policies.
				if ( AV20addSecPol )
				{
					AV14SecurityPolicies.Add(AV13SecurityPolicy, 0);
				}
				pr_default.readNext(0);
			}
			// The main cursor is closed before cleanup. cleanup then closes any remaining cursors
			// and, for a standalone instance, the connections.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors on every run. Connections are closed only when this
		/// instance created its own context, then ExitApp is called.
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
		/// Gives every row field and buffer a non-null starting value and builds the data store
		/// provider that maps each cursor number to its buffers.
		/// </summary>
		public override void initialize( )
		{
			AV14SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "genexus.security");
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			A283SecPolGUID = "";
			A35SecPolName = "";
			A846SecPolDsc = "";
			// Each buffer is a one-element array that the provider writes the current row into, so
			// each read in ExecutePrivate uses index 0.
			P00592_A16SecPolId = new int[1] ;
			P00592_A1RepId = new int[1] ;
			P00592_A846SecPolDsc = new string[] {""} ;
			P00592_n846SecPolDsc = new bool[] {false} ;
			P00592_A35SecPolName = new string[] {""} ;
			P00592_n35SecPolName = new bool[] {false} ;
			P00592_A283SecPolGUID = new string[] {""} ;
			P00592_A1028SecPolActSesPerUser = new short[1] ;
			P00592_A23SecPolSesTimeOut = new int[1] ;
			P00592_A909SecPolOauthTokenExpire = new int[1] ;
			P00592_A1039SecPolOauthTokenMaxRenew = new short[1] ;
			P00592_A20SecPolPerChgPwd = new short[1] ;
			P00592_A1034SecPolFrecMinChangePwd = new int[1] ;
			P00592_A24SecPolMinLenPwd = new short[1] ;
			P00592_A25SecPolAmoCharNumericPwd = new short[1] ;
			P00592_A910SecPolAmoCharUpperCasePwd = new short[1] ;
			P00592_A911SecPolAmoCharSpecialPwd = new short[1] ;
			P00592_A26SecPolAmoHisPwd = new short[1] ;
			P00592_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
			P00592_n392SecPolCreDate = new bool[] {false} ;
			P00592_A393SecPolCreUser = new string[] {""} ;
			P00592_n393SecPolCreUser = new bool[] {false} ;
			P00592_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00592_n394SecPolUpdDate = new bool[] {false} ;
			P00592_A395SecPolUpdUser = new string[] {""} ;
			P00592_n395SecPolUpdUser = new bool[] {false} ;
			A392SecPolCreDate = DateTime.MinValue;
			A393SecPolCreUser = "";
			A394SecPolUpdDate = DateTime.MinValue;
			A395SecPolUpdUser = "";
			AV13SecurityPolicy = new SdtSecurityPolicySDT(context);
			A690SecPolLngId = "";
			A691SecPolNameLng = "";
			A845SecPolDscLng = "";
			P00593_A1RepId = new int[1] ;
			P00593_A16SecPolId = new int[1] ;
			P00593_A845SecPolDscLng = new string[] {""} ;
			P00593_n845SecPolDscLng = new bool[] {false} ;
			P00593_A691SecPolNameLng = new string[] {""} ;
			P00593_A690SecPolLngId = new string[] {""} ;
			AV16Description = new SdtDescriptionSDT(context);
			P00594_A1RepId = new int[1] ;
			P00594_A16SecPolId = new int[1] ;
			P00594_A1080SecPolPropToken = new string[] {""} ;
			P00594_A1079SecPolPropId = new string[] {""} ;
			P00594_A1081SecPolPropValue = new string[] {""} ;
			A1080SecPolPropToken = "";
			A1079SecPolPropId = "";
			A1081SecPolPropValue = "";
			P00595_A1RepId = new int[1] ;
			P00595_A16SecPolId = new int[1] ;
			P00595_A1081SecPolPropValue = new string[] {""} ;
			P00595_A1080SecPolPropToken = new string[] {""} ;
			P00595_A1079SecPolPropId = new string[] {""} ;
			AV21Property = new SdtPropertySDT(context);
			// Group n of the object array belongs to the cursor opened with execute(n), and the
			// arrays inside each group are bound by position. Reordering them would move column
			// values into the wrong fields.
			pr_default = new DataStoreProvider(context, new getallsecuritypolicies__default(),
				new Object[][] {
					new Object[] {
					P00592_A16SecPolId, P00592_A1RepId, P00592_A846SecPolDsc, P00592_n846SecPolDsc, P00592_A35SecPolName, P00592_n35SecPolName, P00592_A283SecPolGUID, P00592_A1028SecPolActSesPerUser, P00592_A23SecPolSesTimeOut, P00592_A909SecPolOauthTokenExpire,
					P00592_A1039SecPolOauthTokenMaxRenew, P00592_A20SecPolPerChgPwd, P00592_A1034SecPolFrecMinChangePwd, P00592_A24SecPolMinLenPwd, P00592_A25SecPolAmoCharNumericPwd, P00592_A910SecPolAmoCharUpperCasePwd, P00592_A911SecPolAmoCharSpecialPwd, P00592_A26SecPolAmoHisPwd, P00592_A392SecPolCreDate, P00592_n392SecPolCreDate,
					P00592_A393SecPolCreUser, P00592_n393SecPolCreUser, P00592_A394SecPolUpdDate, P00592_n394SecPolUpdDate, P00592_A395SecPolUpdUser, P00592_n395SecPolUpdUser
					}
					, new Object[] {
					P00593_A1RepId, P00593_A16SecPolId, P00593_A845SecPolDscLng, P00593_n845SecPolDscLng, P00593_A691SecPolNameLng, P00593_A690SecPolLngId
					}
					, new Object[] {
					P00594_A1RepId, P00594_A16SecPolId, P00594_A1080SecPolPropToken, P00594_A1079SecPolPropId, P00594_A1081SecPolPropValue
					}
					, new Object[] {
					P00595_A1RepId, P00595_A16SecPolId, P00595_A1081SecPolPropValue, P00595_A1080SecPolPropToken, P00595_A1079SecPolPropId
					}
				}
			);
		}

		private short A1028SecPolActSesPerUser ;
		private short A1039SecPolOauthTokenMaxRenew ;
		private short A20SecPolPerChgPwd ;
		private short A24SecPolMinLenPwd ;
		private short A25SecPolAmoCharNumericPwd ;
		private short A910SecPolAmoCharUpperCasePwd ;
		private short A911SecPolAmoCharSpecialPwd ;
		private short A26SecPolAmoHisPwd ;
		/// <summary>
		/// Match flags for the description and property cursors, reset to 0 for each policy and set
		/// to 1 when a row comes back.
		/// </summary>
		private short AV23GXLvl43 ;
		private short AV25GXLvl71 ;
		/// <summary>
		/// Row bounds for the page, derived from the filter's Start and Limit and passed to the
		/// main cursor.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV15SecurityPolicyFilter_gxTpr_Id ;
		private int AV9CacheRepository_gxTpr_Id ;
		private int A16SecPolId ;
		private int A1RepId ;
		private int A23SecPolSesTimeOut ;
		private int A909SecPolOauthTokenExpire ;
		private int A1034SecPolFrecMinChangePwd ;
		private string AV15SecurityPolicyFilter_gxTpr_Guid ;
		private string AV15SecurityPolicyFilter_gxTpr_Name ;
		private string AV15SecurityPolicyFilter_gxTpr_Description ;
		private string A283SecPolGUID ;
		private string A35SecPolName ;
		private string A846SecPolDsc ;
		private string AV15SecurityPolicyFilter_gxTpr_Descriptions_gxTpr_Language ;
		private string AV15SecurityPolicyFilter_gxTpr_Descriptions_gxTpr_Name ;
		private string AV15SecurityPolicyFilter_gxTpr_Descriptions_gxTpr_Text ;
		private string A690SecPolLngId ;
		private string A691SecPolNameLng ;
		private string A845SecPolDscLng ;
		private string A1080SecPolPropToken ;
		private string A1079SecPolPropId ;
		private string AV15SecurityPolicyFilter_gxTpr_Properties_gxTpr_Id ;
		private string AV15SecurityPolicyFilter_gxTpr_Properties_gxTpr_Token ;
		private DateTime A392SecPolCreDate ;
		private DateTime A394SecPolUpdDate ;
		private bool n846SecPolDsc ;
		private bool n35SecPolName ;
		private bool n392SecPolCreDate ;
		private bool n393SecPolCreUser ;
		private bool n394SecPolUpdDate ;
		private bool n395SecPolUpdUser ;
		/// <summary>
		/// Decides whether the current policy is added to the result after the description and
		/// property checks.
		/// </summary>
		private bool AV20addSecPol ;
		private bool n845SecPolDscLng ;
		private string A393SecPolCreUser ;
		private string A395SecPolUpdUser ;
		private string A1081SecPolPropValue ;
		private string AV15SecurityPolicyFilter_gxTpr_Properties_gxTpr_Value ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtSecurityPolicyFilterSDT AV15SecurityPolicyFilter ;
		private GXBaseCollection<SdtSecurityPolicySDT> AV14SecurityPolicies ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		/// <summary>
		/// Provider for all four cursors. It is created in initialize, so it is null until then.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00592_A16SecPolId ;
		private int[] P00592_A1RepId ;
		private string[] P00592_A846SecPolDsc ;
		private bool[] P00592_n846SecPolDsc ;
		private string[] P00592_A35SecPolName ;
		private bool[] P00592_n35SecPolName ;
		private string[] P00592_A283SecPolGUID ;
		private short[] P00592_A1028SecPolActSesPerUser ;
		private int[] P00592_A23SecPolSesTimeOut ;
		private int[] P00592_A909SecPolOauthTokenExpire ;
		private short[] P00592_A1039SecPolOauthTokenMaxRenew ;
		private short[] P00592_A20SecPolPerChgPwd ;
		private int[] P00592_A1034SecPolFrecMinChangePwd ;
		private short[] P00592_A24SecPolMinLenPwd ;
		private short[] P00592_A25SecPolAmoCharNumericPwd ;
		private short[] P00592_A910SecPolAmoCharUpperCasePwd ;
		private short[] P00592_A911SecPolAmoCharSpecialPwd ;
		private short[] P00592_A26SecPolAmoHisPwd ;
		private DateTime[] P00592_A392SecPolCreDate ;
		private bool[] P00592_n392SecPolCreDate ;
		private string[] P00592_A393SecPolCreUser ;
		private bool[] P00592_n393SecPolCreUser ;
		private DateTime[] P00592_A394SecPolUpdDate ;
		private bool[] P00592_n394SecPolUpdDate ;
		private string[] P00592_A395SecPolUpdUser ;
		private bool[] P00592_n395SecPolUpdUser ;
		private SdtSecurityPolicySDT AV13SecurityPolicy ;
		private int[] P00593_A1RepId ;
		private int[] P00593_A16SecPolId ;
		private string[] P00593_A845SecPolDscLng ;
		private bool[] P00593_n845SecPolDscLng ;
		private string[] P00593_A691SecPolNameLng ;
		private string[] P00593_A690SecPolLngId ;
		private SdtDescriptionSDT AV16Description ;
		private int[] P00594_A1RepId ;
		private int[] P00594_A16SecPolId ;
		private string[] P00594_A1080SecPolPropToken ;
		private string[] P00594_A1079SecPolPropId ;
		private string[] P00594_A1081SecPolPropValue ;
		private int[] P00595_A1RepId ;
		private int[] P00595_A16SecPolId ;
		private string[] P00595_A1081SecPolPropValue ;
		private string[] P00595_A1080SecPolPropToken ;
		private string[] P00595_A1079SecPolPropId ;
		private SdtPropertySDT AV21Property ;
		/// <summary>
		/// Out targets used when executeUdp forwards to execute. Only the errors collection is
		/// returned from there as a value.
		/// </summary>
		private GXBaseCollection<SdtSecurityPolicySDT> aP1_SecurityPolicies ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
