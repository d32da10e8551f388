/*
 * Returns one page of the options of one application menu, each optionally with its properties and
 * its per-language descriptions, together with any errors. A caller enters through execute,
 * executeUdp or executeSubmit. ExecutePrivate first gets the repository from
 * gamgetrepositoryconnection and makes the filter's start zero-based. It then runs S111, or
 * records error 39 when the menu GUID is blank. S111 walks cursor 0 over the options and, for each
 * row, may open cursors 1 and 2 with that row's keys. The provider refills the one-slot P00GA
 * arrays on every fetch, and the loops copy slot 0 into the A fields before building SDTs.
 */
using System;
using GeneXus.Application;
using Array = System.Array;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// applicationmenugetmenuoptions
	/// </summary>
	public class applicationmenugetmenuoptions : GXProcedure
	{
		/// <summary>
		/// Inclusive row bounds handed to cursor 0, computed in S111 from the zero-based start and
		/// the limit.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV14CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		/// <summary>
		/// Application id received from the caller; it goes to cursor 0 as one of its key values.
		/// </summary>
		private long AV8ApplicationId ;
		private long AV9ApplicationMenu_gxTpr_Id ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		/// <summary>
		/// Filter copies that are right-trimmed and padded with "%" in S111; for name, description
		/// and type, cursor 0 receives these copies and not the raw filter values.
		/// </summary>
		private string AV19MenuOptionFilter_gxTpr_Guid ;
		private string AV19MenuOptionFilter_gxTpr_Name ;
		private string AV19MenuOptionFilter_gxTpr_Description ;
		private string AV19MenuOptionFilter_gxTpr_Type ;
		/// <summary>
		/// Columns of the row the cursor loops are on; S111 overwrites them on every fetch and
		/// reads them back when it builds the SDTs.
		/// </summary>
		private string A615AppMnuOptGUID ;
		private string A616AppMnuOptName ;
		private string A617AppMnuOptDsc ;
		private string A639AppMnuOptType ;
		private string A626AppMnuPropId ;
		private string A628AppMnuPropToken ;
		private string A692AppMnuLngId ;
		private string A684AppMnuNameLng ;
		private string A685AppMnuDscLng ;
		private DateTime A618AppMnuOptCreDate ;
		private DateTime A620AppMnuOptUpdDate ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicators returned next to the nullable columns; S111 copies them but does not use
		/// them when it builds the SDTs.
		/// </summary>
		private bool n617AppMnuOptDsc ;
		private bool n616AppMnuOptName ;
		private bool n618AppMnuOptCreDate ;
		private bool n619AppMnuOptCreUser ;
		private bool n620AppMnuOptUpdDate ;
		private bool n621AppMnuOptUpdUser ;
		private bool n629APPMnuPropValue ;
		private bool n684AppMnuNameLng ;
		private bool n685AppMnuDscLng ;
		private string A619AppMnuOptCreUser ;
		private string A621AppMnuOptUpdUser ;
		private string A629APPMnuPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtApplicationMenuOptionFilterSDT AV19MenuOptionFilter ;
		private GXBaseCollection<SdtApplicationMenuOptionSDT> AV12ApplicationMenuOptions ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtErrorSDT AV16Error ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers for cursor 0; after each fetch or readNext the current row
		/// sits in slot 0.
		/// </summary>
		private long[] P00GA2_A604AppMnuId ;
		private long[] P00GA2_A131AppId ;
		private int[] P00GA2_A1RepId ;
		private string[] P00GA2_A639AppMnuOptType ;
		private string[] P00GA2_A617AppMnuOptDsc ;
		private bool[] P00GA2_n617AppMnuOptDsc ;
		private string[] P00GA2_A616AppMnuOptName ;
		private bool[] P00GA2_n616AppMnuOptName ;
		private string[] P00GA2_A615AppMnuOptGUID ;
		private long[] P00GA2_A614AppMnuOptId ;
		private DateTime[] P00GA2_A618AppMnuOptCreDate ;
		private bool[] P00GA2_n618AppMnuOptCreDate ;
		private string[] P00GA2_A619AppMnuOptCreUser ;
		private bool[] P00GA2_n619AppMnuOptCreUser ;
		private DateTime[] P00GA2_A620AppMnuOptUpdDate ;
		private bool[] P00GA2_n620AppMnuOptUpdDate ;
		private string[] P00GA2_A621AppMnuOptUpdUser ;
		private bool[] P00GA2_n621AppMnuOptUpdUser ;
		private int[] P00GA2_A707AppMnuOptOrder ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		/// <summary>
		/// Fetch buffers for cursor 1, the properties query.
		/// </summary>
		private int[] P00GA3_A1RepId ;
		private long[] P00GA3_A131AppId ;
		private long[] P00GA3_A604AppMnuId ;
		private string[] P00GA3_A626AppMnuPropId ;
		private string[] P00GA3_A628AppMnuPropToken ;
		private string[] P00GA3_A629APPMnuPropValue ;
		private bool[] P00GA3_n629APPMnuPropValue ;
		private SdtPropertySDT AV11ApplicationMenuOptionProp ;
		/// <summary>
		/// Fetch buffers for cursor 2, the per-language descriptions query.
		/// </summary>
		private int[] P00GA4_A1RepId ;
		private long[] P00GA4_A131AppId ;
		private long[] P00GA4_A604AppMnuId ;
		private string[] P00GA4_A692AppMnuLngId ;
		private string[] P00GA4_A684AppMnuNameLng ;
		private bool[] P00GA4_n684AppMnuNameLng ;
		private string[] P00GA4_A685AppMnuDscLng ;
		private bool[] P00GA4_n685AppMnuDscLng ;
		private SdtDescriptionSDT AV15Description ;
		/// <summary>
		/// Receives the error collection that executeUdp throws away through execute's out
		/// parameter; executeUdp returns AV17Errors instead.
		/// </summary>
		private GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;

		/// <summary>
		/// Stand-alone entry: it creates and owns its context, so IsMain is true and cleanup closes
		/// the connections.
		/// </summary>
		public applicationmenugetmenuoptions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			// Two stores are requested, one named "GAM" and one named "Gam"; the cursors below go
			// through pr_default, which initialize builds on the context.
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so IsMain is false and the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public applicationmenugetmenuoptions( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs the query and hands back the option list and the error list. The error list is the
		/// one gamgetrepositoryconnection produces, because ExecutePrivate replaces the collection
		/// created here.
		/// </summary>
		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
							 long aP1_ApplicationId ,
							 SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
							 out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security") ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate because it allocates the fetch buffers and
			// pr_default, which S111 needs. It also creates fresh result collections in place of
			// the two created just above.
			initialize();
			ExecutePrivate();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Same as execute, but it returns the errors and passes the error out parameter into the
		/// aP4_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
														 long aP1_ApplicationId ,
														 SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
														 out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions )
		{
			execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_MenuOptionFilter, out aP3_ApplicationMenuOptions, out aP4_Errors);
			return AV17Errors ;
		}

		/// <summary>
		/// Sets up the same inputs as execute but runs through SubmitImpl; it does not call
		/// initialize or ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
								   long aP1_ApplicationId ,
								   SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
								   out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security") ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The out argument replaces AV17Errors, so errors from the repository lookup end up
			// directly in the result. When there are any, the procedure stops without querying
			// options.
			new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV17Errors) ;
			if ( AV17Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Turns a one-based start into a zero-based one. A start of 0 is left as is, so a
			// start of 0 and a start of 1 both give the first page.
			if ( AV19MenuOptionFilter.gxTpr_Start > 0 )
			{
				AV19MenuOptionFilter.gxTpr_Start -= 1;
			}
			// A GUID that is empty or all spaces is treated as no menu; it adds error code 39,
			// with its message looked up by code, and returns no options.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid), "") != 0 )
			{
				/* Execute user subroutine: 'GETMENUOPTIONS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 39;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Builds the options page. Cursor 0 is filtered by repository, application and menu ids,
		/// by the filter fields and by the paging bounds. For each row, cursors 1 and 2 are opened
		/// and closed inside the loop, so only cursor 0 stays open across iterations.
		/// </summary>
		protected void S111( )
		{
			/* 'GETMENUOPTIONS' Routine */
			returnInSub = false;
			// Example: start 3 and limit 5 become start 2 after ExecutePrivate, giving From 3 and
			// To 7; start 1 and limit 10 give rows 1 to 10.
			GXPagingFrom2 = AV19MenuOptionFilter.gxTpr_Start + 1;
			GXPagingTo2 = AV19MenuOptionFilter.gxTpr_Start + AV19MenuOptionFilter.gxTpr_Limit;
			// Hands the filter values, the current row columns and the key values to the provider
			// for cursor 0; this has to happen before execute(0) opens it.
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
			                                     AV8ApplicationId ,
			                                     AV9ApplicationMenu.gxTpr_Id ,
			                                     A1RepId ,
			                                     A131AppId ,
			                                     A604AppMnuId } ,
			                                     new int[]{
			                                     10, 10, 3, 4, 4, 3, 4, 4
			                                     }
			});
			// RTrim then PadR to 254 fills the rest with "%", so an empty name becomes 254 "%"
			// characters. The GUID filter is passed without padding.
			AV19MenuOptionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Name), 254, "%");
			AV19MenuOptionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Description), 254, "%");
			// Padding to length 1 turns an empty type into "%" and leaves a one-character type
			// unchanged.
			AV19MenuOptionFilter_gxTpr_Type = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Type), 1, "%");
			/* Using cursor P00GA2 */
			pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV8ApplicationId, AV9ApplicationMenu.gxTpr_Id, AV19MenuOptionFilter.gxTpr_Guid, AV19MenuOptionFilter_gxTpr_Name, AV19MenuOptionFilter_gxTpr_Description, AV19MenuOptionFilter_gxTpr_Type, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// Status 101 ends the loop; it is checked before each row, so an empty result adds no
			// options.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A604AppMnuId = P00GA2_A604AppMnuId[0];
				A131AppId = P00GA2_A131AppId[0];
				A1RepId = P00GA2_A1RepId[0];
				A639AppMnuOptType = P00GA2_A639AppMnuOptType[0];
				A617AppMnuOptDsc = P00GA2_A617AppMnuOptDsc[0];
				n617AppMnuOptDsc = P00GA2_n617AppMnuOptDsc[0];
				A616AppMnuOptName = P00GA2_A616AppMnuOptName[0];
				n616AppMnuOptName = P00GA2_n616AppMnuOptName[0];
				A615AppMnuOptGUID = P00GA2_A615AppMnuOptGUID[0];
				A614AppMnuOptId = P00GA2_A614AppMnuOptId[0];
				A618AppMnuOptCreDate = P00GA2_A618AppMnuOptCreDate[0];
				n618AppMnuOptCreDate = P00GA2_n618AppMnuOptCreDate[0];
				A619AppMnuOptCreUser = P00GA2_A619AppMnuOptCreUser[0];
				n619AppMnuOptCreUser = P00GA2_n619AppMnuOptCreUser[0];
				A620AppMnuOptUpdDate = P00GA2_A620AppMnuOptUpdDate[0];
				n620AppMnuOptUpdDate = P00GA2_n620AppMnuOptUpdDate[0];
				A621AppMnuOptUpdUser = P00GA2_A621AppMnuOptUpdUser[0];
				n621AppMnuOptUpdUser = P00GA2_n621AppMnuOptUpdUser[0];
				A707AppMnuOptOrder = P00GA2_A707AppMnuOptOrder[0];
				AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
				AV10ApplicationMenuOption.gxTpr_Id = A614AppMnuOptId;
				AV10ApplicationMenuOption.gxTpr_Guid = A615AppMnuOptGUID;
				AV10ApplicationMenuOption.gxTpr_Name = A616AppMnuOptName;
				AV10ApplicationMenuOption.gxTpr_Type = A639AppMnuOptType;
				// The cast to short is unchecked, so an order above 32767 wraps; for example 40000
				// becomes -25536.
				AV10ApplicationMenuOption.gxTpr_Order = (short)(A707AppMnuOptOrder);
				AV10ApplicationMenuOption.gxTpr_Description = A617AppMnuOptDsc;
				AV10ApplicationMenuOption.gxTpr_Datecreated = A618AppMnuOptCreDate;
				AV10ApplicationMenuOption.gxTpr_Usercreated = A619AppMnuOptCreUser;
				AV10ApplicationMenuOption.gxTpr_Dateupdated = A620AppMnuOptUpdDate;
				AV10ApplicationMenuOption.gxTpr_Userupdated = A621AppMnuOptUpdUser;
				// Properties are loaded only on request. The list is cleared first so that only
				// rows from cursor 1 remain in it.
				if ( AV19MenuOptionFilter.gxTpr_Loadproperties )
				{
					AV10ApplicationMenuOption.gxTpr_Properties.Clear();
					/* Using cursor P00GA3 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A626AppMnuPropId = P00GA3_A626AppMnuPropId[0];
						A628AppMnuPropToken = P00GA3_A628AppMnuPropToken[0];
						A629APPMnuPropValue = P00GA3_A629APPMnuPropValue[0];
						n629APPMnuPropValue = P00GA3_n629APPMnuPropValue[0];
						AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
						AV11ApplicationMenuOptionProp.gxTpr_Id = A626AppMnuPropId;
						AV11ApplicationMenuOptionProp.gxTpr_Token = A628AppMnuPropToken;
						AV11ApplicationMenuOptionProp.gxTpr_Value = A629APPMnuPropValue;
						AV10ApplicationMenuOption.gxTpr_Properties.Add(AV11ApplicationMenuOptionProp, 0);
						pr_default.readNext(1);
					}
					// Closing here lets the next option row run cursor 1 again with new keys.
					pr_default.close(1);
				}
				// Descriptions follow the same pattern as properties, using cursor 2 and the same
				// three keys.
				if ( AV19MenuOptionFilter.gxTpr_Loaddescriptions )
				{
					AV10ApplicationMenuOption.gxTpr_Descriptions.Clear();
					/* Using cursor P00GA4 */
					pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A692AppMnuLngId = P00GA4_A692AppMnuLngId[0];
						A684AppMnuNameLng = P00GA4_A684AppMnuNameLng[0];
						n684AppMnuNameLng = P00GA4_n684AppMnuNameLng[0];
						A685AppMnuDscLng = P00GA4_A685AppMnuDscLng[0];
						n685AppMnuDscLng = P00GA4_n685AppMnuDscLng[0];
						AV15Description = new SdtDescriptionSDT(context);
						AV15Description.gxTpr_Language = A692AppMnuLngId;
						AV15Description.gxTpr_Name = A684AppMnuNameLng;
						AV15Description.gxTpr_Text = A685AppMnuDscLng;
						AV10ApplicationMenuOption.gxTpr_Descriptions.Add(AV15Description, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// Options are appended in the order cursor 0 returns them.
				AV12ApplicationMenuOptions.Add(AV10ApplicationMenuOption, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Called on every exit path of ExecutePrivate: it closes the cursors, and closes the
		/// connections only when this instance owns its context.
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
		/// Allocates the buffers and empty defaults, then builds pr_default with three buffer
		/// groups. S111 reads the first group through cursor 0, the second through cursor 1 and the
		/// third through cursor 2.
		/// </summary>
		public override void initialize( )
		{
			AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security");
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Error = new SdtErrorSDT(context);
			A615AppMnuOptGUID = "";
			A616AppMnuOptName = "";
			A617AppMnuOptDsc = "";
			A639AppMnuOptType = "";
			P00GA2_A604AppMnuId = new long[1] ;
			P00GA2_A131AppId = new long[1] ;
			P00GA2_A1RepId = new int[1] ;
			P00GA2_A639AppMnuOptType = new string[] {""} ;
			P00GA2_A617AppMnuOptDsc = new string[] {""} ;
			P00GA2_n617AppMnuOptDsc = new bool[] {false} ;
			P00GA2_A616AppMnuOptName = new string[] {""} ;
			P00GA2_n616AppMnuOptName = new bool[] {false} ;
			P00GA2_A615AppMnuOptGUID = new string[] {""} ;
			P00GA2_A614AppMnuOptId = new long[1] ;
			P00GA2_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
			P00GA2_n618AppMnuOptCreDate = new bool[] {false} ;
			P00GA2_A619AppMnuOptCreUser = new string[] {""} ;
			P00GA2_n619AppMnuOptCreUser = new bool[] {false} ;
			P00GA2_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00GA2_n620AppMnuOptUpdDate = new bool[] {false} ;
			P00GA2_A621AppMnuOptUpdUser = new string[] {""} ;
			P00GA2_n621AppMnuOptUpdUser = new bool[] {false} ;
			P00GA2_A707AppMnuOptOrder = new int[1] ;
			A618AppMnuOptCreDate = DateTime.MinValue;
			A619AppMnuOptCreUser = "";
			A620AppMnuOptUpdDate = DateTime.MinValue;
			A621AppMnuOptUpdUser = "";
			AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
			P00GA3_A1RepId = new int[1] ;
			P00GA3_A131AppId = new long[1] ;
			P00GA3_A604AppMnuId = new long[1] ;
			P00GA3_A626AppMnuPropId = new string[] {""} ;
			P00GA3_A628AppMnuPropToken = new string[] {""} ;
			P00GA3_A629APPMnuPropValue = new string[] {""} ;
			P00GA3_n629APPMnuPropValue = new bool[] {false} ;
			A626AppMnuPropId = "";
			A628AppMnuPropToken = "";
			A629APPMnuPropValue = "";
			AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
			P00GA4_A1RepId = new int[1] ;
			P00GA4_A131AppId = new long[1] ;
			P00GA4_A604AppMnuId = new long[1] ;
			P00GA4_A692AppMnuLngId = new string[] {""} ;
			P00GA4_A684AppMnuNameLng = new string[] {""} ;
			P00GA4_n684AppMnuNameLng = new bool[] {false} ;
			P00GA4_A685AppMnuDscLng = new string[] {""} ;
			P00GA4_n685AppMnuDscLng = new bool[] {false} ;
			A692AppMnuLngId = "";
			A684AppMnuNameLng = "";
			A685AppMnuDscLng = "";
			AV15Description = new SdtDescriptionSDT(context);
			// The buffers must exist before this call because the provider writes fetched rows
			// into these same array instances, which S111 reads after each fetch.
			pr_default = new DataStoreProvider(context, new applicationmenugetmenuoptions__default(),
				new Object[][] {
					new Object[] {
					P00GA2_A604AppMnuId, P00GA2_A131AppId, P00GA2_A1RepId, P00GA2_A639AppMnuOptType, P00GA2_A617AppMnuOptDsc, P00GA2_n617AppMnuOptDsc, P00GA2_A616AppMnuOptName, P00GA2_n616AppMnuOptName, P00GA2_A615AppMnuOptGUID, P00GA2_A614AppMnuOptId,
					P00GA2_A618AppMnuOptCreDate, P00GA2_n618AppMnuOptCreDate, P00GA2_A619AppMnuOptCreUser, P00GA2_n619AppMnuOptCreUser, P00GA2_A620AppMnuOptUpdDate, P00GA2_n620AppMnuOptUpdDate, P00GA2_A621AppMnuOptUpdUser, P00GA2_n621AppMnuOptUpdUser, P00GA2_A707AppMnuOptOrder
					}
					, new Object[] {
					P00GA3_A1RepId, P00GA3_A131AppId, P00GA3_A604AppMnuId, P00GA3_A626AppMnuPropId, P00GA3_A628AppMnuPropToken, P00GA3_A629APPMnuPropValue, P00GA3_n629APPMnuPropValue
					}
					, new Object[] {
					P00GA4_A1RepId, P00GA4_A131AppId, P00GA4_A604AppMnuId, P00GA4_A692AppMnuLngId, P00GA4_A684AppMnuNameLng, P00GA4_n684AppMnuNameLng, P00GA4_A685AppMnuDscLng, P00GA4_n685AppMnuDscLng
					}
				}
			);
		}
	}

}
