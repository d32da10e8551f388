/*
 * Reads application records for one repository and returns them as a collection of ApplicationSDT
 * objects, filtered and paged by an ApplicationFilterSDT, together with an error collection.
 * execute, executeUdp and executeSubmit each prepare the filter and output collections, call
 * initialize to build the row buffers and cursor provider, and then run executePrivate, either
 * directly or on a thread-pool thread. executePrivate first resolves the repository through
 * gamgetrepositoryconnection. It then walks cursor 0 one row at a time, copying each row into a
 * new application object and adding the environment (S111), localized descriptions and properties
 * from cursors 1 to 4. Rows fetched by each cursor land in one-element buffer arrays that
 * initialize hands to the provider, so cursors, buffers and loops share state only through fields,
 * and every path through executePrivate ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Jalnora.Security.API;

namespace Jalnora.Security.API
{
	/// <summary>
	/// State does not pass between methods as arguments: the filter, the outputs, the current row
	/// values and the cursor buffers all live in fields that executePrivate and S111 read and write
	/// in turn.
	/// </summary>
	public class getallapplications : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own GxContext, loads the data stores into it and
		/// marks the instance as main, which later makes cleanup close the context's connections.
		/// </summary>
		public getallapplications( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// shared connections open for the caller.
		/// </summary>
		public getallapplications( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The output collections are created before initialize and
		/// executePrivate run, so a caller gets empty collections rather than null when no rows are
		/// added. The errors collection is later replaced inside executePrivate by the one
		/// gamgetrepositoryconnection returns.
		/// </summary>
		public void execute( SdtApplicationFilterSDT aP0_ApplicationFilter ,
				 out GXBaseCollection<SdtApplicationSDT> aP1_Applications ,
				 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8ApplicationFilter = aP0_ApplicationFilter;
			this.AV9Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "jalnora.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize has to run before executePrivate because it allocates the row buffers and
			// the pr_default provider that every cursor reads through.
			initialize();
			executePrivate();
			// Outputs are read from the fields after the run, so they reflect whatever
			// executePrivate left there, including the early return when errors were reported.
			aP1_Applications=this.AV9Applications;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Variant that hands the error collection back as the return value; the errors are also
		/// written into the aP2_Errors field, which only serves as the out target of the inner
		/// call.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationFilterSDT aP0_ApplicationFilter ,
								out GXBaseCollection<SdtApplicationSDT> aP1_Applications )
		{
			execute(aP0_ApplicationFilter, out aP1_Applications, out aP2_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Background variant: a fresh instance built with the parameterless constructor gets the
		/// filter and new collections and takes the submit configuration from this context. It is
		/// then queued on the thread pool, so this method returns without waiting for any rows to
		/// be read.
		/// </summary>
		public void executeSubmit( SdtApplicationFilterSDT aP0_ApplicationFilter ,
					   out GXBaseCollection<SdtApplicationSDT> aP1_Applications ,
					   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			getallapplications objgetallapplications;
			objgetallapplications = new getallapplications();
			objgetallapplications.AV8ApplicationFilter = aP0_ApplicationFilter;
			objgetallapplications.AV9Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "jalnora.security") ;
			objgetallapplications.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Copies settings from the calling context into the new instance's own context before
			// initialize builds that instance's provider on it.
			objgetallapplications.context.SetSubmitInitialConfig(context);
			objgetallapplications.initialize();
			// PropagateCulture wraps the callback so the pool thread runs executePrivateCatch with
			// the queued instance as its state argument.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetallapplications);
			// These outputs come from this instance's fields, not from the queued instance, whose
			// collections are filled on the pool thread.
			aP1_Applications=this.AV9Applications;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the instance passed as state, logs any
		/// exception to the event log and then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getallapplications)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk" , e ) ;
				throw e;
			}
		}

		/// <summary>
		/// Main query, run in a fixed order: get the repository, normalise the filter and paging,
		/// bind and open cursor 0, then for each application row fill an ApplicationSDT. Each row
		/// may get its environment and descriptions loaded, always has its properties scanned, and
		/// is added only if every sub-filter that applied found rows.
		/// </summary>
		private void executePrivate( )
		{
			// Fills AV11CacheRepository, whose Id is passed to cursor 0 and to S111's cursor 3,
			// and replaces AV10Errors with the error list from this call.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			// Any reported error stops the run before a cursor opens; Applications stays empty and
			// cleanup still runs.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Start is decremented in place on the filter object when it is positive. Example:
			// Start 3 and Limit 10 give Start 2, then From 3 and To 12. Start 0 stays 0, giving
			// From 1 and To equal to Limit.
			if ( AV8ApplicationFilter.gxTpr_Start > 0 )
			{
				AV8ApplicationFilter.gxTpr_Start = (int)(AV8ApplicationFilter.gxTpr_Start-1);
			}
			AV18index = 0;
			AV21count = 0;
			// Fixed environment id for S111; because it is 1 here, the non-zero guard in S111
			// always lets the environment lookup run.
			AV19ApplicationFilterEnvironmentId = 1;
			// A blank Isbasedapplications, after trailing spaces are trimmed, defaults to "A"
			// before it is bound into cursor 0's dynamic parameters.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Isbasedapplications)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Isbasedapplications)) )
			{
				AV8ApplicationFilter.gxTpr_Isbasedapplications = "A";
			}
			// The two bounds are passed to cursor 0 in the order From, To, To, From, From.
			GXPagingFrom2 = (int)(AV8ApplicationFilter.gxTpr_Start+1);
			GXPagingTo2 = (int)(AV8ApplicationFilter.gxTpr_Start+AV8ApplicationFilter.gxTpr_Limit);
			// Gives cursor 0 the filter values together with the row fields they are paired with,
			// and is called before execute(0, ...) for the same cursor.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV8ApplicationFilter.gxTpr_Id ,
												AV8ApplicationFilter.gxTpr_Guid ,
												AV8ApplicationFilter.gxTpr_Companyname ,
												AV8ApplicationFilter.gxTpr_Description ,
												AV8ApplicationFilter.gxTpr_Name ,
												AV8ApplicationFilter.gxTpr_Isbasedapplications ,
												A131AppId ,
												A311AppGUID ,
												A326AppComName ,
												A445AppDsc ,
												A310AppName ,
												A748AppIsBaseApplication ,
												AV11CacheRepository.gxTpr_Id ,
												A1RepId } ,
												new int[]{
												4, 7, 7, 7, 7, 7, 4, 7, 7, 10, 7, 10, 7, 10, 10, 3, 3
												}
			});
			// Each text filter is trimmed and then filled with '%' out to 254 characters before
			// being passed to cursor 0. Example: "Acme" becomes "Acme" followed by 250 '%'
			// characters, and a blank filter becomes 254 '%' characters.
			AV8ApplicationFilter_gxTpr_Companyname = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Companyname), 254, "%");
			AV8ApplicationFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Description), 254, "%");
			AV8ApplicationFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Name), 254, "%");
			/* Using cursor P00872 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8ApplicationFilter.gxTpr_Id, AV8ApplicationFilter.gxTpr_Guid, AV8ApplicationFilter_gxTpr_Companyname, AV8ApplicationFilter_gxTpr_Description, AV8ApplicationFilter_gxTpr_Name, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// Application row loop: each pass copies buffer slot 0 into the A fields, builds a
			// fresh ApplicationSDT and ends with readNext(0). The loop stops once getStatus(0)
			// returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Every buffer is read at index 0, the single slot initialize allocated for it.
				A131AppId = P00872_A131AppId[0];
				A1RepId = P00872_A1RepId[0];
				A748AppIsBaseApplication = P00872_A748AppIsBaseApplication[0];
				A310AppName = P00872_A310AppName[0];
				n310AppName = P00872_n310AppName[0];
				A445AppDsc = P00872_A445AppDsc[0];
				n445AppDsc = P00872_n445AppDsc[0];
				A326AppComName = P00872_A326AppComName[0];
				n326AppComName = P00872_n326AppComName[0];
				A311AppGUID = P00872_A311AppGUID[0];
				A572AppCopyright = P00872_A572AppCopyright[0];
				n572AppCopyright = P00872_n572AppCopyright[0];
				A644AppBaseAppId = P00872_A644AppBaseAppId[0];
				n644AppBaseAppId = P00872_n644AppBaseAppId[0];
				A436AppParAppId = P00872_A436AppParAppId[0];
				n436AppParAppId = P00872_n436AppParAppId[0];
				A640AppRetMnuOptWithoutPrm = P00872_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = P00872_A1025AppAccessReqPrm[0];
				A573AppOrder = P00872_A573AppOrder[0];
				A897AppType = P00872_A897AppType[0];
				A867AppCliId = P00872_A867AppCliId[0];
				n867AppCliId = P00872_n867AppCliId[0];
				A868AppCliSecret = P00872_A868AppCliSecret[0];
				n868AppCliSecret = P00872_n868AppCliSecret[0];
				A913AppCliEncKey = P00872_A913AppCliEncKey[0];
				A1029AppCliAccessUniqueByUser = P00872_A1029AppCliAccessUniqueByUser[0];
				A1035AppCliAutoRegAnomymousUser = P00872_A1035AppCliAutoRegAnomymousUser[0];
				A873AppCliRevoked = P00872_A873AppCliRevoked[0];
				n873AppCliRevoked = P00872_n873AppCliRevoked[0];
				A401AppCreUser = P00872_A401AppCreUser[0];
				n401AppCreUser = P00872_n401AppCreUser[0];
				A400AppCreDate = P00872_A400AppCreDate[0];
				n400AppCreDate = P00872_n400AppCreDate[0];
				A403AppUpdUser = P00872_A403AppUpdUser[0];
				n403AppUpdUser = P00872_n403AppUpdUser[0];
				A402AppUpdDate = P00872_A402AppUpdDate[0];
				n402AppUpdDate = P00872_n402AppUpdDate[0];
				// A new object is built for each row so that values set for one application are
				// not carried into the next one.
				AV14Application = new SdtApplicationSDT(context);
				AV14Application.gxTpr_Id = A131AppId;
				AV14Application.gxTpr_Guid = A311AppGUID;
				AV14Application.gxTpr_Name = A310AppName;
				AV14Application.gxTpr_Description = A445AppDsc;
				AV14Application.gxTpr_Companyname = A326AppComName;
				AV14Application.gxTpr_Copyright = A572AppCopyright;
				AV14Application.gxTpr_Isbaseapplication = A748AppIsBaseApplication;
				AV14Application.gxTpr_Applicationbase = A644AppBaseAppId;
				AV14Application.gxTpr_Applicationparent = A436AppParAppId;
				AV14Application.gxTpr_Returnmenuoptionswithoutpermission = A640AppRetMnuOptWithoutPrm;
				AV14Application.gxTpr_Accessrequirespermission = A1025AppAccessReqPrm;
				AV14Application.gxTpr_Order = A573AppOrder;
				AV14Application.gxTpr_Type = (short)(A897AppType);
				AV14Application.gxTpr_Clientid = A867AppCliId;
				AV14Application.gxTpr_Clientsecret = A868AppCliSecret;
				AV14Application.gxTpr_Clientencryptionkey = A913AppCliEncKey;
				AV14Application.gxTpr_Clientaccessuniquebyuser = A1029AppCliAccessUniqueByUser;
				AV14Application.gxTpr_Clientautoregisteranomymoususer = A1035AppCliAutoRegAnomymousUser;
				AV14Application.gxTpr_Clientrevoked = A873AppCliRevoked;
				AV14Application.gxTpr_Usercreated = A401AppCreUser;
				AV14Application.gxTpr_Datecreated = A400AppCreDate;
				AV14Application.gxTpr_Userupdated = A403AppUpdUser;
				AV14Application.gxTpr_Dateupdated = (DateTime)(A402AppUpdDate);
				// S111 fills Environment and appends the environment's localized descriptions
				// before this row's own descriptions are loaded, so in Descriptions the
				// environment entries come first.
				if ( AV8ApplicationFilter.gxTpr_Loadenvironments )
				{
					S111 ();
					// When returnInSub is set after S111, cursor 0 is closed and cleanup runs
					// before leaving, as on the normal exit path.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
				}
				// Starts true for every row; the description and property checks below can only
				// clear it.
				AV20addApp = true;
				// Descriptions are queried only when requested, and only then can the description
				// filter exclude an application.
				if ( AV8ApplicationFilter.gxTpr_Loaddescriptions )
				{
					// Set to 1 inside the loop when cursor 1 returns at least one row for this
					// application.
					AV25GXLvl67 = 0;
					pr_default.dynParam(1, new Object[]{ new Object[]{
														AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language ,
														AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name ,
														AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text ,
														A658AppLngId ,
														A659AppNameLng ,
														A660AppDscLng ,
														A1RepId ,
														A131AppId } ,
														new int[]{
														7, 7, 7, 7, 7, 7, 10, 3, 4
														}
					});
					/* Using cursor P00873 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text});
					// Each description row becomes a new DescriptionSDT appended to the
					// application. Cursor 1 is closed after the loop, before the next application
					// row executes it again.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A660AppDscLng = P00873_A660AppDscLng[0];
						n660AppDscLng = P00873_n660AppDscLng[0];
						A659AppNameLng = P00873_A659AppNameLng[0];
						A658AppLngId = P00873_A658AppLngId[0];
						AV25GXLvl67 = 1;
						AV13Description = new SdtDescriptionSDT(context);
						AV13Description.gxTpr_Language = A658AppLngId;
						AV13Description.gxTpr_Name = A659AppNameLng;
						AV13Description.gxTpr_Text = A660AppDscLng;
						AV14Application.gxTpr_Descriptions.Add(AV13Description, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// No description rows plus any non-blank language, name or text in the
					// description filter drops the application. Example: if cursor 1, run with
					// language "es", returns nothing, addApp becomes false; with all three fields
					// blank, an application without descriptions is kept.
					if ( AV25GXLvl67 == 0 )
					{
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text)) ) )
						{
							AV20addApp = false;
						}
					}
				}
				// Reset before the property scan, so the flag is true only when a
				// DelegateAuthorization.Enabled row with value "1" is read for this application.
				AV14Application.gxTpr_Isauthorizationdelegated = false;
				// The property scan runs whether or not Loadproperties is set, because the
				// recognised properties fill fixed fields of the application; this flag notes
				// whether cursor 2 returned any row.
				AV26GXLvl85 = 0;
				pr_default.dynParam(2, new Object[]{ new Object[]{
													AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id ,
													AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token ,
													AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value ,
													A345AppPropId ,
													A699AppPropToken ,
													A347AppPropValue ,
													A1RepId ,
													A131AppId } ,
													new int[]{
													7, 7, 7, 7, 7, 7, 10, 3, 4
													}
				});
				/* Using cursor P00874 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A347AppPropValue = P00874_A347AppPropValue[0];
					n347AppPropValue = P00874_n347AppPropValue[0];
					A699AppPropToken = P00874_A699AppPropToken[0];
					A345AppPropId = P00874_A345AppPropId[0];
					AV26GXLvl85 = 1;
					// Only rows whose token is "*" and whose id is one of the listed names go into
					// dedicated fields; the same id with any other token falls through to the
					// generic branch.
					if ( ( StringUtil.StrCmp(A345AppPropId, "MainMenuId") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// NumberUtil.Val parses the text with "." as the decimal separator and the
						// result is cast to long, so "12" gives MainMenuId 12.
						AV14Application.gxTpr_Mainmenuid = (long)(NumberUtil.Val( A347AppPropValue, "."));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Enabled") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// Only a trimmed value of "1" turns delegation on; values such as "0" or
						// "true" set it to false.
						if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
						{
							AV14Application.gxTpr_Isauthorizationdelegated = true;
						}
						else
						{
							AV14Application.gxTpr_Isauthorizationdelegated = false;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Version") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// DelegateAuthorization text values are trimmed before they are stored on
						// the application.
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Version = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.FileName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Filename = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Package") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Package = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.ClassName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Classname = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Method") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Method = StringUtil.Trim( A347AppPropValue);
					}
					else
					{
						// Unrecognised properties reach the Properties list only when
						// Loadproperties is set; otherwise they are read and skipped, though they
						// still set AV26GXLvl85.
						if ( AV8ApplicationFilter.gxTpr_Loadproperties )
						{
							AV15Property = new SdtPropertySDT(context);
							AV15Property.gxTpr_Id = A345AppPropId;
							AV15Property.gxTpr_Token = A699AppPropToken;
							AV15Property.gxTpr_Value = A347AppPropValue;
							AV14Application.gxTpr_Properties.Add(AV15Property, 0);
						}
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Same exclusion rule as for descriptions, but checked on every row because the
				// property scan always runs: a non-blank property id, token or value filter with
				// no property rows drops the application.
				if ( AV26GXLvl85 == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value)) ) )
					{
						AV20addApp = false;
					}
				}
				// Only rows that passed both sub-filter checks are appended to the output list.
				if ( AV20addApp )
				{
					AV9Applications.Add(AV14Application, 0);
				}
				// Advances cursor 0 to the next application; the paging bounds bound to the cursor
				// limit how many rows arrive here.
				pr_default.readNext(0);
			}
			// Closing cursor 0 and calling cleanup end the normal path.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Loads the environment for the current application. Cursor 3 runs with the repository id,
		/// the application id and AV19ApplicationFilterEnvironmentId, and only its first row is
		/// used because the loop body ends with break.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( 0 == AV19ApplicationFilterEnvironmentId ) )
			{
				/* Using cursor P00875 */
				pr_default.execute(3, new Object[] {AV11CacheRepository.gxTpr_Id, AV14Application.gxTpr_Id, AV19ApplicationFilterEnvironmentId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// Reading this row overwrites A131AppId and A1RepId, which cursors 1 and 2
					// later receive as arguments for the same application.
					A576AppEnvId = P00875_A576AppEnvId[0];
					A131AppId = P00875_A131AppId[0];
					A1RepId = P00875_A1RepId[0];
					A577AppEnvGUID = P00875_A577AppEnvGUID[0];
					A578AppEnvSrvHost = P00875_A578AppEnvSrvHost[0];
					A715AppEnvName = P00875_A715AppEnvName[0];
					n715AppEnvName = P00875_n715AppEnvName[0];
					A584AppEnvOrder = P00875_A584AppEnvOrder[0];
					A579AppEnvSrvPort = P00875_A579AppEnvSrvPort[0];
					n579AppEnvSrvPort = P00875_n579AppEnvSrvPort[0];
					A583AppEnvSrvPgmExt = P00875_A583AppEnvSrvPgmExt[0];
					n583AppEnvSrvPgmExt = P00875_n583AppEnvSrvPgmExt[0];
					A582AppEnvSrvPgmPac = P00875_A582AppEnvSrvPgmPac[0];
					n582AppEnvSrvPgmPac = P00875_n582AppEnvSrvPgmPac[0];
					A581AppEnvSrvHttps = P00875_A581AppEnvSrvHttps[0];
					A580AppEnvSrvVirDir = P00875_A580AppEnvSrvVirDir[0];
					n580AppEnvSrvVirDir = P00875_n580AppEnvSrvVirDir[0];
					A623AppEnvCreUser = P00875_A623AppEnvCreUser[0];
					n623AppEnvCreUser = P00875_n623AppEnvCreUser[0];
					A625AppEnvUpdUser = P00875_A625AppEnvUpdUser[0];
					n625AppEnvUpdUser = P00875_n625AppEnvUpdUser[0];
					A622AppEnvCreDate = P00875_A622AppEnvCreDate[0];
					n622AppEnvCreDate = P00875_n622AppEnvCreDate[0];
					A624AppEnvUpdDate = P00875_A624AppEnvUpdDate[0];
					n624AppEnvUpdDate = P00875_n624AppEnvUpdDate[0];
					AV14Application.gxTpr_Environment.gxTpr_Id = A576AppEnvId;
					AV14Application.gxTpr_Environment.gxTpr_Guid = A577AppEnvGUID;
					AV14Application.gxTpr_Environment.gxTpr_Host = A578AppEnvSrvHost;
					AV14Application.gxTpr_Environment.gxTpr_Applicationid = A131AppId;
					AV14Application.gxTpr_Environment.gxTpr_Name = A715AppEnvName;
					AV14Application.gxTpr_Environment.gxTpr_Order = A584AppEnvOrder;
					AV14Application.gxTpr_Environment.gxTpr_Port = A579AppEnvSrvPort;
					AV14Application.gxTpr_Environment.gxTpr_Programextension = A583AppEnvSrvPgmExt;
					AV14Application.gxTpr_Environment.gxTpr_Programpackage = A582AppEnvSrvPgmPac;
					AV14Application.gxTpr_Environment.gxTpr_Secureprotocol = A581AppEnvSrvHttps;
					AV14Application.gxTpr_Environment.gxTpr_Virtualdirectory = A580AppEnvSrvVirDir;
					AV14Application.gxTpr_Environment.gxTpr_Usercreated = A623AppEnvCreUser;
					AV14Application.gxTpr_Environment.gxTpr_Userupdated = A625AppEnvUpdUser;
					AV14Application.gxTpr_Environment.gxTpr_Datecreated = A622AppEnvCreDate;
					AV14Application.gxTpr_Environment.gxTpr_Dateupdated = (DateTime)(A624AppEnvUpdDate);
					/* Using cursor P00876 */
					pr_default.execute(4, new Object[] {A1RepId, A131AppId, A576AppEnvId});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A716AppEnvLngId = P00876_A716AppEnvLngId[0];
						A717AppEnvNameLng = P00876_A717AppEnvNameLng[0];
						n717AppEnvNameLng = P00876_n717AppEnvNameLng[0];
						A743AppEnvDscLng = P00876_A743AppEnvDscLng[0];
						n743AppEnvDscLng = P00876_n743AppEnvDscLng[0];
						AV13Description = new SdtDescriptionSDT(context);
						AV13Description.gxTpr_Language = A716AppEnvLngId;
						AV13Description.gxTpr_Name = A717AppEnvNameLng;
						AV13Description.gxTpr_Text = A743AppEnvDscLng;
						AV14Application.gxTpr_Descriptions.Add(AV13Description, 0);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// Leaves after the first environment row, so at most one environment is
					// attached to an application.
					break;
				}
				// Cursor 3 is closed whether zero or one row was read.
				pr_default.close(3);
				// Runs even when no environment row was found and passes the application by ref,
				// so the call may change or replace the object before the row loop continues with
				// it.
				new gambuildapplicationenvironmenturl(context ).execute( ref  AV14Application) ;
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls exitApplication.
		/// executePrivate calls this on each of its exit paths.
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
		/// Allocates every working object and one-element buffer array, then builds pr_default over
		/// them. Strings start empty and dates at DateTime.MinValue, so fields read before any row
		/// is fetched hold defined values.
		/// </summary>
		public override void initialize( )
		{
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			A311AppGUID = "";
			A326AppComName = "";
			A445AppDsc = "";
			A310AppName = "";
			P00872_A131AppId = new long[1] ;
			P00872_A1RepId = new int[1] ;
			P00872_A748AppIsBaseApplication = new bool[] {false} ;
			P00872_A310AppName = new string[] {""} ;
			P00872_n310AppName = new bool[] {false} ;
			P00872_A445AppDsc = new string[] {""} ;
			P00872_n445AppDsc = new bool[] {false} ;
			P00872_A326AppComName = new string[] {""} ;
			P00872_n326AppComName = new bool[] {false} ;
			P00872_A311AppGUID = new string[] {""} ;
			P00872_A572AppCopyright = new string[] {""} ;
			P00872_n572AppCopyright = new bool[] {false} ;
			P00872_A644AppBaseAppId = new long[1] ;
			P00872_n644AppBaseAppId = new bool[] {false} ;
			P00872_A436AppParAppId = new long[1] ;
			P00872_n436AppParAppId = new bool[] {false} ;
			P00872_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			P00872_A1025AppAccessReqPrm = new bool[] {false} ;
			P00872_A573AppOrder = new int[1] ;
			P00872_A897AppType = new short[1] ;
			P00872_A867AppCliId = new string[] {""} ;
			P00872_n867AppCliId = new bool[] {false} ;
			P00872_A868AppCliSecret = new string[] {""} ;
			P00872_n868AppCliSecret = new bool[] {false} ;
			P00872_A913AppCliEncKey = new string[] {""} ;
			P00872_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00872_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P00872_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00872_n873AppCliRevoked = new bool[] {false} ;
			P00872_A401AppCreUser = new string[] {""} ;
			P00872_n401AppCreUser = new bool[] {false} ;
			P00872_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			P00872_n400AppCreDate = new bool[] {false} ;
			P00872_A403AppUpdUser = new string[] {""} ;
			P00872_n403AppUpdUser = new bool[] {false} ;
			P00872_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00872_n402AppUpdDate = new bool[] {false} ;
			A572AppCopyright = "";
			A867AppCliId = "";
			A868AppCliSecret = "";
			A913AppCliEncKey = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A401AppCreUser = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A403AppUpdUser = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			AV14Application = new SdtApplicationSDT(context);
			A658AppLngId = "";
			A659AppNameLng = "";
			A660AppDscLng = "";
			P00873_A1RepId = new int[1] ;
			P00873_A131AppId = new long[1] ;
			P00873_A660AppDscLng = new string[] {""} ;
			P00873_n660AppDscLng = new bool[] {false} ;
			P00873_A659AppNameLng = new string[] {""} ;
			P00873_A658AppLngId = new string[] {""} ;
			AV13Description = new SdtDescriptionSDT(context);
			A345AppPropId = "";
			A699AppPropToken = "";
			A347AppPropValue = "";
			P00874_A1RepId = new int[1] ;
			P00874_A131AppId = new long[1] ;
			P00874_A347AppPropValue = new string[] {""} ;
			P00874_n347AppPropValue = new bool[] {false} ;
			P00874_A699AppPropToken = new string[] {""} ;
			P00874_A345AppPropId = new string[] {""} ;
			AV15Property = new SdtPropertySDT(context);
			P00875_A576AppEnvId = new long[1] ;
			P00875_A131AppId = new long[1] ;
			P00875_A1RepId = new int[1] ;
			P00875_A577AppEnvGUID = new string[] {""} ;
			P00875_A578AppEnvSrvHost = new string[] {""} ;
			P00875_A715AppEnvName = new string[] {""} ;
			P00875_n715AppEnvName = new bool[] {false} ;
			P00875_A584AppEnvOrder = new int[1] ;
			P00875_A579AppEnvSrvPort = new int[1] ;
			P00875_n579AppEnvSrvPort = new bool[] {false} ;
			P00875_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00875_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00875_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00875_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00875_A581AppEnvSrvHttps = new bool[] {false} ;
			P00875_A580AppEnvSrvVirDir = new string[] {""} ;
			P00875_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00875_A623AppEnvCreUser = new string[] {""} ;
			P00875_n623AppEnvCreUser = new bool[] {false} ;
			P00875_A625AppEnvUpdUser = new string[] {""} ;
			P00875_n625AppEnvUpdUser = new bool[] {false} ;
			P00875_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			P00875_n622AppEnvCreDate = new bool[] {false} ;
			P00875_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00875_n624AppEnvUpdDate = new bool[] {false} ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			A715AppEnvName = "";
			A583AppEnvSrvPgmExt = "";
			A582AppEnvSrvPgmPac = "";
			A580AppEnvSrvVirDir = "";
			A623AppEnvCreUser = "";
			A625AppEnvUpdUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			P00876_A1RepId = new int[1] ;
			P00876_A131AppId = new long[1] ;
			P00876_A576AppEnvId = new long[1] ;
			P00876_A716AppEnvLngId = new string[] {""} ;
			P00876_A717AppEnvNameLng = new string[] {""} ;
			P00876_n717AppEnvNameLng = new bool[] {false} ;
			P00876_A743AppEnvDscLng = new string[] {""} ;
			P00876_n743AppEnvDscLng = new bool[] {false} ;
			A716AppEnvLngId = "";
			A717AppEnvNameLng = "";
			A743AppEnvDscLng = "";
			// The outer array is indexed by cursor number as used by execute, readNext, getStatus
			// and close: 0 applications, 1 application descriptions, 2 properties, 3 environment,
			// 4 environment descriptions. The loops read slot 0 of these arrays after each fetch.
			pr_default = new DataStoreProvider(context, new getallapplications__default(),
				new Object[][] {
					new Object[] {
					P00872_A131AppId, P00872_A1RepId, P00872_A748AppIsBaseApplication, P00872_A310AppName, P00872_n310AppName, P00872_A445AppDsc, P00872_n445AppDsc, P00872_A326AppComName, P00872_n326AppComName, P00872_A311AppGUID,
					P00872_A572AppCopyright, P00872_n572AppCopyright, P00872_A644AppBaseAppId, P00872_n644AppBaseAppId, P00872_A436AppParAppId, P00872_n436AppParAppId, P00872_A640AppRetMnuOptWithoutPrm, P00872_A1025AppAccessReqPrm, P00872_A573AppOrder, P00872_A897AppType,
					P00872_A867AppCliId, P00872_n867AppCliId, P00872_A868AppCliSecret, P00872_n868AppCliSecret, P00872_A913AppCliEncKey, P00872_A1029AppCliAccessUniqueByUser, P00872_A1035AppCliAutoRegAnomymousUser, P00872_A873AppCliRevoked, P00872_n873AppCliRevoked, P00872_A401AppCreUser,
					P00872_n401AppCreUser, P00872_A400AppCreDate, P00872_n400AppCreDate, P00872_A403AppUpdUser, P00872_n403AppUpdUser, P00872_A402AppUpdDate, P00872_n402AppUpdDate
					}
					, new Object[] {
					P00873_A1RepId, P00873_A131AppId, P00873_A660AppDscLng, P00873_n660AppDscLng, P00873_A659AppNameLng, P00873_A658AppLngId
					}
					, new Object[] {
					P00874_A1RepId, P00874_A131AppId, P00874_A347AppPropValue, P00874_n347AppPropValue, P00874_A699AppPropToken, P00874_A345AppPropId
					}
					, new Object[] {
					P00875_A576AppEnvId, P00875_A131AppId, P00875_A1RepId, P00875_A577AppEnvGUID, P00875_A578AppEnvSrvHost, P00875_A715AppEnvName, P00875_n715AppEnvName, P00875_A584AppEnvOrder, P00875_A579AppEnvSrvPort, P00875_n579AppEnvSrvPort,
					P00875_A583AppEnvSrvPgmExt, P00875_n583AppEnvSrvPgmExt, P00875_A582AppEnvSrvPgmPac, P00875_n582AppEnvSrvPgmPac, P00875_A581AppEnvSrvHttps, P00875_A580AppEnvSrvVirDir, P00875_n580AppEnvSrvVirDir, P00875_A623AppEnvCreUser, P00875_n623AppEnvCreUser, P00875_A625AppEnvUpdUser,
					P00875_n625AppEnvUpdUser, P00875_A622AppEnvCreDate, P00875_n622AppEnvCreDate, P00875_A624AppEnvUpdDate, P00875_n624AppEnvUpdDate
					}
					, new Object[] {
					P00876_A1RepId, P00876_A131AppId, P00876_A576AppEnvId, P00876_A716AppEnvLngId, P00876_A717AppEnvNameLng, P00876_n717AppEnvNameLng, P00876_A743AppEnvDscLng, P00876_n743AppEnvDscLng
					}
				}
			);
			// Error code on the context is reset to 0 as the last setup step.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Both data stores are looked up by name from the context in each constructor.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short A897AppType ;
		/// <summary>
		/// Per-row flags set to 1 when cursor 1 or cursor 2 returns a row; 0 means that cursor
		/// found nothing for the current application.
		/// </summary>
		private short AV25GXLvl67 ;
		private short AV26GXLvl85 ;
		private int AV18index ;
		private int AV21count ;
		/// <summary>
		/// Paging bounds derived from the filter's Start and Limit in executePrivate.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV11CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A573AppOrder ;
		private int A584AppEnvOrder ;
		private int A579AppEnvSrvPort ;
		/// <summary>
		/// Set to 1 by executePrivate and read by S111's guard and by cursor 3.
		/// </summary>
		private long AV19ApplicationFilterEnvironmentId ;
		private long AV8ApplicationFilter_gxTpr_Id ;
		private long A131AppId ;
		private long A644AppBaseAppId ;
		private long A436AppParAppId ;
		private long A576AppEnvId ;
		private String AV8ApplicationFilter_gxTpr_Guid ;
		private String AV8ApplicationFilter_gxTpr_Companyname ;
		private String AV8ApplicationFilter_gxTpr_Description ;
		private String AV8ApplicationFilter_gxTpr_Name ;
		private String AV8ApplicationFilter_gxTpr_Isbasedapplications ;
		private String scmdbuf ;
		private String A311AppGUID ;
		private String A326AppComName ;
		private String A445AppDsc ;
		private String A310AppName ;
		private String A572AppCopyright ;
		private String A867AppCliId ;
		private String A868AppCliSecret ;
		private String A913AppCliEncKey ;
		private String AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Language ;
		private String AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Name ;
		private String AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Text ;
		private String A658AppLngId ;
		private String A659AppNameLng ;
		private String A660AppDscLng ;
		private String AV8ApplicationFilter_gxTpr_Properties_gxTpr_Id ;
		private String AV8ApplicationFilter_gxTpr_Properties_gxTpr_Token ;
		private String A345AppPropId ;
		private String A699AppPropToken ;
		private String A577AppEnvGUID ;
		private String A578AppEnvSrvHost ;
		private String A715AppEnvName ;
		private String A583AppEnvSrvPgmExt ;
		private String A582AppEnvSrvPgmPac ;
		private String A580AppEnvSrvVirDir ;
		private String A716AppEnvLngId ;
		private String A717AppEnvNameLng ;
		private String A743AppEnvDscLng ;
		private DateTime A873AppCliRevoked ;
		private DateTime A400AppCreDate ;
		private DateTime A402AppUpdDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		private bool A748AppIsBaseApplication ;
		private bool n310AppName ;
		private bool n445AppDsc ;
		private bool n326AppComName ;
		private bool n572AppCopyright ;
		private bool n644AppBaseAppId ;
		private bool n436AppParAppId ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool A1025AppAccessReqPrm ;
		private bool n867AppCliId ;
		private bool n868AppCliSecret ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool n873AppCliRevoked ;
		private bool n401AppCreUser ;
		private bool n400AppCreDate ;
		private bool n403AppUpdUser ;
		private bool n402AppUpdDate ;
		/// <summary>
		/// Checked after each S111 call to end the row loop early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Per-row keep flag checked just before the application is added to the output.
		/// </summary>
		private bool AV20addApp ;
		private bool n660AppDscLng ;
		private bool n347AppPropValue ;
		private bool n715AppEnvName ;
		private bool n579AppEnvSrvPort ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n582AppEnvSrvPgmPac ;
		private bool A581AppEnvSrvHttps ;
		private bool n580AppEnvSrvVirDir ;
		private bool n623AppEnvCreUser ;
		private bool n625AppEnvUpdUser ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n717AppEnvNameLng ;
		private bool n743AppEnvDscLng ;
		private String A401AppCreUser ;
		private String A403AppUpdUser ;
		private String AV8ApplicationFilter_gxTpr_Properties_gxTpr_Value ;
		private String A347AppPropValue ;
		private String A623AppEnvCreUser ;
		private String A625AppEnvUpdUser ;
		private GXBaseCollection<SdtApplicationSDT> aP1_Applications ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		/// <summary>
		/// Cursor provider created in initialize and shared by all five cursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers for cursor 0; the n-prefixed arrays hold companion flags read
		/// beside their values.
		/// </summary>
		private long[] P00872_A131AppId ;
		private int[] P00872_A1RepId ;
		private bool[] P00872_A748AppIsBaseApplication ;
		private String[] P00872_A310AppName ;
		private bool[] P00872_n310AppName ;
		private String[] P00872_A445AppDsc ;
		private bool[] P00872_n445AppDsc ;
		private String[] P00872_A326AppComName ;
		private bool[] P00872_n326AppComName ;
		private String[] P00872_A311AppGUID ;
		private String[] P00872_A572AppCopyright ;
		private bool[] P00872_n572AppCopyright ;
		private long[] P00872_A644AppBaseAppId ;
		private bool[] P00872_n644AppBaseAppId ;
		private long[] P00872_A436AppParAppId ;
		private bool[] P00872_n436AppParAppId ;
		private bool[] P00872_A640AppRetMnuOptWithoutPrm ;
		private bool[] P00872_A1025AppAccessReqPrm ;
		private int[] P00872_A573AppOrder ;
		private short[] P00872_A897AppType ;
		private String[] P00872_A867AppCliId ;
		private bool[] P00872_n867AppCliId ;
		private String[] P00872_A868AppCliSecret ;
		private bool[] P00872_n868AppCliSecret ;
		private String[] P00872_A913AppCliEncKey ;
		private bool[] P00872_A1029AppCliAccessUniqueByUser ;
		private bool[] P00872_A1035AppCliAutoRegAnomymousUser ;
		private DateTime[] P00872_A873AppCliRevoked ;
		private bool[] P00872_n873AppCliRevoked ;
		private String[] P00872_A401AppCreUser ;
		private bool[] P00872_n401AppCreUser ;
		private DateTime[] P00872_A400AppCreDate ;
		private bool[] P00872_n400AppCreDate ;
		private String[] P00872_A403AppUpdUser ;
		private bool[] P00872_n403AppUpdUser ;
		private DateTime[] P00872_A402AppUpdDate ;
		private bool[] P00872_n402AppUpdDate ;
		private int[] P00873_A1RepId ;
		private long[] P00873_A131AppId ;
		private String[] P00873_A660AppDscLng ;
		private bool[] P00873_n660AppDscLng ;
		private String[] P00873_A659AppNameLng ;
		private String[] P00873_A658AppLngId ;
		private int[] P00874_A1RepId ;
		private long[] P00874_A131AppId ;
		private String[] P00874_A347AppPropValue ;
		private bool[] P00874_n347AppPropValue ;
		private String[] P00874_A699AppPropToken ;
		private String[] P00874_A345AppPropId ;
		private long[] P00875_A576AppEnvId ;
		private long[] P00875_A131AppId ;
		private int[] P00875_A1RepId ;
		private String[] P00875_A577AppEnvGUID ;
		private String[] P00875_A578AppEnvSrvHost ;
		private String[] P00875_A715AppEnvName ;
		private bool[] P00875_n715AppEnvName ;
		private int[] P00875_A584AppEnvOrder ;
		private int[] P00875_A579AppEnvSrvPort ;
		private bool[] P00875_n579AppEnvSrvPort ;
		private String[] P00875_A583AppEnvSrvPgmExt ;
		private bool[] P00875_n583AppEnvSrvPgmExt ;
		private String[] P00875_A582AppEnvSrvPgmPac ;
		private bool[] P00875_n582AppEnvSrvPgmPac ;
		private bool[] P00875_A581AppEnvSrvHttps ;
		private String[] P00875_A580AppEnvSrvVirDir ;
		private bool[] P00875_n580AppEnvSrvVirDir ;
		private String[] P00875_A623AppEnvCreUser ;
		private bool[] P00875_n623AppEnvCreUser ;
		private String[] P00875_A625AppEnvUpdUser ;
		private bool[] P00875_n625AppEnvUpdUser ;
		private DateTime[] P00875_A622AppEnvCreDate ;
		private bool[] P00875_n622AppEnvCreDate ;
		private DateTime[] P00875_A624AppEnvUpdDate ;
		private bool[] P00875_n624AppEnvUpdDate ;
		private int[] P00876_A1RepId ;
		private long[] P00876_A131AppId ;
		private long[] P00876_A576AppEnvId ;
		private String[] P00876_A716AppEnvLngId ;
		private String[] P00876_A717AppEnvNameLng ;
		private bool[] P00876_n717AppEnvNameLng ;
		private String[] P00876_A743AppEnvDscLng ;
		private bool[] P00876_n743AppEnvDscLng ;
		/// <summary>
		/// Output list; only rows whose addApp stayed true are added to it.
		/// </summary>
		private GXBaseCollection<SdtApplicationSDT> AV9Applications ;
		/// <summary>
		/// Error output, replaced by the list gamgetrepositoryconnection returns.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		/// <summary>
		/// Application being built for the current cursor 0 row; S111 and the description and
		/// property loops all write into it.
		/// </summary>
		private SdtApplicationSDT AV14Application ;
		private SdtDescriptionSDT AV13Description ;
		private SdtPropertySDT AV15Property ;
		/// <summary>
		/// Caller's filter; executePrivate may change its Start and Isbasedapplications values.
		/// </summary>
		private SdtApplicationFilterSDT AV8ApplicationFilter ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
	}

}
