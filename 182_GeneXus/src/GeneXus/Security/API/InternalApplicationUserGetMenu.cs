/*
 * Builds a menu tree for an application user and returns it as an SdtMenuOptionListSDT together
 * with an error collection. It reads one menu's header row, then that menu's options. Callers
 * enter through execute, executeUdp or executeSubmit, which copy the inputs into fields that
 * ExecutePrivate then reads. initialize must run before the cursors are used, because it builds
 * pr_default and the one-element row buffers that each cursor fills. Options of type "S" are
 * filtered by permission and given links, icons, translations and properties. Any other option
 * type recurses into a new instance on the same context to load a nested menu one level deeper.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Each instance handles one menu level. Its AV-prefixed fields hold parameters and results,
	/// its A-prefixed fields hold the values of the row currently read, and its P00GM arrays are
	/// the buffers the data store provider writes each fetched row into.
	/// </summary>
	public class internalapplicationusergetmenu : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own GxContext, loads the data stores and sets the
		/// default theme. It marks itself IsMain so that cleanup closes the connections this
		/// instance opened.
		/// </summary>
		public internalapplicationusergetmenu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are looked up by name on the context; only pr_default, built in
			// initialize, is used for the cursors in this class.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point used by the recursive call in ExecutePrivate: it reuses the caller's
		/// context. IsMain is false, so cleanup here leaves the shared connections open for the
		/// caller that is still iterating its own cursors.
		/// </summary>
		public internalapplicationusergetmenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Main synchronous call. It stores every input in a field, creates empty output objects,
		/// and runs initialize and then ExecutePrivate. It then hands back the menu and errors that
		/// ExecutePrivate left in AV17Menu and AV15Errors. The recursion in ExecutePrivate calls
		/// this same method on a fresh instance.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSessionSDT aP1_Session ,
							 GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
							 SdtApplicationSDT aP3_Application ,
							 long aP4_MenuId ,
							 SdtMenuAdditionalParametersSDT aP5_AdditionalParameters ,
							 short aP6_CurrentLevel ,
							 out SdtMenuOptionListSDT aP7_Menu ,
							 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV21Session = aP1_Session;
			this.AV20Roles = aP2_Roles;
			this.AV11Application = aP3_Application;
			this.AV19MenuId = aP4_MenuId;
			this.AV10AdditionalParameters = aP5_AdditionalParameters;
			this.AV14CurrentLevel = aP6_CurrentLevel;
			// Output objects are created before initialize, which creates them again. The caller
			// always receives a non-null, possibly empty menu even when the level limit or a zero
			// application id skips all cursor work.
			this.AV17Menu = new SdtMenuOptionListSDT(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP7_Menu=this.AV17Menu;
			aP8_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Same work as execute, but the errors come back as the return value. The out errors
		/// argument of execute is written into the aP8_Errors field declared at the end of the
		/// class, and the method then returns AV15Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														  SdtSessionSDT aP1_Session ,
														  GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
														  SdtApplicationSDT aP3_Application ,
														  long aP4_MenuId ,
														  SdtMenuAdditionalParametersSDT aP5_AdditionalParameters ,
														  short aP6_CurrentLevel ,
														  out SdtMenuOptionListSDT aP7_Menu )
		{
			execute(aP0_CacheRepository, aP1_Session, aP2_Roles, aP3_Application, aP4_MenuId, aP5_AdditionalParameters, aP6_CurrentLevel, out aP7_Menu, out aP8_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Stores inputs and creates outputs like execute, but runs SubmitImpl from the GXProcedure
		/// base instead of calling initialize and ExecutePrivate directly. The outputs are read
		/// back from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSessionSDT aP1_Session ,
								   GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
								   SdtApplicationSDT aP3_Application ,
								   long aP4_MenuId ,
								   SdtMenuAdditionalParametersSDT aP5_AdditionalParameters ,
								   short aP6_CurrentLevel ,
								   out SdtMenuOptionListSDT aP7_Menu ,
								   out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV21Session = aP1_Session;
			this.AV20Roles = aP2_Roles;
			this.AV11Application = aP3_Application;
			this.AV19MenuId = aP4_MenuId;
			this.AV10AdditionalParameters = aP5_AdditionalParameters;
			this.AV14CurrentLevel = aP6_CurrentLevel;
			this.AV17Menu = new SdtMenuOptionListSDT(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP7_Menu=this.AV17Menu;
			aP8_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Core logic. It resolves the application, checks the depth limit, and reads the menu
		/// header from cursor 0 and the menu's options from cursor 3. For each option it either
		/// builds a leaf node or recurses for a submenu. It ends by calling cleanup, so an instance
		/// runs it once.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Any Enabletracing value above zero turns on the GAMTrace status messages, which dump
			// every input as JSON or as a formatted number.
			if (AV8CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage( "GAMTrace-==+++InternalApplicationUserGetMenu ====== START ---");
				context.StatusMessage( "GAMTrace-" + "Parm1:" + ((GxUserType)AV8CacheRepository).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm2:" + ((GxUserType)AV21Session).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm3:" + ((GxUserType)AV11Application).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm4:" + StringUtil.Str( (decimal)(AV19MenuId), 12, 0));
				context.StatusMessage( "GAMTrace-" + "Parm5:" + ((GxUserType)AV10AdditionalParameters).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm6:" + StringUtil.Str( (decimal)(AV14CurrentLevel), 4, 0));
			}
			// An application given with only an id, or only a GUID, is completed from the cache
			// repository. gamgetcacheapplicationdata receives AV11Application by ref and may
			// replace it; the id it leaves there later decides whether options are read at all.
			if ( (0==AV11Application.gxTpr_Id) || String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Guid)) )
			{
				new gamgetcacheapplicationdata(context ).execute(  AV8CacheRepository,  AV11Application.gxTpr_Id,  AV11Application.gxTpr_Guid,  "", ref  AV11Application) ;
			}
			// A current level of 0 is treated as level 1, so the outermost call can pass 0.
			if ( 0 == AV14CurrentLevel )
			{
				AV16LocalCurrentLevel = 1;
			}
			else
			{
				AV16LocalCurrentLevel = AV14CurrentLevel;
			}
			// Levels of 0 means no depth limit. Otherwise the menu is read only while the local
			// level is within the limit. Example: with Levels 2 the top call runs at level 1, its
			// submenu at level 2, and a call at level 3 skips this block and returns a menu with
			// no nodes, which its caller then drops.
			if ( ( AV10AdditionalParameters.gxTpr_Levels == 0 ) || ( AV16LocalCurrentLevel <= AV10AdditionalParameters.gxTpr_Levels ) )
			{
				AV9isOK = false;
				// The context's culture is the language key passed to every translation cursor (2,
				// 5, 7 and 9).
				AV27LngID = context.GetLanguageProperty( "culture");
				if (AV8CacheRepository.gxTpr_Enabletracing > 0)
				{
					context.StatusMessage( "GAMTrace-" + "CurrentApplicationLanguage: " + StringUtil.RTrim( context.localUtil.Format( AV27LngID, "")));
				}
				/* Using cursor P00GM2 */
				pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id, AV19MenuId});
				// Cursor 0 is opened with the repository id, application id and menu id. The loop
				// runs while getStatus(0) is not 101, but the break at its end means only the
				// first row returned is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A604AppMnuId = P00GM2_A604AppMnuId[0];
					A131AppId = P00GM2_A131AppId[0];
					A1RepId = P00GM2_A1RepId[0];
					A606AppMnuName = P00GM2_A606AppMnuName[0];
					n606AppMnuName = P00GM2_n606AppMnuName[0];
					A612AppMnuDsc = P00GM2_A612AppMnuDsc[0];
					n612AppMnuDsc = P00GM2_n612AppMnuDsc[0];
					// The menu object is recreated from the header row, discarding the one made in
					// execute, and the header is always marked authorized.
					AV17Menu = new SdtMenuOptionListSDT(context);
					AV17Menu.gxTpr_Id = A604AppMnuId;
					AV17Menu.gxTpr_Name = StringUtil.Trim( A606AppMnuName);
					AV17Menu.gxTpr_Description = StringUtil.Trim( A612AppMnuDsc);
					AV17Menu.gxTpr_Authorized = true;
					// Header properties are copied from every row of cursor 1, keyed by the
					// repository, application and menu ids of the header row just read.
					if ( AV10AdditionalParameters.gxTpr_Loadproperties )
					{
						/* Using cursor P00GM3 */
						pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A626AppMnuPropId = P00GM3_A626AppMnuPropId[0];
							A628AppMnuPropToken = P00GM3_A628AppMnuPropToken[0];
							A629APPMnuPropValue = P00GM3_A629APPMnuPropValue[0];
							n629APPMnuPropValue = P00GM3_n629APPMnuPropValue[0];
							AV25Property = new SdtPropertySDT(context);
							AV25Property.gxTpr_Id = StringUtil.Trim( A626AppMnuPropId);
							AV25Property.gxTpr_Token = StringUtil.Trim( A628AppMnuPropToken);
							AV25Property.gxTpr_Value = StringUtil.Trim( A629APPMnuPropValue);
							AV17Menu.gxTpr_Properties.Add(AV25Property, 0);
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					// Translations are read when either descriptions or automatic translation is
					// requested. dynParam passes the flag, language and key values for cursor 2
					// before execute runs it.
					if ( AV10AdditionalParameters.gxTpr_Loaddescriptions || AV10AdditionalParameters.gxTpr_Automatictranslation )
					{
						pr_default.dynParam(2, new Object[]{ new Object[]{
															 AV10AdditionalParameters.gxTpr_Automatictranslation ,
															 A692AppMnuLngId ,
															 AV27LngID ,
															 A1RepId ,
															 A131AppId ,
															 A604AppMnuId } ,
															 new int[]{
															 10, 3, 4, 4
															 }
						});
						/* Using cursor P00GM4 */
						pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, AV27LngID});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A692AppMnuLngId = P00GM4_A692AppMnuLngId[0];
							A684AppMnuNameLng = P00GM4_A684AppMnuNameLng[0];
							n684AppMnuNameLng = P00GM4_n684AppMnuNameLng[0];
							A685AppMnuDscLng = P00GM4_A685AppMnuDscLng[0];
							n685AppMnuDscLng = P00GM4_n685AppMnuDscLng[0];
							// With automatic translation, each row overwrites the name and
							// description, so the last row returned wins. Otherwise every row is
							// added as a separate description entry and the base name is left
							// alone.
							if ( AV10AdditionalParameters.gxTpr_Automatictranslation )
							{
								AV17Menu.gxTpr_Name = StringUtil.Trim( A684AppMnuNameLng);
								AV17Menu.gxTpr_Description = StringUtil.Trim( A685AppMnuDscLng);
							}
							else
							{
								AV26Language = new SdtDescriptionSDT(context);
								AV26Language.gxTpr_Language = StringUtil.Trim( A685AppMnuDscLng);
								AV26Language.gxTpr_Name = StringUtil.Trim( A684AppMnuNameLng);
								AV26Language.gxTpr_Text = StringUtil.Trim( A685AppMnuDscLng);
								AV17Menu.gxTpr_Descriptions.Add(AV26Language, 0);
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					// Stops after the first header row; cursor 0 is closed right after.
					break;
				}
				pr_default.close(0);
				if (AV8CacheRepository.gxTpr_Enabletracing > 0)
				{
					context.StatusMessage( "GAMTrace-" + "&Application.Id:" + StringUtil.Str( (decimal)(AV11Application.gxTpr_Id), 12, 0));
				}
				// Options are read only when the application has a non-zero id after the lookup
				// above. With id 0 the caller receives the header, if any, with no nodes.
				if ( ! ( 0 == AV11Application.gxTpr_Id ) )
				{
					/* Using cursor P00GM5 */
					pr_default.execute(3, new Object[] {AV8CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id, AV19MenuId});
					// Iterates over every option row of the requested menu from cursor 3,
					// advancing with readNext(3) at the bottom. The values are copied into the
					// A-prefixed fields that the nested cursors below use as keys.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A718AppMnuOptRelAppId = P00GM5_A718AppMnuOptRelAppId[0];
						n718AppMnuOptRelAppId = P00GM5_n718AppMnuOptRelAppId[0];
						A939AppMnuOptRelPrmGUID = P00GM5_A939AppMnuOptRelPrmGUID[0];
						n939AppMnuOptRelPrmGUID = P00GM5_n939AppMnuOptRelPrmGUID[0];
						A614AppMnuOptId = P00GM5_A614AppMnuOptId[0];
						A604AppMnuId = P00GM5_A604AppMnuId[0];
						A131AppId = P00GM5_A131AppId[0];
						A1RepId = P00GM5_A1RepId[0];
						A639AppMnuOptType = P00GM5_A639AppMnuOptType[0];
						A599AppPrmName = P00GM5_A599AppPrmName[0];
						n599AppPrmName = P00GM5_n599AppPrmName[0];
						A616AppMnuOptName = P00GM5_A616AppMnuOptName[0];
						n616AppMnuOptName = P00GM5_n616AppMnuOptName[0];
						A617AppMnuOptDsc = P00GM5_A617AppMnuOptDsc[0];
						n617AppMnuOptDsc = P00GM5_n617AppMnuOptDsc[0];
						A1117AppMnuOptResource = P00GM5_A1117AppMnuOptResource[0];
						n1117AppMnuOptResource = P00GM5_n1117AppMnuOptResource[0];
						A721AppMnuOptRelPrmPar = P00GM5_A721AppMnuOptRelPrmPar[0];
						n721AppMnuOptRelPrmPar = P00GM5_n721AppMnuOptRelPrmPar[0];
						A719AppMnuOptRelMnuId = P00GM5_A719AppMnuOptRelMnuId[0];
						n719AppMnuOptRelMnuId = P00GM5_n719AppMnuOptRelMnuId[0];
						A707AppMnuOptOrder = P00GM5_A707AppMnuOptOrder[0];
						A599AppPrmName = P00GM5_A599AppPrmName[0];
						n599AppPrmName = P00GM5_n599AppPrmName[0];
						// Only the exact type "S" is handled as a directly linked option; every
						// other type is treated as a pointer to a nested menu.
						if ( StringUtil.StrCmp(A639AppMnuOptType, "S") == 0 )
						{
							AV12ApplicationPermissionName = StringUtil.Trim( A599AppPrmName);
							if (AV8CacheRepository.gxTpr_Enabletracing > 0)
							{
								context.StatusMessage( "&Application:" + ((GxUserType)AV11Application).ToJSonString(false, true));
							}
							// Access is granted without calling the permission check when the
							// application returns options without permission, when the option has
							// no permission name, or when the caller asked to ignore user
							// permissions.
							if ( AV11Application.gxTpr_Returnmenuoptionswithoutpermission || String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationPermissionName)) || AV10AdditionalParameters.gxTpr_Ignoreuserpermissions )
							{
								AV9isOK = true;
							}
							else
							{
								// Otherwise gamgxcheckpermissioninternal decides through AV9isOK,
								// using the session, its roles, the application id, the trimmed
								// permission name and the "Menu" context value.
								new gamgxcheckpermissioninternal(context ).execute(  AV8CacheRepository,  AV21Session,  AV20Roles,  AV11Application.gxTpr_Id,  AV12ApplicationPermissionName,  "Menu", out  AV9isOK) ;
							}
							if ( AV9isOK )
							{
								// A fresh node is built for each authorized option so that earlier
								// nodes already added to AV17Menu are not modified.
								AV18MenuHijo = new SdtMenuOptionListSDT(context);
								AV18MenuHijo.gxTpr_Id = A614AppMnuOptId;
								AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A616AppMnuOptName);
								AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A617AppMnuOptDsc);
								/* Using cursor P00GM6 */
								pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
								// The icon is taken from the value column of the first row of
								// cursor 4 only; an option with no such row keeps the node's
								// default icon.
								while ( (pr_default.getStatus(4) != 101) )
								{
									A631AppMnuOptPropToken = P00GM6_A631AppMnuOptPropToken[0];
									A630AppMnuOptPropId = P00GM6_A630AppMnuOptPropId[0];
									A632AppMnuOptPropValue = P00GM6_A632AppMnuOptPropValue[0];
									n632AppMnuOptPropValue = P00GM6_n632AppMnuOptPropValue[0];
									AV18MenuHijo.gxTpr_Icon = StringUtil.Trim( A632AppMnuOptPropValue);
									break;
								}
								pr_default.close(4);
								AV18MenuHijo.gxTpr_Authorized = true;
								// A blank Returnabsoluteurlbyenvironment is set to "D" on the
								// shared parameters object, so later options and nested calls see
								// "D" as well.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment)) )
								{
									AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment = "D";
								}
								if ( StringUtil.StrCmp(AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment, "D") == 0 )
								{
								}
								else if ( StringUtil.StrCmp(AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment, "T") == 0 )
								{
									// "T" switches the application object to absolute URLs before
									// the URL is validated below. AV11Application is also what the
									// nested calls receive.
									AV11Application.gxTpr_Useabsoluteurlbyenvironment = true;
								}
								else if ( StringUtil.StrCmp(AV10AdditionalParameters.gxTpr_Returnabsoluteurlbyenvironment, "D") == 0 )
								{
									AV11Application.gxTpr_Useabsoluteurlbyenvironment = false;
								}
								// The option's resource is passed by ref to
								// gamvalidapplicationurl, which may rewrite it for the application
								// before the query string is added.
								AV23URL = A1117AppMnuOptResource;
								new gamvalidapplicationurl(context ).execute(  AV8CacheRepository,  AV11Application, ref  AV23URL) ;
								// A non-blank parameter string is trimmed and appended after "?".
								// Example: a validated URL "home.aspx" with parameters " a=1 "
								// becomes "home.aspx?a=1".
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A721AppMnuOptRelPrmPar)) )
								{
									AV23URL = AV23URL + "?" + StringUtil.Trim( A721AppMnuOptRelPrmPar);
								}
								AV18MenuHijo.gxTpr_Link = AV23URL;
								if ( AV10AdditionalParameters.gxTpr_Loaddescriptions || AV10AdditionalParameters.gxTpr_Automatictranslation )
								{
									// dynParam for cursor 5 receives the translation flag,
									// language and option key before execute, mirroring the
									// header's translation step.
									pr_default.dynParam(5, new Object[]{ new Object[]{
																		 AV10AdditionalParameters.gxTpr_Automatictranslation ,
																		 A683AppMnuOptLngId ,
																		 AV27LngID ,
																		 A1RepId ,
																		 A131AppId ,
																		 A604AppMnuId ,
																		 A614AppMnuOptId } ,
																		 new int[]{
																		 10, 3, 4, 4, 4
																		 }
									});
									/* Using cursor P00GM7 */
									pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, AV27LngID});
									while ( (pr_default.getStatus(5) != 101) )
									{
										A683AppMnuOptLngId = P00GM7_A683AppMnuOptLngId[0];
										A686AppMnuOptNameLng = P00GM7_A686AppMnuOptNameLng[0];
										n686AppMnuOptNameLng = P00GM7_n686AppMnuOptNameLng[0];
										A687AppMnuOptDscLng = P00GM7_A687AppMnuOptDscLng[0];
										n687AppMnuOptDscLng = P00GM7_n687AppMnuOptDscLng[0];
										// Same rule as for the header: automatic translation
										// overwrites the name and description with the last row,
										// otherwise each row becomes one entry in Descriptions.
										if ( AV10AdditionalParameters.gxTpr_Automatictranslation )
										{
											AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A686AppMnuOptNameLng);
											AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A687AppMnuOptDscLng);
										}
										else
										{
											AV26Language = new SdtDescriptionSDT(context);
											AV26Language.gxTpr_Language = StringUtil.Trim( A687AppMnuOptDscLng);
											AV26Language.gxTpr_Name = StringUtil.Trim( A686AppMnuOptNameLng);
											AV26Language.gxTpr_Text = StringUtil.Trim( A687AppMnuOptDscLng);
											AV18MenuHijo.gxTpr_Descriptions.Add(AV26Language, 0);
										}
										pr_default.readNext(5);
									}
									pr_default.close(5);
								}
								// When properties are requested, every row of cursor 6 for this
								// option becomes a trimmed PropertySDT on the node.
								if ( AV10AdditionalParameters.gxTpr_Loadproperties )
								{
									/* Using cursor P00GM8 */
									pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
									while ( (pr_default.getStatus(6) != 101) )
									{
										A630AppMnuOptPropId = P00GM8_A630AppMnuOptPropId[0];
										A631AppMnuOptPropToken = P00GM8_A631AppMnuOptPropToken[0];
										A632AppMnuOptPropValue = P00GM8_A632AppMnuOptPropValue[0];
										n632AppMnuOptPropValue = P00GM8_n632AppMnuOptPropValue[0];
										AV25Property = new SdtPropertySDT(context);
										AV25Property.gxTpr_Id = StringUtil.Trim( A630AppMnuOptPropId);
										AV25Property.gxTpr_Token = StringUtil.Trim( A631AppMnuOptPropToken);
										AV25Property.gxTpr_Value = StringUtil.Trim( A632AppMnuOptPropValue);
										AV18MenuHijo.gxTpr_Properties.Add(AV25Property, 0);
										pr_default.readNext(6);
									}
									pr_default.close(6);
								}
								// The finished authorized node is appended to the menu's Nodes
								// collection in the order cursor 3 returned the options.
								AV17Menu.gxTpr_Nodes.Add(AV18MenuHijo, 0);
							}
							else
							{
								// A denied option is dropped unless the caller asked for options
								// without permission. In that case it is returned with Authorized
								// false and no icon or properties.
								if ( AV10AdditionalParameters.gxTpr_Returnoptionswithoutpermission )
								{
									AV18MenuHijo = new SdtMenuOptionListSDT(context);
									AV18MenuHijo.gxTpr_Id = A614AppMnuOptId;
									AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A616AppMnuOptName);
									AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A617AppMnuOptDsc);
									AV18MenuHijo.gxTpr_Authorized = false;
									// Denied options get a link only when a replacement URL is
									// supplied; otherwise their Link keeps the value the new node
									// starts with.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AdditionalParameters.gxTpr_Urloptionswithoutpermissions)) )
									{
										AV18MenuHijo.gxTpr_Link = StringUtil.Trim( AV10AdditionalParameters.gxTpr_Urloptionswithoutpermissions);
									}
									// For denied options only the first translated row is used,
									// through the break, and only under automatic translation;
									// plain description loading is not applied here.
									if ( AV10AdditionalParameters.gxTpr_Automatictranslation )
									{
										/* Using cursor P00GM9 */
										pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, AV27LngID});
										while ( (pr_default.getStatus(7) != 101) )
										{
											A683AppMnuOptLngId = P00GM9_A683AppMnuOptLngId[0];
											A686AppMnuOptNameLng = P00GM9_A686AppMnuOptNameLng[0];
											n686AppMnuOptNameLng = P00GM9_n686AppMnuOptNameLng[0];
											A687AppMnuOptDscLng = P00GM9_A687AppMnuOptDscLng[0];
											n687AppMnuOptDscLng = P00GM9_n687AppMnuOptDscLng[0];
											AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A686AppMnuOptNameLng);
											AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A687AppMnuOptDscLng);
											break;
										}
										pr_default.close(7);
									}
									AV17Menu.gxTpr_Nodes.Add(AV18MenuHijo, 0);
								}
							}
						}
						else
						{
							// The local level is raised before recursing, so the nested instance
							// compares a deeper level against the Levels limit.
							AV16LocalCurrentLevel = (short)(AV16LocalCurrentLevel+1);
							// Recursion into the related menu id on the shared context. The nested
							// instance fills AV18MenuHijo and replaces this instance's AV15Errors
							// with the error collection it returns.
							new internalapplicationusergetmenu(context ).execute(  AV8CacheRepository,  AV21Session,  AV20Roles,  AV11Application,  A719AppMnuOptRelMnuId,  AV10AdditionalParameters,  AV16LocalCurrentLevel, out  AV18MenuHijo, out  AV15Errors) ;
							// A submenu that comes back with no nodes is left out. This happens
							// when the depth limit was passed, when its application id was zero,
							// or when permissions removed all its options.
							if ( AV18MenuHijo.gxTpr_Nodes.Count != 0 )
							{
								// The nested call's header id, name and description are replaced
								// with this option's own values, keeping the children the nested
								// call loaded.
								AV18MenuHijo.gxTpr_Id = A614AppMnuOptId;
								AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A616AppMnuOptName);
								AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A617AppMnuOptDsc);
								/* Using cursor P00GM10 */
								pr_default.execute(8, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
								// As for leaf options, only the value of the first row of cursor 8
								// becomes the icon.
								while ( (pr_default.getStatus(8) != 101) )
								{
									A631AppMnuOptPropToken = P00GM10_A631AppMnuOptPropToken[0];
									A630AppMnuOptPropId = P00GM10_A630AppMnuOptPropId[0];
									A632AppMnuOptPropValue = P00GM10_A632AppMnuOptPropValue[0];
									n632AppMnuOptPropValue = P00GM10_n632AppMnuOptPropValue[0];
									AV18MenuHijo.gxTpr_Icon = StringUtil.Trim( A632AppMnuOptPropValue);
									break;
								}
								pr_default.close(8);
								// Translations for the submenu option follow the same rule as for
								// leaf options, through dynParam and cursor 9.
								if ( AV10AdditionalParameters.gxTpr_Loaddescriptions || AV10AdditionalParameters.gxTpr_Automatictranslation )
								{
									pr_default.dynParam(9, new Object[]{ new Object[]{
																		 AV10AdditionalParameters.gxTpr_Automatictranslation ,
																		 A683AppMnuOptLngId ,
																		 AV27LngID ,
																		 A1RepId ,
																		 A131AppId ,
																		 A604AppMnuId ,
																		 A614AppMnuOptId } ,
																		 new int[]{
																		 10, 3, 4, 4, 4
																		 }
									});
									/* Using cursor P00GM11 */
									pr_default.execute(9, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId, AV27LngID});
									while ( (pr_default.getStatus(9) != 101) )
									{
										A683AppMnuOptLngId = P00GM11_A683AppMnuOptLngId[0];
										A686AppMnuOptNameLng = P00GM11_A686AppMnuOptNameLng[0];
										n686AppMnuOptNameLng = P00GM11_n686AppMnuOptNameLng[0];
										A687AppMnuOptDscLng = P00GM11_A687AppMnuOptDscLng[0];
										n687AppMnuOptDscLng = P00GM11_n687AppMnuOptDscLng[0];
										if ( AV10AdditionalParameters.gxTpr_Automatictranslation )
										{
											AV18MenuHijo.gxTpr_Name = StringUtil.Trim( A686AppMnuOptNameLng);
											AV18MenuHijo.gxTpr_Description = StringUtil.Trim( A687AppMnuOptDscLng);
										}
										else
										{
											AV26Language = new SdtDescriptionSDT(context);
											AV26Language.gxTpr_Language = StringUtil.Trim( A687AppMnuOptDscLng);
											AV26Language.gxTpr_Name = StringUtil.Trim( A686AppMnuOptNameLng);
											AV26Language.gxTpr_Text = StringUtil.Trim( A687AppMnuOptDscLng);
											AV18MenuHijo.gxTpr_Descriptions.Add(AV26Language, 0);
										}
										pr_default.readNext(9);
									}
									pr_default.close(9);
								}
								// When properties are requested, every row of cursor 10 adds a
								// trimmed property to the submenu node.
								if ( AV10AdditionalParameters.gxTpr_Loadproperties )
								{
									/* Using cursor P00GM12 */
									pr_default.execute(10, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
									while ( (pr_default.getStatus(10) != 101) )
									{
										A630AppMnuOptPropId = P00GM12_A630AppMnuOptPropId[0];
										A631AppMnuOptPropToken = P00GM12_A631AppMnuOptPropToken[0];
										A632AppMnuOptPropValue = P00GM12_A632AppMnuOptPropValue[0];
										n632AppMnuOptPropValue = P00GM12_n632AppMnuOptPropValue[0];
										AV25Property = new SdtPropertySDT(context);
										AV25Property.gxTpr_Id = StringUtil.Trim( A630AppMnuOptPropId);
										AV25Property.gxTpr_Token = StringUtil.Trim( A631AppMnuOptPropToken);
										AV25Property.gxTpr_Value = StringUtil.Trim( A632AppMnuOptPropValue);
										AV18MenuHijo.gxTpr_Properties.Add(AV25Property, 0);
										pr_default.readNext(10);
									}
									pr_default.close(10);
								}
								// The submenu node is appended to the parent's Nodes after the
								// leaf options that preceded it in cursor 3's order.
								AV17Menu.gxTpr_Nodes.Add(AV18MenuHijo, 0);
							}
						}
						// Advances to the next option row; the nested cursors opened above were
						// closed before this point.
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
			}
			// The final menu and errors are dumped as JSON when tracing is on, whether or not any
			// cursor ran.
			if (AV8CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage( "GAMTrace-" + "&Menu:" + ((GxUserType)AV17Menu).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "&Errors:" + AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-InternalApplicationUserGetMenu ====== END !!!");
			}
			// Runs on every path through ExecutePrivate, including when the level limit skips all
			// reading.
			this.cleanup();
		}

		/// <summary>
		/// Closes this instance's cursors and, only for an instance that owns its context, the
		/// connections, then calls ExitApp.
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
		/// Resets outputs and row values and allocates one-element buffers for every cursor. It
		/// then builds pr_default, which must exist before ExecutePrivate calls execute on any
		/// cursor.
		/// </summary>
		public override void initialize( )
		{
			AV17Menu = new SdtMenuOptionListSDT(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV27LngID = "";
			// Each P00GM array has exactly one slot because the provider writes the current row
			// into element 0, which the loops in ExecutePrivate read after each execute or
			// readNext.
			P00GM2_A604AppMnuId = new long[1] ;
			P00GM2_A131AppId = new long[1] ;
			P00GM2_A1RepId = new int[1] ;
			P00GM2_A606AppMnuName = new string[] {""} ;
			P00GM2_n606AppMnuName = new bool[] {false} ;
			P00GM2_A612AppMnuDsc = new string[] {""} ;
			P00GM2_n612AppMnuDsc = new bool[] {false} ;
			A606AppMnuName = "";
			A612AppMnuDsc = "";
			P00GM3_A1RepId = new int[1] ;
			P00GM3_A131AppId = new long[1] ;
			P00GM3_A604AppMnuId = new long[1] ;
			P00GM3_A626AppMnuPropId = new string[] {""} ;
			P00GM3_A628AppMnuPropToken = new string[] {""} ;
			P00GM3_A629APPMnuPropValue = new string[] {""} ;
			P00GM3_n629APPMnuPropValue = new bool[] {false} ;
			A626AppMnuPropId = "";
			A628AppMnuPropToken = "";
			A629APPMnuPropValue = "";
			AV25Property = new SdtPropertySDT(context);
			A692AppMnuLngId = "";
			P00GM4_A1RepId = new int[1] ;
			P00GM4_A131AppId = new long[1] ;
			P00GM4_A604AppMnuId = new long[1] ;
			P00GM4_A692AppMnuLngId = new string[] {""} ;
			P00GM4_A684AppMnuNameLng = new string[] {""} ;
			P00GM4_n684AppMnuNameLng = new bool[] {false} ;
			P00GM4_A685AppMnuDscLng = new string[] {""} ;
			P00GM4_n685AppMnuDscLng = new bool[] {false} ;
			A684AppMnuNameLng = "";
			A685AppMnuDscLng = "";
			AV26Language = new SdtDescriptionSDT(context);
			P00GM5_A718AppMnuOptRelAppId = new long[1] ;
			P00GM5_n718AppMnuOptRelAppId = new bool[] {false} ;
			P00GM5_A939AppMnuOptRelPrmGUID = new string[] {""} ;
			P00GM5_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
			P00GM5_A614AppMnuOptId = new long[1] ;
			P00GM5_A604AppMnuId = new long[1] ;
			P00GM5_A131AppId = new long[1] ;
			P00GM5_A1RepId = new int[1] ;
			P00GM5_A639AppMnuOptType = new string[] {""} ;
			P00GM5_A599AppPrmName = new string[] {""} ;
			P00GM5_n599AppPrmName = new bool[] {false} ;
			P00GM5_A616AppMnuOptName = new string[] {""} ;
			P00GM5_n616AppMnuOptName = new bool[] {false} ;
			P00GM5_A617AppMnuOptDsc = new string[] {""} ;
			P00GM5_n617AppMnuOptDsc = new bool[] {false} ;
			P00GM5_A1117AppMnuOptResource = new string[] {""} ;
			P00GM5_n1117AppMnuOptResource = new bool[] {false} ;
			P00GM5_A721AppMnuOptRelPrmPar = new string[] {""} ;
			P00GM5_n721AppMnuOptRelPrmPar = new bool[] {false} ;
			P00GM5_A719AppMnuOptRelMnuId = new long[1] ;
			P00GM5_n719AppMnuOptRelMnuId = new bool[] {false} ;
			P00GM5_A707AppMnuOptOrder = new int[1] ;
			A939AppMnuOptRelPrmGUID = "";
			A639AppMnuOptType = "";
			A599AppPrmName = "";
			A616AppMnuOptName = "";
			A617AppMnuOptDsc = "";
			A1117AppMnuOptResource = "";
			A721AppMnuOptRelPrmPar = "";
			AV12ApplicationPermissionName = "";
			AV18MenuHijo = new SdtMenuOptionListSDT(context);
			P00GM6_A1RepId = new int[1] ;
			P00GM6_A131AppId = new long[1] ;
			P00GM6_A604AppMnuId = new long[1] ;
			P00GM6_A614AppMnuOptId = new long[1] ;
			P00GM6_A631AppMnuOptPropToken = new string[] {""} ;
			P00GM6_A630AppMnuOptPropId = new string[] {""} ;
			P00GM6_A632AppMnuOptPropValue = new string[] {""} ;
			P00GM6_n632AppMnuOptPropValue = new bool[] {false} ;
			A631AppMnuOptPropToken = "";
			A630AppMnuOptPropId = "";
			A632AppMnuOptPropValue = "";
			AV23URL = "";
			A683AppMnuOptLngId = "";
			P00GM7_A1RepId = new int[1] ;
			P00GM7_A131AppId = new long[1] ;
			P00GM7_A604AppMnuId = new long[1] ;
			P00GM7_A614AppMnuOptId = new long[1] ;
			P00GM7_A683AppMnuOptLngId = new string[] {""} ;
			P00GM7_A686AppMnuOptNameLng = new string[] {""} ;
			P00GM7_n686AppMnuOptNameLng = new bool[] {false} ;
			P00GM7_A687AppMnuOptDscLng = new string[] {""} ;
			P00GM7_n687AppMnuOptDscLng = new bool[] {false} ;
			A686AppMnuOptNameLng = "";
			A687AppMnuOptDscLng = "";
			P00GM8_A1RepId = new int[1] ;
			P00GM8_A131AppId = new long[1] ;
			P00GM8_A604AppMnuId = new long[1] ;
			P00GM8_A614AppMnuOptId = new long[1] ;
			P00GM8_A630AppMnuOptPropId = new string[] {""} ;
			P00GM8_A631AppMnuOptPropToken = new string[] {""} ;
			P00GM8_A632AppMnuOptPropValue = new string[] {""} ;
			P00GM8_n632AppMnuOptPropValue = new bool[] {false} ;
			P00GM9_A1RepId = new int[1] ;
			P00GM9_A131AppId = new long[1] ;
			P00GM9_A604AppMnuId = new long[1] ;
			P00GM9_A614AppMnuOptId = new long[1] ;
			P00GM9_A683AppMnuOptLngId = new string[] {""} ;
			P00GM9_A686AppMnuOptNameLng = new string[] {""} ;
			P00GM9_n686AppMnuOptNameLng = new bool[] {false} ;
			P00GM9_A687AppMnuOptDscLng = new string[] {""} ;
			P00GM9_n687AppMnuOptDscLng = new bool[] {false} ;
			P00GM10_A1RepId = new int[1] ;
			P00GM10_A131AppId = new long[1] ;
			P00GM10_A604AppMnuId = new long[1] ;
			P00GM10_A614AppMnuOptId = new long[1] ;
			P00GM10_A631AppMnuOptPropToken = new string[] {""} ;
			P00GM10_A630AppMnuOptPropId = new string[] {""} ;
			P00GM10_A632AppMnuOptPropValue = new string[] {""} ;
			P00GM10_n632AppMnuOptPropValue = new bool[] {false} ;
			P00GM11_A1RepId = new int[1] ;
			P00GM11_A131AppId = new long[1] ;
			P00GM11_A604AppMnuId = new long[1] ;
			P00GM11_A614AppMnuOptId = new long[1] ;
			P00GM11_A683AppMnuOptLngId = new string[] {""} ;
			P00GM11_A686AppMnuOptNameLng = new string[] {""} ;
			P00GM11_n686AppMnuOptNameLng = new bool[] {false} ;
			P00GM11_A687AppMnuOptDscLng = new string[] {""} ;
			P00GM11_n687AppMnuOptDscLng = new bool[] {false} ;
			P00GM12_A1RepId = new int[1] ;
			P00GM12_A131AppId = new long[1] ;
			P00GM12_A604AppMnuId = new long[1] ;
			P00GM12_A614AppMnuOptId = new long[1] ;
			P00GM12_A630AppMnuOptPropId = new string[] {""} ;
			P00GM12_A631AppMnuOptPropToken = new string[] {""} ;
			P00GM12_A632AppMnuOptPropValue = new string[] {""} ;
			P00GM12_n632AppMnuOptPropValue = new bool[] {false} ;
			// The position of each inner array is the cursor number used in ExecutePrivate: index
			// 0 holds the P00GM2 buffers and index 10 holds the P00GM12 buffers. Within each array
			// the buffers must keep the order shown here, since that is the order in which each
			// row's columns are matched to them.
			pr_default = new DataStoreProvider(context, new internalapplicationusergetmenu__default(),
				new Object[][] {
					new Object[] {
					P00GM2_A604AppMnuId, P00GM2_A131AppId, P00GM2_A1RepId, P00GM2_A606AppMnuName, P00GM2_n606AppMnuName, P00GM2_A612AppMnuDsc, P00GM2_n612AppMnuDsc
					}
					, new Object[] {
					P00GM3_A1RepId, P00GM3_A131AppId, P00GM3_A604AppMnuId, P00GM3_A626AppMnuPropId, P00GM3_A628AppMnuPropToken, P00GM3_A629APPMnuPropValue, P00GM3_n629APPMnuPropValue
					}
					, new Object[] {
					P00GM4_A1RepId, P00GM4_A131AppId, P00GM4_A604AppMnuId, P00GM4_A692AppMnuLngId, P00GM4_A684AppMnuNameLng, P00GM4_n684AppMnuNameLng, P00GM4_A685AppMnuDscLng, P00GM4_n685AppMnuDscLng
					}
					, new Object[] {
					P00GM5_A718AppMnuOptRelAppId, P00GM5_n718AppMnuOptRelAppId, P00GM5_A939AppMnuOptRelPrmGUID, P00GM5_n939AppMnuOptRelPrmGUID, P00GM5_A614AppMnuOptId, P00GM5_A604AppMnuId, P00GM5_A131AppId, P00GM5_A1RepId, P00GM5_A639AppMnuOptType, P00GM5_A599AppPrmName, P00GM5_n599AppPrmName, P00GM5_A616AppMnuOptName, P00GM5_n616AppMnuOptName, P00GM5_A617AppMnuOptDsc, P00GM5_n617AppMnuOptDsc,
					P00GM5_A1117AppMnuOptResource, P00GM5_n1117AppMnuOptResource, P00GM5_A721AppMnuOptRelPrmPar, P00GM5_n721AppMnuOptRelPrmPar, P00GM5_A719AppMnuOptRelMnuId, P00GM5_n719AppMnuOptRelMnuId, P00GM5_A707AppMnuOptOrder
					}
					, new Object[] {
					P00GM6_A1RepId, P00GM6_A131AppId, P00GM6_A604AppMnuId, P00GM6_A614AppMnuOptId, P00GM6_A631AppMnuOptPropToken, P00GM6_A630AppMnuOptPropId, P00GM6_A632AppMnuOptPropValue, P00GM6_n632AppMnuOptPropValue
					}
					, new Object[] {
					P00GM7_A1RepId, P00GM7_A131AppId, P00GM7_A604AppMnuId, P00GM7_A614AppMnuOptId, P00GM7_A683AppMnuOptLngId, P00GM7_A686AppMnuOptNameLng, P00GM7_n686AppMnuOptNameLng, P00GM7_A687AppMnuOptDscLng, P00GM7_n687AppMnuOptDscLng
					}
					, new Object[] {
					P00GM8_A1RepId, P00GM8_A131AppId, P00GM8_A604AppMnuId, P00GM8_A614AppMnuOptId, P00GM8_A630AppMnuOptPropId, P00GM8_A631AppMnuOptPropToken, P00GM8_A632AppMnuOptPropValue, P00GM8_n632AppMnuOptPropValue
					}
					, new Object[] {
					P00GM9_A1RepId, P00GM9_A131AppId, P00GM9_A604AppMnuId, P00GM9_A614AppMnuOptId, P00GM9_A683AppMnuOptLngId, P00GM9_A686AppMnuOptNameLng, P00GM9_n686AppMnuOptNameLng, P00GM9_A687AppMnuOptDscLng, P00GM9_n687AppMnuOptDscLng
					}
					, new Object[] {
					P00GM10_A1RepId, P00GM10_A131AppId, P00GM10_A604AppMnuId, P00GM10_A614AppMnuOptId, P00GM10_A631AppMnuOptPropToken, P00GM10_A630AppMnuOptPropId, P00GM10_A632AppMnuOptPropValue, P00GM10_n632AppMnuOptPropValue
					}
					, new Object[] {
					P00GM11_A1RepId, P00GM11_A131AppId, P00GM11_A604AppMnuId, P00GM11_A614AppMnuOptId, P00GM11_A683AppMnuOptLngId, P00GM11_A686AppMnuOptNameLng, P00GM11_n686AppMnuOptNameLng, P00GM11_A687AppMnuOptDscLng, P00GM11_n687AppMnuOptDscLng
					}
					, new Object[] {
					P00GM12_A1RepId, P00GM12_A131AppId, P00GM12_A604AppMnuId, P00GM12_A614AppMnuOptId, P00GM12_A630AppMnuOptPropId, P00GM12_A631AppMnuOptPropToken, P00GM12_A632AppMnuOptPropValue, P00GM12_n632AppMnuOptPropValue
					}
				}
			);
		}

		/// <summary>
		/// AV14CurrentLevel is the level received from the caller; AV16LocalCurrentLevel starts
		/// from it, with 0 raised to 1, and is incremented for each nested call.
		/// </summary>
		private short AV14CurrentLevel ;
		private short AV16LocalCurrentLevel ;
		/// <summary>
		/// Values of the row currently read, copied from the P00GM buffers and used both to fill
		/// nodes and as keys for the nested cursors.
		/// </summary>
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		private long AV19MenuId ;
		private long A604AppMnuId ;
		private long A131AppId ;
		private long A718AppMnuOptRelAppId ;
		private long A614AppMnuOptId ;
		private long A719AppMnuOptRelMnuId ;
		private string AV27LngID ;
		private string A606AppMnuName ;
		private string A612AppMnuDsc ;
		private string A626AppMnuPropId ;
		private string A628AppMnuPropToken ;
		private string A692AppMnuLngId ;
		private string A684AppMnuNameLng ;
		private string A685AppMnuDscLng ;
		private string A939AppMnuOptRelPrmGUID ;
		private string A639AppMnuOptType ;
		private string A599AppPrmName ;
		private string A616AppMnuOptName ;
		private string A617AppMnuOptDsc ;
		private string AV12ApplicationPermissionName ;
		private string A631AppMnuOptPropToken ;
		private string A630AppMnuOptPropId ;
		private string A683AppMnuOptLngId ;
		private string A686AppMnuOptNameLng ;
		private string A687AppMnuOptDscLng ;
		/// <summary>
		/// Result of the permission decision for the current "S" option; it is reset to false
		/// before the options are read.
		/// </summary>
		private bool AV9isOK ;
		/// <summary>
		/// Boolean buffers paired with several value columns; ExecutePrivate copies them into these
		/// fields but never branches on them.
		/// </summary>
		private bool n606AppMnuName ;
		private bool n612AppMnuDsc ;
		private bool n629APPMnuPropValue ;
		private bool AV10AdditionalParameters_gxTpr_Automatictranslation ;
		private bool n684AppMnuNameLng ;
		private bool n685AppMnuDscLng ;
		private bool n718AppMnuOptRelAppId ;
		private bool n939AppMnuOptRelPrmGUID ;
		private bool n599AppPrmName ;
		private bool n616AppMnuOptName ;
		private bool n617AppMnuOptDsc ;
		private bool n1117AppMnuOptResource ;
		private bool n721AppMnuOptRelPrmPar ;
		private bool n719AppMnuOptRelMnuId ;
		private bool n632AppMnuOptPropValue ;
		private bool n686AppMnuOptNameLng ;
		private bool n687AppMnuOptDscLng ;
		private string A629APPMnuPropValue ;
		private string A1117AppMnuOptResource ;
		private string A721AppMnuOptRelPrmPar ;
		private string A632AppMnuOptPropValue ;
		private string AV23URL ;
		/// <summary>
		/// Data stores fetched in the constructors; the cursors in this class run only through
		/// pr_default.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Input parameters stored by execute and executeSubmit. AV11Application and
		/// AV10AdditionalParameters can be changed during the run and are passed on to nested
		/// calls.
		/// </summary>
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV21Session ;
		private GXBaseCollection<SdtSessionRoleSDT> AV20Roles ;
		private SdtApplicationSDT AV11Application ;
		private SdtMenuAdditionalParametersSDT AV10AdditionalParameters ;
		/// <summary>
		/// AV17Menu is the result returned to the caller; AV15Errors is the error collection, which
		/// a nested call can replace.
		/// </summary>
		private SdtMenuOptionListSDT AV17Menu ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		/// <summary>
		/// Runs cursors 0 to 10 and fills the buffer arrays declared below; it is created in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00GM2_A604AppMnuId ;
		private long[] P00GM2_A131AppId ;
		private int[] P00GM2_A1RepId ;
		private string[] P00GM2_A606AppMnuName ;
		private bool[] P00GM2_n606AppMnuName ;
		private string[] P00GM2_A612AppMnuDsc ;
		private bool[] P00GM2_n612AppMnuDsc ;
		private int[] P00GM3_A1RepId ;
		private long[] P00GM3_A131AppId ;
		private long[] P00GM3_A604AppMnuId ;
		private string[] P00GM3_A626AppMnuPropId ;
		private string[] P00GM3_A628AppMnuPropToken ;
		private string[] P00GM3_A629APPMnuPropValue ;
		private bool[] P00GM3_n629APPMnuPropValue ;
		private SdtPropertySDT AV25Property ;
		private int[] P00GM4_A1RepId ;
		private long[] P00GM4_A131AppId ;
		private long[] P00GM4_A604AppMnuId ;
		private string[] P00GM4_A692AppMnuLngId ;
		private string[] P00GM4_A684AppMnuNameLng ;
		private bool[] P00GM4_n684AppMnuNameLng ;
		private string[] P00GM4_A685AppMnuDscLng ;
		private bool[] P00GM4_n685AppMnuDscLng ;
		private SdtDescriptionSDT AV26Language ;
		private long[] P00GM5_A718AppMnuOptRelAppId ;
		private bool[] P00GM5_n718AppMnuOptRelAppId ;
		private string[] P00GM5_A939AppMnuOptRelPrmGUID ;
		private bool[] P00GM5_n939AppMnuOptRelPrmGUID ;
		private long[] P00GM5_A614AppMnuOptId ;
		private long[] P00GM5_A604AppMnuId ;
		private long[] P00GM5_A131AppId ;
		private int[] P00GM5_A1RepId ;
		private string[] P00GM5_A639AppMnuOptType ;
		private string[] P00GM5_A599AppPrmName ;
		private bool[] P00GM5_n599AppPrmName ;
		private string[] P00GM5_A616AppMnuOptName ;
		private bool[] P00GM5_n616AppMnuOptName ;
		private string[] P00GM5_A617AppMnuOptDsc ;
		private bool[] P00GM5_n617AppMnuOptDsc ;
		private string[] P00GM5_A1117AppMnuOptResource ;
		private bool[] P00GM5_n1117AppMnuOptResource ;
		private string[] P00GM5_A721AppMnuOptRelPrmPar ;
		private bool[] P00GM5_n721AppMnuOptRelPrmPar ;
		private long[] P00GM5_A719AppMnuOptRelMnuId ;
		private bool[] P00GM5_n719AppMnuOptRelMnuId ;
		private int[] P00GM5_A707AppMnuOptOrder ;
		/// <summary>
		/// Node currently being built, or the submenu returned by a nested call, before it is
		/// appended to AV17Menu.
		/// </summary>
		private SdtMenuOptionListSDT AV18MenuHijo ;
		private int[] P00GM6_A1RepId ;
		private long[] P00GM6_A131AppId ;
		private long[] P00GM6_A604AppMnuId ;
		private long[] P00GM6_A614AppMnuOptId ;
		private string[] P00GM6_A631AppMnuOptPropToken ;
		private string[] P00GM6_A630AppMnuOptPropId ;
		private string[] P00GM6_A632AppMnuOptPropValue ;
		private bool[] P00GM6_n632AppMnuOptPropValue ;
		private int[] P00GM7_A1RepId ;
		private long[] P00GM7_A131AppId ;
		private long[] P00GM7_A604AppMnuId ;
		private long[] P00GM7_A614AppMnuOptId ;
		private string[] P00GM7_A683AppMnuOptLngId ;
		private string[] P00GM7_A686AppMnuOptNameLng ;
		private bool[] P00GM7_n686AppMnuOptNameLng ;
		private string[] P00GM7_A687AppMnuOptDscLng ;
		private bool[] P00GM7_n687AppMnuOptDscLng ;
		private int[] P00GM8_A1RepId ;
		private long[] P00GM8_A131AppId ;
		private long[] P00GM8_A604AppMnuId ;
		private long[] P00GM8_A614AppMnuOptId ;
		private string[] P00GM8_A630AppMnuOptPropId ;
		private string[] P00GM8_A631AppMnuOptPropToken ;
		private string[] P00GM8_A632AppMnuOptPropValue ;
		private bool[] P00GM8_n632AppMnuOptPropValue ;
		private int[] P00GM9_A1RepId ;
		private long[] P00GM9_A131AppId ;
		private long[] P00GM9_A604AppMnuId ;
		private long[] P00GM9_A614AppMnuOptId ;
		private string[] P00GM9_A683AppMnuOptLngId ;
		private string[] P00GM9_A686AppMnuOptNameLng ;
		private bool[] P00GM9_n686AppMnuOptNameLng ;
		private string[] P00GM9_A687AppMnuOptDscLng ;
		private bool[] P00GM9_n687AppMnuOptDscLng ;
		private int[] P00GM10_A1RepId ;
		private long[] P00GM10_A131AppId ;
		private long[] P00GM10_A604AppMnuId ;
		private long[] P00GM10_A614AppMnuOptId ;
		private string[] P00GM10_A631AppMnuOptPropToken ;
		private string[] P00GM10_A630AppMnuOptPropId ;
		private string[] P00GM10_A632AppMnuOptPropValue ;
		private bool[] P00GM10_n632AppMnuOptPropValue ;
		private int[] P00GM11_A1RepId ;
		private long[] P00GM11_A131AppId ;
		private long[] P00GM11_A604AppMnuId ;
		private long[] P00GM11_A614AppMnuOptId ;
		private string[] P00GM11_A683AppMnuOptLngId ;
		private string[] P00GM11_A686AppMnuOptNameLng ;
		private bool[] P00GM11_n686AppMnuOptNameLng ;
		private string[] P00GM11_A687AppMnuOptDscLng ;
		private bool[] P00GM11_n687AppMnuOptDscLng ;
		private int[] P00GM12_A1RepId ;
		private long[] P00GM12_A131AppId ;
		private long[] P00GM12_A604AppMnuId ;
		private long[] P00GM12_A614AppMnuOptId ;
		private string[] P00GM12_A630AppMnuOptPropId ;
		private string[] P00GM12_A631AppMnuOptPropToken ;
		private string[] P00GM12_A632AppMnuOptPropValue ;
		private bool[] P00GM12_n632AppMnuOptPropValue ;
		/// <summary>
		/// Targets for out arguments: executeUdp passes aP8_Errors to execute as the out errors
		/// argument before returning AV15Errors.
		/// </summary>
		private SdtMenuOptionListSDT aP7_Menu ;
		private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
	}

}
