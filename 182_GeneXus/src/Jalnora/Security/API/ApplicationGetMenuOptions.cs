/*
 * Reads the menu options of one application menu through a cursor provider, filtered and paged,
 * and returns them with optional properties and per-language descriptions, plus a list of errors.
 * A public entry point copies its inputs into fields, calls initialize to build the row buffers
 * and the provider, and then runs executePrivate. executePrivate resolves the repository
 * connection, converts the filter's start to a zero-based offset and checks the application GUID
 * before S111 runs the cursors. All methods share state through instance fields, so initialize
 * must run before executePrivate. executeSubmit runs the same work on a thread-pool thread in a
 * separate instance.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	/// <summary>
	/// One instance holds the inputs, the cursor row buffers and the outputs of one call in its
	/// fields, so a single instance should not run two calls at the same time.
	/// </summary>
	public class applicationgetmenuoptions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own GxContext and loads its data stores,
		/// and IsMain = true makes cleanup close that context's connections.
		/// </summary>
		public applicationgetmenuoptions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for use inside another program. It reuses the caller's context, and IsMain =
		/// false keeps cleanup from closing connections the caller still owns.
		/// </summary>
		public applicationgetmenuoptions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Both output collections are created fresh on every call, but
		/// executePrivate can replace AV17Errors with the collection returned by
		/// gamgetrepositoryconnection. That is why the out values are read only after
		/// executePrivate returns.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_Application ,
							 long aP1_MenuId ,
							 SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
							 out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV20Application = aP0_Application;
			this.AV21MenuId = aP1_MenuId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also the return value, so callers can
		/// test it directly.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
														 long aP1_MenuId ,
														 SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
														 out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions )
		{
			this.AV20Application = aP0_Application;
			this.AV21MenuId = aP1_MenuId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
			return AV17Errors ;
		}

		/// <summary>
		/// Queues the work on the thread pool and returns without waiting. The worker is a new
		/// instance built with the standalone constructor, so it gets its own context, seeded from
		/// this one through SetSubmitInitialConfig. Its inputs and output collections are set
		/// before initialize and the queueing.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   long aP1_MenuId ,
								   SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
								   out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationgetmenuoptions objapplicationgetmenuoptions;
			objapplicationgetmenuoptions = new applicationgetmenuoptions();
			objapplicationgetmenuoptions.AV20Application = aP0_Application;
			objapplicationgetmenuoptions.AV21MenuId = aP1_MenuId;
			objapplicationgetmenuoptions.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			objapplicationgetmenuoptions.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			objapplicationgetmenuoptions.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationgetmenuoptions.context.SetSubmitInitialConfig(context);
			objapplicationgetmenuoptions.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture settings.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationgetmenuoptions);
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is the instance queued by executeSubmit, and any
		/// exception is written to the event log before it is thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationgetmenuoptions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);

				throw e ;
			}
		}

		/// <summary>
		/// Main flow: get the repository connection, turn the filter start into a zero-based
		/// offset, then either run the query or record an error when the application GUID is blank.
		/// Every path ends in cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Fills AV14CacheRepository, whose Id becomes the first cursor parameter, and replaces
			// AV17Errors with the callee's error list.
			new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV17Errors) ;
			// If the repository lookup reported any error, nothing is queried and the caller
			// receives those errors.
			if ( AV17Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The caller's Start is 1-based. A value of 3 becomes 2, while 0 stays 0, so Start 0
			// and Start 1 both begin at the first row. This changes the filter object that was
			// passed in.
			if ( AV19MenuOptionFilter.gxTpr_Start > 0 )
			{
				AV19MenuOptionFilter.gxTpr_Start = AV19MenuOptionFilter.gxTpr_Start-1;
			}
			// A GUID that is empty or only spaces counts as missing, because RTrim runs before the
			// emptiness test.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Application.gxTpr_Guid)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				// Missing application GUID: adds error code 39 with its text looked up through
				// gxdomaingamerrormessages, and returns no menu options.
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 39;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Runs cursor 0 for the page of menu options and builds one SdtApplicationMenuOptionSDT
		/// per row. For each row it can also run cursors 1 and 2 for properties and descriptions,
		/// keyed by that row's repository, application, menu and option ids.
		/// </summary>
		protected void S111( )
		{
			// Paging bounds from the zero-based offset: with caller Start 3 and Limit 10, Start is
			// now 2, so From = 3 and To = 12, which is rows 3 through 12. With caller Start 0 the
			// bounds are 1 to Limit.
			GXPagingFrom2 = AV19MenuOptionFilter.gxTpr_Start+1;
			GXPagingTo2 = AV19MenuOptionFilter.gxTpr_Start+AV19MenuOptionFilter.gxTpr_Limit;
			// Hands the filter values and the current record values to the provider before cursor
			// 0 executes, so that cursor's statement can be shaped from the filter. The int array
			// must stay in step with the object array.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV19MenuOptionFilter.gxTpr_Guid ,
												 AV19MenuOptionFilter.gxTpr_Name ,
												 AV19MenuOptionFilter.gxTpr_Description ,
												 AV19MenuOptionFilter.gxTpr_Type ,
												 A615AppMnuOptGUID ,
												 A616AppMnuOptName ,
												 A617AppMnuOptDsc ,
												 A639AppMnuOptType ,
												 AV14CacheRepository.gxTpr_Id ,
												 AV20Application.gxTpr_Id ,
												 AV21MenuId ,
												 A1RepId ,
												 A131AppId ,
												 A604AppMnuId } ,
												 new int[]{
												 7, 7, 7, 7, 7, 7, 10, 7, 10, 7, 3, 4, 4, 3, 4, 4
												 }
			});
			// Name and description are right-trimmed and then padded with '%' to 254 characters,
			// and type to 1 character. For example "Adm" becomes "Adm" followed by 251 '%' signs,
			// and an empty type becomes "%". The padded copies are the values passed to cursor 0,
			// and the filter object is left unchanged.
			AV19MenuOptionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Name), 254, "%");
			AV19MenuOptionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Description), 254, "%");
			AV19MenuOptionFilter_gxTpr_Type = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Type), 1, "%");
			/* Using cursor P00FZ2 */
			pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV20Application.gxTpr_Id, AV21MenuId, AV19MenuOptionFilter.gxTpr_Guid, AV19MenuOptionFilter_gxTpr_Name, AV19MenuOptionFilter_gxTpr_Description, AV19MenuOptionFilter_gxTpr_Type, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// Cursor 0 takes repository id, application id, menu id, GUID, the padded name,
			// description and type, and then the paging bounds in the order From, To, To, From,
			// From. Status 101 ends the loop once no row is left.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes each fetched row into element 0 of the P00FZ2_ buffers
				// registered in initialize. The row is copied out here before readNext overwrites
				// it.
				A614AppMnuOptId = P00FZ2_A614AppMnuOptId[0];
				A604AppMnuId = P00FZ2_A604AppMnuId[0];
				A131AppId = P00FZ2_A131AppId[0];
				A1RepId = P00FZ2_A1RepId[0];
				A639AppMnuOptType = P00FZ2_A639AppMnuOptType[0];
				A617AppMnuOptDsc = P00FZ2_A617AppMnuOptDsc[0];
				n617AppMnuOptDsc = P00FZ2_n617AppMnuOptDsc[0];
				A616AppMnuOptName = P00FZ2_A616AppMnuOptName[0];
				n616AppMnuOptName = P00FZ2_n616AppMnuOptName[0];
				A615AppMnuOptGUID = P00FZ2_A615AppMnuOptGUID[0];
				A1117AppMnuOptResource = P00FZ2_A1117AppMnuOptResource[0];
				n1117AppMnuOptResource = P00FZ2_n1117AppMnuOptResource[0];
				A721AppMnuOptRelPrmPar = P00FZ2_A721AppMnuOptRelPrmPar[0];
				n721AppMnuOptRelPrmPar = P00FZ2_n721AppMnuOptRelPrmPar[0];
				A618AppMnuOptCreDate = P00FZ2_A618AppMnuOptCreDate[0];
				n618AppMnuOptCreDate = P00FZ2_n618AppMnuOptCreDate[0];
				A619AppMnuOptCreUser = P00FZ2_A619AppMnuOptCreUser[0];
				n619AppMnuOptCreUser = P00FZ2_n619AppMnuOptCreUser[0];
				A620AppMnuOptUpdDate = P00FZ2_A620AppMnuOptUpdDate[0];
				n620AppMnuOptUpdDate = P00FZ2_n620AppMnuOptUpdDate[0];
				A621AppMnuOptUpdUser = P00FZ2_A621AppMnuOptUpdUser[0];
				n621AppMnuOptUpdUser = P00FZ2_n621AppMnuOptUpdUser[0];
				A939AppMnuOptRelPrmGUID = P00FZ2_A939AppMnuOptRelPrmGUID[0];
				n939AppMnuOptRelPrmGUID = P00FZ2_n939AppMnuOptRelPrmGUID[0];
				A707AppMnuOptOrder = P00FZ2_A707AppMnuOptOrder[0];
				// A new SDT is created per row, because the collection keeps the object it is
				// given and reusing one instance would make every entry the same.
				AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
				AV10ApplicationMenuOption.gxTpr_Id = A614AppMnuOptId;
				AV10ApplicationMenuOption.gxTpr_Guid = A615AppMnuOptGUID;
				AV10ApplicationMenuOption.gxTpr_Name = A616AppMnuOptName;
				AV10ApplicationMenuOption.gxTpr_Type = A639AppMnuOptType;
				// The stored order is an int but the SDT field is short, so this cast keeps only
				// the low 16 bits of the value.
				AV10ApplicationMenuOption.gxTpr_Order = (short)(A707AppMnuOptOrder);
				AV10ApplicationMenuOption.gxTpr_Description = A617AppMnuOptDsc;
				AV10ApplicationMenuOption.gxTpr_Resource = A1117AppMnuOptResource;
				// The same relation-parameter column fills both Resourceparameters and, further
				// down, Permissionresourceparameters.
				AV10ApplicationMenuOption.gxTpr_Resourceparameters = A721AppMnuOptRelPrmPar;
				AV10ApplicationMenuOption.gxTpr_Datecreated = A618AppMnuOptCreDate;
				AV10ApplicationMenuOption.gxTpr_Usercreated = A619AppMnuOptCreUser;
				AV10ApplicationMenuOption.gxTpr_Dateupdated = A620AppMnuOptUpdDate;
				AV10ApplicationMenuOption.gxTpr_Userupdated = A621AppMnuOptUpdUser;
				AV10ApplicationMenuOption.gxTpr_Permissionresourceguid = A939AppMnuOptRelPrmGUID;
				AV10ApplicationMenuOption.gxTpr_Permissionresourceparameters = A721AppMnuOptRelPrmPar;
				// Properties are loaded only when the filter asks for them. Each request runs one
				// extra cursor per menu option.
				if ( AV19MenuOptionFilter.gxTpr_Loadproperties )
				{
					// Clears the property collection before filling it, so it holds only this
					// row's properties.
					AV10ApplicationMenuOption.gxTpr_Properties.Clear();
					/* Using cursor P00FZ3 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					// Cursor 1 uses its own slot and buffers, so cursor 0 stays positioned on the
					// current option while the properties are read.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A630AppMnuOptPropId = P00FZ3_A630AppMnuOptPropId[0];
						A631AppMnuOptPropToken = P00FZ3_A631AppMnuOptPropToken[0];
						A632AppMnuOptPropValue = P00FZ3_A632AppMnuOptPropValue[0];
						n632AppMnuOptPropValue = P00FZ3_n632AppMnuOptPropValue[0];
						AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
						AV11ApplicationMenuOptionProp.gxTpr_Id = A630AppMnuOptPropId;
						AV11ApplicationMenuOptionProp.gxTpr_Token = A631AppMnuOptPropToken;
						AV11ApplicationMenuOptionProp.gxTpr_Value = A632AppMnuOptPropValue;
						AV10ApplicationMenuOption.gxTpr_Properties.Add(AV11ApplicationMenuOptionProp, 0);
						pr_default.readNext(1);
					}
					// Cursor 1 is closed after each option so it can be executed again with the
					// next option's keys.
					pr_default.close(1);
				}
				// Descriptions work like properties: cursor 2 is keyed by the same four ids and
				// returns one SdtDescriptionSDT per language row.
				if ( AV19MenuOptionFilter.gxTpr_Loaddescriptions )
				{
					AV10ApplicationMenuOption.gxTpr_Descriptions.Clear();
					/* Using cursor P00FZ4 */
					pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A683AppMnuOptLngId = P00FZ4_A683AppMnuOptLngId[0];
						A686AppMnuOptNameLng = P00FZ4_A686AppMnuOptNameLng[0];
						n686AppMnuOptNameLng = P00FZ4_n686AppMnuOptNameLng[0];
						A687AppMnuOptDscLng = P00FZ4_A687AppMnuOptDscLng[0];
						n687AppMnuOptDscLng = P00FZ4_n687AppMnuOptDscLng[0];
						AV15Description = new SdtDescriptionSDT(context);
						AV15Description.gxTpr_Language = A683AppMnuOptLngId;
						AV15Description.gxTpr_Name = A686AppMnuOptNameLng;
						AV15Description.gxTpr_Text = A687AppMnuOptDscLng;
						AV10ApplicationMenuOption.gxTpr_Descriptions.Add(AV15Description, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// The option is added only after its optional properties and descriptions are
				// complete.
				AV12ApplicationMenuOptions.Add(AV10ApplicationMenuOption, 0);
				// Advances cursor 0 only after the nested cursors are closed, because its buffers
				// now receive the next row.
				pr_default.readNext(0);
			}
			// Closes cursor 0 once all its rows have been read.
			pr_default.close(0);
		}

		/// <summary>
		/// Runs on every exit path of executePrivate. Connections are closed only when this
		/// instance owns its context; a context received from a caller is left open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication is called on every path, whatever the value of IsMain.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because it allocates the helper SDTs, the one-element
		/// row buffers and the provider that S111 reads through.
		/// </summary>
		public override void initialize( )
		{
			AV14CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Error = new SdtErrorSDT(context);
			scmdbuf = "";
			A615AppMnuOptGUID = "";
			A616AppMnuOptName = "";
			A617AppMnuOptDsc = "";
			A639AppMnuOptType = "";
			// Every buffer holds exactly one element: the provider writes the current row into
			// index 0, and the null flags (n-prefixed) record whether a column came back null.
			P00FZ2_A614AppMnuOptId = new long[1] ;
			P00FZ2_A604AppMnuId = new long[1] ;
			P00FZ2_A131AppId = new long[1] ;
			P00FZ2_A1RepId = new int[1] ;
			P00FZ2_A639AppMnuOptType = new string[] {""} ;
			P00FZ2_A617AppMnuOptDsc = new string[] {""} ;
			P00FZ2_n617AppMnuOptDsc = new bool[] {false} ;
			P00FZ2_A616AppMnuOptName = new string[] {""} ;
			P00FZ2_n616AppMnuOptName = new bool[] {false} ;
			P00FZ2_A615AppMnuOptGUID = new string[] {""} ;
			P00FZ2_A1117AppMnuOptResource = new string[] {""} ;
			P00FZ2_n1117AppMnuOptResource = new bool[] {false} ;
			P00FZ2_A721AppMnuOptRelPrmPar = new string[] {""} ;
			P00FZ2_n721AppMnuOptRelPrmPar = new bool[] {false} ;
			P00FZ2_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
			P00FZ2_n618AppMnuOptCreDate = new bool[] {false} ;
			P00FZ2_A619AppMnuOptCreUser = new string[] {""} ;
			P00FZ2_n619AppMnuOptCreUser = new bool[] {false} ;
			P00FZ2_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00FZ2_n620AppMnuOptUpdDate = new bool[] {false} ;
			P00FZ2_A621AppMnuOptUpdUser = new string[] {""} ;
			P00FZ2_n621AppMnuOptUpdUser = new bool[] {false} ;
			P00FZ2_A939AppMnuOptRelPrmGUID = new string[] {""} ;
			P00FZ2_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
			P00FZ2_A707AppMnuOptOrder = new int[1] ;
			A1117AppMnuOptResource = "";
			A721AppMnuOptRelPrmPar = "";
			A618AppMnuOptCreDate = DateTime.MinValue;
			A619AppMnuOptCreUser = "";
			A620AppMnuOptUpdDate = DateTime.MinValue;
			A621AppMnuOptUpdUser = "";
			A939AppMnuOptRelPrmGUID = "";
			AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
			P00FZ3_A1RepId = new int[1] ;
			P00FZ3_A131AppId = new long[1] ;
			P00FZ3_A604AppMnuId = new long[1] ;
			P00FZ3_A614AppMnuOptId = new long[1] ;
			P00FZ3_A630AppMnuOptPropId = new string[] {""} ;
			P00FZ3_A631AppMnuOptPropToken = new string[] {""} ;
			P00FZ3_A632AppMnuOptPropValue = new string[] {""} ;
			P00FZ3_n632AppMnuOptPropValue = new bool[] {false} ;
			A630AppMnuOptPropId = "";
			A631AppMnuOptPropToken = "";
			A632AppMnuOptPropValue = "";
			AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
			P00FZ4_A1RepId = new int[1] ;
			P00FZ4_A131AppId = new long[1] ;
			P00FZ4_A604AppMnuId = new long[1] ;
			P00FZ4_A614AppMnuOptId = new long[1] ;
			P00FZ4_A683AppMnuOptLngId = new string[] {""} ;
			P00FZ4_A686AppMnuOptNameLng = new string[] {""} ;
			P00FZ4_n686AppMnuOptNameLng = new bool[] {false} ;
			P00FZ4_A687AppMnuOptDscLng = new string[] {""} ;
			P00FZ4_n687AppMnuOptDscLng = new bool[] {false} ;
			A683AppMnuOptLngId = "";
			A686AppMnuOptNameLng = "";
			A687AppMnuOptDscLng = "";
			AV15Description = new SdtDescriptionSDT(context);
			// Each inner array is the buffer set for the cursor with the same index (0, 1, 2) that
			// S111 executes. Buffers are matched by position, so reordering entries here would
			// assign columns to the wrong fields.
			pr_default = new DataStoreProvider(context, new applicationgetmenuoptions__default(),
				new Object[][] {
					new Object[] {
					P00FZ2_A614AppMnuOptId, P00FZ2_A604AppMnuId, P00FZ2_A131AppId, P00FZ2_A1RepId, P00FZ2_A639AppMnuOptType, P00FZ2_A617AppMnuOptDsc, P00FZ2_n617AppMnuOptDsc, P00FZ2_A616AppMnuOptName, P00FZ2_n616AppMnuOptName, P00FZ2_A615AppMnuOptGUID,
					P00FZ2_A1117AppMnuOptResource, P00FZ2_n1117AppMnuOptResource, P00FZ2_A721AppMnuOptRelPrmPar, P00FZ2_n721AppMnuOptRelPrmPar, P00FZ2_A618AppMnuOptCreDate, P00FZ2_n618AppMnuOptCreDate, P00FZ2_A619AppMnuOptCreUser, P00FZ2_n619AppMnuOptCreUser, P00FZ2_A620AppMnuOptUpdDate, P00FZ2_n620AppMnuOptUpdDate,
					P00FZ2_A621AppMnuOptUpdUser, P00FZ2_n621AppMnuOptUpdUser, P00FZ2_A939AppMnuOptRelPrmGUID, P00FZ2_n939AppMnuOptRelPrmGUID, P00FZ2_A707AppMnuOptOrder
					}
					, new Object[] {
					P00FZ3_A1RepId, P00FZ3_A131AppId, P00FZ3_A604AppMnuId, P00FZ3_A614AppMnuOptId, P00FZ3_A630AppMnuOptPropId, P00FZ3_A631AppMnuOptPropToken, P00FZ3_A632AppMnuOptPropValue, P00FZ3_n632AppMnuOptPropValue
					}
					, new Object[] {
					P00FZ4_A1RepId, P00FZ4_A131AppId, P00FZ4_A604AppMnuId, P00FZ4_A614AppMnuOptId, P00FZ4_A683AppMnuOptLngId, P00FZ4_A686AppMnuOptNameLng, P00FZ4_n686AppMnuOptNameLng, P00FZ4_A687AppMnuOptDscLng, P00FZ4_n687AppMnuOptDscLng
					}
				}
			);
			// Resets the context error code before the query runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Inclusive 1-based row bounds for the current page, computed in S111 from the filter's
		/// Start and Limit.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV14CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		private long AV21MenuId ;
		private long AV20Application_gxTpr_Id ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private String AV19MenuOptionFilter_gxTpr_Guid ;
		private String AV19MenuOptionFilter_gxTpr_Name ;
		private String AV19MenuOptionFilter_gxTpr_Description ;
		private String AV19MenuOptionFilter_gxTpr_Type ;
		private String scmdbuf ;
		private String A615AppMnuOptGUID ;
		private String A616AppMnuOptName ;
		private String A617AppMnuOptDsc ;
		private String A639AppMnuOptType ;
		private String A939AppMnuOptRelPrmGUID ;
		private String A630AppMnuOptPropId ;
		private String A631AppMnuOptPropToken ;
		private String A683AppMnuOptLngId ;
		private String A686AppMnuOptNameLng ;
		private String A687AppMnuOptDscLng ;
		private DateTime A618AppMnuOptCreDate ;
		private DateTime A620AppMnuOptUpdDate ;
		/// <summary>
		/// Checked after S111 to stop the flow early. No shown code sets it.
		/// </summary>
		private bool returnInSub ;
		private bool n617AppMnuOptDsc ;
		private bool n616AppMnuOptName ;
		private bool n1117AppMnuOptResource ;
		private bool n721AppMnuOptRelPrmPar ;
		private bool n618AppMnuOptCreDate ;
		private bool n619AppMnuOptCreUser ;
		private bool n620AppMnuOptUpdDate ;
		private bool n621AppMnuOptUpdUser ;
		private bool n939AppMnuOptRelPrmGUID ;
		private bool n632AppMnuOptPropValue ;
		private bool n686AppMnuOptNameLng ;
		private bool n687AppMnuOptDscLng ;
		private String A1117AppMnuOptResource ;
		private String A721AppMnuOptRelPrmPar ;
		private String A619AppMnuOptCreUser ;
		private String A621AppMnuOptUpdUser ;
		private String A632AppMnuOptPropValue ;
		/// <summary>
		/// Data stores looked up in the constructors and kept for the instance's lifetime.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for cursors 0 to 2 that fills the P00FZ buffers; it is created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0, one element each and filled on every fetch. The P00FZ3 and
		/// P00FZ4 arrays below serve cursors 1 and 2 the same way.
		/// </summary>
		private long[] P00FZ2_A614AppMnuOptId ;
		private long[] P00FZ2_A604AppMnuId ;
		private long[] P00FZ2_A131AppId ;
		private int[] P00FZ2_A1RepId ;
		private String[] P00FZ2_A639AppMnuOptType ;
		private String[] P00FZ2_A617AppMnuOptDsc ;
		private bool[] P00FZ2_n617AppMnuOptDsc ;
		private String[] P00FZ2_A616AppMnuOptName ;
		private bool[] P00FZ2_n616AppMnuOptName ;
		private String[] P00FZ2_A615AppMnuOptGUID ;
		private String[] P00FZ2_A1117AppMnuOptResource ;
		private bool[] P00FZ2_n1117AppMnuOptResource ;
		private String[] P00FZ2_A721AppMnuOptRelPrmPar ;
		private bool[] P00FZ2_n721AppMnuOptRelPrmPar ;
		private DateTime[] P00FZ2_A618AppMnuOptCreDate ;
		private bool[] P00FZ2_n618AppMnuOptCreDate ;
		private String[] P00FZ2_A619AppMnuOptCreUser ;
		private bool[] P00FZ2_n619AppMnuOptCreUser ;
		private DateTime[] P00FZ2_A620AppMnuOptUpdDate ;
		private bool[] P00FZ2_n620AppMnuOptUpdDate ;
		private String[] P00FZ2_A621AppMnuOptUpdUser ;
		private bool[] P00FZ2_n621AppMnuOptUpdUser ;
		private String[] P00FZ2_A939AppMnuOptRelPrmGUID ;
		private bool[] P00FZ2_n939AppMnuOptRelPrmGUID ;
		private int[] P00FZ2_A707AppMnuOptOrder ;
		private int[] P00FZ3_A1RepId ;
		private long[] P00FZ3_A131AppId ;
		private long[] P00FZ3_A604AppMnuId ;
		private long[] P00FZ3_A614AppMnuOptId ;
		private String[] P00FZ3_A630AppMnuOptPropId ;
		private String[] P00FZ3_A631AppMnuOptPropToken ;
		private String[] P00FZ3_A632AppMnuOptPropValue ;
		private bool[] P00FZ3_n632AppMnuOptPropValue ;
		private int[] P00FZ4_A1RepId ;
		private long[] P00FZ4_A131AppId ;
		private long[] P00FZ4_A604AppMnuId ;
		private long[] P00FZ4_A614AppMnuOptId ;
		private String[] P00FZ4_A683AppMnuOptLngId ;
		private String[] P00FZ4_A686AppMnuOptNameLng ;
		private bool[] P00FZ4_n686AppMnuOptNameLng ;
		private String[] P00FZ4_A687AppMnuOptDscLng ;
		private bool[] P00FZ4_n687AppMnuOptDscLng ;
		private GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Output collections returned through the out parameters.
		/// </summary>
		private GXBaseCollection<SdtApplicationMenuOptionSDT> AV12ApplicationMenuOptions ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtDescriptionSDT AV15Description ;
		private SdtPropertySDT AV11ApplicationMenuOptionProp ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		/// <summary>
		/// Filled by gamgetrepositoryconnection in executePrivate. Its Id scopes every query to
		/// that repository.
		/// </summary>
		private SdtCacheRepository AV14CacheRepository ;
		private SdtErrorSDT AV16Error ;
		/// <summary>
		/// The caller's filter object: S111 reads its start, limit, text filters and load flags,
		/// and executePrivate changes its Start.
		/// </summary>
		private SdtApplicationMenuOptionFilterSDT AV19MenuOptionFilter ;
		private SdtApplicationSDT AV20Application ;
	}

}
